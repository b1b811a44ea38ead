using MR_EInvoice;
using MR_EInvoice.Common;
using MR_EInvoice.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using TestServer;
using Xunit;

namespace MR_EInvoice.Tests
{
    /// <summary>
    /// Plays the token and invoice services on 127.0.0.1: decrypts the sign-in payload with the
    /// RSA key the test made, returns a fresh invoice key encrypted with the client's AES key,
    /// and keeps the invoice requests.
    /// </summary>
    public class MRAService : IDisposable
    {
        public readonly RSACryptoServiceProvider Rsa = new RSACryptoServiceProvider(2048);
        public readonly byte[] InvoiceKey = new byte[32];
        public readonly List<JObject> Payloads = new List<JObject>();
        public readonly LocalServer Server;
        public int InvoiceStatus = 200;

        public MRAService()
        {
            new Random(7).NextBytes(InvoiceKey);
            Server = new LocalServer(Answer);
        }

        private Tuple<int, string> Answer(LocalServer.Request r)
        {
            if (r.PathAndQuery.EndsWith("/token-api/generate-token"))
            {
                var payload = JObject.Parse(Encoding.UTF8.GetString(Rsa.Decrypt(Convert.FromBase64String((string)JObject.Parse(r.Body)["payload"]), false)));
                Payloads.Add(payload);
                byte[] key = Aes(Convert.FromBase64String((string)payload["encryptKey"]), true, Encoding.UTF8.GetBytes(Convert.ToBase64String(InvoiceKey)));
                return Tuple.Create(200, JsonConvert.SerializeObject(new
                {
                    status = "SUCCESS",
                    token = "jwt-1",
                    key = Convert.ToBase64String(key),
                    expiryDate = DateTime.Now.AddHours(3).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture)
                }));
            }
            return Tuple.Create(InvoiceStatus, InvoiceStatus == 200
                ? "{\"status\":\"SUCCESS\",\"fiscalisedInvoices\":[{\"invoiceIdentifier\":\"INV-1\",\"irn\":\"IRN-1\",\"qrCode\":\"QR-1\",\"status\":\"SUCCESS\"}]}"
                : "{\"status\":\"ERROR\",\"errorMessages\":[{\"code\":\"E01\",\"description\":\"invalid invoice\"}]}");
        }

