/*
 * Result row that breaks sales down by payment kind: cash, check, card, gift, house account, point
 * and other, plus a total. Each kind has a count and an amount for the current figures, and a
 * matching PRE_ count and amount beside them. Charity amounts come in the same current and
 * previous pair at the end.
 */
using System;

namespace Models.RawModels
{
    public class SPC_SALES_AMOUNT_TYPE_DETAIL_LOCAL_Result
    {
        /// <summary>
        /// Fields come in groups of four per payment kind: the count, the PRE_ count, the amount
        /// and the PRE_ amount.
        /// </summary>
        public Nullable<int> CASHCNT { get; set; }
        public Nullable<int> PRE_CASHCNT { get; set; }
        public Nullable<decimal> CASHAMT { get; set; }
        public Nullable<decimal> PRE_CASHAMT { get; set; }
        public Nullable<int> CHECKCNT { get; set; }
        public Nullable<int> PRE_CHECKCNT { get; set; }
        public Nullable<decimal> CHECKAMT { get; set; }
        public Nullable<decimal> PRE_CHECKAMT { get; set; }
        public Nullable<int> CARDCNT { get; set; }
        public Nullable<int> PRE_CARDCNT { get; set; }
        public Nullable<decimal> CARDAMT { get; set; }
        public Nullable<decimal> PRE_CARDAMT { get; set; }
        public Nullable<int> GIFTCNT { get; set; }
        public Nullable<int> PRE_GIFTCNT { get; set; }
        public Nullable<decimal> GIFTAMT { get; set; }
        public Nullable<decimal> PRE_GIFTAMT { get; set; }
        public Nullable<int> HOUSEACCOUNTCNT { get; set; }
        public Nullable<int> PRE_HOUSEACCOUNTCNT { get; set; }
        public Nullable<decimal> HOUSEACCOUNTAMT { get; set; }
        public Nullable<decimal> PRE_HOUSEACCOUNTAMT { get; set; }
        public Nullable<int> POINTCNT { get; set; }
        public Nullable<int> PRE_POINTCNT { get; set; }
        public Nullable<decimal> POINTAMT { get; set; }
        public Nullable<decimal> PRE_POINTAMT { get; set; }
        public Nullable<int> OTHERCNT { get; set; }
        public Nullable<int> PRE_OTHERCNT { get; set; }
        public Nullable<decimal> OTHERAMT { get; set; }
        public Nullable<decimal> PRE_OTHERAMT { get; set; }
        /// <summary>
        /// TOTALCNT and TOTALAMT arrive as their own fields; nothing here checks that they equal
        /// the sum of the per-kind fields.
        /// </summary>
        public Nullable<int> TOTALCNT { get; set; }
        public Nullable<int> PRE_TOTALCNT { get; set; }
        /// <summary>
        /// Summing the amounts with plain + yields null when any part is null. For example, CASHAMT
        /// 40 plus a null CARDAMT gives null, while (CASHAMT ?? 0) + (CARDAMT ?? 0) gives 40.
        /// </summary>
        public Nullable<decimal> TOTALAMT { get; set; }
        public Nullable<decimal> PRE_TOTALAMT { get; set; }
        /// <summary>
        /// The charity pair is named CharityAmt and PreCharityAmt, not in the upper-case PRE_ style
        /// of the fields above.
        /// </summary>
        public Nullable<decimal> CharityAmt { get; set; }
        public Nullable<decimal> PreCharityAmt { get; set; }
    }
}
