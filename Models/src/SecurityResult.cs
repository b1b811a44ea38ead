/*
 * Authorization outcome: a flag plus the authorized employee; the default is false and null.
 */
namespace Models
{
    public struct SecurityResult
    {
        public bool IsAuthorized { get; set; }

        public string EmployeeAuthorized { get; set; }
    }
}
