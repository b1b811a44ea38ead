/*
 * Holds one surcharge rate and amount for an order header. SUR_RATE is a double and SUR_AMT a
 * decimal, so arithmetic that mixes them needs an explicit cast.
 */
namespace Models.RawModels
{
	public class ORDER_SURCHARGE
	{
		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public double? SUR_RATE { get; set; }
		public decimal SUR_AMT { get; set; }

		public virtual ORDER_H ORDER_H { get; set; }
	}
}
