/*
 * Reads cash units, the rows of the BAS_D lookup table in group 'CU' whose HIDE is 0, and lets
 * Dapper map them onto CashUnit objects.
 */
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dapper;
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class CashUnitsRepository : BaseRepository
    {
        // Get cash units
        public async Task<List<CashUnit>> GetCashUnits()
        {
            using (SqlConnection connection = ZENMETOR.Util.clsDBProcess.GetSqlConnection())
            {
                var query = new StringBuilder();
                query.AppendLine("SELECT ");
                // Code joins the group code and the numeric row code, so group CU with row 3
                // becomes CU3. The aliases match CashUnit property names for Dapper's mapping.
                query.AppendLine("  D.[BASH_CODE] + CAST(D.BASD_CODE AS VARCHAR) As Code");
                query.AppendLine(", D.[NAME] As Unit");
                query.AppendLine(", D.[FILED1] As Rate");
                query.AppendLine("FROM BAS_D D");
                query.AppendLine("WHERE D.BASH_CODE='CU' AND D.HIDE=0");
                var results = await connection.QueryAsync<CashUnit>(query.ToString());
                return results.ToList();
            }
        }
    }
}
