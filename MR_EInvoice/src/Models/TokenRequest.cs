/*
 * Body posted to token-api/generate-token: a fresh GUID, 36 characters and within MaxLength 50,
 * plus the encrypted Payload in base64.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace MR_EInvoice.Models
{
    public class TokenRequest
    {
        [JsonProperty("requestId")]
        [Required]
        [MaxLength(50)]
        [MinLength(00)]
        public string RequestId { get; set; }
        [JsonProperty("payload")]
        [Required]
        public string Payload { get; set; }
    }
}
