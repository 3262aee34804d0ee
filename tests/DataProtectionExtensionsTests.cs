/*
 * Checks that encrypted text decrypts back unchanged, and that decrypting altered ciphertext
 * throws CryptographicException.
 */
using System;
using System.Security.Cryptography;
using SynergyReTweet;
using Xunit;

public class DataProtectionExtensionsTests
{
    [Fact]
    public void DecryptGivesBackEncryptedText()
    {
        // Non-ASCII characters check that the text encoding survives the round trip.
        var saved = DataProtectionExtensions.Encrypt("Grüße €");
        Assert.NotEqual("Grüße €", saved);
        Assert.Equal("Grüße €", DataProtectionExtensions.Decrypt(saved));
    }

    [Fact]
    public void DecryptOfAlteredTextThrows()
    {
        var data = Convert.FromBase64String(DataProtectionExtensions.Encrypt("secret"));
        // Flipping one bit keeps the data valid Base64 once re-encoded, so only the altered
        // content can make Decrypt fail.
        data[data.Length / 2] ^= 1;
        Assert.Throws<CryptographicException>(() => DataProtectionExtensions.Decrypt(Convert.ToBase64String(data)));
    }
}
