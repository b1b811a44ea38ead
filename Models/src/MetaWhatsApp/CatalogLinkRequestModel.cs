/*
 * Extends GenericPOPsRequest with the new and previous catalog ids, each bound to a camelCase JSON
 * key.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class CatalogLinkRequestModel: GenericPOPsRequest
    {
        [JsonProperty("newCatalogId")]
        public string NewCatalogId { get; set; }

        [JsonProperty("previousCatalogId")]
        public string PreviousCatalogId { get; set; }
    }
}
