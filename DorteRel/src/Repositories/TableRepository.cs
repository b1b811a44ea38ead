/*
 * Reads and writes the seating layout: table groups in TAB_GROUP and tables in TAB_INFORMATION
 * joined to TAB. All database work goes through the static helpers of clsDBProcess, with DBSelect
 * and DBExec given either SQL text or a prepared SqlCommand. LoadTables, GetSimpleTables and
 * GetTableGroups return result sets for display. SaveTableGroup and SaveTableInfo write one group
 * or one table and return or store the codes the database assigns. GetAll, Delete, DeleteAll and
 * InsertOrUpdate work on raw TAB rows through Util model helpers. Hidden rows (HIDE = '1') stay in
 * the tables and are filtered out by the reads.
 */
using System;
using System.Data;
using System.Text;
using static ZENMETOR.Util.clsDBProcess;
using ZENMETOR.Util;
using System.Data.SqlClient;
using System.Linq;
using DorteRel.Helper;
using DorteRel.Exceptions;
using System.Collections.Generic;

namespace DorteRel.Repositories
{
    public class TableRepository : BaseRepository
    {
        /// <summary>
        /// Sends seven SELECTs in one batch, so the DataSet gets its tables in this order: visible
        /// groups, visible table placements, the TC/100 value, the TD/100 value, hidden tables,
        /// TAB_INFORMATION_POS and TAB_GROUP_POS. Code that reads ds.Tables by index depends on
        /// this order.
        /// </summary>
        public static DataSet LoadTables()
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT TABG_CODE");
            sb.AppendLine("     , NAME");
            sb.AppendLine("     , LOCX");
            sb.AppendLine("     , LOCY");
            sb.AppendLine("     , LOCZ");
            sb.AppendLine("     , PICTURE_BACK");
            // A NULL GROUP_TYPE comes back as an empty string and other values are right-trimmed,
            // so readers get text rather than DBNull.
            sb.AppendLine("     , CASE WHEN GROUP_TYPE IS NULL THEN '' ELSE RTRIM(GROUP_TYPE) END AS GROUP_TYPE");
            sb.AppendLine("  FROM TAB_GROUP");
            sb.AppendLine(" WHERE HIDE = '0'");
            sb.AppendLine(" ORDER BY LOCX");

            // The LEFT OUTER JOIN keeps placements that have no TAB row; for those, TableNo and
            // NAME come back NULL.
            sb.AppendLine("SELECT TI.TAB_CODE, T.TableNo, TI.TABG_CODE");
            sb.AppendLine("     , T.NAME");
            sb.AppendLine("     , LOCX, LOCY, LOCZ");
            sb.AppendLine("     , WIDTH, HEIGHT");
            sb.AppendLine("     , PICTURE");
            sb.AppendLine("     , USETIME, MAXGUEST, SMOKING, WINDOW, BOOTH, PRIVACY");
            sb.AppendLine("     , TAB_EMP, IS_SMALLTABLE, CHARGETYPE, CHARGE, ALLOWED_PERIOD, Sort");
            sb.AppendLine("  FROM TAB_INFORMATION TI");
            sb.AppendLine("  LEFT OUTER JOIN TAB T");
            sb.AppendLine("    ON TI.TAB_CODE = T.TAB_CODE");
            sb.AppendLine(" WHERE HIDE = '0'");
            sb.AppendLine(" ORDER BY TI.TAB_CODE");

            // Single-value lookups in BAS_D by header and detail code; when no row matches, the
            // result table is empty.
            sb.AppendLine("SELECT FILED1 AS TABLECOLOR");
            sb.AppendLine("  FROM BAS_D");
            sb.AppendLine(" WHERE BASH_CODE = 'TC'");
            sb.AppendLine("   AND BASD_CODE = '100'");

            sb.AppendLine("SELECT FILED5 AS FORECOLOR");
            sb.AppendLine("  FROM BAS_D");
            sb.AppendLine(" WHERE BASH_CODE = 'TD'");
            sb.AppendLine("   AND BASD_CODE = '100'");

