/*
 * Adds the error code and message, read from camelCase keys, to the success flag.
 */
using Newtonsoft.Json;

namespace Welnetec.Models
{
    public class ErrorResponse : BaseResponse
    {
        [JsonProperty("errorNum")] public int ErrorNumber { get; set; }

        [JsonProperty("errorMessage")] public string ErrorMsg { get; set; }
    }
}
