using System;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace RegistrationHelpers
{
    /// <summary>
    /// Encrypts the values the programs store and exchange (registry data, POPs.dat entries, request bodies).
    /// The key is not built in: the host passes it in KEY, or app setting "EncryptDecryptKey" gives it.
    /// The text is AES-256 with a key derived from KEY, a random salt and IV stored in front of the cipher text.
    /// </summary>
    public class EncryptDecrypt
    {
        public static string KEY = ConfigurationManager.AppSettings["EncryptDecryptKey"];

        private const int SaltSize = 16;
        private const int IvSize = 16;

        public static string Encrypt(string plainText)
        {
            using (var derived = new Rfc2898DeriveBytes(GetKey(), SaltSize, 10000))
            using (var aes = Aes.Create())
            {
                aes.Key = derived.GetBytes(32);
                aes.GenerateIV();
                using (var encryptor = aes.CreateEncryptor())
                {
                    byte[] data = Encoding.UTF8.GetBytes(plainText);
                    byte[] cipher = encryptor.TransformFinalBlock(data, 0, data.Length);
                    return Convert.ToBase64String(derived.Salt.Concat(aes.IV).Concat(cipher).ToArray());
                }
            }
        }

        public static string Decrypt(string cipherText)
        {
            byte[] all = Convert.FromBase64String(cipherText);
            byte[] salt = all.Take(SaltSize).ToArray();
            using (var derived = new Rfc2898DeriveBytes(GetKey(), salt, 10000))
            using (var aes = Aes.Create())
            {
                aes.Key = derived.GetBytes(32);
                aes.IV = all.Skip(SaltSize).Take(IvSize).ToArray();
                using (var decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(all, SaltSize + IvSize, all.Length - SaltSize - IvSize);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static string GetKey()
        {
            if (string.IsNullOrEmpty(KEY))
                throw new InvalidOperationException("No encryption key is set (EncryptDecrypt.KEY or app setting EncryptDecryptKey).");
            return KEY;
        }
    }
}
