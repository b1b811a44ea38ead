/*
 * Wraps one Site under the "Site" key inside the "data" object of GetSiteResponse.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class SiteData
    {
        [JsonProperty("Site")]
        public Site Site { get; set; }
    }
}
