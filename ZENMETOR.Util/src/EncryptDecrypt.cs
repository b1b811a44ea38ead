using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZENMETOR.Util
{
    /// <summary>
    /// Encrypts the values the suite writes and reads back (POPs_DB.dat, registry, card and
    /// password fields): AES with a key derived from the key text, as Base64 text. The forms
    /// without a key use DefaultKey, a placeholder that the installation replaces.
    /// </summary>
    public static class EncryptDecrypt
    {
        public const string DefaultKey = "<encryption-key>";

        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("ZENMETOR.Util.EncryptDecrypt");

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(key ?? "", Salt, 1000))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            return aes;
        }

        private static byte[] Transform(byte[] data, string key, bool encrypt)
        {
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                return transform.TransformFinalBlock(data, 0, data.Length);
        }

        /// <summary>The text encrypted with key, as Base64; "" stays "".</summary>
        public static string EncryptString(string text, string key = DefaultKey)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(text), key, true));
        }

        /// <summary>The text of a value made by EncryptString with the same key; "" when it can't be decrypted.</summary>
        public static string DecryptString(string text, string key = DefaultKey)
        {
            if (string.IsNullOrEmpty(text))
                return "";
            try
            {
                return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(text), key, false));
            }
            catch (FormatException)
            {
                return "";
            }
            catch (CryptographicException)
            {
                return "";
            }
        }

        public static string Encrypt(string text)
        {
            return EncryptString(text);
        }

        public static string Decrypt(string text)
        {
            return DecryptString(text);
        }

        public static string GetEncryptText(string text)
        {
            return EncryptString(text);
        }

        public static string GetDecryptText(string text)
        {
            return DecryptString(text);
        }

        /// <summary>
        /// Decrypts a file encrypted with key into data, and gives the SHA-256 of the result as
        /// hsCode; false when the file can't be read or decrypted.
        /// </summary>
        public static bool DecryptFile(string path, string key, ref string hsCode, ref byte[] data)
        {
            try
            {
                data = Transform(File.ReadAllBytes(path), key, false);
                using (SHA256 sha = SHA256.Create())
                    hsCode = BitConverter.ToString(sha.ComputeHash(data)).Replace("-", "");
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }
    }
}
