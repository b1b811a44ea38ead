/*
 * Settings for one employee group: its code, name, hide flag, pay types and rate (kept as
 * strings), supervisor flag, meal counts and price, discount type and amount, and which employee
 * registered it and when.
 */
using System;

namespace Models.IntegratorsDTOs
{
    public class EmployeeGroupDTO
    {
        public string GROUP_CODE { get; set; }
        public string GROUP_NAME { get; set; }
        public bool HIDE { get; set; }
        public string BASH_SC { get; set; }
        public string PAYTYPE { get; set; }
        public string PAYRATE { get; set; }
        public string TIPRECEIVED { get; set; }
        public string REG_EMPCODE { get; set; }
        public DateTime REG_DATE { get; set; }
        public string PAYTYPE_HOLIDAY { get; set; }
        public bool SuperVisor { get; set; }
        public int MealType { get; set; }
        public int DailyMeals { get; set; }
        public decimal MealPrice { get; set; }
        public int DiscType { get; set; }
        public decimal Amount { get; set; }
        public int BASH_DC { get; set; }
    }
}
