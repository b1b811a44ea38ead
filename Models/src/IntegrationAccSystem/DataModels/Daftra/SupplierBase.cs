using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     supplier base.
    /// </summary>
    public class SupplierBase
    {
        /// <summary>
        ///     Gets or sets a value indicating whether is_offline.
        /// </summary>
        [JsonProperty("is_offline")]
        public string Is_offline { get; set; }

        /// <summary>
        ///     Gets or sets supplier_number.
        /// </summary>
        [JsonProperty("supplier_number"), Required]
        public int Supplier_number { get; set; }

        /// <summary>
        ///     Gets or sets staff_id.
        /// </summary>
        [JsonProperty("staff_id"), System.ComponentModel.DefaultValue(0)]
        public long Staff_id { get; set; }

        /// <summary>
        ///     Gets or sets business_name.
        /// </summary>
        [JsonProperty("business_name"), StringLength(100)]
        public string Business_name { get; set; }

        /// <summary>
        ///     Gets or sets first_name.
        /// </summary>
        [JsonProperty("first_name"), Required, StringLength(255)]
        public string First_name { get; set; }

        /// <summary>
        ///     Gets or sets last_name.
        /// </summary>
        [JsonProperty("last_name"), Required, StringLength(255)]
        public string Last_name { get; set; }

        /// <summary>
        ///     Gets or sets email.
        /// </summary>
        [JsonProperty("email"), Required, StringLength(255)]
        public string Email { get; set; }

        /// <summary>
        ///     Gets or sets address1.
        /// </summary>
        [JsonProperty("address1"), StringLength(255)]
        public string Address1 { get; set; }

        /// <summary>
        ///     Gets or sets address2.
        /// </summary>
        [JsonProperty("address2"), StringLength(255)]
        public string Address2 { get; set; }

        /// <summary>
        ///     Gets or sets city.
        /// </summary>
        [JsonProperty("city"), StringLength(100)]
        public string City { get; set; }

        /// <summary>
        ///     Gets or sets state.
        /// </summary>
        [JsonProperty("state"), StringLength(100)]
        public string State { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether postal_code.
        /// </summary>
        [JsonProperty("postal_code"), StringLength(20)]
        public string Postal_code { get; set; }

        /// <summary>
        ///     Gets or sets phone1.
        /// </summary>
        [JsonProperty("phone1"), StringLength(50)]
        public string Phone1 { get; set; }

        /// <summary>
        ///     Gets or sets phone2.
        /// </summary>
        [JsonProperty("phone2"), StringLength(50)]
        public string Phone2 { get; set; }

        /// <summary>
        ///     Gets or sets country_code.
        /// </summary>
        [JsonProperty("country_code"), StringLength(3)]
        public string Country_code { get; set; }

        /// <summary>
        ///     Gets or sets notes.
        /// </summary>
        [JsonProperty("notes")]
        public string Notes { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether 0 - no secondary address.
        /// </summary>
        [JsonProperty("active_secondary_address")]
        public string Active_seconday_address { get; set; }

        /// <summary>
        ///     Gets or sets secondary_name.
        /// </summary>
        [JsonProperty("secondary_name"), StringLength(255)]
        public string Secondary_name { get; set; }

        /// <summary>
        ///     Gets or sets secondary_address1.
        /// </summary>
        [JsonProperty("secondary_address1"), StringLength(255)]
        public string Secondary_address1 { get; set; }

        /// <summary>
        ///     Gets or sets secondary_address2.
        /// </summary>
        [JsonProperty("secondary_address2"), StringLength(255)]
        public string Secondary_address2 { get; set; }

        /// <summary>
        ///     Gets or sets secondary_city.
        /// </summary>
        [JsonProperty("secondary_city"), StringLength(100)]
        public string Secondary_city { get; set; }

        /// <summary>
        ///     Gets or sets secondary_state.
        /// </summary>
        [JsonProperty("secondary_state"), StringLength(100)]
        public string Secondary_state { get; set; }

        /// <summary>
        ///     Gets or sets secondary_postal_code.
        /// </summary>
        [JsonProperty("secondary_postal_code"), StringLength(50)]
        public string Secondary_postal_code { get; set; }

        /// <summary>
        ///     Gets or sets secondary_country_code.
        /// </summary>
        [JsonProperty("secondary_country_code"), StringLength(10)]
        public string Secondary_country_code { get; set; }

        /// <summary>
        ///     Gets or sets language_code.
        /// </summary>
        [JsonProperty("language_code")]
        public string Language_code { get; set; }

        /// <summary>
        ///     Gets or sets default_currency_code.
        /// </summary>
        [JsonProperty("default_currency_code"), StringLength(5)]
        public string Default_currency_code { get; set; }

        /// <summary>
        ///     Gets or sets follow_up_status.
        /// </summary>
        [JsonProperty("follow_up_status"), System.ComponentModel.DefaultValue(null)]
        public int? Follow_up_status { get; set; }

        /// <summary>
        ///     Gets or sets bn1.
        /// </summary>
        [JsonProperty("bn1")]
        public string Bn1 { get; set; }

        /// <summary>
        ///     Gets or sets bn1_label.
        /// </summary>
        [JsonProperty("bn1_label")]
        public string Bn1_label { get; set; }

        /// <summary>
        ///     Gets or sets bn2.
        /// </summary>
        [JsonProperty("bn2")]
        public string Bn2 { get; set; }

        /// <summary>
        ///     Gets or sets bn2_label.
        /// </summary>
        [JsonProperty("bn2_label")]
        public string Bn2_label { get; set; }
    }
}
