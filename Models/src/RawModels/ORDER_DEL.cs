/*
 * Holds delivery details for one order header: departure and arrival times, charge amounts, a memo
 * and an address code. ORDER_H reaches it through its single ORDER_DEL reference.
 */
using System;

namespace Models.RawModels
{
	public class ORDER_DEL
	{
		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public string DEL_EMPCODE { get; set; }
		public string STATE { get; set; }
		public DateTime? DEP_DATE { get; set; }
		public DateTime? ARR_DATE { get; set; }
		public decimal? DEL_CHARGE { get; set; }
		public decimal? DEL_COMP { get; set; }
		public string DEL_MEMO { get; set; }
		public string ADDRESS_CODE { get; set; }

		public virtual ORDER_H ORDER_H { get; set; }
	}
}
