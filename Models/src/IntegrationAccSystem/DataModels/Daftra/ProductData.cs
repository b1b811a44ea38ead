/*
 * Wraps one GetProducts under the "Product" key, for both list and single responses.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class ProductData
    {
        [JsonProperty("Product")]
        public GetProducts Product { get; set; }
    }
}
