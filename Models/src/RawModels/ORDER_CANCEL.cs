/*
 * Holds one cancelled order line as a flat record. It repeats ORDER_D's line fields, from
 * TAB_CODE, SALEDATE and CHECK_NO through SNO and LNO, and adds who cancelled it and when. It has
 * no navigation property to a header or a line.
 */
using System;

namespace Models.RawModels
{
	public class ORDER_CANCEL
	{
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
		public string OLD_LINK { get; set; }
		public string BUSI_TYPE { get; set; }
		public string REG_EMPCODE { get; set; }
		public DateTime REG_DATE { get; set; }
		public string CANCEL_EMP { get; set; }
		/// <summary>
		/// CANCEL_DATE and REG_DATE are non-nullable, so a record built without setting them holds
		/// DateTime.MinValue rather than null.
		/// </summary>
		public DateTime CANCEL_DATE { get; set; }
		public string SD { get; set; }
		public int? TicketNumber { get; set; }
	}
}
