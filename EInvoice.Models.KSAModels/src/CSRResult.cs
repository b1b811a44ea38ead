/*
 * Holds a generated CSR text together with its private and public key strings.
 */
namespace EInvoice.Models.KSAModels
{
    public class CSRResult
    {
        public string CSR { get; set; }
        public string PrivateKey { get; set; }
        public string PublicKey { get; set; }
    }
}
