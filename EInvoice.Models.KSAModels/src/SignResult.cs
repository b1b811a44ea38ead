/*
 * Collects the outputs of signing an invoice: hashes, the transformed and final XML, and the
 * signature. It also holds certificate details and the QR data.
 */
namespace EInvoice.Models.KSAModels
{
    public class SignResult
    {
        public string XmlHashBase64 { get; set; }
        public string SignedPropertyHash { get; set; }
        public string TransformedXml { get; set; }
        public string Xml { get; set; }
        public string SignitureBase64 { get; set; }
        /// <summary>
        /// Raw signature bytes, kept apart from the Base64 form above.
        /// </summary>
        public byte[] SignitureToPlacedInQR { get; set; }
        /// <summary>
        /// This property and the three certificate fields below are typed object, so readers must
        /// cast them.
        /// </summary>
        public object SiginingTime { get; set; }
        public object CertificateSignatureHash { get; set; }
        public object IssuerName { get; set; }
        public object SerialNumber { get; set; }
        public string QrBase64 { get; set; }
    }
}
