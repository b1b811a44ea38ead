/*
 * Models an order header and is the hub of the order types here. ORDER_D lines, ORDER_TAX rows and
 * ORDER_AC entries hang off it as collections. Credit, customer, delivery, surcharge and mapping
 * details are single references, and each points back through an ORDER_H property. TAB_CODE,
 * SALEDATE and CHECK_NO are repeated by the dependent types. SALEDATE is a string, so sorting or
 * range tests on it compare text, not dates.
 */
using System;
using System.Collections.Generic;

namespace Models.RawModels
{
	public class ORDER_H
	{
		/// <summary>
		/// Only the three collections are created here. The five single references start as null
		/// and must be set or loaded before use.
		/// </summary>
		public ORDER_H()
		{
			ORDER_AC = new HashSet<ORDER_AC>();
			ORDER_D = new HashSet<ORDER_D>();
			ORDER_TAX = new HashSet<ORDER_TAX>();
		}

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
		public decimal? TABLE_CHARGE { get; set; }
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
		/// <summary>
		/// The delivery, surcharge and table charges each carry a parallel group of fields: a _TAX
		/// amount, an int? _TAX_INCLUSIVE, a TaxId, a TaxType and a TaxRate. Changing how one
		/// charge is taxed means keeping all five of its fields consistent.
		/// </summary>
		public decimal? DEL_CHARGE { get; set; }
		public decimal? DEL_CHARGE_TAX { get; set; }
		public decimal? SURCHARGE_TAX { get; set; }
		public decimal? TABLE_CHARGE_TAX { get; set; }
		public string SURCHARGE_RATE_BAS { get; set; }
		/// <summary>
		/// NOTAX, HIDE and DISABLE_TABLE_CHARGE are strings, while PAID and PAYCARD are int?. Tests
		/// on them are string or nullable-int comparisons, and null never equals a set value.
		/// </summary>
		public string NOTAX { get; set; }
		public string GIFTCARDNO { get; set; }
		public decimal? TPAY_AMT { get; set; }
		public string SERVER_EMPCODE { get; set; }
		public string REG_EMPCODE { get; set; }
		public string NOTE { get; set; }
		public string SPROVIDER_CODE { get; set; }
		public int? PAID { get; set; }
		public int? PAYCARD { get; set; }
		public string SP_RefNo { get; set; }
		public int? PAGER_NO { get; set; }
		public string Coupon { get; set; }
		public string BRANCH_CODE { get; set; }
		public int? SOURCE_TYPE { get; set; }
		public string SOURCE_ID { get; set; }
		public string CAR_NUMBER { get; set; }
		public string HIDE { get; set; }
		public string DISABLE_TABLE_CHARGE { get; set; }
		public int? TicketNumber { get; set; }
		public DateTime? CheckOutTime { get; set; }
		public string OrgSplitCheckNo { get; set; }
		public decimal? ROUND_OFF { get; set; }
		public int? DEL_CHARGE_TAX_INCLUSIVE { get; set; }
		public int? SURCHARGE_TAX_INCLUSIVE { get; set; }
		public int? TABLE_CHARGE_TAX_INCLUSIVE { get; set; }
		public int? SURCHARGE_TaxId { get; set; }
		public string SURCHARGE_TaxType { get; set; }
		public decimal? SURCHARGE_TaxRate { get; set; }
		public int? DEL_CHARGE_TaxId { get; set; }
		public string DEL_CHARGE_TaxType { get; set; }
		public decimal? DEL_CHARGE_TaxRate { get; set; }
		public int? TABLE_CHARGE_TaxId { get; set; }
		public string TABLE_CHARGE_TaxType { get; set; }
		public decimal? TABLE_CHARGE_TaxRate { get; set; }

		public virtual ICollection<ORDER_AC> ORDER_AC { get; set; }
		public virtual ORDER_CREDIT ORDER_CREDIT { get; set; }
		public virtual ORDER_CUSTOMER ORDER_CUSTOMER { get; set; }
		public virtual ICollection<ORDER_D> ORDER_D { get; set; }
		public virtual ORDER_DEL ORDER_DEL { get; set; }
		public virtual ORDER_SURCHARGE ORDER_SURCHARGE { get; set; }
		public virtual ICollection<ORDER_TAX> ORDER_TAX { get; set; }
		public virtual ORDER_MAPPING ORDER_MAPPING { get; set; }
	}
}
