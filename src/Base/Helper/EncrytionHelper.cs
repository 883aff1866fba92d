using System;
using System.Security.Cryptography;
using System.Text;

namespace Remote.Base.Helper
{
    /// <summary>
    /// Two-way cipher for passwords and codes: AES over UTF-8 text, given back as Base64. Key and
    /// IV come from the key text, so the same text and key always give the same cipher text.
    /// </summary>
    public class EncrytionHelper
    {
        private const string DefaultKey = "Remote.Manager";

        /// <summary>Encrypts str with key, or with the default key when key is null.</summary>
        public static string SetEncryptionStr(string str, string key)
        {
            using (Aes aes = CreateAes(key ?? DefaultKey))
            {
                byte[] data = Encoding.UTF8.GetBytes(str ?? "");
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>Decrypts a text that SetEncryptionStr encrypted with the default key.</summary>
        public static string GetDecryptionStr(string str)
        {
            using (Aes aes = CreateAes(DefaultKey))
            {
                byte[] data = Convert.FromBase64String(str ?? "");
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            using (MD5 md5 = MD5.Create())
                aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            return aes;
        }
    }
}
