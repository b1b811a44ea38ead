using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     get supplier.
    /// </summary>
    public class GetSupplier : SupplierBase
    {
        /// <summary>
        ///     Gets or sets created.
        /// </summary>
        [JsonProperty("created")]
        public string Created { get; set; }

        /// <summary>
        ///     Gets or sets id.
        /// </summary>
        [JsonProperty("id")]
        public long Id { get; set; }

        /// <summary>
        ///     Gets or sets last_ip.
        /// </summary>
        [JsonProperty("last_ip")]
        public string Last_ip { get; set; }

        /// <summary>
        ///     Gets or sets last_login.
        /// </summary>
        [JsonProperty("last_login")]
        public string Last_login { get; set; }

        /// <summary>
        ///     Gets or sets modified.
        /// </summary>
        [JsonProperty("modified")]
        public string Modified { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether suspend.
        /// </summary>
        [JsonProperty("suspend")]
        public string Suspend { get; set; }
    }
}
