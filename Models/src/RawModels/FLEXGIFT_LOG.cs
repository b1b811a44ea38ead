/*
 * Logs one card transaction with a reference number, optional SNO and LNO, a transaction type, two
 * card numbers, amount and points, result, APPNO, message, date, an optional Cancel_SNO and the
 * balances that follow.
 */
using System;

namespace Models.RawModels
{
    public class FLEXGIFT_LOG
    {
        public int FlexgiftLogID { get; set; }
        public string RefNum { get; set; }
        public Nullable<int> SNO { get; set; }
        public Nullable<int> LNO { get; set; }
        public int TRANSTYPE { get; set; }
        public string CardNo1 { get; set; }
        public string CardNo2 { get; set; }
        public decimal AMOUNT { get; set; }
        public decimal POINT { get; set; }
        /// <summary>
        /// TRANSTYPE, AMOUNT, POINT and RESULT are non-nullable, so every row carries a value for
        /// them, zero if never set.
        /// </summary>
        public int RESULT { get; set; }
        public string APPNO { get; set; }
        public string MESSAGE { get; set; }
        public System.DateTime TransDate { get; set; }
        public Nullable<int> Cancel_SNO { get; set; }
        public Nullable<decimal> BalanceAmount { get; set; }
        public Nullable<decimal> BalancePoint { get; set; }
        public Nullable<decimal> PointChanged { get; set; }
        public string FlexgiftRefNumber { get; set; }
    }
}
