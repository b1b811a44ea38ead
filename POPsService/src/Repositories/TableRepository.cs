/*
 * Reads and updates restaurant table records by sending SQL text to clsDBProcess and mapping the
 * result rows into Table, TableDetails and TableStatus models. The two listing methods send one
 * batch of three SELECT statements and read the results by position. The first result holds
 * visible tables joined to their information rows, the second links tables to employees and the
 * third links tables to POS ids; the links are matched to each table by its code. The status,
 * order and existence queries each build a single statement, and every string argument goes
 * through EscapeSql before it is placed inside quotes. All public methods do their work
 * synchronously and return a Task that is already completed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using APIModels = Models;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using ZENMETOR.Util;
using System.IO;
using Models.CSharp;
using Models;
using POPsService.WebAPI.EnterpriseApi.ApiModels.Qlub;
using Models.Enum;
using DorteRel.Helper;

namespace POPsService.WebAPI.EnterpriseApi.Repositories
{
    public class TableRepository : BaseRepository
    {
        /// <summary>
        /// Returns only tables whose information row has Hide '0' and whose code is not '1000'.
        /// Each row becomes a Table with its assigned employees and POS ids attached.
        /// </summary>
        public Task<List<Table>> GetTablesAsync()
        {
            var tables = new List<Table>();

            var sb = new StringBuilder();
            sb.AppendLine("SELECT T.[TAB_CODE] As TableCode");
            sb.AppendLine(", I.[TABG_CODE] As TableGroupCode");
            sb.AppendLine(", T.[NAME] As Name");
            sb.AppendLine(", T.[STATE] As State");
            sb.AppendLine(", T.[LOCK] As LockPosId");
            sb.AppendLine(", T.[TAB_LINK] As LinkTableCode");
            sb.AppendLine(", T.[REG_DATE] As RegDate");
            sb.AppendLine(", T.[LOCAL_IP] As LocalIP");
            sb.AppendLine(", T.[LOCK_LASTUPDATE] As LockLastUpdate");
            sb.AppendLine(", CASE WHEN I.[Hide] = '1' THEN 1 ELSE 0 END As IsHide");
            sb.AppendLine(", I.[Sort]");
            sb.AppendLine(", I.[LOCX], I.[LOCY], I.[LOCZ]");
            sb.AppendLine(", I.[MAXGUEST]");
            sb.AppendLine("FROM TAB T");
            sb.AppendLine("INNER JOIN TAB_INFORMATION I ON I.TAB_CODE = T.TAB_CODE");
            // Because of this filter, the computed IsHide column is always 0 for the rows that are
            // returned.
            sb.AppendLine("WHERE I.[Hide] = '0' AND T.TAB_CODE <> '1000'");
            sb.AppendLine();
            // These two SELECTs run in the same batch as the first one and become
            // dataSet.Tables[1] and Tables[2], so their order must match the indexes read below.
            sb.AppendLine("SELECT TAB_CODE, EMP_CODE FROM TAB_SERVERS");
            sb.AppendLine("SELECT TAB_CODE,POS_ID FROM TAB_INFORMATION_POS");

            var dataSet = new DataSet();
            clsDBProcess.DBSelect(sb.ToString(), dataSet, true, true, false);

            var dataTable = dataSet.Tables[0];
            var assginedEmployeesRows = dataSet.Tables[1];
            var assginedPosRows = dataSet.Tables[2];

            // tableStatus holds the integer values defined by TableStateEnum. A stored State that
            // is not among them is mapped to TableStateEnum.Other instead of being cast.
            var tableStatus = Util.GetIntegers<TableStateEnum>();
            // When this configuration value is false, every table gets an empty AssignedEmployees
            // list, even though TAB_SERVERS was still read.
            var assignEmployees = clsConfig.codevals("CF156", 4).ToBool();
            foreach (DataRow row in dataTable.Rows)
            {
                // RegDate falls back to the current time when the column is blank. A Sort of zero
                // or below becomes 999999, which places those tables after any positive sort
                // value. LOCX, LOCY and LOCZ map to Position X, Y and Page.
                var table = new Table
                {
                    TableCode = row["TableCode"].ToString().Trim(),
                    TableGroupCode = row["TableGroupCode"].ToString().Trim(),
                    Name = row["Name"].ToString().Trim(),
                    State = tableStatus.Contains(row["State"].str2int32()) ? (TableStateEnum)(row["State"].str2int32()) : TableStateEnum.Other,
                    LinkTableCode = row["LinkTableCode"].ToString().Trim(),
                    LockPosId = row["LockPosId"].ToString().Trim(),
                    RegDate = string.IsNullOrWhiteSpace(row["RegDate"].ToString()) ? DateTime.Now : DateTime.Parse(row["RegDate"].ToString()),
                    LocalIp = row["LocalIP"].ToString().Trim(),
                    LockLastUpdate = row["LockLastUpdate"].ToString().Trim(),
                    IsHide = row["IsHide"].ToString().Trim().str2Bool(),
                    Sort = row["Sort"].ToString().Trim().str2int32() <= 0 ? 999999 : row["Sort"].ToString().Trim().str2int32(),
                    AssignedEmployees = assignEmployees ? assginedEmployeesRows.Rows.OfType<DataRow>().Where(x => x["TAB_CODE"]?.ToString() == row["TableCode"].ToString()).Select(x => x["EMP_CODE"]?.ToString()).ToList() : new List<string>(),
                    Position = new Position
                    {
                        X = row["LOCX"].ToString().Trim().str2int32(),
                        Y = row["LOCY"].ToString().Trim().str2int32(),
                        Page = row["LOCZ"].ToString().Trim().str2int32(),
                    },
                    SeatsCount = row["MAXGUEST"].ToString().Trim().str2int32()
                };

                // DataTable.Select filters the POS link rows by this table's code, and each
                // matching POS_ID is appended. Add relies on AssignedToPOS being non-null once the
                // Table is constructed.
                foreach (DataRow posRow in assginedPosRows.Select("TAB_CODE = '" + row["TableCode"]?.ToString() + "'"))
                {
                    table.AssignedToPOS.Add(posRow["POS_ID"]?.ToString());
                }

                tables.Add(table);
            }

            return Task.FromResult(tables);
        }
        /// <summary>
        /// Uses the same query and mapping as GetTablesAsync and adds seating flags and charge
        /// columns. With mustHaveOrders true, only tables that have at least one ORDER_H row are
        /// returned.
        /// </summary>
        public Task<List<TableDetails>> GetTablesDetailsAsync(bool mustHaveOrders = false)
        {
            var tables = new List<TableDetails>();

            var sb = new StringBuilder();
            sb.AppendLine("SELECT T.[TAB_CODE] As TableCode");
            sb.AppendLine(", I.[TABG_CODE] As TableGroupCode");
            sb.AppendLine(", T.[NAME] As Name");
            sb.AppendLine(", T.[STATE] As State");
            sb.AppendLine(", T.[LOCK] As LockPosId");
            sb.AppendLine(", T.[TAB_LINK] As LinkTableCode");
            sb.AppendLine(", T.[REG_DATE] As RegDate");
            sb.AppendLine(", T.[LOCAL_IP] As LocalIP");
            sb.AppendLine(", T.[LOCK_LASTUPDATE] As LockLastUpdate");
            sb.AppendLine(", CASE WHEN I.[Hide] = '1' THEN 1 ELSE 0 END As IsHide");
            sb.AppendLine(", I.[Sort]");
            sb.AppendLine(", I.[LOCX], I.[LOCY], I.[LOCZ]");
            sb.AppendLine(", I.[MAXGUEST]");
            sb.AppendLine(", I.[SMOKING]");
            sb.AppendLine(", I.[PRIVACY]");
            sb.AppendLine(", I.[BOOTH]");
            sb.AppendLine(", I.[IS_SMALLTABLE]");
            sb.AppendLine(", I.[WINDOW]");
            sb.AppendLine(", I.CHARGETYPE");
            sb.AppendLine(", I.CHARGE");
            sb.AppendLine("FROM TAB T");
            sb.AppendLine("INNER JOIN TAB_INFORMATION I ON I.TAB_CODE = T.TAB_CODE");
            sb.AppendLine("WHERE I.[Hide] = '0' AND T.TAB_CODE <> '1000'");

            // The EXISTS clause is appended before the blank line, so it stays part of the first
            // SELECT's WHERE clause and does not touch the two link queries.
            if (mustHaveOrders)
                sb.AppendLine("AND EXISTS (SELECT 1 FROM ORDER_H WHERE TAB_CODE = T.TAB_CODE)");

            sb.AppendLine();
            sb.AppendLine("SELECT TAB_CODE, EMP_CODE FROM TAB_SERVERS");
            sb.AppendLine("SELECT TAB_CODE,POS_ID FROM TAB_INFORMATION_POS");

            var dataSet = new DataSet();
            clsDBProcess.DBSelect(sb.ToString(), dataSet, true, true, false);

            var dataTable = dataSet.Tables[0];
            var assginedEmployeesRows = dataSet.Tables[1];
            var assginedPosRows = dataSet.Tables[2];

            var tableStatus = Util.GetIntegers<TableStateEnum>();
            var assignEmployees = clsConfig.codevals("CF156", 4).ToBool();
            foreach (DataRow row in dataTable.Rows)
            {
                // CHARGETYPE is cast to TableChargeType and stored as its name. A number that
                // matches no member comes back as its digits; for example, 9 gives "9". CHARGE is
                // parsed as a float.
                var table = new TableDetails
                {
                    TableCode = row["TableCode"].ToString().Trim(),
                    TableGroupCode = row["TableGroupCode"].ToString().Trim(),
                    Name = row["Name"].ToString().Trim(),
                    State = tableStatus.Contains(row["State"].str2int32()) ? (TableStateEnum)(row["State"].str2int32()) : TableStateEnum.Other,
                    LinkTableCode = row["LinkTableCode"].ToString().Trim(),
                    LockPosId = row["LockPosId"].ToString().Trim(),
                    RegDate = string.IsNullOrWhiteSpace(row["RegDate"].ToString()) ? DateTime.Now : DateTime.Parse(row["RegDate"].ToString()),
                    LocalIp = row["LocalIP"].ToString().Trim(),
                    LockLastUpdate = row["LockLastUpdate"].ToString().Trim(),
                    IsHide = row["IsHide"].ToString().Trim().str2Bool(),
                    Sort = row["Sort"].ToString().Trim().str2int32() <= 0 ? 999999 : row["Sort"].ToString().Trim().str2int32(),
                    AssignedEmployees = assignEmployees ? assginedEmployeesRows.Rows.OfType<DataRow>().Where(x => x["TAB_CODE"]?.ToString() == row["TableCode"].ToString()).Select(x => x["EMP_CODE"]?.ToString()).ToList() : new List<string>(),
                    Position = new Position
                    {
                        X = row["LOCX"].ToString().Trim().str2int32(),
                        Y = row["LOCY"].ToString().Trim().str2int32(),
                        Page = row["LOCZ"].ToString().Trim().str2int32(),
                    },
                    SeatsCount = row["MAXGUEST"].ToString().Trim().str2int32(),
                    IsSmokingArea = row["SMOKING"]?.ToString().str2Bool() ?? false,
                    IsBoothSeating = row["BOOTH"]?.ToString().str2Bool() ?? false,
                    IsPrivateSeating = row["PRIVACY"]?.ToString().str2Bool() ?? false,
                    IsSmallTable = row["IS_SMALLTABLE"]?.ToString().str2Bool() ?? false,
                    IsWindowsSide = row["WINDOW"]?.ToString().str2Bool() ?? false,
                    ChargeType = ((TableChargeType)(row["CHARGETYPE"]?.ToString().str2int32() ?? 0)).ToString(),
                    ChargeAmount = row["CHARGE"]?.ToString().str2float() ?? 0
                };

                foreach (DataRow posRow in assginedPosRows.Select("TAB_CODE = '" + row["TableCode"]?.ToString() + "'"))
                {
                    table.AssignedToPOS.Add(posRow["POS_ID"]?.ToString());
                }

                tables.Add(table);
            }

            return Task.FromResult(tables);
        }
        private string GetTableImage(string imgPath)
        {
            if (string.IsNullOrWhiteSpace(imgPath))
                return null;

            if (!File.Exists(imgPath))
                return null;

            return Convert.ToBase64String(File.ReadAllBytes(imgPath));
        }
        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in a SQL literal; for
        /// example, A'1 becomes A''1. A null input stays null, and it concatenates as an empty
        /// string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
        /// <summary>
        /// Sets STATE to '0' whatever the current value is. An unknown code matches no row and
        /// changes nothing.
        /// </summary>
        public Task CleanTableAsync(string tableCode)
        {
            clsDBProcess.DBExec("UPDATE TAB SET STATE = '0' WHERE TAB_CODE = '" + EscapeSql(tableCode) + "' ", true, false);

            return Task.FromResult(0);
        }

        /// <summary>
        /// Produces one TableStatus per table code. The RIGHT JOIN keeps tables with no order,
        /// giving them a single row with empty order columns. A non-null tableGroup limits the
        /// results to that group.
        /// </summary>
        public Task<List<TableStatus>> GetTableStatus(string tableGroup = null)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT ");
            sb.AppendLine(" T.TAB_CODE");
            sb.AppendLine(", K.TABG_CODE");
            sb.AppendLine(", V.[CHECK_NO]");
            // OrderCode is SALEDATE followed by CHECK_NO. It reads as empty on rows without an
            // order, and that is how those rows are left out of Orders below.
            sb.AppendLine(", V.[SALEDATE] + V.[CHECK_NO] AS OrderCode");
            sb.AppendLine(", V.[LAST_DATE]");
            sb.AppendLine(", ISNULL(V.[PERSON], 0) AS PERSON");
            sb.AppendLine(", ISNULL(T.[State], 0) AS State");
            sb.AppendLine("FROM VIEW_TABLE_ORDER2 V");
            sb.AppendLine("RIGHT JOIN TAB T ON T.TAB_CODE = V.TAB_CODE");
            sb.AppendLine("INNER JOIN TAB_INFORMATION K ON K.TAB_CODE = T.TAB_CODE");
            sb.AppendLine("WHERE T.TAB_CODE <> '1000'");

            if (tableGroup != null)
                sb.AppendLine("AND K.TABG_CODE = '" + EscapeSql(tableGroup) + "'");

            var dataTable = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dataTable, true, true);

            var statuses = Util.GetIntegers<TableStateEnum>();

            // Guests sums PERSON across a table's order rows; for example, orders for 2 and 3
            // persons give 5. LastUpdate is the latest LAST_DATE that parses, with nulls ignored
            // by Max. State uses the stored value when it is a defined enum value; otherwise it is
            // Free when the table has no orders and Other when it has some.
            var tableStatuses = dataTable.Rows.OfType<DataRow>().GroupBy(x => x["TAB_CODE"].ToString()).Select(
                x => new TableStatus
                {
                    TableCode = x.Key,
                    TableGroupCode = x.First()["TABG_CODE"].ToString(),
                    Orders = x.Where(y => !string.IsNullOrWhiteSpace(y["OrderCode"].ToString())).Select(y => new TableStatus.TableOrder
                    {
                        OrderCode = y["OrderCode"].ToString(),
                        CheckNumber = y["CHECK_NO"].ToString()
                    }).ToList(),
                    Guests = x.Sum(y => y["PERSON"].ToString().str2int32()),
                    LastUpdate = x.Max(y => Util.ParseToDateTimeOrNull(y["LAST_DATE"].ToString())),
                    State = statuses.Contains(x.First()["State"].str2int32()) ? (TableStateEnum)(x.First()["State"].str2int32()) : x.Where(y => !string.IsNullOrWhiteSpace(y["OrderCode"].ToString())).Count() == 0 ? TableStateEnum.Free : TableStateEnum.Other
                });

            // The grouping query is deferred, so it runs only here, when ToList is called.
            return Task.FromResult(tableStatuses.ToList());
        }

        /// <summary>
        /// Returns true only when a TAB_INFORMATION row has this code and the requested HIDE flag:
        /// '0' when visible is true and '1' otherwise. A hidden table therefore reports false for
        /// the default call.
        /// </summary>
        public Task<bool> IsTableExists(string tableCode, bool visible = true)
        {
            return Task.FromResult(clsDBProcess.DBSelect("SELECT TOP 1 1 FROM TAB_INFORMATION WHERE TAB_CODE = '" + EscapeSql(tableCode) + "' AND HIDE = '" + (visible ? "0" : "1") + "'", true) == "1");
        }

        /// <summary>
        /// Reads the current state and the table's orders before writing the new state with
        /// REG_DATE set to the database time. The print decision below compares the old and new
        /// states, and it needs the orders as they were before the update.
        /// </summary>
        public Task ChangeTableStatus(string tableCode, TableStateEnum status, string posId)
        {
            var currentTableStateString = clsDBProcess.DBSelect($@"SELECT [STATE] FROM TAB WHERE TAB_CODE='{EscapeSql(tableCode)}'", true);
            var currentTableState = clsUtil.str2int32(currentTableStateString);

            var orderTable = new DataTable();
            clsDBProcess.DBSelect($@"SELECT H.SALEDATE, H.CHECK_NO FROM ORDER_H H INNER JOIN TAB T ON T.TAB_CODE = H.TAB_CODE WHERE H.TAB_CODE='{EscapeSql(tableCode)}'", orderTable, true, true);

            clsDBProcess.DBExceWithoutTran($@"UPDATE TAB SET [STATE]='{(int)status}', REG_DATE=GETDATE() WHERE TAB_CODE='{EscapeSql(tableCode)}'");

            // Printing happens only on a transition into Closed from another state, and only when
            // the CF121 setting read with 16 is "0". Setting Closed on a table that is already
            // Closed prints nothing.
            if ((TableStateEnum)currentTableState != TableStateEnum.Closed &&
                status == TableStateEnum.Closed &&
                clsConfig.codevals("CF121", 16) == "0")
            {
                foreach (DataRow check in orderTable.Rows)
                {
                    // Each foreach iteration captures its own check, so each task prints its own
                    // order. The tasks are not awaited, so their results and exceptions never
                    // reach the caller.
                    Task.Run(() => DorteRel.Helper.OrderHelper.PrintOrder(check["SALEDATE"].ToString(), check["CHECK_NO"].ToString(), posId, 0));
                }
            }

            return Task.FromResult(0);
        }

        /// <summary>
        /// Returns one id per ORDER_H row for the table, built as SaleDate followed by CHECK_NO in
        /// the same form as OrderCode in GetTableStatus. The list is empty when the table has no
        /// orders.
        /// </summary>
        public Task<List<string>> GetTableOrders(string tableCode)
        {
            var ids = new List<string>();
            var dataTable = new DataTable();
            var sb = new StringBuilder();
            sb.AppendLine("SELECT SaleDate+CHECK_NO as OrderId FROM ORDER_H");
            sb.AppendLine($"WHERE TAB_CODE = '{EscapeSql(tableCode)}'");
            clsDBProcess.DBSelect(sb.ToString(), dataTable, true, true);

            foreach (DataRow row in dataTable.Rows)
            {
                ids.Add(row["OrderId"]?.ToString());
            }

            return Task.FromResult(ids);
        }
    }
}
