/*
 * Loads security roles from BAS_D rows with header 'SU'. For each enabled role, it collects the
 * visible employees linked to it plus every visible administrator. Three queries run in one batch,
 * and their result tables are read by index in that order.
 */
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Threading.Tasks;
using ZENMETOR.Util;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Linq;


namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class SecurityRolesRepository : BaseRepository
    {
        public Task<List<SecurityRole>> GetSecurityRoles()
        {
            var result = new List<SecurityRole>();
            StringBuilder command = new StringBuilder();
            command.AppendLine("SELECT BASH_CODE, BASD_CODE, Hide, NAME");
            command.AppendLine("FROM BAS_D");
            command.AppendLine("WHERE BASH_CODE = 'SU'");

            command.AppendLine("SELECT E.EMPLOYEE_CODE, S.BAS_SU FROM SECURITY S");
            // An employee links to a SECURITY row either by its own code with BASH_SC 'SC100', or
            // by sharing BASH_SC with a SECURITY row whose employee code is '000000'. Rows without
            // such a link, or with a hidden employee, are filtered out.
            command.AppendLine("LEFT JOIN EMPLOYEE_SECURITY E ON(E.EMPLOYEE_CODE = S.EMPLOYEE_CODE AND E.BASH_SC = 'SC100') OR (E.BASH_SC = S.BASH_SC AND S.EMPLOYEE_CODE = '000000')");
            command.AppendLine("LEFT JOIN EMPLOYEE P ON E.EMPLOYEE_CODE = P.EMPLOYEE_CODE");
            command.AppendLine("WHERE E.EMPLOYEE_CODE IS NOT NULL AND P.HIDE = '0'");

            command.AppendLine("SELECT EMPLOYEE_CODE FROM EMPLOYEE WHERE IsAdministrator = 1 AND HIDE = '0'");

            DataSet dataSet = new DataSet();
            clsDBProcess.DBSelect(command.ToString(), dataSet, true, true, false);

            var AdminsList = dataSet.Tables[2].Rows.OfType<DataRow>().Select(x => x["EMPLOYEE_CODE"].ToString()).ToArray();

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                // The role code joins header and detail, so SU with 5 becomes "SU5"; BAS_SU is
                // compared against this value.
                string code = row["BASH_CODE"].ToString() + row["BASD_CODE"].ToString();
                SecurityRole sr = new SecurityRole
                {
                    Code = code,
                    Name = row["NAME"].ToString(),
                    Enabled = row["HIDE"].ToString() == "0"
                };
                // Only enabled roles (HIDE "0") get AllowedEmployees. Union removes duplicates, so
                // an administrator who is also linked to the role appears once.
                if (sr.Enabled)
                {
                    sr.AllowedEmployees = dataSet.Tables[1].Rows.OfType<DataRow>().Where(x => code == x["BAS_SU"].ToString())
                        .Select(x => x["EMPLOYEE_CODE"].ToString()).Union(AdminsList).ToList();
                }
                result.Add(sr);
            }
            return Task.FromResult(result);
        }
    }
}
