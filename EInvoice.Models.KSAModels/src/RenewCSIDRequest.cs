/*
 * Request body carrying the CSR text under the key csr.
 */
namespace EInvoice.Models.KSAModels
{
    public sealed class RenewCSIDRequest
    {
        public string csr { get; set; }
    }
}
