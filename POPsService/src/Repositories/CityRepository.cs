/*
 * Loads every row of the CITY table synchronously through the shared database helper and converts
 * each row into a City. The finished list is wrapped in an already completed task, so awaiting
 * callers resume at once.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Text;
using ZENMETOR.Util;
using POPsService.WebAPI.EnterpriseApi.DtoModels;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class CityRepository : BaseRepository
    {
        public Task<List<City>> GetCitiesAsync()
        {
            var cities = new List<City>();
            var sb = new StringBuilder();
            sb.AppendLine("SELECT Id, City, HIDE, DEL_CHARGE, Minimumdel_Charge, DeliveryDelay FROM CITY");
            var dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
            foreach (DataRow r in dt.Rows)
            {
                // Charge columns are turned into strings and parsed by the helper's decimal
                // conversion instead of being read as typed values.
                var city = new City
                {
                    Id = r["Id"].ToString(),
                    Name = r["City"].ToString(),
                    DeliveryCharge = clsUtil.str2decimal(r["DEL_CHARGE"].ToString()),
                    MinOrderAmount = clsUtil.str2decimal(r["Minimumdel_Charge"].ToString()),
                };
                cities.Add(city);
            }
            return Task.FromResult(cities);
        }
    }
}
