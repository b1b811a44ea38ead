/*
 * A line of a purchase order with HDATE, HNO and SNO alongside nullable quantity, price, tax and
 * amount values, plus references to its ITEM and PURCHASE_ORDER_H.
 */
using Models.CSharp;
using Models.Enum;

namespace Models.RawModels
{
    public class PURCHASE_ORDER_D
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public string ITEM_CODE { get; set; }
        /// <summary>
        /// decimal? is the same type as Nullable&lt;decimal&gt;. Arithmetic with a null operand
        /// gives null, e.g. QTY null times PRICE 5 is null, not 0.
        /// </summary>
        public decimal? QTY { get; set; }
        public decimal? PRICE { get; set; }
        public decimal? RQTY { get; set; }
        public decimal? TAXRATE { get; set; }
        public decimal? AMT { get; set; }
        public decimal? VAT { get; set; }
        public string NOTE { get; set; }
    
        public virtual ITEM ITEM { get; set; }
        public virtual PURCHASE_ORDER_H PURCHASE_ORDER_H { get; set; }
    }
}
