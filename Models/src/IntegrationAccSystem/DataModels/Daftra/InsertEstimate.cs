using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     insert estimate.
    /// </summary>
    public class InsertEstimate : InsertEntity
    {
        /// <summary>
        ///     Gets or sets estimate.
        /// </summary>
        [JsonProperty("Estimate")]
        public EntityBase Estimate { get; set; }

        /// <summary>
        ///     Gets or sets invoice payment.
        /// </summary>
        [JsonProperty("InvoicePayment")]
        public List<InvoicePaymentBase> InvoicePayment { get; set; }
    }
}
