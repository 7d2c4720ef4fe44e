/*
 * Checks that CryptAES.Encrypt output decrypts back to its input with the same key and IV; the
 * Decrypt helper also reads the mail's auth property in ThisAddInTests.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace PasswordCheck.Tests
{
    public class CryptAESTests
    {
        /// <summary>
        /// Key and IV are the UTF-8 bytes of the strings, so 16 ASCII characters give a 128-bit
        /// key; Aes.Create defaults to CBC with PKCS7 padding.
        /// </summary>
        internal static string Decrypt(string base64, string key, string iv)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = Encoding.UTF8.GetBytes(iv);
                byte[] cipher = Convert.FromBase64String(base64);
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        [Fact]
        public void EncryptedTextDecryptsBackWithTheSameKeyAndIV()
        {
            string text = "{\"Sender\":\"山田(8-123-4567)\",\"a.docx\":\"Pass1\"}";
            Assert.Equal(text, Decrypt(CryptAES.Encrypt(text, "0123456789abcdef", "fedcba9876543210"), "0123456789abcdef", "fedcba9876543210"));
        }
    }
}
