/*
 * Holds an employee's identity, contact, group, security and login details, commission settings,
 * optional meal allowance values, and a menu language that the setter limits to 0 or 1.
 */
using System;
using Models.Enum;

namespace Models
{
    public class POPsEmployee
    {
        public string EmployeeCode { get; set; }

        public string CardNo { get; set; }

        public string Mobile { get; set; }

        public string Phone { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string LastName { get; set; }

        public string GroupCode { get; set; }

        public string RegEmployee { get; set; }

        public string SecurityLevel { get; set; }

        public string Password { get; set; }

        public string Language { get; set; }

        /// <summary>
        /// Defaults to 0, so an employee whose MenuLanguage is never set still reads as a valid
        /// language.
        /// </summary>
        private int menuLanguage;

        public EmpRulesEnum Rule { get; set; }

        public double Commission { get; set; }

        public double CommissionTarget { get; set; }

        public bool IsAdministrator { get; set; }

        /// <summary>
        /// Null in these nullable meal fields means no value was given, which is distinct from 0.
        /// </summary>
        public int? MealType { get; set; }

        public int? DailyMeals { get; set; }

        public double? MealPrice { get; set; }

        public int MenuLanguage
        {
            get
            {
                return menuLanguage;
            }
            set
            {
                // Any value other than 0 or 1, e.g. 2 or -1, throws a plain Exception and leaves
                // the previous value in place.
                if (value == 0 || value == 1)
                {
                    menuLanguage = value;
                }
                else
                {
                    throw new Exception("Invalid menu language, must be 0 or 1 only");
                }
            }
        }
    }
}
