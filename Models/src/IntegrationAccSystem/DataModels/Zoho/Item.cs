/*
 * Maps the item list reply. ItemResponse adds an items array to the shared code, message and
 * page_context of Response. Each Item binds its snake_case properties to the same-named JSON keys
 * without attributes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{

    public class ItemResponse : Response
    {
        /// <summary>
        /// Initialised empty, so a reply without an items key still gives a usable list rather than
        /// null.
        /// </summary>
        [JsonProperty("items")]
        public List<Item> Items { get; set; } = new List<Item>();

    }

    public class Item
    {

        /// <summary>
        /// Nearly every value type here is nullable, so a field the reply omits stays null rather
        /// than turning into 0 or false.
        /// </summary>
        public string item_id { get; set; }
        public string name { get; set; }
        public string item_name { get; set; }
        public string sku { get; set; }
        public string image_name { get; set; }
        public string status { get; set; }
        public string source { get; set; }
        public bool? is_linked_with_zohocrm { get; set; }
        public string zcrm_product_id { get; set; }
        public string description { get; set; }
        /// <summary>
        /// Prices use decimal while tax_percentage uses double, so mixing them in arithmetic needs
        /// an explicit conversion.
        /// </summary>
        public decimal? rate { get; set; }
        public string tax_id { get; set; }
        public string reorder_level { get; set; }
        public string tax_name { get; set; }
        public double? tax_percentage { get; set; }
        public string purchase_account_id { get; set; }
        public string purchase_account_name { get; set; }
        public string account_name { get; set; }
        public string unit { get; set; }
        public string purchase_description { get; set; }
        public decimal? purchase_rate { get; set; }
        public string item_type { get; set; }
        public string product_type { get; set; }
        public  bool? is_taxable { get; set; }
        public string tax_exemption_id { get; set; }
        public string tax_exemption_code { get; set; }
        public string inventory_account_id { get; set; }
        public string inventory_account_name { get; set; }
        public bool? has_attachment { get; set; }
        public DateTime? created_time { get; set; }
        public DateTime? last_modified_time { get; set; }
        /// <summary>
        /// Each tag pairs a reporting tag id with a chosen option id.
        /// </summary>
        public List<ReportingTag> tags { get; set; }
    }

}
