/*
 * Holds one card point transaction under HDATE and HNO with an OfflineKey and Status. It mirrors
 * most FLEXGIFT_LOG fields, but has a single card number, no RefNum, SNO or LNO, and a nullable
 * RESULT.
 */
using System;

namespace Models.RawModels
{
    public class FLEXGIFT_POINTOFFLINE
    {
    
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int TRANSTYPE { get; set; }
        public string CardNo1 { get; set; }
        public decimal AMOUNT { get; set; }
        public decimal POINT { get; set; }
        public Nullable<int> RESULT { get; set; }
        public string APPNO { get; set; }
        public string MESSAGE { get; set; }
        public System.DateTime TransDate { get; set; }
        public Nullable<int> Cancel_SNO { get; set; }
        public Nullable<decimal> BalanceAmount { get; set; }
        public Nullable<decimal> BalancePoint { get; set; }
        public Nullable<decimal> PointChanged { get; set; }
        public string FlexgiftRefNumber { get; set; }
        public string OfflineKey { get; set; }
        /// <summary>
        /// Status is a non-nullable int, so a new instance starts at zero until it is set.
        /// </summary>
        public int Status { get; set; }
    }
}
