/*
 * Describes one line of an Invoice and keeps a reference to the Invoice passed at construction. It
 * also holds an item reference, an optional quantity, rate, amount and discount, tax and cost
 * figures, tags, and optional inventory-adjustment data. The identity, the line type and the
 * owning invoice come from the constructor, and only the constructor can set Type. Nothing here
 * derives Amount from Qty and Rate, so each value holds only what a caller assigns.
 */
using System.Collections.Generic;
using Models.IntegrationAccSystem.DataModels.Enum;
using Models.IntegrationAccSystem.DataModels.Zoho;

namespace Models.IntegrationAccSystem.DataModels
{
	public class InvoiceLine : ITaggableModel
	{
		public Invoice InvoiceRef { get; set; }

		public string ItemRef { get; set; }

		public string Discription { get; set; }

		public decimal? Qty { get; set; }

		public decimal? Rate { get; set; }

		public decimal? Amount { get; set; }

		public Models.IntegrationAccSystem.DataModels.Enum.InvoiceLineType Type { get; private set; }


		public string Idenetity { get; set; }

		public bool RefundedMenuItem { get; set; }

		/// <summary>
		/// Fully qualified because inside this namespace a bare Enum resolves to the
		/// DataModels.Enum namespace, not to Models.Enum.
		/// </summary>
		public Models.Enum.TaxType TaxType { get; set; }

		public decimal TaxAmount { get; set; }

		public string TaxID { get; set; }

		public decimal? DiscountAmount { get; set; }
		public bool IsDiscountPercentage { get; set; }

		public string EmployeeCode { get; set; }

		public decimal CostAmount { get; set; }

		public List<KeyValue<Entry, Entry>> Tags { get; set; } = new List<KeyValue<Entry, Entry>>();

		/// <summary>
		/// Is false by default; InventoryAdjustmentData stays null unless a caller fills it.
		/// </summary>
		public bool NeedInventoryAdjustment { get; set; } = false;
		public InventoryAdjustment InventoryAdjustmentData { get; set; }

		public InvoiceLine(string
					identity, InvoiceLineType
					type, Invoice
					invoiceRef)
		{
			Idenetity = identity;
			Type = type;
			InvoiceRef = invoiceRef;
		}
	}
}
