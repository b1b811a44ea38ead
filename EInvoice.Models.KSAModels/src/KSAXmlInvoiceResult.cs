namespace EInvoice.Models.KSAModels
{
    /// <summary>
    /// Bundles the signed XML text, its Base64 hash and the invoice UUID.
    /// </summary>
    public class KSAXmlInvoiceResult
    {
        public string SignedXml { get; set; }

        /// <summary>
        /// Hash Base64
        /// </summary>
        public string Hash { get; set; }

        public string UUID { get; set; }

        /// <summary>
        /// Leaves all three properties null until they are set.
        /// </summary>
        public KSAXmlInvoiceResult()
        {
        }

        /// <summary>
        /// Assigns the arguments in order: signed XML, then hash, then UUID.
        /// </summary>
        public KSAXmlInvoiceResult(string signedXML, string hash, string uUID)
        {
            SignedXml = signedXML;
            Hash = hash;
            UUID = uUID;
        }
    }
}
