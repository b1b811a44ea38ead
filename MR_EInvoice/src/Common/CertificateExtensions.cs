/*
 * Gathers static crypto helpers over .NET and BouncyCastle that load certificates and keys from
 * PFX, PEM and key files, encrypt and decrypt with RSA and AES, and sign. Keys pass between
 * methods as strings: RetrievePublicKey gives Base64 of UTF-8 RSA key XML, which
 * EncryptData(string, byte[]) takes once Base64-decoded. RetrievePrivateKey gives Base64 of PKCS#8
 * DER, which SignHash takes once decoded. GenerateAESKey feeds EncryptDataAesKey and
 * DecryptDataWithAesKey, and RetrieveEncryptedAESKey wraps that key with a certificate's RSA key.
 * No state is shared, and failures return null in some methods and throw in others.
 */
using Newtonsoft.Json;
using System;
using System.CodeDom;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using MR_EInvoice.Common;
using Org.BouncyCastle.Asn1.CryptoPro;
using System.IO;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Encodings;
using MR_EInvoice.Models;
using Org.BouncyCastle.Asn1;

namespace MR_EInvoice.Common
{
    public static class CertificateExtensions
    {
        /// <summary>
        /// Loads a certificate from a file and uses the password constructor only when password is
        /// non-blank. Any load exception is swallowed and gives null, which EncryptData(string,
        /// string) checks for.
        /// </summary>
        public static X509Certificate2 RetrieveCertificate(string certPath, string password = null)
        {
            try
            {
                X509Certificate2 cert;
                // Load the .pfx file
                if (string.IsNullOrWhiteSpace(password))
                {
                    cert = new X509Certificate2(certPath);
                }
                else
                {
                    cert = new X509Certificate2(certPath, password);
                }

                return cert;
            }
            catch (Exception)
            {
                // Handle error loading PFX
                return null;
            }
        }

