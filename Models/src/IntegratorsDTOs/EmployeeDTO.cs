/*
 * Models employee data as a small hierarchy. EmployeeBaseDTO holds the fields shared by every
 * variant, and EmployeeDTO adds the code, address, registration date and several obsolete strings.
 * The insert and update variants add LOGINPW and SecurityLevelCode. All three derive from the
 * base, so code typed against EmployeeBaseDTO can handle any of them.
 */
using System;

namespace Models.IntegratorsDTOs
{
    public class EmployeeBaseDTO
    {


        public string LASTNAME { get; set; }


        public string MIDDLEINITIAL { get; set; }


        public string FIRSTNAME { get; set; }


        public bool HIDE { get; set; }


        public string GROUP_CODE { get; set; }


        public string PHONE { get; set; }


        public string MOBILE { get; set; }


        public string EMPLOYEE_CARD { get; set; }


        public string NOTE { get; set; }


        public string REG_EMPCODE { get; set; }


        public string LANGUAGE { get; set; }


        public int? MealType { get; set; }


        public int? DailyMeals { get; set; }


        public decimal? MealPrice { get; set; }

        public Enum.EmpRulesEnum EmpRule { get; set; }


        public decimal? Commission { get; set; }


        public decimal? CommissionTarget { get; set; }

        public MenuLanguageTypeEnum MenuLanguage { get; set; }

        /// <summary>
        /// IsAdministrator is an int rather than a bool, so it accepts values beyond 0 and 1, and
        /// nothing here restricts the range.
        /// </summary>
        public int IsAdministrator { get; set; }
    }

    public class EmployeeDTO : EmployeeBaseDTO
    {
        public string EMPLOYEE_CODE { get; set; }

        public string ZIP_CODE { get; set; }

        public string ADDRESS1 { get; set; }

        public string ADDRESS2 { get; set; }


        public DateTime REG_DATE { get; set; }


        /// <summary>
        /// Properties marked Obsolete still serialize and bind as usual; the attribute only raises
        /// a warning in code that references them.
        /// </summary>
        [Obsolete]
        public string EMP_PICTURE { get; set; }


        [Obsolete]
        public string PICTURE { get; set; }

        [Obsolete]
        public string KEYBOARD { get; set; }


        [Obsolete]
        public string OSK { get; set; }


        [Obsolete]
        public string TITLE_LANG { get; set; }


        /// <summary>
        /// MENU_LANG is a plain string kept separately from MenuLanguage in the base class, and
        /// nothing here ties the two together.
        /// </summary>
        public string MENU_LANG { get; set; }


        [Obsolete]
        public string PRT_LANG { get; set; }
    }

    public class InsertEmployeeDTO : EmployeeBaseDTO
    {
        public string LOGINPW { get; set; }
        public string SecurityLevelCode { get; set; }
    }

    public class UpdateEmployeeDTO : EmployeeBaseDTO
    {
        public string LOGINPW { get; set; }
        public string SecurityLevelCode { get; set; }
        public bool HIDE { get; set; }
    }
}
