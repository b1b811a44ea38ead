/*
 * Holds free-text customer details for one order header. ORDER_H exposes it as a single reference,
 * so a header links to at most one of these.
 */
namespace Models.RawModels
{
	public class ORDER_CUSTOMER
	{
		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public string FIRSTNAME { get; set; }
		public string LASTNAME { get; set; }
		public string ALIAS { get; set; }
		public string CUSTOMER_INFO1 { get; set; }
		public string CUSTOMER_INFO2 { get; set; }
		public string CUSTOMER_INFO3 { get; set; }
		public string CUSTOMER_INFO4 { get; set; }
		public string CUSTOMER_INFO5 { get; set; }
		public string NOTE { get; set; }

		public virtual ORDER_H ORDER_H { get; set; }
	}
}
