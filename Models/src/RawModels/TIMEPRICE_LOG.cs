/*
 * Log entry recording a PRICE and NOTE for an ITEM_CODE and ItemSize on an HDATE, numbered by SNO,
 * with a required registration date.
 */
using System;

namespace Models.RawModels
{
    public class TIMEPRICE_LOG
    {
        public string HDATE { get; set; }
        public string ITEM_CODE { get; set; }
        public int SNO { get; set; }
        public string ItemSize { get; set; }
        public Nullable<decimal> PRICE { get; set; }
        public string NOTE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
    }
}
