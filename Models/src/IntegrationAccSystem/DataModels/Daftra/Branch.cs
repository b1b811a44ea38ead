/*
 * Describes one branch record read from JSON through Json.NET. Each property is bound to the
 * snake_case key named in its JsonProperty attribute. It is the payload nested under the "Branch"
 * key of each list entry in GetAllBranchesResponse.
 */
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Daftra
{
    public class Branch
    {


        /// <summary>
        /// Every property is typed as string, including id, status and the created and modified
        /// times, so callers receive them as text and must parse numbers or dates themselves.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("phone1")]
        public string Phone1 { get; set; }

        [JsonProperty("phone2")]
        public string Phone2 { get; set; }

        /// <summary>
        /// Unlike its neighbours, this property keeps the snake_case key as its C# name; the
        /// attribute makes the JSON key the same either way.
        /// </summary>
        [JsonProperty("working_hours")]
        public string working_hours { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("address1")]
        public string Address1 { get; set; }

        [JsonProperty("address2")]
        public string Address2 { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("country_code")]
        public string Country_code { get; set; }

        [JsonProperty("admin_staff_id")]
        public string Admin_staff_id { get; set; }

        [JsonProperty("staff_id")]
        public string Staff_id { get; set; }

        [JsonProperty("smtp_account_id")]
        public string Smtp_account_id { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("map_location")]
        public string Map_location { get; set; }

        [JsonProperty("created")]
        public string Created { get; set; }

        [JsonProperty("modified")]
        public string Modified { get; set; }
    }
}
