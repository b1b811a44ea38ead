/*
 * One row that links a SUBMENUTM_CODE to an ITEM_CODE. It carries a PRICE, separate DINEIN,
 * TAKEOUT, DRIVETHRU and DELIVERY prices, two string default flags, a kitchen memo and LOCX, LOCY
 * and LOCZ positions.
 */
using System;

namespace Models.RawModels
{
    public class SUBMENUTM_D
    {
        public string SUBMENUTM_CODE { get; set; }
        public string ITEM_CODE { get; set; }
        public Nullable<decimal> PRICE { get; set; }
        public Nullable<decimal> DINEIN { get; set; }
        public Nullable<decimal> TAKEOUT { get; set; }
        public Nullable<decimal> DRIVETHRU { get; set; }
        public Nullable<decimal> DELIVERY { get; set; }
        public string DEFAULTCHK { get; set; }
        public string DEFAULTFIX { get; set; }
        public string KITCHEN_MEMO_BAS { get; set; }
        public Nullable<decimal> LOCX { get; set; }
        public Nullable<decimal> LOCY { get; set; }
        public Nullable<decimal> LOCZ { get; set; }
    }
}
