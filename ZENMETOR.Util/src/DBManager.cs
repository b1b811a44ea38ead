using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZENMETOR.Util
{
    /// <summary>
    /// A named access to the database through clsDBProcess, registered in cGlobal (COMMON, ORDER,
    /// TENDER, ...). ID, DBName and PW are the login the connection uses.
    /// </summary>
    public class DBManager
    {
        public string Name { get; }
        /// <summary>When true, ExecuteQuery runs each statement in a transaction.</summary>
        public bool UseTransaction { get; }

        public DBManager() : this("COMMON", true)
        {
        }

        public DBManager(string name, bool useTransaction)
        {
            Name = name;
            UseTransaction = useTransaction;
        }

        public string ID => clsDBProcess.username;
        public string PW => clsDBProcess.password;
        public string DBName => clsDBProcess.dbName;
        /// <summary>The message of the last database error.</summary>
        public string Message => clsDBProcess.LastErrorMessage;

        /// <summary>The first cell of sql, "" when there is none.</summary>
        public string SelectQuery(string sql)
        {
            return clsDBProcess.DBSelect(sql);
        }

        public bool SelectQuery(string sql, DataTable dt)
        {
            return clsDBProcess.DBSelect(sql, dt) == 0;
        }

        public bool SelectQuery(string sql, DataSet ds)
        {
            return clsDBProcess.DBSelect(sql, ds) == 0;
        }

        /// <summary>Each row of sql as a string[] in list.</summary>
        public bool SelectQuery(string sql, ArrayList list)
        {
            return clsDBProcess.DBSelect(sql, list) == 0;
        }

        /// <summary>One table in ds for each statement of sqls.</summary>
        public bool SelectQuery(ArrayList sqls, DataSet ds)
        {
            return clsDBProcess.DBSelect(sqls, ds) == 0;
        }

        public string SelectQuery(SqlCommand cmd)
        {
            return clsDBProcess.DBSelect(cmd);
        }

        public bool SelectQuery(SqlCommand cmd, DataTable dt)
        {
            return clsDBProcess.DBSelect(cmd, dt) == 0;
        }

        public bool SelectQuery(SqlCommand cmd, DataSet ds)
        {
            return clsDBProcess.DBSelect(cmd, ds) == 0;
        }

        /// <summary>Each row of cmd as a string[] in list.</summary>
        public bool SelectQuery(SqlCommand cmd, ArrayList list)
        {
            return clsDBProcess.DBSelect(cmd, list) == 0;
        }

        /// <summary>The first cell of sql in value ("" when there is none); false on an error.</summary>
        public bool SelectQuery(string sql, ref string value)
        {
            return SelectQuery(new SqlCommand(sql), ref value);
        }

        public bool SelectQuery(SqlCommand cmd, ref string value)
        {
            DataTable dt = new DataTable();
            bool ok = clsDBProcess.DBSelect(cmd, dt) == 0;
            value = ok && dt.Rows.Count > 0 && dt.Columns.Count > 0 ? System.Convert.ToString(dt.Rows[0][0]) : "";
            return ok;
        }

        public bool ExecuteQuery(string sql)
        {
            return clsDBProcess.DBExec(sql, UseTransaction) == 0;
        }

        public bool ExecuteQuery(SqlCommand cmd)
        {
            return clsDBProcess.DBExec(cmd, UseTransaction) == 0;
        }

        /// <summary>Runs the statements of a list as one batch.</summary>
        public bool ExecuteQuery(IEnumerable<string> sqls)
        {
            return ExecuteQuery(string.Join(System.Environment.NewLine, sqls));
        }

        public bool ExecuteQuery(ArrayList sqls)
        {
            return ExecuteQuery(sqls.Cast<object>().Select(o => System.Convert.ToString(o)));
        }
    }
}
