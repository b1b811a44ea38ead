using System;

namespace Models.RawModels
{
    /// <summary>
    /// Customer row as read from the view. Visit count and point totals are nullable, so a customer
    /// with no history may carry null instead of zero. ENTRYDATE is a string while REG_DATE is a
    /// DateTime, so the two need different parsing.
    /// </summary>
    public class VIEW_CUSTOMER
    {
        /// <summary>
        /// 거래처코드
        /// </summary>
        public string CUSTOMER_CODE { get; set; }

        /// <summary>
        /// 거래처명
        /// </summary>
        public string CUSTOMER_NAME { get; set; }

        /// <summary>
        /// 거래처형태
        /// </summary>
        public string CUSTOMERTYPE { get; set; }

        /// <summary>
        /// 거래처그룹
        /// </summary>
        public string CUSTOMER_GROUP { get; set; }

        /// <summary>
        /// 거래처담당자
        /// </summary>
        public string CUSTOMER_CARD { get; set; }

        /// <summary>
        /// 성
        /// </summary>
        public string LASTNAME { get; set; }

        /// <summary>
        /// 미들네임
        /// </summary>
        public string MIDDLEINITIAL { get; set; }

        /// <summary>
        /// 이름
        /// </summary>
        public string FIRSTNAME { get; set; }

        /// <summary>
        /// 성별
        /// </summary>
        public string SEX { get; set; }

        /// <summary>
        /// 전화번호
        /// </summary>
        public string PHONE { get; set; }

        /// <summary>
        /// 휴대전화번호
        /// </summary>
        public string MOBILE { get; set; }

        /// <summary>
        /// SMS수신여부
        /// </summary>
        public string SMSRECEIVED { get; set; }

        /// <summary>
        /// 메일
        /// </summary>
        public string MAIL { get; set; }

        /// <summary>
        /// 메일수신여부
        /// </summary>
        public string MAILRECEIVED { get; set; }

        /// <summary>
        /// 우편번호
        /// </summary>
        public string ZIP_CODE { get; set; }

        /// <summary>
        /// 주소1
        /// </summary>
        public string ADDRESS1 { get; set; }

        /// <summary>
        /// 주소2
        /// </summary>
        public string ADDRESS2 { get; set; }

        /// <summary>
        /// DM수신여부
        /// </summary>
        public string DMRECEIVED { get; set; }

        /// <summary>
        /// 변경일시
        /// </summary>
        public string ENTRYDATE { get; set; }

        /// <summary>
        /// 방문횟수
        /// </summary>
        public Nullable<decimal> VISIT { get; set; }

        /// <summary>
        /// 적립포인트
        /// </summary>
        public Nullable<decimal> ADDPOINT { get; set; }

        /// <summary>
        /// 사용포인트
        /// </summary>
        public Nullable<decimal> USEPOINT { get; set; }

        /// <summary>
        /// 마지막방문일자
        /// </summary>
        public Nullable<System.DateTime> LASTVISITDATE { get; set; }

        /// <summary>
        /// 비고1
        /// </summary>
        public string NOTE1 { get; set; }

        /// <summary>
        /// 비고2
        /// </summary>
        public string NOTE2 { get; set; }

        /// <summary>
        /// 등록자
        /// </summary>
        public string REG_EMPCODE { get; set; }

        /// <summary>
        /// 등록일
        /// </summary>
        public DateTime REG_DATE { get; set; }

        /// <summary>
        /// 숨김
        /// </summary>
        public string HIDE { get; set; }

        /// <summary>
        /// 주소STREET
        /// </summary>
        public string ADDR_STREET { get; set; }

        /// <summary>
        /// 주소ALIAS
        /// </summary>
        public string ADDR_ALIAS { get; set; }

    }
}
