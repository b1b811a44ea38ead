/*
 * Reads cash drawer records from the BAS_D table, where a drawer is any row whose BASH_CODE is
 * 'CB'. Both methods build a drawer code by joining BASH_CODE with BASD_CODE converted to text, so
 * codes from the list match the existence check.
 */
using Dapper;
using ZENMETOR.Util;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class CashDrawerRepository : BaseRepository
    {
        /// <summary>
        /// A missing row makes ExecuteScalar return null, so the result is false. The query runs
        /// synchronously and the value is wrapped in a completed task.
        /// </summary>
        public Task<bool> IsCashDrawerExists(string code)
        {
            using (var connection = clsDBProcess.GetSqlConnection())
            {
                var result = connection.ExecuteScalar<int?>(
                    "SELECT TOP 1 1" +
                    " FROM BAS_D" +
                    " WHERE BASH_CODE='CB' AND BASH_CODE+CONVERT(varchar, BASD_CODE)=@code", new { code });
                return Task.FromResult(result == 1);
            }
        }

        public async Task<List<CashDrawer>> GetCashDrawers()
        {
            using (var connection = clsDBProcess.GetSqlConnection())
            {
                var sb = new StringBuilder();
                sb.AppendLine("SELECT ");
                // For example, BASH_CODE 'CB' with BASD_CODE 5 gives "CB5".
                sb.AppendLine("  D.[BASH_CODE] + CAST(D.BASD_CODE AS VARCHAR) As Code");
                sb.AppendLine(", D.[NAME] As Name");
                sb.AppendLine("FROM BAS_D D");
                // Only rows with HIDE = 0 are listed, while IsCashDrawerExists also matches hidden
                // rows.
                sb.AppendLine("WHERE D.BASH_CODE='CB' AND D.HIDE=0");

                return (await connection.QueryAsync<CashDrawer>(sb.ToString())).ToList();
            }
        }
    }
}
