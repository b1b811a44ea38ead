/*
 * Stores a snapshot of an order header as a separate row, with an ID and an optional ChangeID. It
 * copies most ORDER_H scalar fields and none of the header's related rows.
 */
using System;

namespace Models.RawModels
{
	/// <summary>
	/// Unlike ORDER_H, this class has no TABLE_CHARGE, DISABLE_TABLE_CHARGE, SP_RefNo,
	/// CheckOutTime, OrgSplitCheckNo or ROUND_OFF. It also has none of the per-charge
	/// _TAX_INCLUSIVE, TaxId, TaxType or TaxRate fields. Those values are lost when a header is
	/// copied here, and a field added to ORDER_H is not logged until it is added here too.
	/// </summary>
	public class ORDER_H_LOG
	{
		public int ID { get; set; }
		public int? ChangeID { get; set; }
		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public decimal? PERSON { get; set; }
		public decimal? AMT { get; set; }
		public decimal? TAX { get; set; }
		public decimal? DC_RATE { get; set; }
		public decimal? DC_AMT { get; set; }
		public decimal? DC_ALL { get; set; }
		public string DC_Auth { get; set; }
		public decimal? TIP_AMT { get; set; }
		public decimal? SURCHARGE_RATE { get; set; }
		public decimal? SURCHARGE { get; set; }
		public string FIRST_EMPCODE { get; set; }
		public DateTime? FIRST_DATE { get; set; }
		public DateTime? LAST_DATE { get; set; }
		public string CUSTOMERNAME { get; set; }
		public string CUSTOMERPHONE { get; set; }
		public string DC_RATE_BAS { get; set; }
		public string DC_AMT_BAS { get; set; }
		public string TAB_OLD { get; set; }
		public string CHECKNO_OLD { get; set; }
		public string BUSI_TYPE { get; set; }
		public string STATE { get; set; }
		public string CUSTOMER_CODE { get; set; }
		public decimal? DEL_CHARGE { get; set; }
		public decimal? DEL_CHARGE_TAX { get; set; }
		public decimal? SURCHARGE_TAX { get; set; }
		public decimal? TABLE_CHARGE_TAX { get; set; }
		public string SURCHARGE_RATE_BAS { get; set; }
		public string NOTAX { get; set; }
		public string GIFTCARDNO { get; set; }
		public decimal? TPAY_AMT { get; set; }
		public string SERVER_EMPCODE { get; set; }
		public string REG_EMPCODE { get; set; }
		public string NOTE { get; set; }
		public string SPROVIDER_CODE { get; set; }
		public int? PAID { get; set; }
		public int? PAYCARD { get; set; }
		public int? PAGER_NO { get; set; }
		public string Coupon { get; set; }
		public string BRANCH_CODE { get; set; }
		public int? SOURCE_TYPE { get; set; }
		public string SOURCE_ID { get; set; }
		public string CAR_NUMBER { get; set; }
		public string HIDE { get; set; }
		/// <summary>
		/// REG_DATE appears only on the log, as a DateTime?, so a row that never sets it reads
		/// null.
		/// </summary>
		public DateTime? REG_DATE { get; set; }
		public int? TicketNumber { get; set; }
	}
}
