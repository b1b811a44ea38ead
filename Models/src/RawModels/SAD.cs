/*
 * A line under SAH holding item, pack size, quantity, price, tax and amount values. HTYPE, HDATE
 * and HNO share names with SAH's fields, and the SAH and ITEM references are set separately from
 * those strings.
 */
using Models.CSharp;
using Models.Enum;
using System;
namespace Models.RawModels
{
    public class SAD
    {
        public string HTYPE { get; set; }
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public string ITEM_CODE { get; set; }
        public Nullable<decimal> PACKSIZE { get; set; }
        public Nullable<decimal> QTY { get; set; }
        public Nullable<decimal> PRICE { get; set; }
        public Nullable<decimal> TAXRATE { get; set; }
        public Nullable<decimal> AMT { get; set; }
        public Nullable<decimal> VAT { get; set; }
        public string NOTE { get; set; }
        public string REG_EMPCODE { get; set; }
        /// <summary>
        /// Unlike every other REG_DATE in these models, this one is nullable, so an unset value is
        /// null rather than DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> REG_DATE { get; set; }
    
        public virtual ITEM ITEM { get; set; }
        public virtual SAH SAH { get; set; }
    }
}
