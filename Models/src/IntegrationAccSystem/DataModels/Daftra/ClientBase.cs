using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    /// <summary>
    ///     Client Base.
    /// </summary>
    public class ClientBase
    {
        /// <summary>
        ///     Gets or sets a value indicating whether is_offline.
        /// </summary>
        [JsonProperty("is_offline")]
        public bool Is_offline { get; set; }

        /// <summary>
        ///     Gets or sets client_number.
        /// </summary>
        [JsonProperty("client_number")]
        public string Client_number { get; set; }

        /// <summary>
        ///     Gets or sets staff_id.
        /// </summary>
        [JsonProperty("staff_id"), System.ComponentModel.DefaultValue(0)]
        public int Staff_id { get; set; }

        /// <summary>
        ///     Gets or sets business_name.
        /// </summary>
        [JsonProperty("business_name"), System.ComponentModel.DefaultValue(""), Required, StringLength(100)]
        public string Business_name { get; set; }

        /// <summary>
        ///     Gets or sets first_name.
        /// </summary>
        [JsonProperty("first_name"), System.ComponentModel.DefaultValue(""), Required, StringLength(255)]
        public string First_name { get; set; }

        /// <summary>
        ///     Gets or sets last_name.
        /// </summary>
        [JsonProperty("last_name"), System.ComponentModel.DefaultValue(""), Required, StringLength(255)]
        public string Last_name { get; set; }

        /// <summary>
        ///     Gets or sets email.
        /// </summary>
        [JsonProperty("email"), System.ComponentModel.DefaultValue(""), Required, StringLength(255)]
        public string Email { get; set; }

        /// <summary>
        ///     Gets or sets address1.
        /// </summary>
        [JsonProperty("address1"), System.ComponentModel.DefaultValue(""), StringLength(255)]
        public string Address1 { get; set; }

        /// <summary>
        ///     Gets or sets address2.
        /// </summary>
        [JsonProperty("address2"), System.ComponentModel.DefaultValue(""), StringLength(255)]
        public string Address2 { get; set; }

        /// <summary>
        ///     Gets or sets city.
        /// </summary>
        [JsonProperty("city"), System.ComponentModel.DefaultValue(""), StringLength(100)]
        public string City { get; set; }

        /// <summary>
        ///     Gets or sets state.
        /// </summary>
        [JsonProperty("state"), StringLength(100)]
        public string State { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether postal_code.
        /// </summary>
        [JsonProperty("postal_code"), System.ComponentModel.DefaultValue(""), StringLength(20)]
        public string Postal_code { get; set; }

        /// <summary>
        ///     Gets or sets phone1.
        /// </summary>
        [JsonProperty("phone1"), System.ComponentModel.DefaultValue(""), StringLength(50)]
        public string Phone1 { get; set; }

        /// <summary>
        ///     Gets or sets phone2.
        /// </summary>
        [JsonProperty("phone2"), System.ComponentModel.DefaultValue(""), StringLength(50)]
        public string Phone2 { get; set; }

        /// <summary>
        ///     Gets or sets country_code.
        /// </summary>
        [JsonProperty("country_code"), System.ComponentModel.DefaultValue(""), StringLength(3)]
        public string Country_code { get; set; }

        /// <summary>
        ///     Gets or sets notes.
        /// </summary>
        [JsonProperty("notes"), System.ComponentModel.DefaultValue("")]
        public string Notes { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether 0 - no secondary address.
        /// </summary>
        [JsonProperty("active_secondary_address"), System.ComponentModel.DefaultValue("")]
        public string Active_secondary_address { get; set; }

        /// <summary>
        ///     Gets or sets secondary_name.
        /// </summary>
        [JsonProperty("secondary_name"), System.ComponentModel.DefaultValue(""), StringLength(255)]
        public string Secondary_name { get; set; }

        /// <summary>
        ///     Gets or sets secondary_address1.
        /// </summary>
        [JsonProperty("secondary_address1"), StringLength(255)]
        public string Secondary_address1 { get; set; }

        /// <summary>
        ///     Gets or sets secondary_address2.
        /// </summary>
        [JsonProperty("secondary_address2"), System.ComponentModel.DefaultValue(""), StringLength(255)]
        public string Secondary_address2 { get; set; }

        /// <summary>
        ///     Gets or sets secondary_city.
        /// </summary>
        [JsonProperty("secondary_city"), System.ComponentModel.DefaultValue(""), StringLength(100)]
        public string Secondary_city { get; set; }

        /// <summary>
        ///     Gets or sets secondary_state.
        /// </summary>
        [JsonProperty("secondary_state"), StringLength(100)]
        public string Secondary_state { get; set; }

        /// <summary>
        ///     Gets or sets secondary_postal_code.
        /// </summary>
        [JsonProperty("secondary_postal_code"), System.ComponentModel.DefaultValue(""), StringLength(50)]
        public string Secondary_postal_code { get; set; }

        /// <summary>
        ///     Gets or sets secondary_country_code.
        /// </summary>
        [JsonProperty("secondary_country_code"), System.ComponentModel.DefaultValue(""), StringLength(10)]
        public string Secondary_country_code { get; set; }

        /// <summary>
        ///     Gets or sets default_currency_code.
        /// </summary>
        [JsonProperty("default_currency_code"), System.ComponentModel.DefaultValue(""), StringLength(5)]
        public string Default_currency_code { get; set; }

        /// <summary>
        ///     Gets or sets follow_up_status.
        /// </summary>
        [JsonProperty("follow_up_status"), System.ComponentModel.DefaultValue(null)]
        public int? Follow_up_status { get; set; }

        /// <summary>
        ///     Gets or sets category.
        /// </summary>
        [JsonProperty("category"), System.ComponentModel.DefaultValue("")]
        public string Category { get; set; }

        /// <summary>
        ///     Gets or sets group_price_id.
        /// </summary>
        [JsonProperty("group_price_id")]
        public int Group_price_id { get; set; }

        /// <summary>
        ///     Gets or sets timezone.
        /// </summary>
        [JsonProperty("timezone")]
        public string Timezone { get; set; }

        /// <summary>
        ///     Gets or sets bn1.
        /// </summary>
        [JsonProperty("bn1")]
        public string Bn1 { get; set; }

        /// <summary>
        ///     Gets or sets bn1_label.
        /// </summary>
        [JsonProperty("bn1_label"), System.ComponentModel.DefaultValue("")]
        public string Bn1_label { get; set; }

        /// <summary>
        ///     Gets or sets bn2.
        /// </summary>
        [JsonProperty("bn2"), System.ComponentModel.DefaultValue("")]
        public string Bn2 { get; set; }

        /// <summary>
        ///     Gets or sets bn2_label.
        /// </summary>
        [JsonProperty("bn2_label"), System.ComponentModel.DefaultValue("")]
        public string Bn2_label { get; set; }

        /// <summary>
        ///     Gets or sets starting_balance.
        /// </summary>
        [JsonProperty("starting_balance"), System.ComponentModel.DefaultValue(null)]
        public double? Starting_balance { get; set; }

        /// <summary>
        ///     Gets or sets type.
        /// </summary>
        [Required]
        [JsonProperty("type"), System.ComponentModel.DefaultValue(null)]
        public int? Type { get; set; }

        /// <summary>
        ///     Gets or sets birth_date.
        /// </summary>
        [JsonProperty("birth_date")]
        public string Birth_date { get; set; }

        /// <summary>
        ///     Gets or sets gender.
        /// </summary>
        [JsonProperty("gender"), System.ComponentModel.DefaultValue(null)]
        public int? Gender { get; set; }

        /// <summary>
        ///     Gets or sets map_location.
        /// </summary>
        [JsonProperty("map_location"), System.ComponentModel.DefaultValue(null)]
        public string Map_location { get; set; }

        /// <summary>
        ///     Gets or sets credit_limit.
        /// </summary>
        [JsonProperty("credit_limit"), System.ComponentModel.DefaultValue(0)]
        public string Credit_limit { get; set; }

        /// <summary>
        ///     Gets or sets credit_period.
        /// </summary>
        [JsonProperty("credit_period"), System.ComponentModel.DefaultValue(0)]
        public string Credit_period { get; set; }
    }
}
