/*
 * Records one tip input amount per HDATE, HNO, SNO and INPUT_NO, with who entered it and when, and
 * an ISFINAL flag that may be null.
 */
using System;

namespace Models.RawModels
{
    public class TIP_ADJUST
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public int INPUT_NO { get; set; }
        public Nullable<decimal> INPUT_AMT { get; set; }
        public Nullable<System.DateTime> INPUT_DATE { get; set; }
        public string INPUT_EMPCODE { get; set; }
        public Nullable<bool> ISFINAL { get; set; }
    }
}
