/*
 * Encrypts a string with AES in CBC mode with PKCS7 padding, taking key and IV as UTF-8 text and
 * returning Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace PasswordCheck
{
    /// <summary>
    /// AES(CBC、PKCS7)による暗号化
    /// </summary>
    public static class CryptAES
    {
        /// <summary>
        /// 文字列を暗号化してBase64で返す。鍵とIVは16文字(AES-128)
        /// </summary>
        public static string Encrypt(string text, string key, string iv)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                // Lengths count UTF-8 bytes, not characters. The key must be 16, 24 or 32 bytes
                // and the IV 16, or Aes throws.
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = Encoding.UTF8.GetBytes(iv);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] plain = Encoding.UTF8.GetBytes(text);
                    // Padding always adds at least one byte, so a 5-byte text yields 16 bytes (24
                    // Base64 characters) and a 16-byte text yields 32 bytes.
                    return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }
}
