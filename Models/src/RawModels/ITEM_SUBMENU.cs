/*
 * Places a submenu code under an item at a decimal level, with nullable channel prices and two
 * ITEM links.
 */
using System;

namespace Models.RawModels
{
    public class ITEM_SUBMENU
    {
        public string ITEM_CODE { get; set; }
        public string SUBMENU_CODE { get; set; }
        /// <summary>
        /// SUBMENU_LEVEL is a plain decimal, so it is never null and reads 0 when not set.
        /// </summary>
        public decimal SUBMENU_LEVEL { get; set; }
        public Nullable<decimal> PRICE { get; set; }
        public Nullable<decimal> DINEIN { get; set; }
        public Nullable<decimal> TAKEOUT { get; set; }
        public Nullable<decimal> DRIVETHRU { get; set; }
        public Nullable<decimal> DELIVERY { get; set; }
        public string LEVEL_NAME { get; set; }

        public virtual ITEM ITEM { get; set; }
        public virtual ITEM ITEM1 { get; set; }
    }

}
