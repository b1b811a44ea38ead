using EInvoice;
using EInvoice.Models.KSAModels;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1.Sec;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using TestServer;
using Xunit;

namespace EInvoice.Tests
{
    /// <summary>
    /// The POS's database-backed provider, reduced to memory.
    /// </summary>
    public class MemoryProvider : IKSADataProvider
    {
        public string[] Compliance, Production, Keys;
        public DateTime? OnboardingDate;

        public void SaveComplianceCSIDAndSecret(string ccsid, string secret) => Compliance = new[] { ccsid, secret };
        public void SaveProductionCSIDAndSecret(string pcsid, string secret) => Production = new[] { pcsid, secret };
        public void SavePublicKeyAndPrivateKey(string publicKey, string privateKey) => Keys = new[] { publicKey, privateKey };
        public void SaveOnboardingDate(DateTime? now) => OnboardingDate = now;
        public void Reset() { }
        public string[] GetComplianceCSIDAndSecret() => Compliance;
        public string[] GetProductionCSIDAndSecret() => Production;
        public string[] GetPublicKeyAndPrivateKey() => Keys;
        public DateTime? GetOnboardingDate() => OnboardingDate;
        public int GetPriceDecimalPoint() => 2;
    }

    public class KSATests
    {
        private static readonly AsymmetricCipherKeyPair Pair = NewKeyPair();

        private static AsymmetricCipherKeyPair NewKeyPair()
        {
            var gen = new ECKeyPairGenerator();
            gen.Init(new ECKeyGenerationParameters(SecObjectIdentifiers.SecP256k1, new SecureRandom()));
            return gen.GenerateKeyPair();
        }

        private static string PrivateKeyPem()
        {
            var sw = new StringWriter();
            new PemWriter(sw).WriteObject(Pair);
            return sw.ToString();
        }

        /// <summary>
        /// A CSID as the service issues it: Base64 of a certificate's DER bytes.
        /// </summary>
        private static string Csid(DateTime notAfter)
        {
            var gen = new X509V3CertificateGenerator();
            gen.SetSerialNumber(BigInteger.ValueOf(4711));
            gen.SetIssuerDN(new X509Name("CN=Test CA"));
            gen.SetSubjectDN(new X509Name("CN=POS-1"));
            gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gen.SetNotAfter(notAfter);
            gen.SetPublicKey(Pair.Public);
            return Convert.ToBase64String(gen.Generate(new Asn1SignatureFactory("SHA256WITHECDSA", Pair.Private)).GetEncoded());
        }

        private static MemoryProvider OnboardedProvider() => new MemoryProvider
        {
            Compliance = new[] { Csid(DateTime.UtcNow.AddYears(1)), "c-secret" },
            Production = new[] { Csid(DateTime.UtcNow.AddYears(1)), "p-secret" },
            Keys = new[] { "PUB", PrivateKeyPem() },
            OnboardingDate = DateTime.Now
        };

        /// <summary>
        /// Points EInvoice.dll.config's service addresses at the test's local server.
        /// </summary>
        private static KSA Client(LocalServer server, MemoryProvider provider)
        {
            var cfg = ConfigurationManager.OpenExeConfiguration(typeof(KSA).Assembly.Location);
            cfg.AppSettings.Settings["ZatcaBaseURL"].Value = server.Url + "core/";
            cfg.AppSettings.Settings["UseSandbox"].Value = "0";
            cfg.AppSettings.Settings["OurHelperAPIBaseURL"].Value = server.Url + "helper/";
            cfg.Save();
            return new KSA(provider);
        }

        private static KSAInvoice TwoLinesWithDiscount() => new KSAInvoice
        {
            ReferenceNumber = "INV-77",
            InvoiceCounter = 77,
            LocalIssueDateTime = new DateTime(2024, 1, 31, 14, 5, 9, DateTimeKind.Utc),
            CurrencyCode = "SAR",
            SellerInfo = new BuyerSellerInfo { Name = "Cafe Riyadh", TRN = "300000000000003", StreetName = "King Fahd", BuildingNumber = "1234", CityName = "Riyadh", PostalZone = "12345", Country = "SA", Identification = new PartyIdentification(PartyIdentification.TypeEnum.CRN, "1010000000") },
            Payments = new List<Payments> { new Payments { PaymentType = Payments.Type.CASH } },
            Taxes = new List<VATCategory> { new VATCategory { Flag = TaxFlag.Standarad, Percentage = 15f, TaxableAmount = 100, TaxAmount = 15 } },
            CalcInfo = new CalcInfo { TaxAmount = 15, TotalAmount = 115 },
            Lines = new List<InvoiceLine>
            {
                new InvoiceLine { UniqueId = "1", Name = "Burger", OriginalPrice = 50, Qty = 2, TaxFlag = TaxFlag.Standarad, TaxPercent = 15f, TaxAmount = 13.5m, TotalAmount = 103.5m,
                    Discount = new Discount { DiscountType = Discount.Type.Amount, DiscountAmount = 10, TaxFlag = TaxFlag.Standarad, TaxPercent = 15f } },
                new InvoiceLine { UniqueId = "2", Name = "Tea", OriginalPrice = 10, Qty = 1, TaxFlag = TaxFlag.Standarad, TaxPercent = 15f, TaxAmount = 1.5m, TotalAmount = 11.5m }
            }
        };

