/*
 * Records an order's placement time, customer code, status and source type as a flat row with no
 * navigation property.
 */
using System;

namespace Models.RawModels
{
	public class ORDER_RECEIVED
	{
		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public DateTime TIME_PLACED { get; set; }
		public string CUSTOMER_CODE { get; set; }
		public int STATUS { get; set; }
		public DateTime LASTDATE { get; set; }
		/// <summary>
		/// SOURCE_TYPE is a non-nullable int here but an int? on ORDER_H, so copying from a header
		/// needs a null check.
		/// </summary>
		public int SOURCE_TYPE { get; set; }
	}
}
