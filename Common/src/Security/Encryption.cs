using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Common.Utility;

namespace Common.Security
{
    /// <summary>
    /// Reversible encryption of stored and session passwords: AES-256-CBC with a random IV per
    /// value, written as Base64(IV + cipher text). The key is the SHA-256 of the appSettings
    /// value "EncryptionKey"; all applications sharing a database must use the same one. Without
    /// that setting the built-in default pass phrase is used, so values stay readable across
    /// restarts and applications.
    /// </summary>
    public static class Encryption
    {
        public const string KeySetting = "EncryptionKey";
        private const string DefaultPassPhrase = "Express.Common.Security.Encryption";

        public static string Encrypt(string value)
        {
            using (Aes aes = CreateAes())
            {
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] plain = Encoding.UTF8.GetBytes(value);
                        cs.Write(plain, 0, plain.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>Throws FormatException or CryptographicException on text Encrypt did not make.</summary>
        public static string Decrypt(string value)
        {
            byte[] data = Convert.FromBase64String(value);
            using (Aes aes = CreateAes())
            {
                if (data.Length < 2 * aes.IV.Length)
                    throw new CryptographicException("The value is not an encrypted value.");
                byte[] iv = new byte[aes.IV.Length];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static Aes CreateAes()
        {
            string passPhrase = UtilityHelper.GetAppSetting(KeySetting);
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(string.IsNullOrEmpty(passPhrase) ? DefaultPassPhrase : passPhrase));
            return aes;
        }
    }
}
