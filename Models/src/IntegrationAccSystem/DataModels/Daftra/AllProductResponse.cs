/*
 * Deserializes a product list: each element of the "data" array becomes a ProductData wrapper
 * holding one product.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class AllProductResponse : Response
    {
        [JsonProperty("data")]
        public List<ProductData> Data { get; set; }
    }
}
