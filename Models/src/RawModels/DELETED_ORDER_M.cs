/*
 * Holds one child row of a deleted order line with modifier codes, an ADDITIONAL_CODE and a price,
 * repeating the line's TAB_CODE, SALEDATE, CHECK_NO, SNO and LNO plus its own TNO.
 */
using System;

namespace Models.RawModels
{
    public class DELETED_ORDER_M
    {
        public int ID { get; set; }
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
        /// <summary>
        /// MPRICE is nullable, so a row with no price is distinct from a row priced at zero.
        /// </summary>
        public Nullable<decimal> MPRICE { get; set; }
        public string MODIFIER_ENTITY_UNAME { get; set; }

        public virtual DELETED_ORDER_D DELETED_ORDER_D { get; set; }
    }
}
