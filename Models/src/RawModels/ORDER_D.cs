/*
 * Models one line of an order: TAB_CODE, SALEDATE and CHECK_NO tie it to its header, and SNO and
 * LNO place it within that header. Its collections hold the ORDER_K, ORDER_M and ORDER_FLEXGIFT
 * rows, and each of those points back through its own ORDER_D property. Quantity, price and tax
 * amounts are nullable decimals, so a missing value spreads through lifted arithmetic: QTY 2 times
 * PRICE null gives null, not 0.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
	public class ORDER_D
	{
		/// <summary>
		/// Creates all three child collections as empty HashSets, so code can add to a new line at
		/// once without a null check. The child classes don't override Equals, so the sets compare
		/// by reference and keep two distinct objects even when their fields are equal.
		/// </summary>
		public ORDER_D()
		{
			ORDER_K = new HashSet<ORDER_K>();
			ORDER_M = new HashSet<ORDER_M>();
			ORDER_FLEXGIFT = new HashSet<ORDER_FLEXGIFT>();
		}

		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public int SNO { get; set; }
		public int LNO { get; set; }
		public string STATE { get; set; }
		public string POS_ID { get; set; }
		public string ORDER_TYPE { get; set; }
		public string ITEM_CODE { get; set; }
		public string ITEM_SUBMENU { get; set; }
		public decimal? QTY { get; set; }
		public decimal? PRICE { get; set; }
		public decimal? SPRICE { get; set; }
		public decimal? MPRICE { get; set; }
		public decimal? TAX1 { get; set; }
		public decimal? TAX2 { get; set; }
		public decimal? TAX3 { get; set; }
		public decimal? DC_AMT { get; set; }
		public string DC_BAS { get; set; }
		public string DC_Auth { get; set; }
		public string OLD_LINK { get; set; }
		public string BUSI_TYPE { get; set; }
		/// <summary>
		/// CANCEL_SNO is an int? here but a string on ORDER_KDS_D, so copying between the two needs
		/// a conversion.
		/// </summary>
		public int? CANCEL_SNO { get; set; }
		public string CANCEL_REASON { get; set; }
		public DateTime? HOLDTIME { get; set; }
		public string REG_EMPCODE { get; set; }
		public DateTime REG_DATE { get; set; }
		public string TM_CODE { get; set; }
		public string SEAT_NO { get; set; }
		public int? SizeChanged { get; set; }
		public string ItemSize { get; set; }
		public decimal? SizePrice { get; set; }
		public bool? IsEntertainer { get; set; }
		public string SALEMAN { get; set; }
		public string StaffMeal { get; set; }
		public string StaffMealBy { get; set; }
		public decimal? TAX { get; set; }
		public int? TaxState { get; set; }
		public int? TaxId { get; set; }
		public string TaxType { get; set; }
		public decimal? TaxRate { get; set; }

		/// <summary>
		/// ITEM and ITEM1 are two separate references of the same type, and each must be set or
		/// loaded on its own.
		/// </summary>
		public virtual ITEM ITEM { get; set; }
		public virtual ITEM ITEM1 { get; set; }
		public virtual ITEM_SIZE ITEM_SIZE { get; set; }
		public virtual ORDER_H ORDER_H { get; set; }
		public virtual ICollection<ORDER_K> ORDER_K { get; set; }
		public virtual ICollection<ORDER_M> ORDER_M { get; set; }
		public virtual ICollection<ORDER_FLEXGIFT> ORDER_FLEXGIFT { get; set; }
	}
}
