namespace EInvoice.Models.KSAModels
{
    public class InvoiceDescriber
    {
        /// <summary>
        /// SignedXmlPath and DocumentType are fixed here; hash and UUID stay settable.
        /// </summary>
        public InvoiceDescriber(string signedXmlPath, string invoiceHashBase64, string uuid, KSAInvoiceType documentType)
        {
            SignedXmlPath = signedXmlPath;
            InvoiceHashBase64 = invoiceHashBase64;
            Uuid = uuid;
            DocumentType = documentType;
        }

        public string SignedXmlPath { get; }
        public string InvoiceHashBase64 { get; set; }
        public string Uuid { get; set; }
        public KSAInvoiceType DocumentType { get; }
    }
}
