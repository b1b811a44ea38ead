using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    /// Response for one estimate. Data.Estimate carries the full record with items and payments.
    /// </summary>
    public class SingleEstimateResponse : Response
    {
        /// <summary>
        ///     Gets or sets estimate data.
        /// </summary>
        [JsonProperty("data")]
        public SingleEstimateData Data { get; set; }
    }
}
