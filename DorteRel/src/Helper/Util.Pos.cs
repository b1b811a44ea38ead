using System.Data.SqlClient;
using System.Linq;
using Models.Enum;
using ZENMETOR.Util;

namespace DorteRel.Helper
{
    public static partial class Util
    {
        /// <summary>
        /// The type of the POS whose licence row carries this device number, null when none does.
        /// </summary>
        public static PosTypeEnum? GetPosTypeByDeviceNumber(string deviceNumber)
        {
            string posType = SelectByParameter("SELECT TOP 1 P.POSTYPE FROM POS_LICENSE PL INNER JOIN POS P ON P.POS_ID = PL.POS_ID WHERE PL.DEVICE_NUMBER = @value", deviceNumber);
            return string.IsNullOrWhiteSpace(posType) ? (PosTypeEnum?)null : (PosTypeEnum)clsUtil.str2int32(posType);
        }

        /// <summary>
        /// The POS id whose licence row carries this device number, empty when none does.
        /// </summary>
        public static string GetPosIdByDeviceNumber(string deviceNumber)
        {
            return SelectByParameter("SELECT TOP 1 POS_ID FROM POS_LICENSE WHERE DEVICE_NUMBER = @value", deviceNumber);
        }

        /// <summary>
        /// The settings passcode stored with the licence of a POS.
        /// </summary>
        public static string GetSettingsPasscodeByPosId(string posId)
        {
            return SelectByParameter("SELECT TOP 1 SETTINGS_PASSCODE FROM POS_LICENSE WHERE POS_ID = @value", posId);
        }

        /// <summary>
        /// "modifier group - modifier" for a modifier line: characters 2 to 4 of additionalCode pick
        /// the BAS_D "MA" group, eCode the modifier; MA999 marks text the user typed. Empty when
        /// nothing matches. (POPs' PME_Common.GetModifierName does the same.)
        /// </summary>
        public static string GetModifierName(string itemCode, string eCode, string hCode, string additionalCode)
        {
            var table = new System.Data.DataTable();
            using (var cmd = new SqlCommand("SELECT BAS.NAME, E.NAME FROM MODIFIER_ENTITY E INNER JOIN BAS_D BAS ON BAS.BASH_CODE = 'MA' AND BAS.HIDE = '0' AND BAS.BASD_CODE = @group WHERE E.MODIFIER_ECODE = @modifier"))
            {
                cmd.Parameters.AddWithValue("@group", additionalCode.Substring(2, 3));
                cmd.Parameters.AddWithValue("@modifier", (object)eCode ?? System.DBNull.Value);
                clsDBProcess.DBSelect(cmd, table, true, false);
            }

            if (table.Rows.Count == 0)
            {
                return "";
            }
            return additionalCode == "MA999" ? table.Rows[0][0] + " - [User Input]" : table.Rows[0][0] + " - " + table.Rows[0][1];
        }

        /// <summary>
        /// True when the licence of this POS is a demo licence; day is then the days left to its
        /// due date (null when it has none).
        /// </summary>
        public static bool IsPOSClientDemo(string posId, out int? day)
        {
            day = null;
            var table = new System.Data.DataTable();
            using (var cmd = new SqlCommand("SELECT TOP 1 LicenseType, DATEDIFF(DAY, GETDATE(), VALID_DUE) AS RemDays FROM POS_LICENSE WHERE POS_ID = @posId"))
            {
                cmd.Parameters.AddWithValue("@posId", (object)posId ?? System.DBNull.Value);
                clsDBProcess.DBSelect(cmd, table, true, true);
            }

            if (table.Rows.Count == 0 || (POPsAuthService.Models.POPsGenerateKeyData.LicenseTypeEnum)clsUtil.str2int32(table.Rows[0]["LicenseType"]) != POPsAuthService.Models.POPsGenerateKeyData.LicenseTypeEnum.DEMO)
            {
                return false;
            }
            if (!(table.Rows[0]["RemDays"] is System.DBNull))
            {
                day = clsUtil.str2int32(table.Rows[0]["RemDays"]);
            }
            return true;
        }

