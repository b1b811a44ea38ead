/*
 * Records the employee taking a staff meal and who authorized it.
 */
namespace Models
{
    public class StaffMeal
    {
        public string EmpCode { get; set; }
        public string AuthorizedBy { get; set; }
    }
}
