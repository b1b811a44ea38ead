using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     insert client.
    /// </summary>
    public class InsertClient : InsertEntity
    {
        /// <summary>
        ///     Gets or sets client.
        /// </summary>
        [JsonProperty("Client")]
        public InsertSingleClient Client { get; set; }
    }
}
