/*
 * Builds and runs the SQL for four read-only sales reports: coupon usage headers with their item
 * lines, credit-note redemptions, and checks whose table changed while carrying a table charge.
 * Each method assembles the statement in a StringBuilder, puts it in a SqlCommand and fills a
 * DataTable or DataSet through clsDBProcess.DBSelect. The header reports pass their range to
 * Util.FromToClause. The detail query is keyed by the HDATE and HNO of one header row, so callers
 * take those two values from a REP_COUPONS_Header row.
 */
using System.Data;
using System.Text;
using ZENMETOR.Util;
using DorteRel.Helper;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        public static DataTable REP_COUPONS_Header(string From, string To, bool timeSelected = false)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("SELECT ");
            // The LEFT JOIN to CouponsGroups leaves GroupName NULL for a coupon without a group,
            // and the CASE turns that into an empty string.
            stringBuilder.AppendLine("C.CouponNo AS CouponNo, CASE WHEN GroupName IS NULL THEN '' ELSE GroupName END AS GroupName, C.CouponType");
            stringBuilder.AppendLine(", C.StartDate AS StartDate, C.EndDate AS EndDate, C.Percentage, C.Amount, C.Status, C.Active, SH.HDATE, SH.HNO, E.LASTNAME, SH.REG_DATE");
            // A start position of 0 makes SUBSTRING return only the first eight characters, so a
            // 13-character link "AAAAAAAABBBBB" is shown as "AAAAAAAA-BBBBB".
            stringBuilder.AppendLine(", SUBSTRING(SH.CHECK_LINK,0,9)+'-'+SUBSTRING(SH.CHECK_LINK,9,5) CheckNo, SH.AMT SubTotal, SH.TAMT TotalAmt");
            stringBuilder.AppendLine("FROM COUPONS AS C");
            // The inner join keeps only coupons used on a sale, giving one row per sale that
            // carries the coupon.
            stringBuilder.AppendLine("INNER JOIN SALE_H SH ON SH.Coupon = C.couponNo");
            stringBuilder.AppendLine("LEFT JOIN CouponsGroups CG ON CG.id = C.GroupID");
            stringBuilder.AppendLine("INNER JOIN EMPLOYEE E ON SH.REG_EMPCODE = E.EMPLOYEE_CODE");
            // The range filters on SH.HDATE and SH.REG_DATE, and timeSelected is passed through
            // unchanged.
            stringBuilder.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected, false));
            stringBuilder.AppendLine("ORDER BY SH.HDATE, SH.REG_DATE");

            System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();
            sqlCommand.CommandText = stringBuilder.ToString();
            System.Data.DataTable dt = new System.Data.DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(sqlCommand, dt, true);

            return dt;
        }

        /// <summary>
        /// Returns the item lines of the single sale identified by its HDATE and HNO, the same pair
        /// the coupon header query returns for each row.
        /// </summary>
        public static DataTable REP_COUPONS_Details(string Hdate, string HNO)
        {
            StringBuilder itemSB = new StringBuilder();
            itemSB.AppendLine("SELECT I.NAME1 AS MENU");
            itemSB.AppendLine(", B.NAME AS SIZE");
            itemSB.AppendLine(", SD.QTY");
            itemSB.AppendLine(", dbo.F_CALC_UNIT_PRICE(SD.TaxState, SD.PRICE, SD.TAX, SD.QTY, SD.SURCHARGE) AS SPRICE");
            itemSB.AppendLine(", DC_AMT as ItemDiscount");
            itemSB.AppendLine(", (SPRICE * SD.QTY) AS AMT  ");
            itemSB.AppendLine(", I.Unit,TAX");
            itemSB.AppendLine("FROM SALE_D SD");
            itemSB.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = SD.ITEM_SUBMENU");
            // The size row is matched by appending BASD_CODE, cast to text, to BASH_CODE and
            // comparing the result with SD.ItemSize. The LEFT JOIN keeps items that have no size.
            itemSB.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR) = SD.ItemSize");
            itemSB.AppendLine("WHERE SD.HDATE = @Hdate AND SD.HNO = @HNO");

            System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();
            sqlCommand.CommandText = itemSB.ToString();
            // A null argument is sent as an empty string rather than as a null parameter value.
            sqlCommand.Parameters.AddWithValue("@Hdate", Hdate ?? string.Empty);
            sqlCommand.Parameters.AddWithValue("@HNO", HNO ?? string.Empty);
            System.Data.DataTable dt = new System.Data.DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(sqlCommand, dt, true);

            return dt;
        }

        public static DataTable REP_CREDIT_NOTES_Header(string From, string To, bool timeSelected = false)
        {

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("SELECT CN.ValidationNo, SH.HDATE, SH.HNO, E.LastName, SH.REG_DATE, CN.Amount, SH.TAMT, SH.CHECK_LINK");
            stringBuilder.AppendLine("FROM CreditNotesLogs CNL");
            // The log stores the sale date and check number separately, so they are concatenated
            // to match the combined CHECK_LINK of the sale.
            stringBuilder.AppendLine("INNER JOIN SALE_H SH ON SH.CHECK_LINK = CNL.SaleDate  + '' + CNL.CheckNo");
            stringBuilder.AppendLine("INNER JOIN CreditNotes CN ON CNL.CreditNoteID = CN.ID");
            stringBuilder.AppendLine("INNER JOIN EMPLOYEE E ON SH.REG_EMPCODE = E.EMPLOYEE_CODE");
            stringBuilder.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected, false));
            stringBuilder.AppendLine("ORDER BY SH.HDATE, SH.REG_DATE");

            System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand();
            sqlCommand.CommandText = stringBuilder.ToString();
            System.Data.DataTable dt = new System.Data.DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(sqlCommand, dt, true);

            return dt;
        }

        /// <summary>
        /// Returns a DataSet, not a DataTable, and renames its first table so callers can find it
        /// by name.
        /// </summary>
        public static DataSet REP_TableChargeMoveDetails(string from, string to)
        {
            StringBuilder viewPW = new StringBuilder();
            viewPW.AppendLine("SELECT OH.TAB_CODE,OH.HDATE SALEDATE,OH.HNO CHECK_NO, OH.TicketNumber,dbo.F_GETEMPNAME(OH.REG_EMPCODE) LastEdit,");
            viewPW.AppendLine(@"SUBSTRING(OH.CHECK_LINK,0,9) + '-' + SUBSTRING(OH.CHECK_LINK,9,5) AS RECEIPT_NUMBER,OH.AMT,T.[NAME] TableName,");
            viewPW.AppendLine(@"OH.TABLE_CHARGE,OH.OLD_TABLE_CHARGE,OH.TABLE_CHARGE_DC,");
            // The message texts are placed into the SQL as literals, so a quote inside a
            // translated message is doubled.
            viewPW.AppendLine(@"CASE WHEN OH.TAB_CODE<>OL.TAB_CODE THEN N'" + clsConfig.getmsg(6615).Replace("'", "''") + @" ' + TN.[NAME] + N' " + clsConfig.getmsg(6622).Replace("'", "''") + @" ' + T.[NAME] + ");
            // These suffixes are appended to the table-move text. The first is added when the old
            // charge less its discount exceeds the logged old charge. The second is added when the
            // discount has grown, and it names the employee who gave the discount.
            viewPW.AppendLine(@"CASE WHEN OH.OLD_TABLE_CHARGE-OH.TABLE_CHARGE_DC>OL.OLD_TABLE_CHARGE THEN N' (" + clsConfig.getmsg(7483).Replace("'", "''") + @")' ELSE '' END + ");
            viewPW.AppendLine(@"CASE WHEN OH.TABLE_CHARGE_DC>OL.TABLE_CHARGE_DC THEN ' (" + clsConfig.getmsg(7484).Replace("'", "''") + @" " + clsConfig.getmsg(7514).Replace("'", "''") + @" ' + dbo.F_GETEMPNAME(OH.TABLE_CHARGE_DC_EMP) + ')' ELSE '' END");
            viewPW.AppendLine(@"END AS [Status]");
            viewPW.AppendLine(", OH.TABLE_CHARGE_TAX");
            viewPW.AppendLine(@"FROM SALE_H OH");
            viewPW.AppendLine("LEFT JOIN TAB T ON T.TAB_CODE=OH.TAB_CODE");
            // Picks one log row whose SALEDATE and CHECK_NO match the two parts of the check link.
            // Because the WHERE compares OL.TAB_CODE, any check without a log row is dropped.
            viewPW.AppendLine(@"OUTER APPLY (SELECT TOP 1 * FROM ORDER_H_LOG WHERE SALEDATE=SUBSTRING(OH.CHECK_LINK,0,9) AND CHECK_NO=SUBSTRING(OH.CHECK_LINK,9,5)) OL");
            viewPW.AppendLine(@"LEFT JOIN TAB TN ON TN.TAB_CODE=OL.TAB_CODE");
            viewPW.AppendLine("LEFT JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=OH.SPROVIDER_CODE");
            viewPW.AppendLine("LEFT JOIN SERVICE_PROVIDER OP ON OP.SPROVIDER_CODE=OL.SPROVIDER_CODE");
            // Both bounds are formatted as yyyyMMdd text and compared with BETWEEN, so both end
            // days are included. Only rows with BUSI_TYPE 'D' are selected.
            viewPW.AppendLine("WHERE OH.HDATE BETWEEN '" + ReportDateTime(from).ToString("yyyyMMdd") + "' AND '" + ReportDateTime(to).ToString("yyyyMMdd") + "' AND OH.BUSI_TYPE='D' ");
            viewPW.AppendLine("   AND OH.OLD_TABLE_CHARGE != 0 AND OH.TAB_CODE<>OL.TAB_CODE");
            // The grouping covers every selected column, so it only collapses rows that are exact
            // duplicates.
            viewPW.AppendLine(@"GROUP BY OH.TAB_CODE,OH.HDATE,OH.HNO, OH.TicketNumber,OH.REG_EMPCODE,");
            viewPW.AppendLine(@"OH.CHECK_LINK,OH.AMT,T.[NAME],OH.TABLE_CHARGE,OH.OLD_TABLE_CHARGE,OH.TABLE_CHARGE_DC,TN.[NAME],");
            viewPW.AppendLine(@"OL.TAB_CODE,OL.ChangeID,OL.TABLE_CHARGE,OL.TABLE_CHARGE_DC,OH.TABLE_CHARGE_DC_EMP,OL.OLD_TABLE_CHARGE, OH.TABLE_CHARGE_TAX, OL.TABLE_CHARGE_TAX");
            viewPW.AppendLine(@"");
            System.Data.SqlClient.SqlCommand sqlCMD = new System.Data.SqlClient.SqlCommand();
            sqlCMD.CommandText = viewPW.ToString();
            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(sqlCMD, ds, true);
            // Tables[0] assumes DBSelect has added at least one table to the DataSet.
            ds.Tables[0].TableName = "CurrentHeader";
            return ds;
        }


    }
}
