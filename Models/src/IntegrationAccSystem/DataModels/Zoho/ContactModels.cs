/*
 * Models contact payloads for Json.NET. ContactResponse wraps either one Contact or a list of
 * them, and each Contact nests addresses, contact persons, default templates and tags. Classes
 * without JsonProperty depend on their snake_case property names matching the JSON keys. Under
 * default settings, keys that have no matching property are ignored. Amounts mix string, double
 * and decimal types, so callers convert them before comparing.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class ContactResponse : Response
	{
		[JsonProperty("contact")]
		public Contact Contact { get; set; }

		/// <summary>
		/// Starts as an empty list, so it stays empty when the contacts key is absent. Contact, by
		/// contrast, is left null when its own key is missing.
		/// </summary>
		[JsonProperty("contacts")]
		public List<Contact> Contacts { get; set; } = new List<Contact>();
	}

	/// <summary>
	/// One id and name pair for each document type. Every field is a string, so any template the
	/// payload omits stays null.
	/// </summary>
	public class DefaultTemplates
	{
		public string invoice_template_id { get; set; }
		public string invoice_template_name { get; set; }
		public string bill_template_id { get; set; }
		public string bill_template_name { get; set; }
		public string estimate_template_id { get; set; }
		public string estimate_template_name { get; set; }
		public string creditnote_template_id { get; set; }
		public string creditnote_template_name { get; set; }
		public string purchaseorder_template_id { get; set; }
		public string purchaseorder_template_name { get; set; }
		public string salesorder_template_id { get; set; }
		public string salesorder_template_name { get; set; }
		public string retainerinvoice_template_id { get; set; }
		public string retainerinvoice_template_name { get; set; }
		public string paymentthankyou_template_id { get; set; }
		public string paymentthankyou_template_name { get; set; }
		public string retainerinvoice_paymentthankyou_template_id { get; set; }
		public string retainerinvoice_paymentthankyou_template_name { get; set; }
		public string invoice_email_template_id { get; set; }
		public string invoice_email_template_name { get; set; }
		public string estimate_email_template_id { get; set; }
		public string estimate_email_template_name { get; set; }
		public string creditnote_email_template_id { get; set; }
		public string creditnote_email_template_name { get; set; }
		public string purchaseorder_email_template_id { get; set; }
		public string purchaseorder_email_template_name { get; set; }
		public string salesorder_email_template_id { get; set; }
		public string salesorder_email_template_name { get; set; }
		public string retainerinvoice_email_template_id { get; set; }
		public string retainerinvoice_email_template_name { get; set; }
		public string paymentthankyou_email_template_id { get; set; }
		public string paymentthankyou_email_template_name { get; set; }
		public string payment_remittance_email_template_id { get; set; }
		public string payment_remittance_email_template_name { get; set; }
		public string retainerinvoice_paymentthankyou_email_template_id { get; set; }
		public string retainerinvoice_paymentthankyou_email_template_name { get; set; }
	}

	public class Contact
	{
		public string contact_id { get; set; }
		public string contact_name { get; set; }
		public string company_name { get; set; }
		public string website { get; set; }
		public string language_code { get; set; }
		public string language_code_formatted { get; set; }
		public string contact_salutation { get; set; }
		/// <summary>
		/// Nullable bools keep an absent key as null, separate from an explicit false.
		/// </summary>
		public bool? is_client_review_asked { get; set; }
		public bool? has_transaction { get; set; }
		public string contact_type { get; set; }
		public string customer_sub_type { get; set; }
		public string owner_id { get; set; }
		public string owner_name { get; set; }
		public string source { get; set; }
		/// <summary>
		/// Typed as List&lt;object&gt;, so Json.NET fills nested objects as JObject, arrays as
		/// JArray, and primitives as plain values that callers must inspect.
		/// </summary>
		public List<object> documents { get; set; }
		public string twitter { get; set; }
		public string facebook { get; set; }
		public bool? is_crm_customer { get; set; }
		public bool? is_linked_with_zohocrm { get; set; }
		public string primary_contact_id { get; set; }
		public string zcrm_account_id { get; set; }
		public string zcrm_contact_id { get; set; }
		public string crm_owner_id { get; set; }
		/// <summary>
		/// Nullable double that stays null when absent; payment_terms_label is a separate string.
		/// </summary>
		public double? payment_terms { get; set; }
		public string payment_terms_label { get; set; }
		public double? credit_limit_exceeded_amount { get; set; }
		public string currency_id { get; set; }
		public string currency_code { get; set; }
		public string currency_symbol { get; set; }
		public double? price_precision { get; set; }
		/// <summary>
		/// exchange_rate and opening_balance_amount_bcy are strings, unlike the numeric fields
		/// around them, so they must be parsed before arithmetic.
		/// </summary>
		public string exchange_rate { get; set; }
		public double? opening_balance_amount { get; set; }
		public string opening_balance_amount_bcy { get; set; }
		/// <summary>
		/// The receivable, payable and unused-credit amounts are decimal?, and each has a _bcy
		/// twin. A missing key leaves null, not 0.
		/// </summary>
		public decimal? outstanding_receivable_amount { get; set; }
		public decimal? outstanding_receivable_amount_bcy { get; set; }
		public decimal? outstanding_payable_amount { get; set; }
		public decimal? outstanding_payable_amount_bcy { get; set; }
		public decimal? unused_credits_receivable_amount { get; set; }
		public decimal? unused_credits_receivable_amount_bcy { get; set; }
		public decimal? unused_credits_payable_amount { get; set; }
		public decimal? unused_credits_payable_amount_bcy { get; set; }
		public double? unused_retainer_payments { get; set; }
		public string status { get; set; }
		public bool? payment_reminder_enabled { get; set; }
		public bool? is_sms_enabled { get; set; }
		public bool? is_client_review_settings_enabled { get; set; }
		public List<object> custom_fields { get; set; }
		public bool? is_taxable { get; set; }
		public string tax_id { get; set; }
		public string tax_name { get; set; }
		/// <summary>
		/// tax_percentage is a string here, so a JSON number binds as its text and must be parsed
		/// for calculation.
		/// </summary>
		public string tax_percentage { get; set; }
		public string country_code { get; set; }
		public string vat_reg_no { get; set; }
		public string gcc_vat_treatment { get; set; }
		public string tax_reg_no { get; set; }
		public string contact_category { get; set; }
		public bool? ach_supported { get; set; }
		/// <summary>
		/// billing_address and shipping_address are separate nested types, and each is null when
		/// its key is absent.
		/// </summary>
		public BillingAddress billing_address { get; set; }
		public ShippingAddress shipping_address { get; set; }
		/// <summary>
		/// Like every list in Contact, contact_persons has no initializer, so it is null rather
		/// than empty when the key is missing.
		/// </summary>
		public List<ContactPerson> contact_persons { get; set; }
		public List<object> addresses { get; set; }

		public string pricebook_id { get; set; }
		public string pricebook_name { get; set; }
		public DefaultTemplates default_templates { get; set; }
		public bool? associated_with_square { get; set; }
		public List<object> cards { get; set; }
		public List<object> checks { get; set; }
		public List<object> bank_accounts { get; set; }
		public List<object> vpa_list { get; set; }
		public string notes { get; set; }
		public DateTime? created_time { get; set; }
		public DateTime? last_modified_time { get; set; }
		/// <summary>
		/// tags uses ReportingTag, the same type JournalLine uses for its tags.
		/// </summary>
		public List<ReportingTag> tags { get; set; }
		public string place_of_contact { get; set; }
		public string zohopeople_client_id { get; set; }
		public string tax_treatment { get; set; }
		public string gst_treatment { get; set; }
		public string vat_treatment { get; set; }
		/// <summary>
		/// Under default settings Json.NET matches a lowercase branch_id key to this property
		/// case-insensitively when reading, but writes the name back as branch_Id.
		/// </summary>
		public string branch_Id { get; set; }
	}

}
