/*
 * Loads non-hidden service providers from SERVICE_PROVIDER and returns them as a list of code and
 * name pairs.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using ZENMETOR.Util;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class ServiceProviderRepository : BaseRepository
    {
        public Task<List<ServiceProvider>> GetServiceProviders()
        {
            var serviceProviders = new List<ServiceProvider>();

            var sb = new StringBuilder();
            sb.AppendLine("SELECT T.[SPROVIDER_CODE]");
            sb.AppendLine(", T.[NAME]");
            sb.AppendLine("FROM SERVICE_PROVIDER T");
            sb.AppendLine("WHERE T.[Hide] = '0'");

            var dataTable = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dataTable, true, true);

            // Each row becomes one ServiceProvider, and ToString turns a DBNull value into an
            // empty string.
            foreach (DataRow row in dataTable.Rows)
            {
                serviceProviders.Add(new ServiceProvider
                {
                    ServiceProviderCode = row["SPROVIDER_CODE"].ToString(),
                    Name = row["NAME"].ToString(),
                });
            }

            // The query and mapping all run synchronously before this point, so the returned task
            // has already completed.
            return Task.FromResult(serviceProviders);
        }
    }
}
