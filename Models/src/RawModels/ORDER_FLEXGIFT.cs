/*
 * Records one card transaction tied to an order line. It repeats the line's TAB_CODE, SALEDATE,
 * CHECK_NO, SNO and LNO and links back through ORDER_D.
 */
using System;

namespace Models.RawModels
{
	public class ORDER_FLEXGIFT
	{
		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public int SNO { get; set; }
		public int LNO { get; set; }
		public int TRANSTYPE { get; set; }
		public string CardNo1 { get; set; }
		public string CardNo2 { get; set; }
		/// <summary>
		/// AMOUNT, POINT, RESULT and TransDate are non-nullable, so unset values read as 0 or
		/// DateTime.MinValue. The balance fields stay null until they are set.
		/// </summary>
		public decimal AMOUNT { get; set; }
		public decimal POINT { get; set; }
		public int RESULT { get; set; }
		public string APPNO { get; set; }
		public string MESSAGE { get; set; }
		public DateTime TransDate { get; set; }
		public int? Cancel_SNO { get; set; }
		public decimal? BalanceAmount { get; set; }
		public decimal? BalancePoint { get; set; }
		public decimal? PointChanged { get; set; }
		public string FlexgiftRefNumber { get; set; }

		public virtual ORDER_D ORDER_D { get; set; }
	}
}
