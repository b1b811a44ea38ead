using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     all entity data.
    /// </summary>
    public class AllEstimateData
    {
        /// <summary>
        ///     Gets or sets Estimate data.
        /// </summary>
        [JsonProperty("Estimate")]
        public GetEntities Estimate { get; set; }
    }
}
