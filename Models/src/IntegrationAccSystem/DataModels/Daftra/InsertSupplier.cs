/*
 * Write payload placing an InsertSupplierM under "Supplier", plus any members inherited from
 * InsertEntity.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class InsertSupplier : InsertEntity
    {
        [JsonProperty("Supplier")]
        public InsertSupplierM Supplier { get; set; }
    }
}
