/*
 * Request body carrying one compliance_request_id string.
 */
namespace EInvoice.Models.KSAModels
{
    public sealed class ProductionCSIDRequest
    {
        public string compliance_request_id { get; set; }
    }
}
