/*
 * A second model for the same journal and journals keys that JournalResponse reads. It has nested
 * LineItem, Tag and Tax types and uses double amounts instead of decimal, so either class can read
 * the same payload with different numeric types.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class ManualJournalResponse : Response
	{
		/// <summary>
		/// Named JournalReturn but bound to the journal key by the attribute, so renaming the
		/// property does not change the JSON it reads.
		/// </summary>
		[JsonProperty("journal")]
		public ManualJournal JournalReturn { get; set; }

		/// <summary>
		/// Starts as an empty list, so it stays empty when the journals key is absent.
		/// </summary>
		[JsonProperty("journals")]
		public List<ManualJournal> Journals { get; set; } = new List<ManualJournal>();

	}

	public class ManualJournal
	{
		public class LineItem
		{
			public string line_id { get; set; }
			public string account_id { get; set; }
			public string account_name { get; set; }
			public string debit_or_credit { get; set; }
			public string tax_type { get; set; }
			/// <summary>
			/// amount and bcy_amount are non-nullable double, so a line without them reads as 0 and
			/// cannot be told apart from a real zero amount.
			/// </summary>
			public double amount { get; set; }
			public double bcy_amount { get; set; }
			public List<Tag> tags { get; set; }
			public string project_id { get; set; }
			public string project_name { get; set; }
		}

		public class Tag
		{
			/// <summary>
			/// A plain bool, so a missing is_tag_mandatory key reads as false.
			/// </summary>
			public bool is_tag_mandatory { get; set; }
			public string tag_id { get; set; }
			public string tag_name { get; set; }
			public string tag_option_id { get; set; }
			public string tag_option_name { get; set; }
		}

		/// <summary>
		/// Holds only debit_or_credit; other keys in each taxes entry are dropped, because Json.NET
		/// ignores unmatched members by default.
		/// </summary>
		public class Tax
		{
			public string debit_or_credit { get; set; }
		}

		public string journal_id { get; set; }
		public string entry_number { get; set; }
		public string reference_number { get; set; }
		public string notes { get; set; }
		public string currency_id { get; set; }
		public string currency_code { get; set; }
		public string currency_symbol { get; set; }
		public double? exchange_rate { get; set; }
		public string journal_date { get; set; }
		public string journal_type { get; set; }
		public List<LineItem> line_items { get; set; }
		public double? line_item_total { get; set; }
		public double? total { get; set; }
		public double? bcy_total { get; set; }
		public double? price_precision { get; set; }
		public List<Tax> taxes { get; set; }
		public DateTime? created_time { get; set; }
		public DateTime? last_modified_time { get; set; }
		public string status { get; set; }
	}
}
