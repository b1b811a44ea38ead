/*
 * Runs one non-query SQL command against SQL Server using SQL login credentials, and returns the
 * last informational message the server raised, or null if it raised none. The connection and
 * command live only for the call. When asked, the command runs inside a transaction that is
 * committed on success, or rolled back on any exception before that exception is rethrown.
 */
using System.Data.SqlClient;

namespace POPs_UpdateMiddleEast.Classes
{
    public class DatabaseQuery
    {

        /// <param name="timeout">The amount of time in seconds to wait for the execution of the query - default 30 seconds</param>
        /// <returns>ExecuteQuery info message</returns>
        public static string ExecuteQuery(string server, string db, string username, string password, string query, int timeout = 30, bool useTransaction = false)
        {
            string outMsg = null;

            // Null arguments become empty strings, so the builder never receives null.
            var connectionString = new SqlConnectionStringBuilder
            {
                DataSource = server ?? "",
                InitialCatalog = db ?? "",
                UserID = username ?? "",
                Password = password ?? ""
            }.ConnectionString;

            using (var conn = new SqlConnection(connectionString))
            {
                // Each message overwrites outMsg, so only the last one, such as PRINT output, is
                // returned.
                conn.InfoMessage += (s, e) => outMsg = e.Message;
                SqlCommand cmd = new SqlCommand();
                SqlTransaction transaction = null;
                conn.Open();
                try
                {
                    if (useTransaction == true)
                    {
                        transaction = conn.BeginTransaction();
                        cmd.Transaction = transaction;
                    }
                    cmd.Connection = conn;

                    cmd.CommandText = query;
                    cmd.CommandTimeout = timeout;
                    cmd.ExecuteNonQuery();
                    transaction?.Commit();
                }
                catch
                {
                    try
                    {
                        // If Rollback itself throws, that exception propagates in place of the
                        // original one.
                        transaction?.Rollback();
                    }
                    catch
                    {
                        throw;
                    }
                    throw;

                }
                finally
                {
                    cmd.Dispose();
                }

            }
            return outMsg;
        }

    }
}