        public static byte[] Aes(byte[] key, bool encrypt, byte[] data)
        {
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Mode = CipherMode.ECB;
                aes.Key = key;
                var t = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
                return t.TransformFinalBlock(data, 0, data.Length);
            }
        }

        public void Dispose() => Server.Dispose();
    }

    /// <summary>
    /// The database-backed provider of the POS, reduced to memory.
    /// </summary>
    public class MemoryProvider : IMRAServiceProvider
    {
        public string[] Token;
        public CertificateDetails Certificate;
        public string[] Saved;

        public void Reset() { }
        public string[] GetMRADetails() => new[] { "mra-9", "user-1", "pass-1", "100" };
        public void SaveMRADetails(string mraId, string username, string password, string areaCode) { }
        public string[] GetTokenDetails() => Token;
        public void SaveAuthenticationDetails(string token, DateTime? tokenExpiryDate, string mraKey) => Saved = new[] { token, mraKey };
        public void SaveCertificateDetails(CertificateDetails certDetails) { }
        public CertificateDetails GetCertificateDetails() => Certificate;
    }

    public class MRATests
    {
        private static Invoice TwoItemInvoice() => new Invoice
        {
            InvoiceCounter = "1", TransactionType = "B2C", PersonType = "VATR", InvoiceTypeDesc = "STD", Currency = "MUR",
            InvoiceIdentifier = "INV-1", PreviousNoteHash = "0", TotalVatAmount = "45.00", TotalAmtWoVatCur = "300.00",
            TotalAmtPaid = "345.00", DateTimeInvoiceIssued = "20240131 14:05:00", SalesTransactionType = "CASH", InvoiceTotal = "345.00",
            Seller = new Seller { Name = "Cafe", TAN = "12345678", BRN = "C0700", BusinessAddress = "Port Louis", BusinessPhoneNo = "2000000" },
            Buyer = new Buyer { Name = "Guest", BuyerType = "NVTR" },
            ItemList = new List<Item>
            {
                new Item { ItemNo = "1", TaxCode = "TC01", Nature = "GOODS", ItemDesc = "Dholl puri", Quantity = "2", UnitPrice = "100.00", VatAmt = "30.00", TotalPrice = "230.00" },
                new Item { ItemNo = "2", TaxCode = "TC01", Nature = "GOODS", ItemDesc = "Tea", Quantity = "1", UnitPrice = "100.00", VatAmt = "15.00", TotalPrice = "115.00" }
            }
        };

        /// <summary>
        /// Loads the certificate and its private key from a PFX the way the POS settings screen
        /// does, and serves them from the provider.
        /// </summary>
        private static MRA ClientWithProvider(MRAService service, MemoryProvider provider)
        {
            string pfx = Pfx(service.Rsa, out _, out _);
            provider.Certificate = CertificateExtensions.RetrieveCertificateDetails(pfx, "pw-1");
            provider.Certificate.PrivateKey = CertificateExtensions.RetrievePrivateKey(pfx, "pw-1");
            var mra = new MRA(provider);
            mra.UpdateBaseUrl(service.Server.Url + "token/", service.Server.Url + "realtime/");
            return mra;
        }

        /// <summary>
        /// A self-signed certificate for the service's RSA key, as DER, and that key as a PFX.
        /// </summary>
        private static Org.BouncyCastle.X509.X509Certificate Certificate(RSACryptoServiceProvider rsa, out AsymmetricCipherKeyPair pair)
        {
            pair = DotNetUtilities.GetRsaKeyPair(rsa);
            var gen = new X509V3CertificateGenerator();
            gen.SetSerialNumber(BigInteger.ValueOf(5));
            gen.SetIssuerDN(new X509Name("CN=MRA Test"));
            gen.SetSubjectDN(new X509Name("CN=MRA Test"));
            gen.SetNotBefore(DateTime.UtcNow.Date.AddDays(-1));
            gen.SetNotAfter(DateTime.UtcNow.Date.AddYears(2));
            gen.SetPublicKey(pair.Public);
            return gen.Generate(new Asn1SignatureFactory("SHA256WITHRSA", pair.Private));
        }

        private static string Pfx(RSACryptoServiceProvider rsa, out Org.BouncyCastle.X509.X509Certificate cert, out AsymmetricCipherKeyPair pair)
        {
            cert = Certificate(rsa, out pair);
            var store = new Pkcs12Store();
            store.SetKeyEntry("pos", new AsymmetricKeyEntry(pair.Private), new[] { new X509CertificateEntry(cert) });
            string pfxPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pfx");
            using (var fs = File.Create(pfxPath))
                store.Save(fs, "pw-1".ToCharArray(), new SecureRandom());
            return pfxPath;
        }

        private static void SetSetting(string key, string value)
        {
            var cfg = ConfigurationManager.OpenExeConfiguration(typeof(MRA).Assembly.Location);
            cfg.AppSettings.Settings.Remove(key);
            cfg.AppSettings.Settings.Add(key, value);
            cfg.Save();
        }

        [Fact]
        public async Task SubmitInvoices_EncryptsTwoItemsWithTheIssuedKey_SignsThem_AndReadsTheResponse()
        {
            using (var service = new MRAService())
            {
                var provider = new MemoryProvider();
                var mra = ClientWithProvider(service, provider);

                var response = await mra.SubmitInvoices(new[] { TwoItemInvoice() });

                var payload = Assert.Single(service.Payloads);
                Assert.Equal("user-1", (string)payload["username"]);
                Assert.Equal("pass-1", (string)payload["password"]);
                Assert.Equal("FALSE", (string)payload["refreshToken"]);
                Assert.Equal(new[] { "jwt-1", Convert.ToBase64String(service.InvoiceKey) }, provider.Saved);

                var submit = service.Server.Requests.Last();
                Assert.Equal("/realtime/invoice/transmit", submit.PathAndQuery);
                Assert.Equal("jwt-1", submit.Headers["token"]);
                Assert.Equal("mra-9", submit.Headers["ebsMraId"]);
                Assert.Equal("100", submit.Headers["areaCode"]);
                var request = JObject.Parse(submit.Body);
                byte[] json = MRAService.Aes(service.InvoiceKey, false, Convert.FromBase64String((string)request["encryptedInvoice"]));
                var sent = JsonConvert.DeserializeObject<Invoice[]>(Encoding.UTF8.GetString(json));
                Assert.Equal(new[] { "Dholl puri", "Tea" }, Assert.Single(sent).ItemList.Select(i => i.ItemDesc));
                Assert.True(service.Rsa.VerifyHash(SHA256.Create().ComputeHash(json), CryptoConfig.MapNameToOID("SHA256"),
                    Convert.FromBase64String((string)request["signedHash"])));

                Assert.Equal("IRN-1", Assert.Single(response.FiscalisedInvoices).IRN);
            }
        }

        [Fact]
        public async Task WithoutProvider_EncryptsWithTheCertificateFile_AndUsesTheSetAddresses()
        {
            using (var service = new MRAService())
            {
                string certPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cer");
                File.WriteAllBytes(certPath, Certificate(service.Rsa, out _).GetEncoded());
                SetSetting("TestTokenBaseUrl", service.Server.Url + "token/");
                SetSetting("TestInvoiceBaseUrl", service.Server.Url + "realtime/");
                var mra = new MRA("mra-9", "user-2", "pass-2", "100", certPath, null, null);

                var token = await mra.RetrieveToken();
                var response = await mra.SubmitInvoices(new[] { TwoItemInvoice() });

                Assert.Equal("jwt-1", token.Token);
                Assert.Equal("pass-2", (string)Assert.Single(service.Payloads)["password"]);
                var request = JObject.Parse(service.Server.Requests.Last().Body);
                byte[] json = MRAService.Aes(service.InvoiceKey, false, Convert.FromBase64String((string)request["encryptedInvoice"]));
                Assert.Equal(2, JsonConvert.DeserializeObject<Invoice[]>(Encoding.UTF8.GetString(json))[0].ItemList.Count);
                Assert.Equal("", (string)request["signedHash"]);
                Assert.Equal("SUCCESS", response.Status);
            }
        }

        [Fact]
        public void CertificateDetailsAndPrivateKey_AreReadFromAPfx()
        {
            using (var rsa = new RSACryptoServiceProvider(2048))
            {
                string pfxPath = Pfx(rsa, out var cert, out var pair);

                var details = CertificateExtensions.RetrieveCertificateDetails(pfxPath, "pw-1");
                string privateKey = CertificateExtensions.RetrievePrivateKey(pfxPath, "pw-1");

                Assert.Equal(rsa.ToXmlString(false), Encoding.UTF8.GetString(Convert.FromBase64String(details.PublicKey)));
                Assert.Equal(cert.NotAfter.ToLocalTime().Date, details.CertificateExpiryDate.Date);
                var read = (Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)PrivateKeyFactory.CreateKey(Convert.FromBase64String(privateKey));
                Assert.Equal(((Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)pair.Private).Modulus, read.Modulus);
            }
        }

        [Fact]
        public async Task MissingCertificate_FailsSignInWithoutSending()
        {
            using (var service = new MRAService())
            {
                SetSetting("TestTokenBaseUrl", service.Server.Url + "token/");
                var mra = new MRA("mra-9", "user-2", "pass-2", "100", "/nonexistent/mra.cer", null, null);

                Assert.Null(await mra.RetrieveToken());
                await Assert.ThrowsAsync<Exception>(() => mra.SubmitInvoices(new[] { TwoItemInvoice() }));
                Assert.Empty(service.Server.Requests);
            }
        }

        [Fact]
        public async Task RejectedSignInAndRejectedInvoice()
        {
            using (var refusing = new LocalServer(r => Tuple.Create(401, "{\"errors\":[\"bad credentials\"]}")))
            using (var service = new MRAService())
            {
                var provider = new MemoryProvider();
                ClientWithProvider(service, provider);
                var mra = new MRA(provider);
                mra.UpdateBaseUrl(refusing.Url, refusing.Url);
                Assert.Null(await mra.RetrieveToken());
                Assert.Null(provider.Saved);

                service.InvoiceStatus = 400;
                var response = await ClientWithProvider(service, new MemoryProvider()).SubmitInvoices(new[] { TwoItemInvoice() });
                Assert.Equal("invalid invoice", Assert.Single(response.ErrorMessages).Description);
            }
        }

        [Fact]
        public async Task SavedToken_IsReusedUntilTenMinutesBeforeExpiry()
        {
            using (var service = new MRAService())
            {
                string Expiry(int minutes) => DateTime.Now.AddMinutes(minutes).ToString(MRA.DateTimeFormat, CultureInfo.InvariantCulture);
                string key = Convert.ToBase64String(service.InvoiceKey);

                var fresh = ClientWithProvider(service, new MemoryProvider { Token = new[] { "old-jwt", Expiry(60), key } });
                Assert.Equal("old-jwt", (await fresh.RetrieveToken()).Token);
                Assert.Empty(service.Payloads);

                var expiring = ClientWithProvider(service, new MemoryProvider { Token = new[] { "old-jwt", Expiry(5), key } });
                Assert.Equal("jwt-1", (await expiring.RetrieveToken()).Token);
                Assert.Equal("TRUE", (string)Assert.Single(service.Payloads)["refreshToken"]);
            }
        }
    }
}
