/*
 * A named security role that can be enabled or disabled and lists its allowed employees, starting
 * empty.
 */
using System.Collections.Generic;

namespace POPsService.WebAPI.EnterpriseApi.DtoModels
{
    public class SecurityRole
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public List<string> AllowedEmployees { get; set; } = new List<string>();
    }
}
