/*
 * Recipe line with nullable quantity, conversion factor and cost, linked to two ITEM rows.
 */
using System;

namespace Models.RawModels
{
    public class ITEM_RECIPE
    {
        public string RECIPE_CODE { get; set; }
        public string ITEM_CODE { get; set; }
        public string ItemSize { get; set; }
        public Nullable<decimal> QTY { get; set; }
        public string UNIT { get; set; }
        public Nullable<decimal> IVCONVERT { get; set; }
        public Nullable<decimal> COST { get; set; }
        public string NOTE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }

        public virtual ITEM ITEM { get; set; }
        /// <summary>
        /// ITEM1 is a second link of the same ITEM type, so one recipe line can reach two item
        /// rows.
        /// </summary>
        public virtual ITEM ITEM1 { get; set; }
    }
}
