/*
 * Single-product variant: "data" is one ProductData wrapper, not a list.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class SingleProductResponse : Response
    {
        [JsonProperty("data")]
        public ProductData Data { get; set; }
    }
}
