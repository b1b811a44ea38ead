/*
 * Models credit-note payloads for Json.NET. CreditMemoResponse wraps one note or a list of notes.
 * CreditMemo carries the header fields, totals and SalesInvoiceLine items. CreditMemoRefund holds
 * refund fields: a date, mode, reference, amount, exchange rate and source account.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class CreditMemoResponse : Response
	{
		[JsonProperty("creditnote")]
		public CreditMemo CreditNote { get; set; }

		/// <summary>
		/// Starts as an empty list, so it stays empty when the creditnotes key is absent, while
		/// CreditNote stays null when its own key is missing.
		/// </summary>
		[JsonProperty("creditnotes")]
		public List<CreditMemo> CreditNotes { get; set; } = new List<CreditMemo>();
	}

	public class CreditMemo
	{
		public string creditnote_id { get; set; }
		public string creditnote_number { get; set; }
		public string status { get; set; }
		public string color_code { get; set; }
		public string current_sub_status_id { get; set; }
		public string current_sub_status { get; set; }
		public string reference_number { get; set; }
		/// <summary>
		/// date is kept as text while created_time and last_modified_time are parsed into
		/// DateTime?, so compare the two only after converting date.
		/// </summary>
		public string date { get; set; }
		public decimal? total { get; set; }
		public decimal? balance { get; set; }
		public string customer_id { get; set; }
		public string customer_name { get; set; }
		public string currency_id { get; set; }
		public string currency_code { get; set; }
		public DateTime? created_time { get; set; }
		public DateTime? last_modified_time { get; set; }
		public bool? is_emailed { get; set; }
		/// <summary>
		/// exchange_rate is double? here but a string in CreditMemoRefund, so values copied between
		/// them need conversion.
		/// </summary>
		public double? exchange_rate { get; set; }
		/// <summary>
		/// applied_invoices and discount are strings: a JSON number binds as its text, but an array
		/// or object under either key makes Json.NET throw.
		/// </summary>
		public string applied_invoices { get; set; }
		public bool? has_attachment { get; set; }
		public string salesperson_name { get; set; }
		public string salesperson_id { get; set; }
		public string vat_treatment { get; set; }
		public string tax_treatment { get; set; }
		public string gst_treatment { get; set; }
		public string gcc_vat_treatment { get; set; }
		public bool? is_inclusive_tax { get; set; }
		public string discount { get; set; }
		/// <summary>
		/// Items use SalesInvoiceLine, and the list is null when line_items is absent.
		/// </summary>
		public List<SalesInvoiceLine> line_items { get; set; }
		public bool? ignore_auto_number_generation { get; set; }
		public string place_of_supply { get; set; }

	}

	public class CreditMemoRefund
	{
		public string date { get; set; }
		public string refund_mode { get; set; }
		public string reference_number { get; set; }
		/// <summary>
		/// amount is decimal?, so a refund without an amount key stays null rather than 0.
		/// </summary>
		public decimal? amount { get; set; }
		public string exchange_rate { get; set; }
		public string from_account_id { get; set; }
		public string description { get; set; }
	}
}
