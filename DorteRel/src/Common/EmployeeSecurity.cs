using System.Collections.Generic;

namespace DorteRel.Common
{
    /// <summary>
    /// The security rules of one employee as a remote app receives them: each rule code
    /// (BASH_CODE + BASD_CODE) with whether the employee has access.
    /// </summary>
    public class EmployeeSecurity
    {
        public string EmployeeCode { get; set; }
        public List<Rule> Rules { get; set; } = new List<Rule>();

        public class Rule
        {
            public Rule(string code, bool hasAccess)
            {
                Code = code;
                HasAccess = hasAccess;
            }

            public string Code { get; set; }
            public bool HasAccess { get; set; }
        }
    }
}
