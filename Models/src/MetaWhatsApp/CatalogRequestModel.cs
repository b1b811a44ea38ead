/*
 * Extends GenericPOPsRequest with a catalog name, a business manager id and a sender phone id,
 * each bound to a camelCase JSON key by Newtonsoft.Json attributes.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class CatalogRequestModel : GenericPOPsRequest
    {
        [JsonProperty("catalogName")]
        public string CatalogName { get; set; }

        [JsonProperty("businessManagerId")]
        public string BusinessManagerId { get; set; }

        [JsonProperty("senderPhoneId")]
        public string SenderPhoneId { get; set; }
    }
}
