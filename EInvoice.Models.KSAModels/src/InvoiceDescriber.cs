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

        /// <summary>
        /// The signed XML file's bytes in Base64, as the reporting and compliance requests send it.
        /// </summary>
        public string GetXMLContentAsBase64()
        {
            return System.Convert.ToBase64String(System.IO.File.ReadAllBytes(SignedXmlPath));
        }
    }
}
