/*
 * Result row with one count and one amount for each payment kind (cash, check, card, gift, house
 * account, point and other) and a total, without the PRE_ fields of the detail variants.
 */
using System;

namespace Models.RawModels
{
    public class SPC_SALES_AMOUNT_TYPE_Result
    {
        public Nullable<int> CASHCNT { get; set; }
        public Nullable<decimal> CASHAMT { get; set; }
        public Nullable<int> CHECKCNT { get; set; }
        public Nullable<decimal> CHECKAMT { get; set; }
        public Nullable<int> CARDCNT { get; set; }
        public Nullable<decimal> CARDAMT { get; set; }
        public Nullable<int> GIFTCNT { get; set; }
        public Nullable<decimal> GIFTAMT { get; set; }
        public Nullable<int> HOUSEACCOUNTCNT { get; set; }
        public Nullable<decimal> HOUSEACCOUNTAMT { get; set; }
        public Nullable<int> POINTCNT { get; set; }
        public Nullable<decimal> POINTAMT { get; set; }
        public Nullable<int> OTHERCNT { get; set; }
        public Nullable<decimal> OTHERAMT { get; set; }
        /// <summary>
        /// TOTALCNT and TOTALAMT are separate values; for example, with CASHAMT 30 and a null
        /// CHECKAMT, adding the two directly gives null rather than 30.
        /// </summary>
        public Nullable<int> TOTALCNT { get; set; }
        public Nullable<decimal> TOTALAMT { get; set; }
    }
}
