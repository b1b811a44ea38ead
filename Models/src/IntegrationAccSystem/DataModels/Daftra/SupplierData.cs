/*
 * Wraps one GetSupplier under the "Supplier" key, for both list and single supplier responses.
 */
using Newtonsoft.Json;


namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class SupplierData
    {
        [JsonProperty("Supplier")]
        public GetSupplier Supplier { get; set; }
    }
}