            sb.AppendLine("SELECT TI.TAB_CODE, T.TableNo, TI.TABG_CODE");
            sb.AppendLine("     , T.NAME");
            sb.AppendLine("     , LOCX, LOCY, LOCZ");
            sb.AppendLine("     , WIDTH, HEIGHT");
            sb.AppendLine("     , PICTURE");
            sb.AppendLine("     , USETIME, MAXGUEST, SMOKING, WINDOW, BOOTH, PRIVACY");
            sb.AppendLine("     , TAB_EMP, IS_SMALLTABLE, CHARGETYPE, CHARGE, ALLOWED_PERIOD, Sort");
            sb.AppendLine("  FROM TAB_INFORMATION TI");
            sb.AppendLine("  LEFT OUTER JOIN TAB T");
            sb.AppendLine("    ON TI.TAB_CODE = T.TAB_CODE");
            // Hidden placements, leaving out TAB_CODE '1000', which the charge update in
            // SaveTableGroup also skips.
            sb.AppendLine(" WHERE HIDE = '1' AND TI.TAB_CODE!='1000'");
            sb.AppendLine(" ORDER BY TI.TAB_CODE");
            sb.AppendLine("SELECT * FROM TAB_INFORMATION_POS");
            sb.AppendLine("SELECT * FROM TAB_GROUP_POS");

            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);

