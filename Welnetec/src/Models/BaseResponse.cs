/*
 * Carries the success flag that error and token responses inherit.
 */
using Newtonsoft.Json;

namespace Welnetec.Models
{
    public class BaseResponse
    {
        [JsonProperty("success")] public bool Success { get; set; }
    }
}