        private static Dictionary<int, byte[]> DecodeTlv(string base64)
        {
            byte[] data = Convert.FromBase64String(base64);
            var tags = new Dictionary<int, byte[]>();
            for (int i = 0; i < data.Length; i += 2 + data[i + 1])
                tags[data[i]] = data.Skip(i + 2).Take(data[i + 1]).ToArray();
            return tags;
        }

        private static string Text(Dictionary<int, byte[]> tags, int tag) => Encoding.UTF8.GetString(tags[tag]);

        [Fact]
        public void SaveXML_WritesSignedInvoice_WithQrOfSellerVatTimeTotalsAndHash()
        {
            using (var server = new LocalServer(r => Tuple.Create(500, "")))
            {
                var provider = OnboardedProvider();
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");

                var result = Client(server, provider).SaveXML(TwoLinesWithDiscount(), path);

                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.Load(path);
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                ns.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                ns.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
                ns.AddNamespace("xades", "http://uri.etsi.org/01903/v1.3.2#");
                Assert.Equal(new[] { "90.00", "10.00" }, doc.SelectNodes("//cac:InvoiceLine/cbc:LineExtensionAmount", ns).Cast<XmlNode>().Select(n => n.InnerText));
                Assert.Equal("10.00", doc.SelectSingleNode("//cac:InvoiceLine/cac:AllowanceCharge/cbc:Amount", ns).InnerText);
                Assert.Equal("115.00", doc.SelectSingleNode("//cac:LegalMonetaryTotal/cbc:TaxInclusiveAmount", ns).InnerText);
                Assert.NotNull(doc.SelectSingleNode("//xades:SignedProperties/xades:SignedSignatureProperties/xades:SigningCertificate", ns));
                Assert.Equal(result.QrBase64, doc.SelectSingleNode("//cac:AdditionalDocumentReference[cbc:ID='QR']//cbc:EmbeddedDocumentBinaryObject", ns).InnerText);

                // The hash covers the document without the stamp, the signature block and the QR.
                foreach (XmlNode n in doc.SelectNodes("//ext:UBLExtensions | //cac:Signature | //cac:AdditionalDocumentReference[cbc:ID='QR']", ns))
                    n.ParentNode.RemoveChild(n);
                var c14n = new XmlDsigC14NTransform();
                c14n.LoadInput(doc);
                string hash = Convert.ToBase64String(SHA256.Create().ComputeHash((Stream)c14n.GetOutput(typeof(Stream))));
                Assert.Equal(hash, result.InvoiceDescriber.InvoiceHashBase64);

                var qr = DecodeTlv(result.QrBase64);
                Assert.Equal("Cafe Riyadh", Text(qr, 1));
                Assert.Equal("300000000000003", Text(qr, 2));
                Assert.Equal("2024-01-31T14:05:09Z", Text(qr, 3));
                Assert.Equal("115.00", Text(qr, 4));
                Assert.Equal("15.00", Text(qr, 5));
                Assert.Equal(hash, Text(qr, 6));
                var cert = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(provider.Production[0]));
                Assert.Equal(cert.CertificateStructure.SubjectPublicKeyInfo.GetEncoded(), qr[8]);
                Assert.Equal(cert.GetSignature(), qr[9]);
                var verifier = SignerUtilities.GetSigner("SHA-256withECDSA");
                verifier.Init(false, PublicKeyFactory.CreateKey(qr[8]));
                byte[] hashBytes = Convert.FromBase64String(hash);
                verifier.BlockUpdate(hashBytes, 0, hashBytes.Length);
                Assert.True(verifier.VerifySignature(qr[7]));
            }
        }

