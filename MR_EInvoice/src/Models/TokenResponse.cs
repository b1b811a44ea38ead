/*
 * Reply of generate-token; Key is AES-decrypted into MRAKey.
 */
using Newtonsoft.Json;

namespace MR_EInvoice.Models
{
    public class TokenResponse
    {
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("responseId")]
        public string ResponseId { get; set; }
        [JsonProperty("requestId")]
        public string RequestId { get; set; }
        [JsonProperty("token")]
        public string Token { get; set; }
        [JsonProperty("key")]
        public string Key { get; set; }
        /// <summary>
        /// Must match yyyyMMdd HH:mm:ss or ParseExact throws; IsTokenValid accepts a token only if
        /// it expires more than 10 minutes from now.
        /// </summary>
        [JsonProperty("expiryDate")]
        public string ExpiryDate { get; set; }
        [JsonProperty("errors")]
        public string[] Errors { get; set; }
    }
}
