/*
 * Maps a JSON object that carries only a token string.
 */
using Newtonsoft.Json;

namespace Welnetec.Models
{
    public class Login
    {
        [JsonProperty("token")] public string Token { get; set; }
    }
}
