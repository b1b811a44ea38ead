using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    /// Wrapper matching the service's nesting of a client request under "Client".
    /// </summary>
    public class ClientRequestWrapper<T>
    {
        public ClientRequestWrapper(T client)
        {
            Client = client;
        }

        [JsonProperty("Client")]
        public T Client { get; set; }
    }
}
