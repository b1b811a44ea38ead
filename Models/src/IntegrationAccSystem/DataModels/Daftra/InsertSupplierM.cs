using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     insert supplier model.
    /// </summary>
    public class InsertSupplierM : SupplierBase
    {
        /// <summary>
        ///     Gets or sets password.
        /// </summary>
        [JsonProperty("password"), Required, StringLength(255)]
        public string Password { get; set; }
    }
}
