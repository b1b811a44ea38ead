using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     Entity base model.
    /// </summary>
    public class EntityBase
    {
        /// <summary>
        ///     Gets or sets staff_id .
        /// </summary>
        [JsonProperty("staff_id"), System.ComponentModel.DefaultValue(0)]
        public long Staff_id { get; set; }

        /// <summary>
        ///     Gets or sets subscription_id.
        /// </summary>
        [JsonProperty("subscription_id"), System.ComponentModel.DefaultValue(null)]
        public long? Subscription_id { get; set; }

        /// <summary>
        ///     Gets or sets store_id.
        /// </summary>
        [JsonProperty("store_id"), Required]
        public long Store_id { get; set; }

        /// <summary>
        ///     Gets or sets no.
        /// </summary>
        [JsonProperty("no"), StringLength(255)]
        public string No { get; set; }

        /// <summary>
        ///     Gets or sets po_number.
        /// </summary>
        [JsonProperty("po_number"), StringLength(255)]
        public string PO_number { get; set; }

        /// <summary>
        ///     Gets or sets name.
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        ///     Gets or sets client_id.
        /// </summary>
        [JsonProperty("client_id"), Required]
        public long Client_id { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether is_offline.
        /// </summary>
        [JsonProperty("is_offline")]
        public bool Is_offline { get; set; }

        /// <summary>
        ///     Gets or sets currency_code.
        /// </summary>
        [JsonProperty("currency_code"), StringLength(10)]
        public string Currency_code { get; set; }

        /// <summary>
        ///     Gets or sets client_business_name.
        /// </summary>
        [JsonProperty("client_business_name"), StringLength(100)]
        public string Client_business_name { get; set; }

        /// <summary>
        ///     Gets or sets client_first_name.
        /// </summary>
        [JsonProperty("client_first_name"), StringLength(255)]
        public string Client_first_name { get; set; }

        /// <summary>
        ///     Gets or sets client_last_name.
        /// </summary>
        [JsonProperty("client_last_name"), StringLength(255)]
        public string Client_last_name { get; set; }

        /// <summary>
        ///     Gets or sets client_email.
        /// </summary>
        [JsonProperty("client_email"), StringLength(255)]
        public string Client_email { get; set; }

        /// <summary>
        ///     Gets or sets client_address1.
        /// </summary>
        [JsonProperty("client_address1"), StringLength(255)]
        public string Client_address1 { get; set; }

        /// <summary>
        ///     Gets or sets client_address2.
        /// </summary>
        [JsonProperty("client_address2"), StringLength(255)]
        public string Client_address2 { get; set; }

        /// <summary>
        ///     Gets or sets client_postal_code.
        /// </summary>
        [JsonProperty("client_postal_code"), StringLength(20)]
        public string Client_postal_code { get; set; }

        /// <summary>
        ///     Gets or sets client_city.
        /// </summary>
        [JsonProperty("client_city"), StringLength(100)]
        public string Client_city { get; set; }

        /// <summary>
        ///     Gets or sets client_state.
        /// </summary>
        [JsonProperty("client_state"), StringLength(100)]
        public string Client_state { get; set; }

        /// <summary>
        ///     Gets or sets client_country_code.
        /// </summary>
        [JsonProperty("client_country_code"), StringLength(3)]
        public string Client_country_code { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether date.
        /// </summary>
        [JsonProperty("date")]
        public string Date { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether draft.
        /// </summary>
        [JsonProperty("draft")]
        public bool Draft { get; set; }

        /// <summary>
        ///     Gets or sets discount.
        /// </summary>
        [JsonProperty("discount"), System.ComponentModel.DefaultValue(0)]
        public double Discount { get; set; }

        /// <summary>
        ///     Gets or sets discount_amount .
        /// </summary>
        [JsonProperty("discount_amount"), System.ComponentModel.DefaultValue(0)]
        public double Discount_amount { get; set; }

        /// <summary>
        ///     Gets or sets deposit.
        /// </summary>
        [JsonProperty("deposit"), System.ComponentModel.DefaultValue(0)]
        public double Deposit { get; set; }

        /// <summary>
        ///     Gets or sets deposit_type.
        /// </summary>
        [JsonProperty("deposit_type"), System.ComponentModel.DefaultValue(0)]
        public int Deposit_Type { get; set; }

        /// <summary>
        ///     Gets or sets notes.
        /// </summary>
        [JsonProperty("notes")]
        public string Notes { get; set; }

        /// <summary>
        ///     Gets or sets html_notes.
        /// </summary>
        [JsonProperty("html_notes")]
        public string Html_notes { get; set; }

        /// <summary>
        ///     Gets or sets invoice_layout_id.
        /// </summary>
        [JsonProperty("invoice_layout_id")]
        public long? Invoice_layout_id { get; set; }

        /// <summary>
        ///     Gets or sets estimate_id.
        /// </summary>
        [JsonProperty("estimate_id")]
        public long Estimate_id { get; set; }

        /// <summary>
        ///     Gets or sets shipping_options.
        /// </summary>
        [JsonProperty("shipping_options"), System.ComponentModel.DefaultValue("")]
        public string Shipping_options { get; set; }

        /// <summary>
        ///     Gets or sets shipping_amount.
        /// </summary>
        [JsonProperty("shipping_amount"), System.ComponentModel.DefaultValue(null)]
        public double? Shipping_amount { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether 0 - no secondary address.
        /// </summary>
        [JsonProperty("client_active_secondary_address")]
        public bool Client_active_secondary_address { get; set; }

        /// <summary>
        ///     Gets or sets client_secondary_name.
        /// </summary>
        [JsonProperty("client_secondary_name"), StringLength(255)]
        public string Client_secondary_name { get; set; }

        /// <summary>
        ///     Gets or sets client_secondary_address1.
        /// </summary>
        [JsonProperty("client_secondary_address1"), StringLength(255)]
        public string Client_secondary_address1 { get; set; }

        /// <summary>
        ///     Gets or sets client_secondary_address2.
        /// </summary>
        [JsonProperty("client_secondary_address2"), StringLength(255)]
        public string Client_secondary_address2 { get; set; }

        /// <summary>
        ///     Gets or sets client_secondary_city.
        /// </summary>
        [JsonProperty("client_secondary_city"), StringLength(100)]
        public string Client_secondary_city { get; set; }

        /// <summary>
        ///     Gets or sets client_secondary_state.
        /// </summary>
        [JsonProperty("client_secondary_state"), StringLength(100)]
        public string Client_secondary_state { get; set; }

        /// <summary>
        ///     Gets or sets client_secondary_postal_code.
        /// </summary>
        [JsonProperty("client_secondary_postal_code"), StringLength(50)]
        public string Client_secondary_postal_code { get; set; }

        /// <summary>
        ///     Gets or sets client_secondary_country_code.
        /// </summary>
        [JsonProperty("client_secondary_country_code"), StringLength(10)]
        public string Client_secondary_country_code { get; set; }

        /// <summary>
        ///     Gets or sets follow_up_status.
        /// </summary>
        [JsonProperty("follow_up_status"), System.ComponentModel.DefaultValue(null)]
        public int? Follow_up_status { get; set; }

        /// <summary>
        ///     Gets or sets work_order_id.
        /// </summary>
        [JsonProperty("work_order_id"), System.ComponentModel.DefaultValue(null)]
        public int? Work_order_id { get; set; }

        /// <summary>
        ///     Gets or sets requisition_delivery_status.
        /// </summary>
        [JsonProperty("requisition_delivery_status"), System.ComponentModel.DefaultValue(null)]
        public int? Requisition_delivery_status { get; set; }

        /// <summary>
        ///     Gets or sets pos_shift_id.
        /// </summary>
        [JsonProperty("pos_shift_id"), System.ComponentModel.DefaultValue(null)]
        public int? POS_shift_id { get; set; }

        /// <summary>
        ///     Gets or sets qr_code_url.
        /// </summary>
        [JsonProperty("qr_code_url")]
        public string QR_code_url { get; set; }

        /// <summary>
        ///     Gets or sets invoice_html_url.
        /// </summary>
        [JsonProperty("invoice_html_url")]
        public string Invoice_html_url { get; set; }

        /// <summary>
        ///     Gets or sets invoice_pdf_url.
        /// </summary>
        [JsonProperty("invoice_pdf_url")]
        public string Invoice_pdf_url { get; set; }
    }
}
