/*
 * Static helpers that switch Service Broker for the connected database and start or stop the
 * SqlDependency listener that RowChangeDetector relies on.
 */
using System.Data.SqlClient;

namespace DatabaseHelper.Helper
{
    public class SqlServiceBroker
    {
        static bool isStarted = false;

        /// <summary>
        /// The bit value comes back as "True" or "False" for bool.Parse; if it already matches
        /// enable, nothing runs. Otherwise ROLLBACK IMMEDIATE rolls back and disconnects the other
        /// sessions in that database.
        /// </summary>
        public static void SetStatus(Database db, bool enable)
        {
            // Checks the broker on the database the connection points at.
            string brokerEnabled = db.SelectOneValue("SELECT is_broker_enabled FROM sys.databases WHERE name = DB_NAME() ");
            if (bool.Parse(brokerEnabled) && enable)
            {
                return;
            }
            else if (!bool.Parse(brokerEnabled) && !enable)
            {
                return;
            }

            string cmd = string.Format("DECLARE @s nvarchar(max) = N'ALTER DATABASE ' + QUOTENAME(DB_NAME()) + N' SET {0} WITH ROLLBACK IMMEDIATE'; EXEC(@s);",enable ? "ENABLE_BROKER" : "DISABLE_BROKER");

            using (SqlConnection conn = new SqlConnection(db.ConnectionString))
            {
                conn.Open();                
                using(SqlCommand command = new SqlCommand(cmd,conn))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        public static void StartSqlDepandency(string conStr, string queue = null)
        {
            // Stops the listener for the same connection string and queue before starting it
            // again.
            if (isStarted)
            {
                StopSqlDepandency(conStr, queue);
            }

            SqlDependency.Start(conStr, queue);
        }

        public static void StopSqlDepandency(string conStr, string queue = null)
        {
            SqlDependency.Stop(conStr, queue);
        }
    }
}
