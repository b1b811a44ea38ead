/*
 * Holds one child row of a deleted order line, repeating the line's TAB_CODE, SALEDATE, CHECK_NO,
 * SNO and LNO, adding its own TNO, and keeping a reference back to DELETED_ORDER_D.
 */
using System;

namespace Models.RawModels
{
    public class DELETED_ORDER_K
    {
        public int ID { get; set; }
        public string TAB_CODE { get; set; }
        public string SALEDATE { get; set; }
        public string CHECK_NO { get; set; }
        public int SNO { get; set; }
        public int LNO { get; set; }
        public int TNO { get; set; }
        public string BAS_KM { get; set; }
        public string USEMEMO { get; set; }
        public Nullable<int> MODIFIER_TNO { get; set; }
        public string KM_TYPE { get; set; }

        public virtual DELETED_ORDER_D DELETED_ORDER_D { get; set; }
    }
}
