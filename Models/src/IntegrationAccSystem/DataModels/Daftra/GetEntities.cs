using System;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     GetEntities.
    /// </summary>
    public class GetEntities : EntityBase
    {
        /// <summary>
        ///     Gets or sets id.
        /// </summary>
        [JsonProperty("id")]
        public long Id { get; set; }

        /// <summary>
        ///     Gets or sets Client.
        /// </summary>
        [JsonProperty("Client")]
        public GetClients Client { get; set; }

        /// <summary>
        ///     Gets or sets created.
        /// </summary>
        [JsonProperty("created")]
        public DateTime Created { get; set; }

        /// <summary>
        ///     Gets or sets modified.
        /// </summary>
        [JsonProperty("modified")]
        public DateTime Modified { get; set; }

        /// <summary>
        ///     Gets or sets payment_status .
        /// </summary>
        [JsonProperty("payment_status")]
        public int? Payment_status { get; set; }

        /// <summary>
        ///     Gets or sets source_id .
        /// </summary>
        [JsonProperty("source_id"), System.ComponentModel.DefaultValue(null)]
        public int? Source_id { get; set; }

        /// <summary>
        ///     Gets or sets source_type .
        /// </summary>
        [JsonProperty("source_type"), System.ComponentModel.DefaultValue(null)]
        public int? Source_type { get; set; }

        /// <summary>
        ///     Gets or sets summary_deposit.
        /// </summary>
        [JsonProperty("summary_deposit"), System.ComponentModel.DefaultValue(0)]
        public double Summary_deposit { get; set; }

        /// <summary>
        ///     Gets or sets summary_discount.
        /// </summary>
        [JsonProperty("summary_discount"), System.ComponentModel.DefaultValue(0)]
        public double Summary_discount { get; set; }

        /// <summary>
        ///     Gets or sets summary_subtotal.
        /// </summary>
        [JsonProperty("summary_subtotal"), System.ComponentModel.DefaultValue(0)]
        public double Summary_subtotal { get; set; }

        /// <summary>
        ///     Gets or sets summary_total.
        /// </summary>
        [JsonProperty("summary_total"), System.ComponentModel.DefaultValue(0)]
        public double Summary_total { get; set; }

        /// <summary>
        ///     Gets or sets summary_paid.
        /// </summary>
        [JsonProperty("summary_paid"), System.ComponentModel.DefaultValue(0)]
        public double Summary_paid { get; set; }

        /// <summary>
        ///     Gets or sets summary_unpaid.
        /// </summary>
        [JsonProperty("summary_unpaid"), System.ComponentModel.DefaultValue(0)]
        public double Summary_unpaid { get; set; }

        /// <summary>
        ///     Gets or sets summary_refund.
        /// </summary>
        [JsonProperty("summary_refund"), System.ComponentModel.DefaultValue(0)]
        public double Summary_refund { get; set; }

        /// <summary>
        /// Gets or sets type.
        /// </summary>
        [JsonProperty("type")]
        public long Type { get; set; }
    }
}