        [Fact]
        public void SaveXML_UnderACommaCulture_WritesDotAmountsAndThePaymentNoteAsPaymentNote()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                using (var server = new LocalServer(r => Tuple.Create(500, "")))
                {
                    var invoice = TwoLinesWithDiscount();
                    invoice.Lines[1].Qty = 1.5;
                    invoice.Payments[0].PayyeAccountRef = "SA0380000000608010167519";
                    invoice.Payments[0].Note = "Table 4";
                    string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
                    Client(server, OnboardedProvider()).SaveXML(invoice, path);

                    var doc = new XmlDocument();
                    doc.Load(path);
                    var ns = new XmlNamespaceManager(doc.NameTable);
                    ns.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                    ns.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                    Assert.Equal("115.00", doc.SelectSingleNode("//cac:LegalMonetaryTotal/cbc:TaxInclusiveAmount", ns).InnerText);
                    Assert.Equal("1.5", doc.SelectNodes("//cac:InvoiceLine/cbc:InvoicedQuantity", ns)[1].InnerText);
                    var account = doc.SelectSingleNode("//cac:PaymentMeans/cac:PayeeFinancialAccount", ns);
                    Assert.Equal(new[] { "ID", "PaymentNote" }, account.ChildNodes.Cast<XmlNode>().Select(n => n.LocalName));
                    Assert.Equal("Table 4", account.SelectSingleNode("cbc:PaymentNote", ns).InnerText);
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void Phase1QR_CarriesOnlyTheFirstFiveTags()
        {
            using (var server = new LocalServer(r => Tuple.Create(500, "")))
            {
                var qr = DecodeTlv(Client(server, new MemoryProvider()).GenerateEInvoicingQR_Phase1("Cafe", "300000000000003", "115.00", "15.00",
                    new DateTime(2024, 1, 31, 14, 5, 9, DateTimeKind.Utc)));

                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, qr.Keys);
                Assert.Equal("2024-01-31T14:05:09Z", Text(qr, 3));
            }
        }

