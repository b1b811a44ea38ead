/*
 * Summary payment row identified by HDATE and HNO, holding one nullable total per tender kind plus
 * a REG_DATE.
 */
using System;

namespace Models.RawModels
{
    public class VIEW_SALE_ACSUM
    {
        /// <summary>
        /// 매출관리_결재내역(요약)
        /// </summary>
        public string HDATE { get; set; }
        /// <summary>
        /// 전표번호
        /// </summary>
        public string HNO { get; set; }
        /// <summary>
        /// Unlike VIEW_SALE_AC, this row has OTHERTAMT, lacks COUPONAMT and has no SNO, so there is
        /// one row per slip rather than per line.
        /// </summary>
        public Nullable<decimal> CASHAMT { get; set; }
        public Nullable<decimal> CARDAMT { get; set; }
        public Nullable<decimal> CHECKAMT { get; set; }
        public Nullable<decimal> GIFTAMT { get; set; }
        public Nullable<decimal> HOUSEACCOUNTAMT { get; set; }
        public Nullable<decimal> POINTAMT { get; set; }
        public Nullable<decimal> OTHERTAMT { get; set; }
        public Nullable<decimal> TAPPAMT { get; set; }
        /// <summary>
        /// 등록일
        /// </summary>
        public DateTime REG_DATE { get; set; }
    }
}
