/*
 * Deserializes a supplier list: each element of the "data" array becomes a SupplierData wrapper
 * around one supplier.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class AllSupplierResponse : Response
    {
        [JsonProperty("data")]
        public List<SupplierData> Data { get; set; }
    }
}
