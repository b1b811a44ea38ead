/*
 * Request body with the invoice hash, UUID and invoice content strings.
 */
namespace EInvoice.Models.KSAModels
{
    public sealed class ReportingRequest
    {
        public string invoiceHash { get; set; }

        public string uuid { get; set; }

        public string invoice { get; set; }
    }
}
