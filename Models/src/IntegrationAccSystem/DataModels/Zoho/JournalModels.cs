/*
 * Models journal payloads for Json.NET. JournalResponse wraps one Journal or a list of them. Each
 * Journal holds header data, Comment records, and JournalLine entries that each name an account, a
 * debit_or_credit side, tax details and tags. Amounts use decimal?, while rates and percentages
 * use double?. A missing key leaves its property null, except Journals, which stays an empty list.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class JournalResponse : Response
	{
		[JsonProperty("journal")]
		public Journal Journal { get; set; }

		[JsonProperty("journals")]
		public List<Journal> Journals { get; set; } = new List<Journal>();
	}

	public class JournalLine
	{
		public string line_id { get; set; }
		public string account_id { get; set; }
		public string customer_id { get; set; }
		public string customer_name { get; set; }
		public string account_name { get; set; }
		public string description { get; set; }
		/// <summary>
		/// debit_or_credit is plain text with no enum limiting it, so the side of a line is
		/// whatever string the payload sends.
		/// </summary>
		public string debit_or_credit { get; set; }
		public string tax_exemption_id { get; set; }
		public string tax_exemption_type { get; set; }
		public string tax_authority_id { get; set; }
		public string tax_id { get; set; }
		public string tax_name { get; set; }
		public string tax_type { get; set; }
		public double? tax_percentage { get; set; }
		/// <summary>
		/// amount and bcy_amount are decimal?, so money stays exact, and each is null when its key
		/// is absent.
		/// </summary>
		public decimal? amount { get; set; }
		public decimal? bcy_amount { get; set; }
		public List<ReportingTag> tags { get; set; }
	}

	public class Comment
	{
		public string comment_id { get; set; }
		public string comment_type { get; set; }
		public string commented_by_id { get; set; }
		public string commented_by { get; set; }
		public string description { get; set; }
		public string date { get; set; }
		public string operation_type { get; set; }
		public string transaction_type { get; set; }
	}

	public class Journal
	{
		public string journal_id { get; set; }
		public string entry_number { get; set; }
		public string reference_number { get; set; }
		public string journal_number_prefix { get; set; }
		public string journal_number_suffix { get; set; }
		public string notes { get; set; }
		public string currency_id { get; set; }
		public string currency_code { get; set; }
		public string currency_symbol { get; set; }
		public double? exchange_rate { get; set; }
		public string journal_date { get; set; }
		public string journal_type { get; set; }
		public bool? is_deemed_supply { get; set; }
		public string status { get; set; }
		public List<JournalLine> line_items { get; set; }
		public decimal? line_item_total { get; set; }
		/// <summary>
		/// documents, taxes and imported_transactions are List&lt;object&gt;, so Json.NET fills
		/// them with JObject, JArray or plain values.
		/// </summary>
		public List<object> documents { get; set; }
		public decimal? total { get; set; }
		public decimal? bcy_total { get; set; }
		public decimal? price_precision { get; set; }
		public List<object> taxes { get; set; }
		public DateTime? created_time { get; set; }
		public DateTime? last_modified_time { get; set; }
		public List<Comment> comments { get; set; }
		public List<object> imported_transactions { get; set; }
		/// <summary>
		/// custom_fields is a string here, unlike the list in Contact: it binds a JSON string,
		/// number or null, but an array under the key makes Json.NET throw.
		/// </summary>
		public string custom_fields { get; set; }
		/// <summary>
		/// Reads a lowercase branch_id key case-insensitively under default settings, and writes
		/// the name back as branch_Id.
		/// </summary>
		public string branch_Id { get; set; }
	}
}
