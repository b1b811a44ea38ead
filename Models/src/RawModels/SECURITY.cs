/*
 * Plain record of string codes and flags for one employee, plus an integer LANGUAGE_ID that,
 * unlike the string fields, can never be null.
 */
namespace Models.RawModels
{
    public class SECURITY
    {
        public string BASH_SC { get; set; }
        public string EMPLOYEE_CODE { get; set; }
        public string BAS_SU { get; set; }
        public string PASSWORDCHK { get; set; }
        public int LANGUAGE_ID { get; set; }
        public string SECURITY_TYPE { get; set; }
    }
}
