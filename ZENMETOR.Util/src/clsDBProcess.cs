using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using POPsAuthService.Models;
using ZENMETOR.Util.DBSetting;

namespace ZENMETOR.Util
{
    /// <summary>
    /// The suite's access to its SQL Server database (POPSR). The connection comes from POSGLOBAL.ini
    /// [DB] DBIP and the encrypted login of POPs_DB.dat [POPs] (init), or from SetConnectionString.
    /// Every call opens its own pooled connection. Select and exec calls return 0 on success and -1
    /// on an error, which is written to the error log.
    /// </summary>
    public static class clsDBProcess
    {
        public const string LIVE_DB = "POPSR";

        public static string dpIP = "";
        public static string dbName = LIVE_DB;
        public static string username = "";
        public static string password = "";

        private static int timeout = 30;
        private static bool initallized;

        public static bool IsInitallized => initallized;

        /// <summary>The connection settings in use, for the database settings dialog.</summary>
        public static DBSetup CurrentDBSetup => new DBSetup { Server = dpIP, Database = dbName, UserId = username, Password = password, Timeout = timeout };

        #region connection
        public static void SetToLiveDB()
        {
            dbName = LIVE_DB;
        }

        /// <summary>Reads the server and login once; later calls keep them until FlasAsNotInitallized.</summary>
        public static void init(int timeout)
        {
            if (initallized)
                return;
            dpIP = clsUtil.readini("DB", "DBIP");
            username = clsUtil.ReadDatFileValue("POPs", "loginid", true);
            password = clsUtil.ReadDatFileValue("POPs", "loginpassword", true);
            clsDBProcess.timeout = timeout;
            initallized = true;
        }

        public static void FlasAsNotInitallized()
        {
            initallized = false;
        }

        public static void SetConnectionString(string ip, string db, string user, string pwd, int timeout)
        {
            dpIP = ip;
            dbName = string.IsNullOrEmpty(db) ? LIVE_DB : db;
            username = user;
            password = pwd;
            clsDBProcess.timeout = timeout;
            initallized = true;
        }

        public static void ChangeTimeout(int timeout)
        {
            clsDBProcess.timeout = timeout;
        }

        public static string GetConnectionString()
        {
            return GetConnectionString(dbName);
        }

        private static string GetConnectionString(string database)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
            {
                DataSource = dpIP,
                InitialCatalog = database,
                UserID = username,
                Password = password,
            };
            // A timeout of 0 (none given) leaves SqlClient's default rather than waiting for ever.
            if (timeout > 0)
                builder.ConnectTimeout = timeout;
            return builder.ConnectionString;
        }

        /// <summary>A new, closed connection to the current database.</summary>
        public static SqlConnection GetSqlConnection()
        {
            return new SqlConnection(GetConnectionString());
        }

