/*
 * An error-shaped response that also carries one product, as returned by GetProduct.
 */
using Newtonsoft.Json;

namespace Welnetec.Models
{
    public class ProductResponse : ErrorResponse
    {
        [JsonProperty("product")] public Product Product { get; set; }
    }
}
