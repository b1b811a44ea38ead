/*
 * Matches ORDER_K field for field, but its navigation property points to the ORDER_KDS_H header
 * rather than to a line. Its line can be found only by matching SNO and LNO.
 */
namespace Models.RawModels
{
	public class ORDER_KDS_K
	{
		public string TAB_CODE { get; set; }
		public string SALEDATE { get; set; }
		public string CHECK_NO { get; set; }
		public int SNO { get; set; }
		public int LNO { get; set; }
		public int TNO { get; set; }
		public string BAS_KM { get; set; }
		public string USEMEMO { get; set; }
		public int? MODIFIER_TNO { get; set; }
		public string KM_TYPE { get; set; }

		public virtual ORDER_KDS_H ORDER_KDS_H { get; set; }
	}
}
