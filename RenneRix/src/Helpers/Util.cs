using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace RenneRix.Helpers
{
    class Util
    {
        public static string Compress(object dataStr)
        {
            var data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(dataStr));
            using (var outStream = new MemoryStream())
            {
                using (var gzipStream = new DeflateStream(outStream, CompressionLevel.Optimal))
                {
                    gzipStream.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(outStream.ToArray());
            }
        }
        public static T Decompress<T>(string dataStr)
        {
            using (var inStream = new MemoryStream(Convert.FromBase64String(dataStr)))
            {
                using (var bigStreamOut = new MemoryStream())
                {
                    using (var gzip = new DeflateStream(inStream, CompressionMode.Decompress))
                    {
                        gzip.CopyTo(bigStreamOut);
                    }
                    var bigDataOut = bigStreamOut.ToArray();
                    return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(bigDataOut));
                }
            }
        }
        public static string GenerateSecureToken()
        {
            byte[] Key = Convert.FromBase64String("AES_KEY_BASE64_PLACEHOLDER");
            byte[] IV = Convert.FromBase64String("AES_IV_BASE64_PLACEHOLDER");
            string plainText = DateTime.Now.Ticks.ToString() + Guid.NewGuid().ToString();
            byte[] encrypted;
            using (AesManaged aesAlg = new AesManaged())
            {
                aesAlg.Key = Key;
                aesAlg.IV = IV;
                aesAlg.Padding = PaddingMode.Zeros;

                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(plainText);
                        }
                        encrypted = memoryStream.ToArray();
                    }
                }
            }
            return Convert.ToBase64String(encrypted);
        }
        public static bool VaildateAuthKey(string key)
        {
            try
            {
                byte[] cipherOrplain = Convert.FromBase64String(key);
                byte[] plain;
                using (var rsaps = new RSACryptoServiceProvider())
                {
                    rsaps.FromXmlString("RSA_PRIVATE_KEY_XML_PLACEHOLDER");
                    plain = rsaps.Decrypt(cipherOrplain, false);
                }
                return new UnicodeEncoding().GetString(plain) == "OK";
            }
            catch { return false; }
        }
    }
}
