using EInvoice.Models.KSAModels;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace EInvoice.Services
{
    /// <summary>
    /// Signs the XML that KSAInvoiceXMLGenerator wrote: hashes it without the parts the stamp's
    /// transforms leave out, signs the hash with the stored ECDSA private key through BouncyCastle
    /// (whose curves .NET's own ECDsa may lack), and fills the stamp's slots and the QR.
    /// </summary>
    public class KSAInvoiceXMLSiginer
    {
        private readonly IKSADataProvider dataProvider;
        private readonly KSAInvoice invoice;
        private readonly bool useProductionCertificate;

        public KSAInvoiceXMLSiginer(IKSADataProvider dataProvider, KSAInvoice invoice, bool useProductionCertificate)
        {
            this.dataProvider = dataProvider;
            this.invoice = invoice;
            this.useProductionCertificate = useProductionCertificate;
        }

        public SignResult SignXMLAndPopulateQR(string xml)
        {
            string[] csid = useProductionCertificate ? dataProvider.GetProductionCSIDAndSecret() : dataProvider.GetComplianceCSIDAndSecret();
            ExtractECDSACertData(Convert.FromBase64String(csid[0]), out X509Certificate2 cert, out Org.BouncyCastle.X509.X509Certificate organizationCert, out byte[] publicKey, out byte[] certSignature);

            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
            ns.AddNamespace("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
            ns.AddNamespace("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
            ns.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");

            var result = new SignResult();
            // The same three exclusions as the stamp's XPath transforms, then canonical XML.
            var transformed = (XmlDocument)doc.Clone();
            foreach (XmlNode node in transformed.SelectNodes("//ext:UBLExtensions | //cac:Signature | //cac:AdditionalDocumentReference[cbc:ID='QR']", ns))
                node.ParentNode.RemoveChild(node);
            var c14n = new XmlDsigC14NTransform();
            c14n.LoadInput(transformed);
            byte[] canonical;
            using (var ms = new MemoryStream())
            {
                ((Stream)c14n.GetOutput(typeof(Stream))).CopyTo(ms);
                canonical = ms.ToArray();
            }
            result.TransformedXml = Encoding.UTF8.GetString(canonical);
            byte[] hash;
            using (var sha = SHA256.Create())
                hash = sha.ComputeHash(canonical);
            result.XmlHashBase64 = Convert.ToBase64String(hash);

            ISigner signer = SignerUtilities.GetSigner("SHA-256withECDSA");
            signer.Init(true, ReadPrivateKey(dataProvider.GetPublicKeyAndPrivateKey()[1]));
            signer.BlockUpdate(hash, 0, hash.Length);
            result.SignitureToPlacedInQR = signer.GenerateSignature();
            result.SignitureBase64 = Convert.ToBase64String(result.SignitureToPlacedInQR);

            result.SiginingTime = Util.ConvertDateTimeToUTCString(DateTime.UtcNow);
            using (var sha = SHA256.Create())
                result.CertificateSignatureHash = Convert.ToBase64String(sha.ComputeHash(cert.RawData));
            result.IssuerName = cert.Issuer;
            result.SerialNumber = organizationCert.SerialNumber.ToString();
            using (var sha = SHA256.Create())
                result.SignedPropertyHash = Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(KSAInvoiceXMLGenerator.GenerateSignedElementText(result))));

            int decimals = dataProvider.GetPriceDecimalPoint();
            result.QrBase64 = KSAInvoiceXMLQrGenerator.GenerateToBase64(invoice.SellerInfo?.Name, invoice.SellerInfo?.TRN,
                Util.ToPriceString(invoice.CalcInfo.TotalAmount, decimals), Util.ToPriceString(invoice.CalcInfo.TaxAmount, decimals),
                Util.ConvertDateTimeToUTCString(invoice.IssueDateTimeUTC), Encoding.UTF8.GetBytes(result.XmlHashBase64),
                result.SignitureToPlacedInQR, publicKey, certSignature, null);

            doc.SelectSingleNode("//ds:Reference[@Id='invoiceSignedData']/ds:DigestValue", ns).InnerText = result.XmlHashBase64;
            doc.SelectSingleNode("//ds:Reference[@URI='#xadesSignedProperties']/ds:DigestValue", ns).InnerText = result.SignedPropertyHash;
            doc.SelectSingleNode("//ds:SignatureValue", ns).InnerText = result.SignitureBase64;
            doc.SelectSingleNode("//ds:X509Certificate", ns).InnerText = Convert.ToBase64String(cert.RawData);
            doc.SelectSingleNode("//cac:AdditionalDocumentReference[cbc:ID='QR']/cac:Attachment/cbc:EmbeddedDocumentBinaryObject", ns).InnerText = result.QrBase64;
            result.Xml = doc.OuterXml;
            return result;
        }

        /// <summary>
        /// Reads a PEM private key; a bare Base64 key is taken as the body of an EC PRIVATE KEY block.
        /// </summary>
        private static AsymmetricKeyParameter ReadPrivateKey(string key)
        {
            string pem = key.Contains("-----BEGIN") ? key : "-----BEGIN EC PRIVATE KEY-----\n" + key.Trim() + "\n-----END EC PRIVATE KEY-----";
            object read = new PemReader(new StringReader(pem)).ReadObject();
            return read is AsymmetricCipherKeyPair pair ? pair.Private : (AsymmetricKeyParameter)read;
        }

        /// <summary>
        /// Splits a certificate (its DER bytes) into both certificate objects, its public key
        /// (SubjectPublicKeyInfo) and the issuer's signature over it.
        /// </summary>
        public static void ExtractECDSACertData(byte[] certificate, out X509Certificate2 cert, out Org.BouncyCastle.X509.X509Certificate organizationCert, out byte[] publicKey, out byte[] signature)
        {
            cert = new X509Certificate2(certificate);
            organizationCert = new X509CertificateParser().ReadCertificate(certificate);
            publicKey = organizationCert.CertificateStructure.SubjectPublicKeyInfo.GetEncoded();
            signature = organizationCert.GetSignature();
        }
    }
}