        /// <summary>
        /// The pager handed out with an order (ORDER_H.PAGER_NO), empty when it has none.
        /// </summary>
        public static string GetPagerNumber(string saleDate, string checkNo)
        {
            using (var cmd = new SqlCommand("SELECT PAGER_NO FROM ORDER_H WHERE SALEDATE = @saleDate AND CHECK_NO = @checkNo"))
            {
                cmd.Parameters.AddWithValue("@saleDate", (object)saleDate ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@checkNo", (object)checkNo ?? System.DBNull.Value);
                return clsDBProcess.DBSelect(cmd, true);
            }
        }

        /// <summary>
        /// Where an order was placed (ORDER_H.SOURCE_TYPE), Self when it has none.
        /// </summary>
        public static SourceTypeEnum GetPlaceType(string saleDate, string checkNo)
        {
            using (var cmd = new SqlCommand("SELECT SOURCE_TYPE FROM ORDER_H WHERE SALEDATE = @saleDate AND CHECK_NO = @checkNo"))
            {
                cmd.Parameters.AddWithValue("@saleDate", (object)saleDate ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@checkNo", (object)checkNo ?? System.DBNull.Value);
                return (SourceTypeEnum)clsUtil.str2int32(clsDBProcess.DBSelect(cmd, true));
            }
        }

        /// <summary>
        /// How this POS prints to the destination: DotMatrixPrinting when the POSUNIT row of its
        /// printer (B00 for the bill, R00 otherwise; the settings offer dot matrix for these two
        /// only) is marked DotMatrix, else ThermalPrinting.
        /// </summary>
        public static PrintModeEnum GetPrintMode(PrintTo printTo = PrintTo.Receipt)
        {
            using (var cmd = new SqlCommand("SELECT TOP 1 DotMatrix FROM POSUNIT WHERE POS_ID = @posId AND UNITTYPE = @unitType"))
            {
                cmd.Parameters.AddWithValue("@posId", clsUtil.getposid() ?? "");
                cmd.Parameters.AddWithValue("@unitType", printTo == PrintTo.Bill ? "B00" : "R00");
                return clsDBProcess.DBSelect(cmd, true) == "1" ? PrintModeEnum.DotMatrixPrinting : PrintModeEnum.ThermalPrinting;
            }
        }

        /// <summary>
        /// An item's price for an order type, from its ITEM row: PRICE (Default),
        /// DINEINPRICE, QSERVEPRICE (quick serve and pick-up), DELIVERYPRICE or DRIVETHRUPRICE.
        /// </summary>
        public static string GetItemPrice(string itemCode, Models.Order.ITEM_PRICE priceType)
        {
            string column;
            switch (priceType)
            {
                case Models.Order.ITEM_PRICE.DineIn:
                    column = "DINEINPRICE";
                    break;
                case Models.Order.ITEM_PRICE.QuickServe:
                    column = "QSERVEPRICE";
                    break;
                case Models.Order.ITEM_PRICE.Delivery:
                    column = "DELIVERYPRICE";
                    break;
                case Models.Order.ITEM_PRICE.DriveThru:
                    column = "DRIVETHRUPRICE";
                    break;
                default:
                    column = "PRICE";
                    break;
            }
            using (var cmd = new SqlCommand("SELECT " + column + " FROM ITEM WHERE ITEM_CODE = @itemCode"))
            {
                cmd.Parameters.AddWithValue("@itemCode", (object)itemCode ?? System.DBNull.Value);
                return clsDBProcess.DBSelect(cmd, true);
            }
        }

        /// <summary>
        /// Copies the per-POS settings of sourcePosId onto targetPosId: its devices and ports
        /// (POSUNIT rows) and its button layouts (BTNLOCATION rows) replace the target's, in one
        /// transaction. Throws when the copy fails.
        /// </summary>
        public static void copyPOSSettings(string sourcePosId, string targetPosId)
        {
            var sql = new System.Text.StringBuilder();
            sql.AppendLine("SELECT * INTO #UNIT FROM POSUNIT WHERE POS_ID = @source");
            sql.AppendLine("UPDATE #UNIT SET POS_ID = @target");
            sql.AppendLine("DELETE FROM POSUNIT WHERE POS_ID = @target");
            sql.AppendLine("INSERT INTO POSUNIT SELECT * FROM #UNIT");
            sql.AppendLine("DROP TABLE #UNIT");
            sql.AppendLine("DELETE FROM BTNLOCATION WHERE POS_ID = @target");
            sql.AppendLine("INSERT INTO BTNLOCATION (FORMTYPE, POS_ID, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK)");
            sql.AppendLine("SELECT FORMTYPE, @target, BUSI_TYPE, BAS_BTN, LOCX, LOCY, LOCZ, NOTE, ENABLECHK FROM BTNLOCATION WHERE POS_ID = @source");
            using (var cmd = new SqlCommand(sql.ToString()))
            {
                cmd.Parameters.AddWithValue("@source", sourcePosId);
                cmd.Parameters.AddWithValue("@target", targetPosId);
                if (clsDBProcess.DBExec(cmd) != 0)
                {
                    throw new System.Exception("copyPOSSettings failed");
                }
            }
        }

        /// <summary>
        /// The price of one ORDER_D line.
        /// </summary>
        public static string GetItemPrice(string saleDate, string checkNo, string sno, string lno)
        {
            using (var cmd = new SqlCommand("SELECT PRICE FROM ORDER_D WHERE SALEDATE = @saleDate AND CHECK_NO = @checkNo AND SNO = @sno AND LNO = @lno"))
            {
                cmd.Parameters.AddWithValue("@saleDate", (object)saleDate ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@checkNo", (object)checkNo ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@sno", (object)sno ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@lno", (object)lno ?? System.DBNull.Value);
                return clsDBProcess.DBSelect(cmd, true);
            }
        }

        /// <summary>
        /// The ORDER_D lines of the open orders (get_orders_details), narrowed to a table, a sale
        /// date and a check where those are given; columns null or empty takes every column.
        /// </summary>
        public static System.Data.DataTable GetOrdersDetails(string[] columns, string tabCode, string saleDate, string checkNo)
        {
            return SelectOrders("ORDER_D", columns, tabCode, saleDate, checkNo);
        }

        /// <summary>
        /// The ORDER_H rows (the orders of the tables, get_orders_tables_details), narrowed as
        /// GetOrdersDetails.
        /// </summary>
        public static System.Data.DataTable GetOrdersTablesDetails(string[] columns, string tabCode, string saleDate, string checkNo)
        {
            return SelectOrders("ORDER_H", columns, tabCode, saleDate, checkNo);
        }

        private static System.Data.DataTable SelectOrders(string table, string[] columns, string tabCode, string saleDate, string checkNo)
        {
            var result = new System.Data.DataTable();
            string select = columns == null || columns.Length == 0 ? "*" : string.Join(", ", columns.Select(x => "[" + x.Replace("]", "]]") + "]"));
            using (var cmd = new SqlCommand($"SELECT {select} FROM {table} WHERE (@tabCode IS NULL OR TAB_CODE = @tabCode) AND (@saleDate IS NULL OR SALEDATE = @saleDate) AND (@checkNo IS NULL OR CHECK_NO = @checkNo)"))
            {
                cmd.Parameters.AddWithValue("@tabCode", (object)tabCode ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@saleDate", (object)saleDate ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@checkNo", (object)checkNo ?? System.DBNull.Value);
                clsDBProcess.DBSelect(cmd, result, true);
            }
            return result;
        }

        /// <summary>
        /// Stores the address this POS is reached at (POS.LOCAL_IP).
        /// </summary>
        public static void SetPOSIP(string posId, string ip)
        {
            using (var cmd = new SqlCommand("UPDATE POS SET LOCAL_IP = @ip WHERE POS_ID = @posId"))
            {
                cmd.Parameters.AddWithValue("@ip", ip ?? "");
                cmd.Parameters.AddWithValue("@posId", posId ?? "");
                clsDBProcess.DBExec(cmd);
            }
        }

        /// <summary>
        /// Logs a data initialisation (reset, accounting reset, ...) by the logged-in employee in
        /// InitializationLogs, as the data-initialisation report reads it: logs is the message code
        /// of what was done, subLogs a detail (may be null), from/to the date range.
        /// </summary>
        public static void InsertInitializationLog(string logs, string subLogs, string rangeFrom, string rangeTo)
        {
            using (var cmd = new SqlCommand("INSERT INTO InitializationLogs (EmployeeCode, Logs, SubLogs, RangeFrom, RangeTo, [Date]) VALUES (@emp, @logs, @subLogs, @from, @to, GETDATE())"))
            {
                cmd.Parameters.AddWithValue("@emp", clsUtil.getempno() ?? "");
                cmd.Parameters.AddWithValue("@logs", logs ?? "");
                cmd.Parameters.AddWithValue("@subLogs", (object)subLogs ?? System.DBNull.Value);
                cmd.Parameters.AddWithValue("@from", rangeFrom ?? "");
                cmd.Parameters.AddWithValue("@to", rangeTo ?? "");
                clsDBProcess.DBExec(cmd);
            }
        }

        private static string SelectByParameter(string sql, string value)
        {
            using (var cmd = new SqlCommand(sql))
            {
                cmd.Parameters.AddWithValue("@value", (object)value ?? System.DBNull.Value);
                return clsDBProcess.DBSelect(cmd, true);
            }
        }
    }
}
