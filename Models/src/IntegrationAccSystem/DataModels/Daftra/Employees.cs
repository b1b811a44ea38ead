/*
 * Models employee JSON with Json.NET. Both response classes wrap each employee under an "Employee"
 * key inside data: one object for a single fetch and a list otherwise. EmployeeBase carries the
 * fields. The Required and StringLength attributes have no effect during Json.NET deserialization
 * and apply only when something runs DataAnnotations validation over the object.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class SingleEmployeeResponse:Response
    {
        [JsonProperty("data")]
        public EmployeeData Data { get; set; }
    }
    public class EmployeeResponse : Response
    {
        [JsonProperty("data")]
        public List<EmployeeData> Data { get; set; }
    }

    public class EmployeeData
    {
        [JsonProperty("Employee")]
        public EmployeeBase Employee { get; set; }
    }


    public class EmployeeBase
    {
        [JsonProperty("id")]
        public int Id { get; set; }
        /// <summary>
        /// DefaultValue does not assign anything; it only informs serializer settings such as
        /// DefaultValueHandling, and the property starts at 0 as any long does.
        /// </summary>
        [JsonProperty("added_by")]
        [DefaultValue(0)]
        public long Added_by { get; set; }
        [JsonProperty("role_id")]
        [Required]
        public int Role_id { get; set; }
        [JsonProperty("name")]
        [Required]
        [StringLength(255)]
        public string Name { get; set; }
        [JsonProperty("home_phone")]
        [StringLength(50)]
        public string Home_phone { get; set; }
        /// <summary>
        /// The key keeps a capital P. Json.NET falls back to a case-insensitive match when reading,
        /// but writes the key exactly as business_Phone.
        /// </summary>
        [JsonProperty("business_Phone")]
        [StringLength(50)]
        public string Business_Phone { get; set; }
        [JsonProperty("mobile")]
        [StringLength(50)]
        public string Mobile { get; set; }
        [JsonProperty("fax")]
        [StringLength(50)]
        public string Fax { get; set; }
        [JsonProperty("country_code")]
        [StringLength(3)]
        public string Country_code { get; set; }
        [JsonProperty("address1")]
        [StringLength(255)]
        public string Address1 { get; set; }
        [JsonProperty("address2")]
        [StringLength(255)]
        public string Address2 { get; set; }
        [JsonProperty("city")]
        [StringLength(100)]
        public string City { get; set; }
        [JsonProperty("state")]
        [StringLength(100)]
        public string State { get; set; }
        [JsonProperty("postal_code")]
        [StringLength(20)]
        public string Postal_code { get; set; }
        [JsonProperty("notes")]
        public string Notes { get; set; }
        [JsonProperty("email_address")]
        [Required]
        [StringLength(255)]
        public string Email_address { get; set; }
        [JsonProperty("last_login")]
        public string Last_login { get; set; }
        /// <summary>
        /// These non-nullable bools take false when the key is absent, as the int ids and the store
        /// and treasury ids below take 0. An explicit JSON null for any of them makes Json.NET
        /// throw, unlike the nullable fields.
        /// </summary>
        [JsonProperty("active")]
        public bool Active { get; set; }
        [JsonProperty("deleted")]
        public bool Deleted { get; set; }
        [JsonProperty("created")]
        public string Created { get; set; }
        /// <summary>
        /// Nullable so that a missing or null follow_up_status stays null instead of becoming 0;
        /// hourly_rate below works the same way.
        /// </summary>
        [JsonProperty("follow_up_status")]
        [DefaultValue(null)]
        public int? Follow_up_status { get; set; }
        [JsonProperty("hourly_rate")]
        [DefaultValue(null)]
        public double? Hourly_rate { get; set; }
        [JsonProperty("hourly_rate_currency_code")]
        [StringLength(5)]
        public string Hourly_rate_currency_code { get; set; }
        [JsonProperty("default_store_id")]
        public int Default_store_id { get; set; }
        [JsonProperty("default_treasury_id")]
        public int Default_treasury_id { get; set; }
        [JsonProperty("language_code")]
        public string Language_code { get; set; }
        /// <summary>
        /// Kept as text rather than a number, so any numeric use of the discount limit requires
        /// parsing by the caller.
        /// </summary>
        [JsonProperty("maximum_general_discount")]
        [DefaultValue(null)]
        public string Maximum_general_discount { get; set; }
    }
}
