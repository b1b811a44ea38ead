/*
 * A transaction row with card numbers, amounts, points, a result and message, and balances. Unlike
 * the other sale rows here, it has no reference to SALE_H or any other model, only the shared
 * HDATE and HNO names.
 */
using Models.CSharp;
using Models.Enum;
using System;
namespace Models.RawModels
{
    public class SALE_FLEXGIFT
    {
        public string HDATE { get; set; }
        public string HNO { get; set; }
        public int SNO { get; set; }
        public int LNO { get; set; }
        /// <summary>
        /// A plain int, so it reads 0 when unset.
        /// </summary>
        public int TRANSTYPE { get; set; }
        public string CardNo1 { get; set; }
        public string CardNo2 { get; set; }
        /// <summary>
        /// AMOUNT and POINT are non-nullable and read 0 when unset, while the Balance fields and
        /// PointChanged are nullable and read null.
        /// </summary>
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
    }
}
