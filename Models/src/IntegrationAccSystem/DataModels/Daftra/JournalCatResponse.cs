/*
 * Maps a category list: each "data" element is a JournalCatData wrapper.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class JournalCatResponse : Response
    {
        [JsonProperty("data")]
        public List<JournalCatData> Data { get; set; }
    }
}
