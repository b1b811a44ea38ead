/*
 * Request naming the catalog whose products are fetched, with the auth token, sent as "catalogId"
 * and "authToken".
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class GetCatalogProductsRequest
    {
        [JsonProperty("catalogId")]
        public string CatalogId { get; set; }

        [JsonProperty("authToken")]
        public string AuthToken { get; set; }
    }
}
