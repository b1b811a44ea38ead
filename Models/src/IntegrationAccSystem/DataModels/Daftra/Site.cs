/*
 * Business profile read from a site response. It covers owner names, address and contact details,
 * locale and currency settings, formatting strings, a staff id and an admin flag. All values are
 * taken as received, without parsing or checking.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class Site
    {
        /// <summary>
        /// Id is a string here, unlike the numeric ids elsewhere, so no numeric conversion happens
        /// on it.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("business_name")]
        public string Business_name { get; set; }
        [JsonProperty("first_name")]
        public string First_name { get; set; }
        [JsonProperty("last_name")]
        public string Last_name { get; set; }
        [JsonProperty("subdomain")]
        public string Subdomain { get; set; }
        [JsonProperty("site_logo")]
        public string Site_logo { get; set; }
        [JsonProperty("invoice_logo")]
        public string Invoice_logo { get; set; }
        [JsonProperty("address1")]
        public string Address1 { get; set; }
        [JsonProperty("address2")]
        public string Address2 { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("state")]
        public string State { get; set; }
        [JsonProperty("postal_code")]
        public string Postal_code { get; set; }
        [JsonProperty("phone1")]
        public string Phone1 { get; set; }
        [JsonProperty("phone2")]
        public string Phone2 { get; set; }
        [JsonProperty("country_code")]
        public string Country_code { get; set; }
        /// <summary>
        /// The property is named Timerzone but binds to the "timezone" key, so search by the key
        /// when tracing where the value comes from.
        /// </summary>
        [JsonProperty("timezone")]
        public string Timerzone { get; set; }
        [JsonProperty("date_format")]
        public string Date_format { get; set; }
        [JsonProperty("currency_code")]
        public string Currency_code { get; set; }
        [JsonProperty("language_code")]
        public string Language_code { get; set; }
        [JsonProperty("email")]
        public string Email { get; set; }
        /// <summary>
        /// Staff_id is an int here but a long in the journal and product types. A value outside
        /// int's range makes deserialization throw here.
        /// </summary>
        [JsonProperty("staff_id")]
        public int Staff_id { get; set; }
        [JsonProperty("is_super_admin")]
        public bool Is_super_admin { get; set; }
        /// <summary>
        /// CurrencyFormat is one string while NumberFormat is a list of strings. Both are passed
        /// through as received, not interpreted.
        /// </summary>
        [JsonProperty("currencyFormat")]
        public string CurrencyFormat { get; set; }
        [JsonProperty("numberFormat")]
        public List<string> NumberFormat { get; set; }
        [JsonProperty("SITE_HASH")]
        public string SITE_HASH { get; set; }
    }
}
