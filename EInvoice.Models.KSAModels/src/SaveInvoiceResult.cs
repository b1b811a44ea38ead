/*
 * Pairs the saved invoice's describer with its QR code in Base64.
 */
namespace EInvoice.Models.KSAModels
{
    public class SaveInvoiceResult
    {
        public InvoiceDescriber InvoiceDescriber { get; set; }

        public string QrBase64 { get; set; }
    }
}
