/*
 * Describes an employee as exchanged through the API: identity and group, login credentials,
 * software and menu language, staff-meal allowance, role and commission figures, administrator and
 * supervisor flags, and the POS devices the employee may log in to, each with its own password.
 */
using System;
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class Employee
    {
        public string EmployeeCode { get; set; }
        public string GroupCode { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string FirstName { get; set; }
        public bool IsActive { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// General login password; each EmployeePOS entry can carry a separate password for one
        /// device.
        /// </summary>
        public string LoginPassword { get; set; }
        public string SecurityCode { get; set; }
        public string MSREmployeeCard { get; set; }
        public string Regempcode { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTimeOffset.MinValue.
        /// </summary>
        public DateTimeOffset Regdate { get; set; }
        public LanguageEnum SoftwareLanguage { get; set; }
        public StaffMealType MealType { get; set; }
        public int DailyMeals { get; set; }
        public decimal MealPrice { get; set; }
        public EmpRuleEnum EmpRule { get; set; }
        public decimal Commission { get; set; }
        public decimal CommissionTarget { get; set; }

        public LanguageEnum MenuLanguage { get; set; }
        public bool IsAdministrator { get; set; }
        public bool IsSupervisor { get; set; }
        /// <summary>
        /// Used when setting the which POS the employee can login with
        /// Does not have a value when getting the employee via the API
        /// </summary>
        public List<EmployeePOS> AssignedPOSList { get; set; } = new List<EmployeePOS>();

        
    }
    /// <summary>
    /// Pairs a POS id with the password used on that device; entries fill AssignedPOSList, which
    /// starts as an empty list.
    /// </summary>
    public class EmployeePOS
    {
        public string PosId { get; set; }
        public string Password { get; set; }
    }
}
