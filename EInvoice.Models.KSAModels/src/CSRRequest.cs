/*
 * Request body that carries one CSR string under the lowercase key csr.
 */
namespace EInvoice.Models.KSAModels
{
    public sealed class CSRRequest
    {
        public string csr { get; set; }
    }
}