        /// <summary>
        /// Tries the connection: 0 when it opens, -1 when the database is damaged (it needs repair),
        /// -2 when the server can't be reached, -3 when the server refuses the database or the login.
        /// </summary>
        public static int OpenDB()
        {
            try
            {
                using (SqlConnection connection = GetSqlConnection())
                {
                    connection.Open();
                    return 0;
                }
            }
            catch (SqlException ex)
            {
                clsUtil.writeerrlog("OpenDB : " + ex.Message);
                // 4060 cannot open database, 18456 login failed, 4064 default database unavailable,
                // 945/926 database not recovered or suspect.
                switch (ex.Number)
                {
                    case 945:
                    case 926:
                        return -1;
                    case 4060:
                    case 4064:
                    case 18456:
                        return -3;
                    default:
                        return -2;
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("OpenDB : " + ex.Message);
                return -2;
            }
        }

        /// <summary>Switches to another database (e.g. POPSR_TRAINING) when it can be opened.</summary>
        public static bool bChangeDB(string database)
        {
            string old = dbName;
            dbName = database;
            if (OpenDB() == 0)
                return true;
            dbName = old;
            return false;
        }
        #endregion

        #region core
        /// <summary>The message of the last database error, "" before any.</summary>
        public static string LastErrorMessage = "";

        private static void OnError(string sql, Exception ex, bool showmessage, bool suppress = false)
        {
            LastErrorMessage = ex.Message;
            if (!suppress)
                clsUtil.writeerrlog(ex.Message + Environment.NewLine + sql);
            if (showmessage)
                MessageBox.Show(ex.Message, "DB Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Runs work on an open connection of the command, inside a transaction when asked.</summary>
        private static T Run<T>(SqlCommand cmd, bool withTrans, string database, Func<SqlCommand, T> work)
        {
            using (SqlConnection connection = new SqlConnection(GetConnectionString(database)))
            {
                connection.Open();
                cmd.Connection = connection;
                cmd.CommandTimeout = timeout;
                cmd.Transaction = null;
                if (!withTrans)
                    return work(cmd);
                using (SqlTransaction tran = connection.BeginTransaction())
                {
                    cmd.Transaction = tran;
                    T result = work(cmd);
                    tran.Commit();
                    return result;
                }
            }
        }

        private static int Fill(SqlCommand cmd, Action<SqlDataAdapter> fill, bool Log, bool showmessage, bool suppress, bool doNotLock, bool runAsTransaction)
        {
            if (doNotLock)
                cmd.CommandText = "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED;" + Environment.NewLine + cmd.CommandText;
            if (Log)
                clsUtil.L4NLogger.AppendLog(cmd.CommandText);
            try
            {
                return Run(cmd, runAsTransaction, dbName, c =>
                {
                    using (SqlDataAdapter adapter = new SqlDataAdapter(c))
                        fill(adapter);
                    return 0;
                });
            }
            catch (Exception ex)
            {
                OnError(cmd.CommandText, ex, showmessage, suppress);
                return -1;
            }
        }
        #endregion

        #region select
        /// <summary>Fills dt with the rows of sql (cleared first unless isClearDataSet is false).</summary>
        public static int DBSelect(SqlCommand cmd, DataTable dt, bool Log = false, bool isClearDataSet = true, bool showmessage = false, bool suppress = false, bool doNotLock = false, bool runAsTransaction = false)
        {
            if (isClearDataSet)
                dt.Clear();
            return Fill(cmd, a => a.Fill(dt), Log, showmessage, suppress, doNotLock, runAsTransaction);
        }

        public static int DBSelect(string sql, DataTable dt, bool Log = false, bool isClearDataSet = true, bool showmessage = false, bool suppress = false, bool doNotLock = false, bool runAsTransaction = false)
        {
            return DBSelect(new SqlCommand(sql), dt, Log, isClearDataSet, showmessage, suppress, doNotLock, runAsTransaction);
        }

        /// <summary>Fills ds with one table per result set of sql.</summary>
        public static int DBSelect(SqlCommand cmd, DataSet ds, bool Log = false, bool isClearDataSet = true, bool showmessage = false, bool suppress = false, bool doNotLock = false, bool runAsTransaction = false)
        {
            if (isClearDataSet)
                ds.Clear();
            return Fill(cmd, a => a.Fill(ds), Log, showmessage, suppress, doNotLock, runAsTransaction);
        }

        public static int DBSelect(string sql, DataSet ds, bool Log = false, bool isClearDataSet = true, bool showmessage = false, bool suppress = false, bool doNotLock = false, bool runAsTransaction = false)
        {
            return DBSelect(new SqlCommand(sql), ds, Log, isClearDataSet, showmessage, suppress, doNotLock, runAsTransaction);
        }

        /// <summary>Fills ds with one table per query of the list, in order.</summary>
        public static int DBSelect(ArrayList sqls, DataSet ds, bool Log = false, bool isClearDataSet = true, bool showmessage = false)
        {
            return DBSelect(string.Join(Environment.NewLine, sqls.Cast<object>()), ds, Log, isClearDataSet, showmessage);
        }

        public static int DBSelect(string sql, ArrayList list, bool Log = false, bool isClearDataSet = true, bool showmessage = false)
        {
            return DBSelect(new SqlCommand(sql), list, Log, isClearDataSet, showmessage);
        }

        /// <summary>Adds each row of cmd to list as a string[] of its cells.</summary>
        public static int DBSelect(SqlCommand cmd, ArrayList list, bool Log = false, bool isClearDataSet = true, bool showmessage = false)
        {
            DataTable dt = new DataTable();
            int result = DBSelect(cmd, dt, Log, true, showmessage);
            if (isClearDataSet)
                list.Clear();
            foreach (DataRow row in dt.Rows)
                list.Add(ToStrings(row));
            return result;
        }

        /// <summary>Adds the first cell of each row of sql to list.</summary>
        public static int DBSelect(string sql, System.Collections.Generic.List<string> list, bool Log = false, bool isClearDataSet = true, bool showmessage = false)
        {
            DataTable dt = new DataTable();
            int result = DBSelect(sql, dt, Log, true, showmessage);
            if (isClearDataSet)
                list.Clear();
            foreach (DataRow row in dt.Rows)
                list.Add(Convert.ToString(row[0]));
            return result;
        }

        /// <summary>The first cell of the first row, or "" when there is none or on an error.</summary>
        public static string DBSelect(SqlCommand cmd, bool Log = false, bool runAsTransaction = false)
        {
            DataTable dt = new DataTable();
            if (DBSelect(cmd, dt, Log, runAsTransaction: runAsTransaction) != 0 || dt.Rows.Count == 0 || dt.Columns.Count == 0)
                return "";
            return Convert.ToString(dt.Rows[0][0]);
        }

        public static string DBSelect(string sql, bool Log = false, bool runAsTransaction = false)
        {
            return DBSelect(new SqlCommand(sql), Log, runAsTransaction);
        }

        private static string[] ToStrings(DataRow row)
        {
            string[] cells = new string[row.ItemArray.Length];
            for (int i = 0; i < cells.Length; i++)
                cells[i] = Convert.ToString(row[i]);
            return cells;
        }

        /// <summary>The cells of the first row as texts; one "" per column of the result when it has no row; null on an error.</summary>
        public static string[] DBSelectOneRow(string sql, bool Log = false)
        {
            DataTable dt = new DataTable();
            if (DBSelect(sql, dt, Log) != 0)
                return null;
            return dt.Rows.Count == 0 ? Enumerable.Repeat("", dt.Columns.Count).ToArray() : ToStrings(dt.Rows[0]);
        }

        /// <summary>The first row, or null when there is none.</summary>
        public static DataRow DBSelectOneRow2(string sql, bool Log = false)
        {
            DataTable dt = new DataTable();
            if (DBSelect(sql, dt, Log) != 0 || dt.Rows.Count == 0)
                return null;
            return dt.Rows[0];
        }

        public static Task<string> DBSelectAsync(string sql, bool Log = false)
        {
            return Task.Run(() => DBSelect(sql, Log));
        }

        public static Task<string[]> DBSelectOneRowAsync(string sql, bool Log = false)
        {
            return Task.Run(() => DBSelectOneRow(sql, Log));
        }

        /// <summary>A one-value select with one parameter (for the library's own queries).</summary>
        internal static string DBSelectParam(string sql, string name, object value)
        {
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
            return DBSelect(cmd);
        }
        #endregion

        #region exec
        /// <summary>Runs a statement (in a transaction unless withTrans is false); 0 on success, -1 on an error.</summary>
        public static int DBExec(SqlCommand cmd, bool withTrans = true, bool showmessage = false)
        {
            try
            {
                return Run(cmd, withTrans, dbName, c =>
                {
                    c.ExecuteNonQuery();
                    return 0;
                });
            }
            catch (Exception ex)
            {
                OnError(cmd.CommandText, ex, showmessage);
                return -1;
            }
        }

        public static int DBExec(string sql, bool withTrans = true, bool showmessage = false)
        {
            return DBExec(new SqlCommand(sql), withTrans, showmessage);
        }

        /// <summary>Copies the rows of table into the database table of that name.</summary>
        public static int DBExec(DataTable table, string tableName)
        {
            try
            {
                using (SqlConnection connection = GetSqlConnection())
                {
                    connection.Open();
                    using (SqlBulkCopy bulk = new SqlBulkCopy(connection) { DestinationTableName = tableName, BulkCopyTimeout = timeout })
                    {
                        foreach (DataColumn column in table.Columns)
                            bulk.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                        bulk.WriteToServer(table);
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                OnError("BULK INSERT " + tableName, ex, false);
                return -1;
            }
        }

        /// <summary>Runs a statement in a transaction and returns its first output value ("" on an error).</summary>
        public static string DBExecOutput(SqlCommand cmd)
        {
            try
            {
                return Run(cmd, true, dbName, c => Convert.ToString(c.ExecuteScalar()));
            }
            catch (Exception ex)
            {
                OnError(cmd.CommandText, ex, false);
                return "";
            }
        }

        public static int DBExceWithoutTran(string sql)
        {
            return DBExec(sql, false);
        }

        public static Task<int> DBExecAsync(string sql, bool withTrans = true, bool showmessage = false)
        {
            return Task.Run(() => DBExec(sql, withTrans, showmessage));
        }

        public static Task<int> DBExceWithoutTranAsync(string sql)
        {
            return Task.Run(() => DBExceWithoutTran(sql));
        }

        /// <summary>Runs a statement on the master database, outside a transaction (e.g. ALTER DATABASE); ignoreError logs no error.</summary>
        public static int DBExecWithoutTranOnMaster(string sql, bool ignoreError = false)
        {
            SqlCommand cmd = new SqlCommand(sql);
            try
            {
                return Run(cmd, false, "master", c =>
                {
                    c.ExecuteNonQuery();
                    return 0;
                });
            }
            catch (Exception ex)
            {
                OnError(sql, ex, false, ignoreError);
                return -1;
            }
        }

        /// <summary>Runs any SQL sent by a remote command and returns its outcome and rows.</summary>
        public static RemoteSQL ExecuteSqlCommand(string sql, bool asDataSet)
        {
            RemoteSQL result = new RemoteSQL();
            try
            {
                DataSet ds = new DataSet();
                result.RowsAffected = Run(new SqlCommand(sql), true, dbName, c =>
                {
                    using (SqlDataAdapter adapter = new SqlDataAdapter(c))
                        return adapter.Fill(ds);
                });
                if (asDataSet)
                    result.DataSet = ds;
                else if (ds.Tables.Count > 0)
                    result.Table = ds.Tables[0];
                result.Success = true;
            }
            catch (Exception ex)
            {
                OnError(sql, ex, false);
                result.Error = ex.Message;
            }
            return result;
        }
        #endregion
    }
}
