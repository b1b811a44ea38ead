/*
 * Maps a response whose "data" object wraps one Site under the "Site" key.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class GetSiteResponse : Response
    {
        [JsonProperty("data")]
        public SiteData Data { get; set; }
    }
}
