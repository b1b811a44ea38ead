/*
 * Matches ORDER_M field for field but hangs off ORDER_KDS_H rather than a line, so SNO and LNO are
 * its only link to an ORDER_KDS_D row. MPRICE is nullable, and Enumerable.Sum over it skips nulls.
 */
namespace Models.RawModels
{
	public class ORDER_KDS_M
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


		public virtual ORDER_KDS_H ORDER_KDS_H { get; set; }
	}
}
