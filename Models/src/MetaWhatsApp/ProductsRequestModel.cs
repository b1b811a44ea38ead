/*
 * Product sync request. It inherits the phone IDs and auth token and adds the product list, target
 * catalog ID and store name as camelCase JSON keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.MetaWhatsApp
{
    public class ProductsRequestModel : GenericPOPsRequest
    {
        [JsonProperty("products")]
        public IList<POPsProduct> Products { get; set; }

        [JsonProperty("catalogId")]
        public string CatalogId { get; set; }
        [JsonProperty("storeName")]
        public string StoreName { get; set; }
    }
}
