/*
 * Stores a snapshot of an order line as its own row, with an ID and an optional ChangeID. It
 * copies most ORDER_D scalar fields but none of the navigation properties.
 */
using System;

namespace Models.RawModels
{
	/// <summary>
	/// This class lacks ORDER_D's TAX, TAX1 to TAX3, TaxState, TaxId, TaxType, TaxRate,
	/// CANCEL_REASON, StaffMeal and StaffMealBy. A copy from ORDER_D drops those values, and any
	/// field added to ORDER_D must be added here by hand before it is logged.
	/// </summary>
	public class ORDER_D_LOG
	{
		public int ID { get; set; }
		public int? ChangeID { get; set; }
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
		public decimal? DC_AMT { get; set; }
		public string DC_BAS { get; set; }
		public string DC_Auth { get; set; }
		public string OLD_LINK { get; set; }
		public string BUSI_TYPE { get; set; }
		public int? CANCEL_SNO { get; set; }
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
	}
}
