/*
 * Read shape of a product: ProductBase fields plus an id, timestamps and nested ProductImage and
 * ProductCategory lists. Those lists keep their capitalized JSON keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class GetProducts : ProductBase
    {
        [JsonProperty("created")]
        public string Created { get; set; }
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("modified")]
        public string Modified { get; set; }
        [JsonProperty("ProductImage")]
        public List<ProductImage> ProductImage { get; set; }
        [JsonProperty("ProductCategory")]
        public List<ProductCategory> ProductCategory { get; set; }
    }
}
