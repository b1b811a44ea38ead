/*
 * One employee's staff bank in and out amounts, with a driver name.
 */
namespace Models
{
    public class StaffBankDetails
    {
        public string EmployeeCode { get; set; }
        public double InAmount { get; set; }
        public double OutAmount { get; set; }
        public string DriverName { get; set; }
    }
}
