using System;

namespace Models.RawModels
{
    /// <summary>
    /// Pay setup for each employee. START_DATE and END_DATE are strings, so any range check has to
    /// parse them or compare them as text in the stored format. PAYRATE may be null.
    /// </summary>
    public class VIEW_EMPLOYEE_PAY_GROUP
    {
        /// <summary>
        /// 사원코드
        /// </summary>
        public string EMPLOYEE_CODE { get; set; }
        /// <summary>
        /// 사원명
        /// </summary>
        public string EMPLOYEE_NAME { get; set; }
        /// <summary>
        /// 지급형태
        /// </summary>
        public string PAYTYPE { get; set; }
        /// <summary>
        /// 지급율
        /// </summary>
        public Nullable<decimal> PAYRATE { get; set; }
        /// <summary>
        /// 공휴일지급타입
        /// </summary>
        public string PAYTYPE_HOLIDAY { get; set; }
        /// <summary>
        /// 시작일
        /// </summary>
        public string START_DATE { get; set; }

        /// <summary>
        /// 종료일
        /// </summary>
        public string END_DATE { get; set; }
        /// <summary>
        /// 부가세타입
        /// </summary>
        public string TAX_CODE { get; set; }
    }
}
