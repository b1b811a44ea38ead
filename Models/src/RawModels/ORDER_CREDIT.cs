/*
 * Holds credit details for one order header and reaches that header through the ORDER_H reference.
 * ORDER_H points back to it through its single ORDER_CREDIT property.
 */
namespace Models.RawModels
{
	public class ORDER_CREDIT
	{
		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public string SALE_TYPE { get; set; }
		public string CREDIT_FIX { get; set; }
		public string CREDIT_NO { get; set; }
		public string STATE { get; set; }
		public string CREDIT_TYPE { get; set; }
		public decimal? IS_AMT { get; set; }
		public decimal? DC_AMT { get; set; }
		public string PAY_BAS { get; set; }
		public decimal? PAY_AMT { get; set; }
		public decimal? US_AMT { get; set; }
		public string REASON { get; set; }
		public string LIMITATIONS { get; set; }
		public string EXPIREDATE { get; set; }
		public string CUSTOMER_CODE { get; set; }
		/// <summary>
		/// CUSTOMERNAME and CUSTOMERPHONE repeat fields that ORDER_H also holds, alongside the
		/// CUSTOMER reference. Nothing in these classes keeps the copies in step.
		/// </summary>
		public string CUSTOMERNAME { get; set; }
		public string CUSTOMERPHONE { get; set; }
		public string NOTE { get; set; }
		public string IPT_EMPCODE { get; set; }

		public virtual CUSTOMER CUSTOMER { get; set; }
		public virtual ORDER_H ORDER_H { get; set; }
	}
}
