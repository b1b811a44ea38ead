using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     all client response.
    /// </summary>
    public class AllClientResponse : Response
    {
        /// <summary>
        ///     Gets or sets data in all clients.
        /// </summary>
        [JsonProperty("data")]
        public List<ClientData> Data { get; set; }
    }
}
