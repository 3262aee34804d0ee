/*
 * Round-trips strings through Windows DPAPI for the current user: Encrypt encodes UTF-16 text,
 * protects it and returns Base64, and Decrypt undoes those steps in reverse order.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SynergyReTweet
{
    public class DataProtectionExtensions
    {
        private static readonly byte[] entropy = new byte[] { 0, 0, 0, 0, 0, 0 };

        public static string Encrypt(string text)
        {
            var data = Encoding.Unicode.GetBytes(text);
            // Only the same Windows user can unprotect the result.
            var encryptedData = ProtectedData.Protect(data, entropy, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(encryptedData);
        }

        public static string Decrypt(string text)
        {
            // Input that is not valid Base64 throws FormatException here.
            var data = Convert.FromBase64String(text);
            var decryptedData = ProtectedData.Unprotect(data, entropy, DataProtectionScope.CurrentUser);
            return Encoding.Unicode.GetString(decryptedData);
        }
    }
}
