/*
 * Maps employee rows between the raw EMPLOYEE model and the Employee business object. Four
 * language columns are stored as text. ToRawObject writes each enum's ToString() form, and
 * FromRawObject reads it back through Parser, using the enum's default when Parser gives null.
 * EmpRule travels as a nullable integer, the key is blanked for new employees, and HIDE holds the
 * Inactive flag as "1" or "0".
 */
using Models;
using Models.CSharp;
using Models.RawModels;
using POPs.Business.API.Utils;
using System;
using Models.Enum;

namespace POPs.Business.API
{
    [Serializable]
    public class Employee : BObject
    {
        internal Employee() { }

        /// <summary>
        /// Settable only within this assembly. ToRawObject sends it back for existing employees and
        /// replaces it with empty text for new ones.
        /// </summary>
        [ColName("EMPLOYEE_CODE")]
        public string EmployeeCode { get; internal set; }

        [ColName("LASTNAME")]
        public string LastName { get; set; }

        [ColName("MIDDLEINITIAL")]
        public string MiddleName { get; set; }

        [ColName("FIRSTNAME")]
        public string FirstName { get; set; }

        [ColName("GROUP_CODE")]
        public string GroupCode { get; set; }

        [ColName("PHONE")]
        public string Phone { get; set; }

        [ColName("MOBILE")]
        public string Mobile { get; set; }

        [ColName("ZIP_CODE")]
        public string ZipCode { get; set; }

        [ColName("ADDRESS1")]
        public string Address1 { get; set; }

        [ColName("ADDRESS2")]
        public string Address2 { get; set; }

        [ColName("EMPLOYEE_CARD")]
        public string EmployeeCard { get; set; }

        [ColName("TITLE_LANG")]
        public LanguageEnum TitleLangage { get; set; }

        [ColName("MENU_LANG")]
        public LanguageEnum MenuLanguage { get; set; }

        [ColName("OPTION1")]
        public string Option1 { get; set; }

        [ColName("OPTION2")]
        public string Option2 { get; set; }

        [ColName("OPTION3")]
        public string Option3 { get; set; }

        [ColName("NOTE")]
        public string Note { get; set; }

        [ColName("LANGUAGE")]
        public LanguageEnum Langauge { get; set; }

        [ColName("PRT_LANG")]
        public LanguageEnum PrintLangauge { get; set; }

        [ColName("EmpRule")]
        public EmpRulesEnum EmpRule { get; set; }

        [ColName("Commission")]
        public decimal? Commission { get; set; }

        [ColName("CommissionTarget")]
        public decimal? CommissionTarget { get; set; }

        [ColName("REG_DATE")]
        public DateTime AddedDate { get; internal set; }

        [ColName("REG_EMPCODE")]
        public string AddedBy { get; internal set; }

        /// <summary>
        /// Stored in HIDE as "1" for true and "0" for false; any other stored text reads back as
        /// false.
        /// </summary>
        [ColName("Hide")]
        public bool Inactive { get; set; }

        #region Converters

        /// <summary>
        /// IsNew is not set, so the result reports false and keeps its EMPLOYEE_CODE if it is
        /// passed back to ToRawObject.
        /// </summary>
        public static Employee FromRawObject(EMPLOYEE obj)
        {
            // When Parser returns null for a language column, that property takes
            // default(LanguageEnum), the value zero, so the text is replaced silently rather than
            // rejected. A null EmpRule becomes 0. The enum cast does not check range, so a stored
            // 7 gives EmpRulesEnum 7 whether or not a member has that value.
            Employee e = new Employee
            {
                EmployeeCode = obj.EMPLOYEE_CODE,
                LastName = obj.LASTNAME,
                MiddleName = obj.MIDDLEINITIAL,
                FirstName = obj.FIRSTNAME,
                GroupCode = obj.GROUP_CODE,
                Phone = obj.PHONE,
                Mobile = obj.MOBILE,
                ZipCode = obj.ZIP_CODE,
                Address1 = obj.ADDRESS1,
                Address2 = obj.ADDRESS2,
                EmployeeCard = obj.EMPLOYEE_CARD,
                TitleLangage = Parser.ParseStringToLangaugeEnum(obj.TITLE_LANG).GetValueOrDefault(),
                MenuLanguage = Parser.ParseStringToLangaugeEnum(obj.MENU_LANG).GetValueOrDefault(),
                Option1 = obj.OPTION1,
                Option2 = obj.OPTION2,
                Option3 = obj.OPTION3,
                Note = obj.NOTE,
                Langauge = Parser.ParseStringToLangaugeEnum(obj.LANGUAGE).GetValueOrDefault(),
                PrintLangauge = Parser.ParseStringToLangaugeEnum(obj.PRT_LANG).GetValueOrDefault(),
                EmpRule = (EmpRulesEnum) obj.EmpRule.GetValueOrDefault(),
                Commission = obj.Commission,
                CommissionTarget = obj.CommissionTarget,
                AddedBy = obj.REG_EMPCODE,
                AddedDate = obj.REG_DATE,
                Inactive = obj.HIDE == "1" ? true : false,
            };

            return e;
        }

        /// <summary>
        /// Language enums are written as their ToString() text, which for a value with no named
        /// member is its number, and EmpRule is cast to its integer. FromRawObject hands that same
        /// text to Parser on the way back.
        /// </summary>
        public static EMPLOYEE ToRawObject(Employee obj)
        {
            EMPLOYEE e = new EMPLOYEE
            {
                EMPLOYEE_CODE = obj.IsNew ? "" : obj.EmployeeCode,
                LASTNAME = obj.LastName,
                MIDDLEINITIAL = obj.MiddleName,
                FIRSTNAME = obj.FirstName,
                GROUP_CODE = obj.GroupCode,
                PHONE = obj.Phone,
                MOBILE = obj.Mobile,
                ZIP_CODE = obj.ZipCode,
                ADDRESS1 = obj.Address1,
                ADDRESS2 = obj.Address2,
                EMPLOYEE_CARD = obj.EmployeeCard,
                TITLE_LANG = obj.TitleLangage.ToString(),
                MENU_LANG = obj.MenuLanguage.ToString(),
                OPTION1 = obj.Option1,
                OPTION2 = obj.Option2,
                OPTION3 = obj.Option3,
                NOTE = obj.Note,
                LANGUAGE = obj.Langauge.ToString(),
                PRT_LANG = obj.PrintLangauge.ToString(),
                EmpRule = (int)obj.EmpRule,
                Commission = obj.Commission,
                CommissionTarget = obj.CommissionTarget,
                REG_EMPCODE = obj.AddedBy,
                REG_DATE = obj.AddedDate,
                HIDE = obj.Inactive ? "1" : "0",
            };

            return e;
        }

        #endregion
    }
}
