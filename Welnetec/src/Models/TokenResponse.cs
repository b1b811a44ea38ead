/*
 * Success flag plus the bearer token that GetToken installs on the client.
 */
using Newtonsoft.Json;

namespace Welnetec.Models
{
    public class TokenResponse : BaseResponse
    {
        [JsonProperty("token")] public string Token { get; set; }
    }
}
