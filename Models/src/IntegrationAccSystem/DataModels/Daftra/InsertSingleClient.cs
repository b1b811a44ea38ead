/*
 * Client fields for an insert request: everything in ClientBase plus a required password of at
 * most 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    /// Nested under the "Client" key when InsertClient is serialized.
    /// </summary>
    public class InsertSingleClient : ClientBase
    {
        /// <summary>
        ///     Gets or sets password.
        /// </summary>
        [JsonProperty("password"), Required, StringLength(255)]
        public string Password { get; set; }
    }
}
