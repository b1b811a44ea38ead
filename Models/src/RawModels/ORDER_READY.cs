/*
 * Records a sale date and check number with a registration time. Unlike the order types, it has no
 * TAB_CODE.
 */
using System;

namespace Models.RawModels
{
	public class ORDER_READY
	{
		public int ID { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public DateTime RegDate { get; set; }
	}
}
