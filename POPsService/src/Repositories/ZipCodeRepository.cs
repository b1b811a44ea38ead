/*
 * Loads every row of the BLOCKS table synchronously through the shared database helper. Each row
 * becomes a ZipCode with BLOCK_CODE as its Id, plus its CityId, name, delivery charge and minimum
 * order amount. The list is returned in an already completed task.
 */
using ZENMETOR.Util;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class ZipCodeRepository : BaseRepository
    {
        public Task<List<ZipCode>> GetZipCodesAsync()
        {
            var zipCodes = new List<ZipCode>();
            var sb = new StringBuilder();
            sb.AppendLine("SELECT BLOCK_CODE, NAME, HIDE, DEL_CHARGE, CityId, Minimumdel_Charge, DeliveryDelay FROM BLOCKS");
            var dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
            foreach (DataRow r in dt.Rows)
            {
                // Charge columns are read as text and parsed with the helper's decimal conversion.
                // The "Name" lookup finds the NAME column because DataRow column lookup falls back
                // to a case-insensitive match.
                var zipcode = new ZipCode
                {
                    Id = r["BLOCK_CODE"].ToString(),
                    CityId = r["CityId"].ToString(),
                    Name = r["Name"].ToString(),
                    DeliveryCharge = clsUtil.str2decimal(r["DEL_CHARGE"].ToString()),
                    MinOrderAmount = clsUtil.str2decimal(r["Minimumdel_Charge"].ToString()),
                };
                zipCodes.Add(zipcode);
            }
            return Task.FromResult(zipCodes);
        }
    }
}
