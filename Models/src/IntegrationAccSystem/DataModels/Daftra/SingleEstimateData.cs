using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     SingleEstimateData.
    /// </summary>
    public class SingleEstimateData
    {
        /// <summary>
        ///     Gets or sets Estimate data.
        /// </summary>
        [JsonProperty("Estimate")]
        public GetSingleEntity Estimate { get; set; }
    }
}
