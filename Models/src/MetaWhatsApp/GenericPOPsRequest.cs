/*
 * Base for POPs requests, with a sender phone ID that may be null, a business phone ID, an
 * application ID and an auth token as camelCase JSON keys. ProductsRequestModel,
 * UpdateBranchSettingsRequest and ValidationRequest inherit these fields.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class GenericPOPsRequest
    {
        [JsonProperty("senderPhoneId")]
        public string? SenderPhoneId { get; set; }

        [JsonProperty("businessPhoneId")]
        public string BusinessPhoneId { get; set; }

        [JsonProperty("applicationId")]
        public string ApplicationId { get; set; }

        [JsonProperty("authToken")]
        public string AuthToken { get; set; }
    }
}
