using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     all estimate response.
    /// </summary>
    public class AllEstimateResponse : Response
    {
        /// <summary>
        ///     Gets or sets data in all estimate.
        /// </summary>
        [JsonProperty("data")]
        public List<AllEstimateData> Data { get; set; }
    }
}
