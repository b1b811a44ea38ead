/*
 * Holds the invoice hash, UUID and invoice text, in the same shape as ReportingRequest.
 */
namespace EInvoice.Models.KSAModels
{
    public sealed class ComplienceCheckRequest
    {
        public string invoiceHash { get; set; }

        public string uuid { get; set; }

        public string invoice { get; set; }
    }
}
