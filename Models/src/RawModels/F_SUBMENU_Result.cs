/*
 * Data holder in which SUBMENU_LEVEL is a required decimal that defaults to 0, while PRICE may be
 * null.
 */
using System;

namespace Models.RawModels
{
    public partial class F_SUBMENU_Result
    {
        public string ITEM_CODE { get; set; }
        public string SUBMENU_CODE { get; set; }
        public decimal SUBMENU_LEVEL { get; set; }
        public Nullable<decimal> PRICE { get; set; }
    }
}
