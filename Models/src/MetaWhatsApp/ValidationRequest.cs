/*
 * Adds POPsIdentifier and POPsFor as camelCase keys to the base request; Status has no
 * JsonProperty, so it keeps its C# name.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class ValidationRequest : GenericPOPsRequest
    {
        [JsonProperty("popsIdentifier")]
        public string POPsIdentifier { get; set; }

        [JsonProperty("popsFor")]
        public string POPsFor { get; set; }

        public string Status { get; set; }
    }
}
