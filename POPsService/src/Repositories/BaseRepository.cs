/*
 * Shared SQL helper: CharToBool("HIDE") yields a CASE expression giving 1 for '1', else 0.
 */
using System.Data.SqlClient;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public abstract class BaseRepository
    {
        public static string CharToBool(string name)
        {
            return "CASE WHEN " + name + " = '1' THEN 1 ELSE 0 END";
        }
    }
}
