/*
 * Single-supplier variant: "data" is one SupplierData wrapper, not a list.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class SingleSupplierResponse : Response
    {
        [JsonProperty("data")]
        public SupplierData Data { get; set; }
    }
}
