using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    /// List read; each element wraps one account.
    /// </summary>
    public class JournalAccountResponse : Response
    {
        [JsonProperty("data")]
        public List<JournalAccountData> Data { get; set; }
    }
}
