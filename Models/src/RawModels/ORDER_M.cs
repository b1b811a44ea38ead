/*
 * Holds one entry attached to an order line, placed by SNO, LNO and TNO and linked back through
 * ORDER_D. MPRICE is nullable, so a lifted sum such as a line's PRICE plus MPRICE is null whenever
 * either value is unset.
 */
namespace Models.RawModels
{
	public class ORDER_M
	{
		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public int SNO { get; set; }
		public int LNO { get; set; }
		public int TNO { get; set; }
		public string ITEM_CODE { get; set; }
		public string MODIFIER_HCODE { get; set; }
		public string MODIFIER_ECODE { get; set; }
		public string ADDITIONAL_CODE { get; set; }
		public decimal? MPRICE { get; set; }
		public string MODIFIER_ENTITY_UNAME { get; set; }

		public virtual ORDER_D ORDER_D { get; set; }
	}
}
