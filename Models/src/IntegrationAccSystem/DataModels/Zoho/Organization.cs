/*
 * Maps the organization list reply. OrganizationResponse adds the list to the shared Response
 * fields, and each Organization holds one organization's profile, settings flags, plan, time zone
 * and currency. Properties are named after the snake_case JSON keys and carry no attributes, so
 * Json.NET binds them by name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
    public class OrganizationResponse
        :Response
    {
        /// <summary>
        /// No JsonProperty attribute here; Json.NET's case-insensitive fallback lets a lowercase
        /// organizations key bind to it. The initializer keeps the list empty when the key is
        /// absent.
        /// </summary>
        public List<Organization> Organizations { get; set; } = new List<Organization>();
    }

    public class Organization
    {
 
        public string organization_id { get; set; }
        public string name { get; set; }
        public string contact_name { get; set; }
        public string email { get; set; }
        /// <summary>
        /// The bool? flags stay null when omitted, so a null flag is distinct from an explicit
        /// false.
        /// </summary>
        public bool? is_default_org { get; set; }
        public int? source { get; set; }
        public string country { get; set; }
        public string country_code { get; set; }
        public bool? org_settings { get; set; }
        public bool? is_ziedition { get; set; }
        public bool? is_zbclient { get; set; }
        public int? custom_field_type { get; set; }
        public bool? is_sku_enabled { get; set; }
        public bool? is_hsn_or_sac_enabled { get; set; }
        public bool? is_invoice_pmt_tds_allowed { get; set; }
        public bool? can_show_document_tab { get; set; }
        public bool? is_scan_preference_enabled { get; set; }
        public bool? is_gst_india_version { get; set; }
        public bool? is_registered_for_gst { get; set; }
        public bool? is_designated_zone { get; set; }
        public string partners_domain { get; set; }
        public bool? is_registered_for_tax { get; set; }
        public bool? is_tax_registered { get; set; }
        public string version { get; set; }
        public string version_formatted { get; set; }
        public bool? is_international_trade_enabled { get; set; }
        public bool? is_sales_inclusive_tax_enabled { get; set; }
        public int? plan_type { get; set; }
        public bool? tax_group_enabled { get; set; }
        public string plan_name { get; set; }
        public string plan_period { get; set; }
        public string language_code { get; set; }
        public int? fiscal_year_start_month { get; set; }
        /// <summary>
        /// Dates here are plain strings, unlike the DateTime? times on items and invoices, and each
        /// has a _formatted twin that is likewise kept as text.
        /// </summary>
        public string account_created_date { get; set; }
        public string account_created_date_formatted { get; set; }
        public string time_zone { get; set; }
        public string field_separator { get; set; }
        public string time_zone_formatted { get; set; }
        public bool? is_org_active { get; set; }
        public string org_action { get; set; }
        public bool? is_quick_setup_completed { get; set; }
        public bool? is_trial_period_extended { get; set; }
        public bool? is_trial_expired { get; set; }
 
        /// <summary>
        /// Currency settings; price_precision is an int? and stays null if the reply leaves it out.
        /// </summary>
        public string currency_id { get; set; }
        public string currency_code { get; set; }
        public string currency_symbol { get; set; }
        public string currency_format { get; set; }
        public int? price_precision { get; set; }
        public int? badge_count { get; set; }
        
        /// <summary>
        /// Null, not empty, when the key is missing, since this list has no initializer.
        /// </summary>
        public List<string> org_joined_app_list { get; set; }
        public bool? can_change_timezone { get; set; }
        public string digital_signature_mode { get; set; }
        public bool? is_dsign_required { get; set; }
        
        public bool? can_sign_invoice { get; set; }
        public string mode { get; set; }
    }

}