        [Fact]
        public async Task Onboard_CreatesCsr_PassesComplianceChecks_AndStoresTheProductionCsid()
        {
            string complianceCsid = Csid(DateTime.UtcNow.AddYears(1)), productionCsid = Csid(DateTime.UtcNow.AddYears(1));
            using (var server = new LocalServer(r =>
            {
                switch (r.PathAndQuery)
                {
                    case "/helper/generateCSR": return Tuple.Create(200, new JObject { ["csr"] = "CSR-1", ["privateKey"] = PrivateKeyPem(), ["publicKey"] = "PUB-1" }.ToString());
                    case "/core/compliance": return Tuple.Create(200, new JObject { ["requestID"] = 1234, ["binarySecurityToken"] = complianceCsid, ["secret"] = "c-secret" }.ToString());
                    case "/core/compliance/invoices": return Tuple.Create(200, "{}");
                    case "/core/production/csids": return Tuple.Create(200, new JObject { ["binarySecurityToken"] = productionCsid, ["secret"] = "p-secret" }.ToString());
                }
                return Tuple.Create(404, "");
            }))
            {
                var provider = new MemoryProvider();
                var ksa = Client(server, provider);

                await ksa.Onboard("123456", new CSRInputs { TRN = "300000000000003", POSSerialNumber = "SN-1", POSCompanyName = "Co", ProductName = "POS", SellerName = "Cafe" });

                var helper = JObject.Parse(server.Requests[0].Body);
                Assert.Equal("1-Co|2-POS|3-SN-1", (string)helper["SOLUTION_NAME"]);
                Assert.Equal("0100", (string)helper["INVOICE"]);
                var compliance = server.Requests[1];
                Assert.Equal("123456", compliance.Headers["OTP"]);
                Assert.Equal("V2", compliance.Headers["Accept-Version"]);
                Assert.Equal("CSR-1", (string)JObject.Parse(compliance.Body)["csr"]);

                string complianceAuth = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(complianceCsid + ":c-secret"));
                var checks = server.Requests.Where(r => r.PathAndQuery == "/core/compliance/invoices").ToList();
                Assert.Equal(3, checks.Count);
                Assert.All(checks, c => Assert.Equal(complianceAuth, c.Headers["Authorization"]));
                Assert.Equal(new[] { "388", "381", "383" }, checks.Select(c =>
                {
                    var xml = new XmlDocument();
                    xml.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String((string)JObject.Parse(c.Body)["invoice"])));
                    return xml.GetElementsByTagName("cbc:InvoiceTypeCode")[0].InnerText;
                }));

                var production = server.Requests.Last();
                Assert.Equal("/core/production/csids", production.PathAndQuery);
                Assert.Equal(complianceAuth, production.Headers["Authorization"]);
                Assert.Equal("1234", (string)JObject.Parse(production.Body)["compliance_request_id"]);
                Assert.Equal(new[] { "PUB-1", PrivateKeyPem() }, provider.Keys);
                Assert.Equal(new[] { productionCsid, "p-secret" }, provider.Production);
                Assert.Equal(SubscriptionStatus.Valid, ksa.SubscriptionStatus);
            }
        }

        [Fact]
        public async Task SendInvoice_ReportsTheSignedFileWithTheProductionCsid()
        {
            using (var server = new LocalServer(r => Tuple.Create(200, "{\"validationResults\":{\"status\":\"PASS\"},\"reportingStatus\":\"REPORTED\"}")))
            {
                var provider = OnboardedProvider();
                var ksa = Client(server, provider);
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
                var saved = ksa.SaveXML(TwoLinesWithDiscount(), path);

                var response = await ksa.SendInvoice(saved.InvoiceDescriber);

                var request = server.Requests.Single();
                Assert.Equal("/core/invoices/reporting/single", request.PathAndQuery);
                Assert.Equal("0", request.Headers["Clearance-Status"]);
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(provider.Production[0] + ":p-secret")), request.Headers["Authorization"]);
                var body = JObject.Parse(request.Body);
                Assert.Equal(File.ReadAllBytes(path), Convert.FromBase64String((string)body["invoice"]));
                Assert.Equal(saved.InvoiceDescriber.InvoiceHashBase64, (string)body["invoiceHash"]);
                Assert.Equal(saved.InvoiceDescriber.Uuid, (string)body["uuid"]);
                Assert.Equal(ReportingStatusEnum.Reported, response.reportingStatus);
            }
        }

        [Fact]
        public async Task RejectedReporting_IsReturned_OtherFailuresThrow()
        {
            int status = 400;
            using (var server = new LocalServer(r => Tuple.Create(status, "{\"validationResults\":{\"status\":\"ERROR\",\"errorMessages\":[{\"code\":\"BR-KSA-01\",\"message\":\"bad\"}]},\"reportingStatus\":\"NOT_REPORTED\"}")))
            {
                var ksa = Client(server, OnboardedProvider());
                var saved = ksa.SaveXML(TwoLinesWithDiscount(), Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"));

                var rejected = await ksa.SendInvoice(saved.InvoiceDescriber);
                Assert.Equal(ReportingStatusEnum.NotReported, rejected.reportingStatus);
                Assert.Equal("BR-KSA-01", Assert.Single(rejected.validationResults.errorMessages).code);

                status = 500;
                var ex = await Assert.ThrowsAsync<HttpRequestException>(() => ksa.SendInvoice(saved.InvoiceDescriber));
                Assert.Equal("Status Code: InternalServerError", ex.Message);

                var standard = new InvoiceDescriber(saved.InvoiceDescriber.SignedXmlPath, "h", "u", KSAInvoiceType.StandaradInvoice);
                await Assert.ThrowsAsync<NotImplementedException>(() => ksa.SendInvoice(standard));
                Assert.Equal(2, server.Requests.Count);
            }
        }

        [Fact]
        public async Task RejectedComplianceCsid_StopsOnboardingWithTheServiceErrors()
        {
            using (var server = new LocalServer(r => r.PathAndQuery == "/helper/generateCSR"
                ? Tuple.Create(200, "{\"csr\":\"CSR-1\",\"privateKey\":\"K\",\"publicKey\":\"P\"}")
                : Tuple.Create(400, "{\"errors\":[{\"code\":\"Invalid-OTP\",\"message\":\"OTP is not valid\"}]}")))
            {
                var provider = new MemoryProvider();

                var ex = await Assert.ThrowsAsync<HttpRequestException>(() => Client(server, provider).Onboard("000000", new CSRInputs()));

                Assert.Contains("Invalid-OTP", ex.Message);
                Assert.Null(provider.Compliance);
                Assert.Null(provider.OnboardingDate);
            }
        }

        [Fact]
        public void SubscriptionStatus_FollowsOnboardingAndTheComplianceCertificate()
        {
            using (var server = new LocalServer(r => Tuple.Create(500, "")))
            {
                var provider = OnboardedProvider();
                var ksa = Client(server, provider);
                Assert.Equal(SubscriptionStatus.Valid, ksa.SubscriptionStatus);

                provider.Compliance = new[] { Csid(DateTime.UtcNow.AddDays(-1)), "c-secret" };
                Assert.Equal(SubscriptionStatus.Expired, ksa.SubscriptionStatus);

                provider.Compliance = new[] { "", "" };
                Assert.Equal(SubscriptionStatus.Expired, ksa.SubscriptionStatus);

                provider.OnboardingDate = null;
                Assert.Equal(SubscriptionStatus.NotActive, ksa.SubscriptionStatus);
            }
        }
    }
}