            return ds;
        }

        /// <summary>
        /// Inserts or updates one TAB_GROUP row, then can copy the floor's charge settings onto its
        /// tables. On insert, floor.Code is filled from the new row before the charge step runs, so
        /// that step targets the new group.
        /// </summary>
        public static void SaveTableGroup(Models.OPERTATING.Settings.Floors floor, bool IsNew, bool UpdateTableCharge = false)
        {
            if (IsNew)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("DECLARE @TABG_CODE CHAR(4)");
                // The next code is the current maximum plus one, worked out in the same batch as
                // the insert. On an empty TAB_GROUP the MAX is NULL, so @TABG_CODE stays NULL.
                sb.AppendLine("SELECT @TABG_CODE = MAX(TABG_CODE) + 1");
                sb.AppendLine("  FROM TAB_GROUP");
                sb.AppendLine("");
                sb.AppendLine("INSERT INTO TAB_GROUP(TABG_CODE, NAME, HIDE, LOCX, LOCY, LOCZ, PICTURE_BACK, GROUP_TYPE)");
                // OUTPUT returns the inserted code as a one-row result, which DBSelect(cmd) hands
                // back into floor.Code.
                sb.AppendLine("OUTPUT INSERTED.TABG_CODE");
                sb.AppendLine("VALUES");
                sb.AppendLine("(");
                sb.AppendLine("@TABG_CODE");
                sb.AppendLine(", @name");
                sb.AppendLine(", '0'");
                // Position is stored as LOCX, which every group read sorts by; LOCY is fixed at
                // '0' and FloorNumber goes to LOCZ.
                sb.AppendLine($", '{floor.Position}'");
                sb.AppendLine(", '0'");
                sb.AppendLine($", '{floor.FloorNumber}'");
                sb.AppendLine(", @picture_back");
                sb.AppendLine(", null");
                sb.AppendLine(")");

                SqlCommand cmd = new SqlCommand();
                // AddWithValue receives the SqlDbType enum as its value, and the following .Value
                // assignment replaces it, so the parameter type is inferred from the trimmed
                // string. A null Name or ImagePath throws a NullReferenceException here.
                cmd.Parameters.AddWithValue("@name", System.Data.SqlDbType.NVarChar).Value = floor.Name.Trim();
                cmd.Parameters.AddWithValue("@picture_back", System.Data.SqlDbType.NVarChar).Value = floor.ImagePath.Trim();
                cmd.CommandText = sb.ToString();

                floor.Code = DBSelect(cmd);
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE TAB_GROUP SET NAME = @name ");
                sb.AppendLine("\t\t\t\t\t   , PICTURE_BACK = @picture_back ");
                sb.AppendLine("WHERE TABG_CODE = @tabg_code");

                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@name", System.Data.SqlDbType.NVarChar).Value = floor.Name.Trim();
                cmd.Parameters.AddWithValue("@picture_back", System.Data.SqlDbType.NVarChar).Value = floor.ImagePath.Trim();
                // A null Code is sent as an empty string rather than DBNull.
                cmd.Parameters.AddWithValue("@tabg_code", (object)floor.Code ?? string.Empty);

                cmd.CommandText = sb.ToString();

                DBExec(cmd);
            }
            if (UpdateTableCharge)
            {
                var ChargeType = (int)floor.ChargeType;
                // NoCharge writes SQL NULL; otherwise the text returned by Util.GetValueOrNULL is
                // placed unquoted into the SET clause below.
                var Charge = floor.ChargeType == Models.Enum.TableChargeType.NoCharge ? "NULL" : Util.GetValueOrNULL(floor.Charge.ToString(), false);
                var AllowPeriod = floor.AllowedPeriod;
                var sb = new StringBuilder();
                sb.AppendLine($"UPDATE TAB_INFORMATION");
                sb.AppendLine($"SET CHARGETYPE='{ChargeType}',CHARGE={Charge},ALLOWED_PERIOD='{AllowPeriod}'");
                // Sets the charge on every table of this group except TAB_CODE '1000'. Apostrophes
                // in the code are doubled so they stay inside the literal.
                sb.AppendLine("WHERE TABG_CODE='" + floor.Code?.Replace("'", "''") + "' AND TAB_CODE!='1000'");
                DBExec(sb.ToString(), true, false);
            }
        }
        /// <summary>
        /// When IsVisible is true, creates or updates the TAB and TAB_INFORMATION rows in one batch
        /// and returns the table code, new or existing. When false, the table is hidden or deleted
        /// and the incoming code is returned. LOCZ is passed in separately rather than read from
        /// table.
        /// </summary>
        public static string SaveTableInfo(string FloorCode, ZENMETOR.Util.TableInfo tableInfo, PTable table, bool IsVisible, int LOCZ)
        {
            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@table_code", (object)table.Code ?? string.Empty);
            if (IsVisible)
            {
                string varName = "@name";

                sb.AppendLine("DECLARE @TAB_CODE VARCHAR(4)");
                // Whether the table is new is decided only by a matching TAB row for @table_code;
                // a null or empty code normally takes the insert branch.
                sb.AppendLine("IF (SELECT COUNT(*) FROM TAB WHERE TAB_CODE = @table_code) = 0");
                sb.AppendLine("BEGIN");
                // New TAB codes are the current TAB maximum plus one. Both the TAB and
                // TAB_INFORMATION inserts below use this same @TAB_CODE.
                sb.AppendLine("    SELECT @TAB_CODE = MAX(TAB_CODE) + 1");
                sb.AppendLine("      FROM TAB");
                sb.AppendLine("");
                sb.AppendLine("    INSERT INTO TAB (TAB_CODE, TableNo, NAME)");
                sb.AppendLine($"             VALUES (@TAB_CODE, '{table.TableNo}', {varName})");
                sb.AppendLine("");
                sb.AppendLine("INSERT INTO TAB_INFORMATION(TAB_CODE, TABG_CODE, MAXGUEST");
                sb.AppendLine(", USETIME, PICTURE, SMOKING");
                sb.AppendLine(", WINDOW, BOOTH, PRIVACY");
                sb.AppendLine(", LOCX, LOCY, LOCZ, WIDTH");
                sb.AppendLine(", HEIGHT, TAB_EMP, IS_SMALLTABLE, CHARGETYPE, CHARGE, ALLOWED_PERIOD, Sort)");

                sb.AppendLine("VALUES (@TAB_CODE, @floor_code, @max_guest");
                // ConvertBooleanToString output for each flag is embedded as a quoted literal, the
                // same in the insert and update branches.
                sb.AppendLine($", @use_time, @picture, '{tableInfo.ConvertBooleanToString(tableInfo.Smoking)}'");
                sb.AppendLine($", '{tableInfo.ConvertBooleanToString(tableInfo.Windows)}', '{tableInfo.ConvertBooleanToString(tableInfo.Booth)}', '{tableInfo.ConvertBooleanToString(tableInfo.Privacy)}'");
                sb.AppendLine($", '{table.Location.X}', '{table.Location.Y}', '{LOCZ}', '{table.Width}'");
                sb.AppendLine($", '{table.Height}', @tab_emp, '{tableInfo.ConvertBooleanToString(tableInfo.IsSmallTable)}', {(int)tableInfo.ChargeType}, {(tableInfo.ChargeType == Models.Enum.TableChargeType.NoCharge ? "NULL" : Util.GetValueOrNULL(tableInfo.Charge.ToString(), false))}, {tableInfo.AllowedPeriod}, {table.Sort})");

                sb.AppendLine("END");
                sb.AppendLine("ELSE");
                sb.AppendLine("BEGIN");
                // Existing tables keep their code. The TAB update also clears LOCK_LASTUPDATE and
                // sets LOCK to 'N'.
                sb.AppendLine("SET @TAB_CODE = @table_code");
                sb.AppendLine($"UPDATE TAB SET NAME = {varName}, LOCK_LASTUPDATE = NULL, LOCK = 'N', TableNo={table.TableNo} WHERE TAB_CODE = @table_code");
                sb.AppendLine("");
                sb.AppendLine($"UPDATE TAB_INFORMATION");
                sb.AppendLine("SET MAXGUEST = @max_guest");
                sb.AppendLine($", USETIME = @use_time, PICTURE = @picture, SMOKING = '{tableInfo.ConvertBooleanToString(tableInfo.Smoking)}'");
                sb.AppendLine($", WINDOW = '{tableInfo.ConvertBooleanToString(tableInfo.Windows)}', BOOTH = '{tableInfo.ConvertBooleanToString(tableInfo.Booth)}', PRIVACY = '{tableInfo.ConvertBooleanToString(tableInfo.Privacy)}'");
                sb.AppendLine($", LOCX = '{table.Location.X}', LOCY = '{table.Location.Y}', LOCZ = '{LOCZ}', WIDTH = '{table.Width}'");
                sb.AppendLine($", HEIGHT = '{table.Height}', TAB_EMP = @tab_emp, IS_SMALLTABLE = '{tableInfo.ConvertBooleanToString(tableInfo.IsSmallTable)}', CHARGETYPE = {(int)tableInfo.ChargeType}, CHARGE = {(tableInfo.ChargeType == Models.Enum.TableChargeType.NoCharge ? "NULL" : Util.GetValueOrNULL(tableInfo.Charge.ToString(), false))}");
                sb.AppendLine($", ALLOWED_PERIOD = '{tableInfo.AllowedPeriod}'");
                sb.AppendLine($", Sort = '{table.Sort}'");
                sb.AppendLine("     WHERE TAB_CODE = @table_code");
                sb.AppendLine("END");
                // Both branches end here, so the batch always yields one value, the new or
                // existing code, which DBSelect(cmd) returns.
                sb.AppendLine("SELECT @TAB_CODE");

                // The parameter name comes from varName, the same variable used in the SQL text,
                // so the two stay in step.
                cmd.Parameters.AddWithValue(varName, System.Data.SqlDbType.NVarChar).Value = table.TableName;
                cmd.Parameters.AddWithValue("@floor_code", (object)FloorCode ?? string.Empty);
                // An empty or null MaxGuest or UseTime is stored as DBNull rather than an empty
                // string.
                cmd.Parameters.AddWithValue("@max_guest", string.IsNullOrEmpty(tableInfo.MaxGuest) ? (object)DBNull.Value : tableInfo.MaxGuest);
                cmd.Parameters.AddWithValue("@use_time", string.IsNullOrEmpty(tableInfo.UseTime) ? (object)DBNull.Value : tableInfo.UseTime);
                cmd.Parameters.AddWithValue("@picture", (object)table.TableImagePath ?? string.Empty);
                cmd.Parameters.AddWithValue("@tab_emp", (object)tableInfo.Employee ?? string.Empty);
                cmd.CommandText = sb.ToString();

                return DBSelect(cmd);
            }
            else
            {
                // A table that appears in ORDER_H or SALE_H is kept but hidden, and its TableNo is
                // cleared. Its code stays valid for those rows, and GetTableCodeByNo no longer
                // finds it. A table with no such rows is deleted from TAB.
                sb.AppendLine("IF ((SELECT COUNT(*) FROM ORDER_H WHERE TAB_CODE = @table_code)");
                sb.AppendLine("  + (SELECT COUNT(*) FROM SALE_H WHERE TAB_CODE = @table_code)) > 0");
                sb.AppendLine("BEGIN");
                sb.AppendLine("    UPDATE TAB_INFORMATION SET HIDE = '1' WHERE TAB_CODE = @table_code");
                sb.AppendLine("UPDATE TAB SET TableNo=NULL WHERE TAB_CODE = @table_code");
                sb.AppendLine("END");
                sb.AppendLine("ELSE");
                sb.AppendLine("    DELETE TAB WHERE TAB_CODE = @table_code");
                cmd.CommandText = sb.ToString();
                DBExec(cmd);

                // Hiding or deleting assigns no new code, so the caller gets back the code it
                // passed in.
                return table.Code;
            }
        }

        /// <summary>
        /// Builds the WHERE clause from the model's primary key values. For example, a single key
        /// TAB_CODE with value 1001 gives TAB_CODE='1001'. A non-zero return from DBExec is treated
        /// as failure.
        /// </summary>
        public static void Delete(Models.RawModels.TAB obj)
        {
            var pks = Util.GetPrimaryKeyValues(obj);
            var w = string.Join(" AND ", pks.Select(o => o.Key + "='" + o.Value?.Replace("'", "''") + "'"));
            if (DBExec("DELETE FROM TAB WHERE " + w, true, false) != 0)
                throw new DataProcessException("Error while deleting table");
        }

        /// <summary>
        /// The where text is appended as given, so the caller must pass a complete condition.
        /// </summary>
        public static void DeleteAll(string where)
        {
            if (DBExec("DELETE FROM TAB WHERE " + where, true, false) != 0)
                throw new DataProcessException("Error while deleting table");
        }

        /// <summary>
        /// With where left null, every TAB row is read and mapped to the TAB model.
        /// </summary>
        public static IReadOnlyList<Models.RawModels.TAB> GetAll(string where = null)
        {
            var sql = "SELECT * FROM TAB";
            if (where != null)
                sql += " WHERE " + where;
            DataTable TAB = new DataTable();
            DBSelect(sql, TAB, true, true);

            return Util.DataTableToModel<Models.RawModels.TAB>(TAB);
        }

        /// <summary>
        /// An empty TAB_CODE, or one with no matching row, leads to an insert. In that case the
        /// generated code is ISNULL(MAX(TAB_CODE),999)+1, so an empty TAB gets 1000, then 1001, and
        /// so on, and that code is returned. Otherwise the row is updated and emp.TAB_CODE is
        /// returned. Every exception, including the one for a non-zero DBExec result, is replaced
        /// by a DataProcessException.
        /// </summary>
        public static string InsertOrUpdate(Models.RawModels.TAB emp)
        {
            try
            {
                if (emp.TAB_CODE == "" || DBSelect("SELECT COUNT(*) FROM TAB WHERE TAB_CODE = '" + emp.TAB_CODE?.Replace("'", "''") + "'", true) == "0")
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" declare @code int");
                    sb.AppendLine(" select @code =  ISNULL(MAX(TAB_CODE),999) + 1 from TAB");
                    sb.AppendLine(" ");
                    // The extra pair ties TAB_CODE to the @code variable declared above, and the
                    // trailing SELECT returns that value to DBSelect.
                    sb.Append(Util.GenerateSQLInsertOfModel(emp, null, new KeyValuePair<string, object>("TAB_CODE", "@code")));
                    sb.AppendLine();
                    sb.AppendLine("SELECT @code");
                    return DBSelect(sb.ToString(), true);
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Util.GenerateSQLUpdateOfModel(emp));
                    sb.AppendLine();
                    if (DBExec(sb.ToString(), true, false) != 0)
                        throw new Exception();
                    return emp.TAB_CODE;
                }
            }
            catch
            {
                throw new DataProcessException("Error inserting/updating table");
            }
        }

        /// <summary>
        /// Returns two result sets: visible groups ordered by LOCX, then visible tables with the
        /// TAB name aliased as TableName.
        /// </summary>
        public static DataSet GetSimpleTables()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT TABG_CODE, [NAME] FROM TAB_GROUP");
            sb.AppendLine("WHERE HIDE=0");
            sb.AppendLine("ORDER BY LOCX");

            sb.AppendLine("");

            sb.AppendLine("SELECT TI.TAB_CODE, T.TableNo, TI.TABG_CODE, T.[NAME] TableName");
            sb.AppendLine("FROM TAB_INFORMATION TI");
            sb.AppendLine("LEFT OUTER JOIN TAB T ON TI.TAB_CODE = T.TAB_CODE");
            sb.AppendLine("WHERE TI.HIDE = '0'");
            sb.AppendLine("ORDER BY TI.TAB_CODE");

            DataSet ds = new DataSet();
            DBSelect(sb.ToString(), ds, true, true, false);

            return ds;
        }

        public static string GetTableCodeByName(string tableName)
        {
            // The N prefix keeps Unicode names intact, and doubled apostrophes keep the name
            // inside the literal.
            var sql = "SELECT TAB_CODE FROM TAB WHERE NAME = N'" + tableName?.Replace("'", "''") + "'";
            return DBSelect(sql, true);
        }

        public static string GetTableCodeByNo(int tableNo)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT T.TAB_CODE FROM TAB T");
            sql.AppendLine("INNER JOIN TAB_INFORMATION I ON I.TAB_CODE=T.TAB_CODE");
            // Only tables whose TAB_INFORMATION row is visible match; tableNo is an int, so the
            // interpolated literal holds just its digits.
            sql.AppendLine($"WHERE T.TableNo='{tableNo}' AND I.HIDE=0");
            return DBSelect(sql.ToString(), true);
        }

        /// <summary>
        /// The same group query as the first result of GetSimpleTables, returned as a single
        /// DataTable.
        /// </summary>
        public static DataTable GetTableGroups()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT TABG_CODE, [NAME] FROM TAB_GROUP");
            sb.AppendLine("WHERE HIDE=0");
            sb.AppendLine("ORDER BY LOCX");

            DataTable dt = new DataTable();
            DBSelect(sb.ToString(), dt, true, true);

            return dt;
        }
    }
}
