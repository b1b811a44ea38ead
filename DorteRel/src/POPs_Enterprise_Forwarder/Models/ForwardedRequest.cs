using System.Collections.Generic;

namespace POPs_Enterprise_Forwarder.Models
{
    /// <summary>
    /// An HTTP request to the enterprise web API, passed on through the remote-command channel:
    /// method, path (with query), headers and body.
    /// </summary>
    public class ForwardedRequest
    {
        public string Method { get; set; }
        public string Path { get; set; }
        public List<KeyValuePair<string, object>> RequestHeaders { get; set; } = new List<KeyValuePair<string, object>>();
        public List<KeyValuePair<string, object>> ContentHeaders { get; set; } = new List<KeyValuePair<string, object>>();
        public byte[] Body { get; set; }
    }

    /// <summary>
    /// The answer of a forwarded request: status code, content headers and body.
    /// </summary>
    public class ForwardedResponse
    {
        public int StatusCode { get; set; }
        public List<KeyValuePair<string, object>> ContentHeaders { get; set; } = new List<KeyValuePair<string, object>>();
        public byte[] Body { get; set; }
    }
}
