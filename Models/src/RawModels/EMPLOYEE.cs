/*
 * Describes one employee: name parts, contact and address, card, language and keyboard settings,
 * picture paths, meal allowance, commission and three free option strings. It is the only class
 * here that marks its key with an attribute, and it declares no navigation properties, although
 * EMPLOYEE_PAY, EMPLOYEE_TIMECARD and others hold references to it.
 */
using System;

namespace Models.RawModels
{
    using Models.CSharp;

    public class EMPLOYEE
    {
        /// <summary>
        /// The PrimaryKey attribute from Models.CSharp marks EMPLOYEE_CODE as the key, so renaming
        /// or removing it affects any code that reads the attribute to identify rows.
        /// </summary>
        [PrimaryKey]
        public string EMPLOYEE_CODE { get; set; }
        public string LASTNAME { get; set; }
        public string MIDDLEINITIAL { get; set; }
        public string FIRSTNAME { get; set; }
        public string HIDE { get; set; }
        public string GROUP_CODE { get; set; }
        public string PHONE { get; set; }
        public string MOBILE { get; set; }
        public string ZIP_CODE { get; set; }
        public string ADDRESS1 { get; set; }
        public string ADDRESS2 { get; set; }
        public string EMPLOYEE_CARD { get; set; }
        public string TITLE_LANG { get; set; }
        public string MENU_LANG { get; set; }
        public string NOTE { get; set; }
        public string REG_EMPCODE { get; set; }
        public System.DateTime REG_DATE { get; set; }
        public string EMP_PICTURE { get; set; }
        public string PICTURE { get; set; }
        public string LANGUAGE { get; set; }
        public string KEYBOARD { get; set; }
        public string PRT_LANG { get; set; }
        public string OSK { get; set; }
        /// <summary>
        /// MealType, DailyMeals and MealPrice also exist on EMPLOYEE_GROUP, so these values can be
        /// set at either level.
        /// </summary>
        public Nullable<int> MealType { get; set; }
        public Nullable<int> DailyMeals { get; set; }
        public Nullable<decimal> MealPrice { get; set; }
        public Nullable<int> EmpRule { get; set; }
        public Nullable<decimal> Commission { get; set; }
        public Nullable<decimal> CommissionTarget { get; set; }
        public string OPTION1 { get; set; }
        public string OPTION2 { get; set; }
        public string OPTION3 { get; set; }
    }
}
