/*
 * Runs SQL Server commands and queries through ADO.NET, opening a new SqlConnection for each call
 * and closing it when the call ends. Every instance method reads the ConnectionString set by
 * either constructor, and most successful calls record the local time in LastQueryExecute. Errors
 * are rethrown to the caller, except in the static CheckConnection overloads, which report a
 * failed open as false. InitPOS and CheckPosType build parameterized commands against the POS
 * table and run them through ExecuteQuery(SqlCommand) and SelectCommand.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Diagnostics;
using DatabaseHelper.Helper;

namespace DatabaseHelper
{
    public class Database
    {

        /// <summary>
        /// Builds a SQL-authentication connection string with a 10-second connect timeout, in the
        /// same format CheckConnection uses.
        /// </summary>
        public Database(string serverIP, string db, string username, string password)
        {
            ConnectionString = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=10", serverIP, db, username, password);
        }

        public Database(string connectionStr)
        {
            this.ConnectionString = connectionStr;
        }

        public string ConnectionString { get; set; }
        public DateTime LastQueryExecute { get; set; } 

        /// <summary>
        /// Writes the entry program's product version and this machine's Ethernet IPv4 address to
        /// the POS row with a matching POS_ID; null values are sent as empty strings.
        /// </summary>
        public void InitPOS(string posID)
        {
            string verStr = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion;
            SqlCommand command = new SqlCommand("UPDATE POS SET CURRENTVERSION = @version, LOCAL_IP = @localIP WHERE POS_ID = @posID");
            command.Parameters.AddWithValue("@version", verStr ?? "");
            command.Parameters.AddWithValue("@localIP", Util.GetLocalIPv4(NetworkInterfaceType.Ethernet) ?? "");
            command.Parameters.AddWithValue("@posID", posID ?? "");
            ExecuteQuery(command);
        }

        /// <summary>
        /// Runs SQL text as a non-query on a connection that is opened only for this call.
        /// </summary>
        public void ExecuteQuery(string cmd)
        {
            try
            {
                SqlCommand command = new SqlCommand();
                using (SqlConnection con = new SqlConnection(ConnectionString))
                {
                    con.Open();
                    command.Connection = con;
                    command.CommandText = cmd;

                    command.ExecuteNonQuery();
                    LastQueryExecute = DateTime.Now;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <param name="otherTableToMarge">Column name must be matched to the destination table</param>
        public void MargeDataTable(string tableName, DataTable otherTableToMarge)
        {
            // Upserts rows. It loads the whole destination table with its key, merges the incoming
            // rows by that key, and lets SqlCommandBuilder generate the INSERT and UPDATE
            // statements for the added and changed rows. The table needs a primary key for the
            // generated UPDATE. Rows that exist only in the destination are left as they are,
            // because no delete command is set.
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT * from " + tableName, ConnectionString);
            // AddWithKey makes Fill load the primary key, which Merge uses to match rows.
            adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            SqlCommandBuilder Builder = new SqlCommandBuilder(adapter);

            adapter.InsertCommand = Builder.GetInsertCommand();
            adapter.UpdateCommand = Builder.GetUpdateCommand();

            DataTable DtTable = new DataTable();
            adapter.Fill(DtTable);
            // preserveChanges is false, so for rows matched by key the incoming values are set as
            // current; unmatched rows are added and later inserted by Update.
            DtTable.Merge(otherTableToMarge, false, MissingSchemaAction.AddWithKey);
            adapter.Update(DtTable);
        }

        /// <summary>
        /// Runs a command the caller built so that parameters can be attached; its Connection is
        /// replaced on every call.
        /// </summary>
        public void ExecuteQuery(SqlCommand command)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionString))
                {
                    con.Open();
                    command.Connection = con;

                    command.ExecuteNonQuery();
                    LastQueryExecute = DateTime.Now;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Does not update LastQueryExecute, so CheckPosType sets it itself after calling this.
        /// </summary>
        public DataTable SelectCommand(SqlCommand command)
        {
            try
            {
                DataTable DT = new DataTable();
                using (SqlConnection con = new SqlConnection(ConnectionString))
                {
                    con.Open();

                    SqlDataAdapter DA = new SqlDataAdapter(command);
                    DA.SelectCommand.Connection = con;
                    DA.Fill(DT);

                    return DT;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns one table per result set; the adapter opens and closes the connection itself.
        /// </summary>
        public DataSet SelectQuery(string cmd)
        {
            try
            {
                DataSet DS = new DataSet();
                using (SqlConnection con = new SqlConnection(ConnectionString))
                {
                    SqlDataAdapter DA = new SqlDataAdapter(cmd, con);
                    DA.Fill(DS);
                    LastQueryExecute = DateTime.Now;
                    return DS;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Adds the rows to the caller's existing table rather than replacing it; on failure the
        /// caller's variable is set to null before the exception is rethrown.
        /// </summary>
        public void SelectQuery(string cmd, ref DataTable dt)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ConnectionString))
                {
                    SqlDataAdapter DA = new SqlDataAdapter(cmd, con);
                    DA.Fill(dt);
                    LastQueryExecute = DateTime.Now;
                }
            }
            catch (System.Exception e)
            {
                dt = null;
                throw e;
            }
        }

        public string SelectOneValue(string cmd)
        {
            try
            {
                string retValue = null;
                SqlCommand command = new SqlCommand();
                using (SqlConnection con = new SqlConnection(ConnectionString))
                {
                    con.Open();
                    command.Connection = con;
                    command.CommandText = cmd;
                    command.CommandTimeout = 300;

                    object ret = command.ExecuteScalar();
                    LastQueryExecute = DateTime.Now;

                    // No rows gives null, which becomes ""; a NULL value arrives as DBNull, whose
                    // text is also "".
                    return ret == null ? "" : ret.ToString();
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Any exception thrown while opening gives false; the using block closes the connection
        /// again.
        /// </summary>
        public static bool CheckConnection(string serverIP, string db, string username, string password)
        {
            using (SqlConnection connection = new SqlConnection(string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};Connection Timeout=10", serverIP, db, username, password)))
            {
                try
                {
                    connection.Open();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        public static bool CheckConnection(string connectionStr)
        {
            // The SqlConnection is constructed outside the try, so a connection string the
            // constructor rejects throws instead of returning false.
            using (SqlConnection connection = new SqlConnection(connectionStr))
            {
                try
                {
                    connection.Open();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns true only if the row's POSTYPE parses as an int found in expactedPosType. For
        /// example, POSTYPE 3 gives true for {1,3} and false for {2}. A missing row, NULL or
        /// non-numeric text gives false.
        /// </summary>
        public bool CheckPosType(string posID, int[] expactedPosType)
        {
            int posType = 0;
            SqlCommand command = new SqlCommand("SELECT POSTYPE FROM POS WHERE POS_ID = @posID");
            command.CommandTimeout = 300;
            // A null posID is sent as SQL NULL, which matches no row under default ANSI_NULLS, so
            // the method returns false.
            command.Parameters.AddWithValue("@posID", (object)posID ?? DBNull.Value);
            DataTable result = this.SelectCommand(command);
            LastQueryExecute = DateTime.Now;
            string posTypeStr = result.Rows.Count == 0 || result.Columns.Count == 0 ? "" : result.Rows[0][0].ToString();
            if (!int.TryParse(posTypeStr, out posType))
            {
                return false;
            }

            if (expactedPosType.Contains(posType))
            {
                return true;
            }

            return false;
        }
    }
}
