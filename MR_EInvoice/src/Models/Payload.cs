/*
 * AuthenticationToken serializes this to JSON, encrypts it with the public key, and sends it
 * base64-encoded as TokenRequest.Payload.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace MR_EInvoice.Models
{
    public class Payload
    {
        [JsonProperty("username")]
        [Required]
        public string Username { get; set; }
        [JsonProperty("password")]
        [Required]
        public string Password { get; set; }
        [JsonProperty("encryptKey")]
        [Required]
        public string EncryptedKey { get; set; }

        /// <summary>
        /// Holds the enum text FALSE when no token is held yet, otherwise TRUE.
        /// </summary>
        [JsonProperty("refreshToken")]
        [Required]
        public string RefreshToken { get; set; }
    }
}
