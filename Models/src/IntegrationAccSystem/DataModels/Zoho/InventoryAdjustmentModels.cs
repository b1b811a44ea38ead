/*
 * Models inventory-adjustment payloads for Json.NET. The response wraps one adjustment or a list.
 * Each adjustment carries header fields plus lines with item, account, quantity and total data.
 * Only the response list has an initializer; line_items and every other field stay null when their
 * keys are absent.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Models.IntegrationAccSystem.DataModels.Zoho
{
	public class InventoryAdjustmentResponse : Response
	{
		[JsonProperty("inventory_adjustment")]
		public InventoryAdjustment InventoryAdjustment { get; set; }
		/// <summary>
		/// Starts empty, so it stays empty rather than null when the inventory_adjustments key is
		/// missing.
		/// </summary>
		[JsonProperty("inventory_adjustments")]
		public List<InventoryAdjustment> InventoryAdjustments { get; set; } = new List<InventoryAdjustment>();
	}

	public class InventoryAdjustment
	{
		public string inventory_adjustment_id { get; set; }
		public string date { get; set; }
		public string reason { get; set; }
		public string reason_id { get; set; }
		public string description { get; set; }
		public string status { get; set; }
		public string reference_number { get; set; }
		public string adjustment_type { get; set; }
		public List<InventoryAdjustmentLine> line_items { get; set; }
		/// <summary>
		/// total is double?, unlike the decimal? totals of the journal and credit-note models, so
		/// mixing them needs an explicit conversion.
		/// </summary>
		public double? total { get; set; }
		public DateTime? created_time { get; set; }
		public DateTime? last_modified_time { get; set; }
		public string created_by_id { get; set; }
		public string created_by_name { get; set; }
	}

	public class InventoryAdjustmentLine
	{
		public string line_item_id { get; set; }
		public string item_id { get; set; }
		public string name { get; set; }
		public string sku { get; set; }
		public string description { get; set; }
		public bool? is_combo_product { get; set; }
		/// <summary>
		/// Each line carries its own adjustment and asset account id and name, so lines within one
		/// adjustment can name different accounts.
		/// </summary>
		public string adjustment_account_id { get; set; }
		public string adjustment_account_name { get; set; }
		public string asset_account_id { get; set; }
		public string asset_account_name { get; set; }
		public double? quantity_adjusted { get; set; }
		public double? quantity_adjusted_formatted { get; set; }
		public double? item_total { get; set; }
		public string unit { get; set; }
		public string image_name { get; set; }
		public string image_document_id { get; set; }
	}
}
