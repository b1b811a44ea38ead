/*
 * Logic-free record that ties an ITEM_CODE and a required SNO to date, time and week text. It also
 * holds an optional PRICE, PERCENTAGE and ETYPE, plus a navigation to its ITEM.
 */
using System;

namespace Models.RawModels
{
    public partial class ITEM_EVENT
    {
        public string BUSI_TYPE { get; set; }
        public string ITEM_CODE { get; set; }
 		public string SizeCode { get; set; }
        public int SNO { get; set; }
        public string WEEKTYPE { get; set; }
        public string START_DATE { get; set; }
        public string END_DATE { get; set; }
        public string START_TIME { get; set; }
        public string END_TIME { get; set; }
 		public Nullable<int> ETYPE { get; set; }
 		public Nullable<decimal> PRICE { get; set; }
 		/// <summary>
 		/// PERCENTAGE is a double, not a decimal like PRICE, so combining the two needs a
 		/// conversion.
 		/// </summary>
 		public Nullable<double> PERCENTAGE { get; set; }
 		public string NOTE { get; set; }
 		public string REG_EMPCODE { get; set; }
 		public System.DateTime REG_DATE { get; set; }
    
        public virtual ITEM ITEM { get; set; }
    }
}
