/*
 * Error body from the Meta API. Only the two error_user fields have explicit JSON names; the
 * others rely on Newtonsoft's case-insensitive matching, e.g. "fbtrace_id" fills FbTrace_Id.
 */
using Newtonsoft.Json;

namespace Models.MetaWhatsApp
{
    public class ErrorResponse
    {
        public string Message { get; set; }
        public string Type { get; set; }
        public int Code { get; set; }
        public ErrorData ErrorData { get; set; }
        public int? Error_SubCode { get; set; }
        public string FbTrace_Id { get; set; }

        [JsonProperty("error_user_title")]
        public string ErrorUserTitle { get; set; }

        [JsonProperty("error_user_msg")]
        public string ErrorUserMsg { get; set; }
    }
}
