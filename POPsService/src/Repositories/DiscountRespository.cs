/*
 * Reads discount rows from the BAS_D table and turns each into a Discount, joining the header and
 * detail codes into one code and taking the percentage and amount from the two spare fields.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Threading.Tasks;
using ZENMETOR.Util;
using DorteRel.Helper;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class DiscountRespository : BaseRepository
    {
        public Task<List<Discount>> GetDiscountAsync()
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            // With BASH_CODE 'DC' and detail code 5 this yields the code DC5.
            sb.AppendLine("  D.[BASH_CODE] + CAST(D.BASD_CODE AS VARCHAR) As Code");
            sb.AppendLine(", D.[NAME]");
            sb.AppendLine(", D.[FILED1]");
            sb.AppendLine(", D.[FILED2]");
            sb.AppendLine("FROM BAS_D D");
            sb.AppendLine("WHERE D.BASH_CODE='DC' AND D.HIDE=0 AND D.BASD_CODE < 900");

            var dataTable = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dataTable, true, true);

            // IsPercentage comes only from FILED1: a null FILED1 becomes an empty string through
            // ToString, so the flag is false. Amount is parsed from FILED2 either way.
            return Task.FromResult(
                dataTable.Rows.OfType<DataRow>().Select(
                    x => new Discount
                    {
                        Code = x["Code"].ToString(),
                        Name = x["Name"].ToString(),
                        Percentage = x["FILED1"].ToString().str2float(),
                        Amount = x["FILED2"].ToString().str2decimal(),
                        IsPercentage = !string.IsNullOrWhiteSpace(x["FILED1"].ToString())
                    }).ToList());
        }
    }
}
