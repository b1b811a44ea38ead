/*
 * Holds one tax row of a deleted order header, matched by the header's TAB_CODE, SALEDATE and
 * CHECK_NO plus a TAXTYPE, with a charge amount and three nullable tax parts.
 */
using System;

namespace Models.RawModels
{
    public class DELETED_ORDER_TAX
    {
        public int ID { get; set; }
        public string TAB_CODE { get; set; }
        public string SALEDATE { get; set; }
        public string CHECK_NO { get; set; }
        public string TAXTYPE { get; set; }
        public Nullable<decimal> CHARGEAMT { get; set; }
        public Nullable<decimal> TAX1 { get; set; }
        public Nullable<decimal> TAX2 { get; set; }
        public Nullable<decimal> TAX3 { get; set; }

        public virtual DELETED_ORDER_H DELETED_ORDER_H { get; set; }
    }
}
