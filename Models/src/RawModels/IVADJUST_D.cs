/*
 * Detail line of an IVADJUST_H that shares its HDATE and HNO strings, with nullable current, input
 * and adjust quantities for one item code.
 */
using System;

namespace Models.RawModels
{
    public class IVADJUST_D
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public string ITEM_CODE { get; set; }
        public Nullable<decimal> CURRENT_QTY { get; set; }
        public Nullable<decimal> INPUT_QTY { get; set; }
        public Nullable<decimal> ADJUST_QTY { get; set; }
        public string NOTE { get; set; }
        public Nullable<System.DateTime> REG_DATE { get; set; }

        public virtual IVADJUST_H IVADJUST_H { get; set; }
    }

}
