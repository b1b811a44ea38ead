/*
 * Holds a trimmed copy of an order line under an ORDER_KDS_H header, with its own KDS_STATUS and
 * placement time.
 */
using System;

namespace Models.RawModels
{
	public class ORDER_KDS_D
	{
		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public int SNO { get; set; }
		public int LNO { get; set; }
		public string ITEM_CODE { get; set; }
		public decimal? QTY { get; set; }
		public decimal? PRICE { get; set; }
		/// <summary>
		/// CANCEL_SNO is a string here but an int? on ORDER_D, so values moving between the two
		/// need a conversion.
		/// </summary>
		public string CANCEL_SNO { get; set; }
		public DateTime? HOLDTIME { get; set; }
		public int KDS_STATUS { get; set; }
		public DateTime KDS_TIMEPLACED { get; set; }
		public string ItemSize { get; set; }
		public decimal? SizePrice { get; set; }


		public virtual ORDER_KDS_H ORDER_KDS_H { get; set; }
	}
}
