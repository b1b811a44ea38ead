using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    /// Response for one client. The client record sits under the "Client" key inside "data", so
    /// read it through Data.Client.
    /// </summary>
    public class SingleClientResponse : Response
    {
        /// <summary>
        ///     Gets or sets client data.
        /// </summary>
        [JsonProperty("data")]
        public ClientData Data { get; set; }
    }

    /// <summary>
    ///     client data.
    /// </summary>
    public class ClientData
    {
        /// <summary>
        ///     Gets or sets client.
        /// </summary>
        [JsonProperty("Client")]
        public GetClients Client { get; set; }
    }
}
