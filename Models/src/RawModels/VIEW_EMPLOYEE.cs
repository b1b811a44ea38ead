using System;

namespace Models.RawModels
{
    /// <summary>
    /// Employee row. HIDE is a string flag rather than a bool, so callers compare it against the
    /// stored code value. REG_DATE is non-nullable, so a missing database value cannot map onto it.
    /// </summary>
    public class VIEW_EMPLOYEE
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
        /// 사원성
        /// </summary>
        public string LASTNAME { get; set; }


        /// <summary>
        /// 미들네임
        /// </summary>
        public string MIDDLEINITIAL { get; set; }

        /// <summary>
        /// 사원명
        /// </summary>
        public string FIRSTNAME { get; set; }

        /// <summary>
        /// 사용여부
        /// </summary>
        public string HIDE { get; set; }

        /// <summary>
        /// 사원그룹코드
        /// </summary>
        public string GROUP_CODE { get; set; }

        /// <summary>
        /// 전화번호
        /// </summary>
        public string PHONE { get; set; }

        /// <summary>
        /// 휴대전화번호
        /// </summary>
        public string MOBILE { get; set; }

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
        /// 사원카드번호
        /// </summary>
        public string EMPLOYEE_CARD { get; set; }

        /// <summary>
        /// 직급
        /// </summary>
        public string TITLE_LANG { get; set; }

        /// <summary>
        /// POS메뉴구분
        /// </summary>
        public string MENU_LANG { get; set; }

        /// <summary>
        /// 옵션1
        /// </summary>
        public string OPTION1 { get; set; }

        /// <summary>
        /// 옵션2
        /// </summary>
        public string OPTION2 { get; set; }

        /// <summary>
        /// 옵션3
        /// </summary>
        public string OPTION3 { get; set; }

        /// <summary>
        /// 비고
        /// </summary>
        public string NOTE { get; set; }

        /// <summary>
        /// 등록자
        /// </summary>
        public string REG_EMPCODE { get; set; }


        /// <summary>
        /// 등록일
        /// </summary>
        public DateTime REG_DATE { get; set; }



    }
}
