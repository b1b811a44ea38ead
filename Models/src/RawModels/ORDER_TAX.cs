/*
 * Holds one tax row in an order header's ORDER_TAX collection. It has a charge amount and three
 * separate nullable tax amounts, parallel to the TAX1 to TAX3 fields on ORDER_D.
 */
namespace Models.RawModels
{
	public class ORDER_TAX
	{
		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public string TAXTYPE { get; set; }
		public decimal? CHARGEAMT { get; set; }
		public decimal? TAX1 { get; set; }
		public decimal? TAX2 { get; set; }
		public decimal? TAX3 { get; set; }

		public virtual ORDER_H ORDER_H { get; set; }
	}
}
