namespace Welnetec.Models
{
    using System;
    using Newtonsoft.Json;

    public class WebhookEndpoint
    {
        /// <summary>
        /// Holds one webhook address, stored under "url".
        /// </summary>
        [JsonProperty("url")] 
        public Uri Url { get; set; }
    }
}