        /// <summary>
        /// Decrypts AES-ECB ciphertext with PKCS7 padding, the same settings EncryptDataAesKey
        /// uses. The IV is applied when given, but ECB does not use it.
        /// </summary>
        public static byte[] DecryptDataWithAesKey(byte[] encryptedData, byte[] aesKey, byte[] IV = null)
        {
            using (var aesAlg = Aes.Create())
            {
                aesAlg.Mode = CipherMode.ECB;
                aesAlg.Padding = PaddingMode.PKCS7;
                aesAlg.KeySize = 256;
                aesAlg.Key = aesKey;
                if (IV != null)
                {
                    aesAlg.IV = IV;
                }

                // Create a decryptor to perform the stream transform
                var decryptor = aesAlg.CreateDecryptor();

                using (MemoryStream msDecrypt = new MemoryStream(encryptedData))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            // The decrypted bytes are read as text and then Base64-decoded, so the
                            // plaintext must itself be Base64 text. Otherwise FromBase64String
                            // throws a FormatException to the caller.
                            return Convert.FromBase64String(srDecrypt.ReadToEnd());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Encrypts the UTF-8 text of jsonString with AES-ECB and PKCS7 padding. KeySize is not
        /// set, so the key length follows aesKey: the 32 bytes from GenerateAESKey give AES-256. A
        /// 20-byte string becomes 32 bytes of output, and so does a 16-byte one, because PKCS7 adds
        /// a whole block when the input fills its last block.
        /// </summary>
        public static byte[] EncryptDataAesKey(string jsonString, byte[] aesKey, byte[] IV = null)
        {
            using (var aesAlg = Aes.Create())
            {
                aesAlg.Key = aesKey;
                aesAlg.Mode = CipherMode.ECB;
                aesAlg.Padding = PaddingMode.PKCS7;
                if (IV != null)
                {
                    aesAlg.IV = IV;
                }

                var encryptor = aesAlg.CreateEncryptor();
                using (var ms = new MemoryStream())
                using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                {
                    // Disposing the writer flushes it and closes the CryptoStream, which writes
                    // the final padded block. If ms were read before this point, that block would
                    // be missing.
                    using (var writer = new StreamWriter(cs))
                    {
                        writer.Write(jsonString);
                    }

                    // ToArray still works after the chained disposal has closed the MemoryStream.
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Wraps an AES key with the certificate's RSA public key using PKCS#1 v1.5 padding (the
        /// false flag). The result is keySize/8 bytes, for example 256 for a 2048-bit key. The cast
        /// requires the key to be an RSACryptoServiceProvider; any other key type throws
        /// InvalidCastException.
        /// </summary>
        public static byte[] RetrieveEncryptedAESKey(byte[] aesKey, string certPath, string password = null)
        {
            // Load the .pfx file
            var x509Certificate2 = RetrieveCertificate(certPath, password);

            // Retrieve the public key of the certificate
            using (var rsa = (RSACryptoServiceProvider)x509Certificate2.PublicKey.Key)
            {
                // Encrypt the aesKey
                return rsa.Encrypt(aesKey, false);
            }
        }

        /// <summary>
        /// Loads a BouncyCastle private key, plus its certificate for PFX files, and picks the
        /// parser by file extension without regard to case. Both out values are null when the
        /// extension is unsupported, no key entry exists or loading throws. In that last case the
        /// error is only written to the console.
        /// </summary>
        public static void RetrievePrivateKeyAndCertificate(string privateKeyPath, out AsymmetricKeyParameter privateKey, out Org.BouncyCastle.X509.X509Certificate certificate, string password = null)
        {
            try
            {
                // GetExtension keeps the dot, so it is trimmed here and the cases compare against
                // bare names such as pfx. RetrievePrivateKey compares with the dot instead.
                var fileExtension = Path.GetExtension(privateKeyPath).TrimStart('.').ToLower();
                switch (fileExtension)
                {
                    case "pfx":
                        // Load PKCS12 (PFX) file
                        using (var fs = new FileStream(privateKeyPath, FileMode.Open, FileAccess.Read))
                        {
                            // password.ToCharArray() throws on a null password, and the catch
                            // turns that into null outputs. A PFX therefore needs at least an
                            // empty password string.
                            var pkcs12Store = new Pkcs12Store(fs, password.ToCharArray());

                            // Find the private key and certificate
                            foreach (string alias in pkcs12Store.Aliases)
                            {
                                if (pkcs12Store.IsKeyEntry(alias))
                                {
                                    privateKey = pkcs12Store.GetKey(alias).Key;
                                    certificate = pkcs12Store.GetCertificate(alias).Certificate;
                                    return; // Exit after retrieving the first private key and certificate
                                }
                            }
                        }
                        // Reached when the PFX holds no key entry, and continues to the null
                        // assignments below.
                        break;
                    case "key":
                        AsymmetricCipherKeyPair keyPair;
                        using (var privateKeyReader = File.OpenText(privateKeyPath))
                            keyPair = (AsymmetricCipherKeyPair)new PemReader(privateKeyReader).ReadObject();

                        // If ReadObject returns anything other than a key pair, the cast above
                        // throws and the catch yields nulls.
                        privateKey = keyPair.Private;

                        // A .key file holds the key alone, and no certificate path is given.
                        certificate = null;

                        return;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error loading private key and certificate from PFX: " + ex.Message);
            }

            // If no private key or certificate is found, return null
            privateKey = null;
            // Out parameters must be assigned on every path that returns normally, so the break
            // paths and the catch path all end here with both values null.
            certificate = null;
        }

        /// <summary>
        /// Encrypts with an RSA public key given as the UTF-8 bytes of RSAKeyToXmlString's XML,
        /// which is RetrievePublicKey's output after Base64 decoding. With PKCS#1 v1.5 padding the
        /// text must fit in keySize/8 - 11 bytes, which is 245 for a 2048-bit key. Longer text
        /// throws and gives null, as a bad key does.
        /// </summary>
        public static byte[] EncryptData(string jsonString, byte[] publicKey)
        {
            try
            {
                byte[] encryptedData;
                using (var rsa = new RSACryptoServiceProvider())
                {
                    // Import the public key
                    rsa.FromXmlString(Encoding.UTF8.GetString(publicKey));

                    // Encrypt the data using the public key
                    var dataToEncrypt = Encoding.UTF8.GetBytes(jsonString);
                    encryptedData = rsa.Encrypt(dataToEncrypt, false);
                }

                return encryptedData;
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Encrypts with the public key of a certificate that is loaded without a password. Text up
        /// to keySize/8 - 11 bytes is RSA-encrypted directly. Longer text gets a fresh AES key,
        /// which is RSA-wrapped and placed before the AES ciphertext. Blank arguments, an
        /// unloadable certificate or any exception give null.
        /// </summary>
        public static byte[] EncryptData(string jsonString, string certPath)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(jsonString) || string.IsNullOrWhiteSpace(certPath))
                    return null;

                // Convert the JSON string to bytes
                byte[] jsonBytes = Encoding.UTF8.GetBytes(jsonString);

                // Retrieve the X509Certificate2
                X509Certificate2 cert = RetrieveCertificate(certPath);

                if (cert == null || cert.PublicKey.Key == null)
                {
                    return null;
                }

                using (RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)cert.PublicKey.Key)
                {
                    // PKCS#1 v1.5 padding takes 11 bytes, so with a 2048-bit key RSA can take at
                    // most 256 - 11 = 245 bytes. Text of 246 bytes or more goes to the AES branch.
                    if (jsonBytes.Length > (rsa.KeySize / 8) - 11)
                    {
                        using (Aes aes = Aes.Create())
                        {
                            aes.GenerateKey();
                            aes.GenerateIV();
                            aes.Padding = PaddingMode.PKCS7;
                            aes.KeySize = 256;
                            // The mode stays at the Aes default, and the IV becomes a zero-filled
                            // array of BlockSize/8 = 16 bytes. Neither is written to the output,
                            // so a decryptor must supply the same mode and IV.
                            aes.IV = new byte[aes.BlockSize / 8];
                            using (MemoryStream ms = new MemoryStream())
                            {
                                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                                {
                                    cs.Write(jsonBytes, 0, jsonBytes.Length);
                                    // Closing the CryptoStream writes the final padded block
                                    // before ms is read. It also closes ms, but ToArray still
                                    // works.
                                    cs.Close();
                                    var encryptedBytes = ms.ToArray();

                                    var encryptedKey = rsa.Encrypt(aes.Key, false);

                                    // Concatenate encryptedKey and encryptedBytes
                                    byte[] combinedEncryptedData = new byte[encryptedKey.Length + encryptedBytes.Length];
                                    Array.Copy(encryptedKey, combinedEncryptedData, encryptedKey.Length);
                                    // The RSA-wrapped key comes first at a fixed keySize/8 bytes,
                                    // followed by the AES ciphertext, so a reader splits the data
                                    // at that offset. With a 2048-bit key and 300 bytes of text,
                                    // the result is 256 + 304 = 560 bytes.
                                    Array.Copy(encryptedBytes, 0, combinedEncryptedData, encryptedKey.Length, encryptedBytes.Length);

                                    return combinedEncryptedData;
                                }
                            }
                        }
                    }



                    // Short text is encrypted directly and gives keySize/8 bytes with nothing
                    // placed before it.
                    return rsa.Encrypt(jsonBytes, false);
                }
            }
            catch (Exception)
            {
                // Handle other exceptions
                return null;
            }
        }

        /// <summary>
        /// Makes a random 256-bit AES key and a random IV, returned as Item1 and Item2. The mode
        /// and padding set here affect only this temporary instance, not the methods that later use
        /// the key.
        /// </summary>
        public static Tuple<byte[], byte[]> GenerateAESKey()
        {
            using (var aesAlg = Aes.Create())
            {
                aesAlg.Mode = CipherMode.ECB;
                aesAlg.Padding = PaddingMode.PKCS7;
                aesAlg.KeySize = 256;
                aesAlg.GenerateKey();

                return new Tuple<byte[], byte[]>(aesAlg.Key, aesAlg.IV);
            }
        }

        /// <summary>
        /// Checks a round trip: it loads the private key from privatekeyPath, decrypts
        /// encryptedData and compares the bytes with originalData. DecryptData handles a single RSA
        /// block, so output from EncryptData's AES branch yields false, as does any exception.
        /// </summary>
        public static bool ValidateEncryption(byte[] originalData, byte[] encryptedData, string privatekeyPath, string password)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(privatekeyPath))
                {
                    RetrievePrivateKeyAndCertificate(privatekeyPath, out AsymmetricKeyParameter privateKey, out Org.BouncyCastle.X509.X509Certificate certificate, password);

                    var decryptedData = DecryptData(privateKey, encryptedData);

                    return decryptedData.SequenceEqual(originalData);
                }

                return false; // Private key not loaded
            }
            catch
            {
                // Handle error loading private key
                return false;
            }
        }

        /// <summary>
        /// Reverses RSA encryption that used PKCS#1 v1.5 padding, matching the Encrypt(..., false)
        /// calls above. The input must be one block of keySize/8 bytes, and a wrong key or wrong
        /// length throws to the caller.
        /// </summary>
        public static byte[] DecryptData(AsymmetricKeyParameter privateKey, byte[] encryptedData)
        {
            // Initialize RSA cipher engine
            var cipherEngine = new Pkcs1Encoding(new RsaEngine());

            // Initialize RSA engine with the private key
            cipherEngine.Init(false, privateKey);

            // Decrypt the data
            var decryptedData = cipherEngine.ProcessBlock(encryptedData, 0, encryptedData.Length);

            return decryptedData;
        }

        /// <summary>
        /// Signs with SHA-256 and PKCS#1 v1.5. The provider passed as publicKey must hold a private
        /// key; otherwise the exception gives null.
        /// </summary>
        public static byte[] SignData(byte[] data, RSACryptoServiceProvider publicKey, X509Certificate2 cert)
        {
            try
            {
                return publicKey.SignData(data, CryptoConfig.MapNameToOID("SHA256"));

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Signs a precomputed SHA-256 digest with a private key given as PKCS#8 DER bytes. Only
        /// RSA CRT keys pass the cast. Another key type, malformed bytes or a hash that is not 32
        /// bytes gives null.
        /// </summary>
        public static byte[] SignHash(byte[] hash, byte[] privateKey, string password = null)
        {
            try
            {
                using (var rsa = new RSACryptoServiceProvider())
                {
                    // The key is stored as RetrievePrivateKey gives it: PKCS#8 DER.
                    rsa.ImportParameters(Org.BouncyCastle.Security.DotNetUtilities.ToRSAParameters((RsaPrivateCrtKeyParameters)Org.BouncyCastle.Security.PrivateKeyFactory.CreateKey(privateKey)));
                    return rsa.SignHash(hash, CryptoConfig.MapNameToOID("SHA256"));
                }
            }
            catch (Exception)
            {
            }

            return null;
        }


        /// <summary>
        /// Returns the certificate's RSA public key as Base64 of its UTF-8 XML form. A non-RSA key
        /// gives null, and load errors throw because nothing here catches them.
        /// </summary>
        public static string RetrievePublicKey(string certPath, string password = null)
        {
            X509Certificate2 cert;
            // Load the .pfx file
            if (string.IsNullOrWhiteSpace(password))
            {
                cert = new X509Certificate2(certPath);
            }
            else
            {
                cert = new X509Certificate2(certPath, password);
            }

            // Retrieve the public key of the certificate
            var rsa = cert.PublicKey.Key as RSACryptoServiceProvider;
            if (rsa != null)
            {
                var publicKeyXmlString = RSAKeyToXmlString(rsa.ExportParameters(false));

                return Convert.ToBase64String(Encoding.UTF8.GetBytes(publicKeyXmlString));
            }

            // If no public key is found, return null
            return null;
        }

        /// <summary>
        /// Exports a private key as Base64 of PKCS#8 DER and picks the reader by the lowercased
        /// extension, dot included. A blank path or a failed read gives null, but an unsupported
        /// extension gives an empty string, so callers must test for both.
        /// </summary>
        public static string RetrievePrivateKey(string privateKeyPath, string password = null)
        {
            if (string.IsNullOrWhiteSpace(privateKeyPath))
                return null;

            var fileExtension = Path.GetExtension(privateKeyPath).ToLower();

            string result = string.Empty;

            switch (fileExtension)
            {
                case ".pfx":
                    result = RetrievePFXPrivateKey(privateKeyPath, password);
                    break;
                case ".pem":
                    result = RetrievePEMPrivateKey(privateKeyPath);
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Reads a PEM key pair and keeps only RSA private keys with CRT parameters. Other key
        /// types, an object that is not a pair, or any exception give null.
        /// </summary>
        private static string RetrievePEMPrivateKey(string path)
        {
            try
            {
                AsymmetricCipherKeyPair keyPair;

                using (var reader = File.OpenText(path))
                    keyPair = (AsymmetricCipherKeyPair)new PemReader(reader).ReadObject();

                if (keyPair != null)
                {
                    if (keyPair.Private is RsaPrivateCrtKeyParameters privateKeyParams)
                    {
                        // Convert the private key to binary format (DER encoding of PKCS#8 PrivateKeyInfo)
                        var privateKeyBinary =
                            PrivateKeyInfoFactory.CreatePrivateKeyInfo(privateKeyParams).ToAsn1Object().GetEncoded();

                        // Convert the binary format to Base64 string
                        return Convert.ToBase64String(privateKeyBinary);
                    }
                }
            }
            catch
            {
                // ignored
            }

            return null;
        }

        /// <summary>
        /// Returns the first key entry whose key is an RSA CRT private key and skips entries with
        /// other key types. A null password throws in ToCharArray and ends in null, as a wrong
        /// password does. CustomPkcs12Store is used so the store can sit in a using block.
        /// </summary>
        private static string RetrievePFXPrivateKey(string path, string password = null)
        {
            try
            {
                using (CustomPkcs12Store pkcs12Store =
                       new CustomPkcs12Store(new MemoryStream(File.ReadAllBytes(path)), password.ToCharArray()))
                {
                    foreach (string alias in pkcs12Store.Aliases)
                    {
                        if (pkcs12Store.IsKeyEntry(alias))
                        {
                            if (pkcs12Store.GetKey(alias).Key is RsaPrivateCrtKeyParameters privateKeyParams)
                            {
                                var privateKeyBinary =
                                    PrivateKeyInfoFactory.CreatePrivateKeyInfo(privateKeyParams).ToAsn1Object()
                                        .GetEncoded();

                                return Convert.ToBase64String(privateKeyBinary);
                            }
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }

            return null;
        }

        /// <summary>
        /// Fills CertificateDetails with the Base64 XML public key, the expiry date and, when the
        /// certificate has one, a private key entry. A non-RSA key gives null, and load errors
        /// throw.
        /// </summary>
        public static CertificateDetails RetrieveCertificateDetails(string certPath, string password = null)
        {
            var result = new CertificateDetails();
            X509Certificate2 cert;
            // Load the .pfx file
            if (string.IsNullOrWhiteSpace(password))
            {
                cert = new X509Certificate2(certPath);
            }
            else
            {
                cert = new X509Certificate2(certPath, password);
            }

            // Retrieve the public key of the certificate
            var rsa = cert.PublicKey.Key as RSACryptoServiceProvider;
            if (rsa != null)
            {
                var publicKeyXmlString = RSAKeyToXmlString(rsa.ExportParameters(false));

                var base64string = Convert.ToBase64String(Encoding.UTF8.GetBytes(publicKeyXmlString));
                result.PublicKey = base64string;
                // GetExpirationDateString formats the date in local time using the current
                // culture, and DateTime.Parse reads it back in that same culture, so the stored
                // date is local time.
                result.CertificateExpiryDate = DateTime.Parse(cert.GetExpirationDateString());

                if (cert.HasPrivateKey)
                {
                    var privateKeyXmlString = RSAKeyToXmlString(((RSACryptoServiceProvider)cert.PrivateKey).ExportParameters(true));

                    var base64PvString = Convert.ToBase64String(Encoding.UTF8.GetBytes(privateKeyXmlString));
                    result.PrivateKey = base64PvString;
                }
                
                return result;
            }

            return null;
        }

        /// <summary>
        /// Turns RSA parameters into the XML key form by importing them into a temporary provider
        /// that is disposed on return. RetrievePublicKey and RetrieveCertificateDetails
        /// Base64-encode its output.
        /// </summary>
        public static string RSAKeyToXmlString(RSAParameters rsaParameters)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(rsaParameters);
                return rsa.ToXmlString(false); // Export the public part only
            }
        }
    }
}
