/*
 * Builds and runs SQL Server report queries over sales, employee payments, cashier sessions,
 * loyalty points, gratuity logs and e-invoice status tables. Each method assembles T-SQL text in a
 * StringBuilder, splices in filter values as quoted literals or through Helper.Util.FromToClause,
 * and hands the text to clsDBProcess.DBSelect, which fills a DataTable or DataSet. Methods that
 * send several SELECTs in one batch rely on the result sets arriving in statement order and rename
 * the resulting tables by position. The methods share no state, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using DorteRel.Helper;
using Models;
using Models.CSharp;
using GoogleDriveAPI;
namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in SQL text, e.g. O'Neil
        /// becomes O''Neil. Null passes through as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns two tables. "Details" lists commission payments in the date range, and "Header"
        /// gives per-employee commission earned, amount paid and balance. The two SELECT INTO
        /// statements produce no result sets, so Tables[0] and Tables[1] are the third and fourth
        /// SELECT.
        /// </summary>
        public static DataSet REP_SalesCommissionPayments(string from, string to, string employeeCode = null, bool timeSelected = false)
        {
            // First step: collect the employees whose lifetime sales (SPRICE * QTY, with no date
            // filter) reach their CommissionTarget. Only these employees earn any commission
            // below.
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT E.EMPLOYEE_CODE");
            SQL.AppendLine("INTO #Comm FROM SALE_D D");
            SQL.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = D.SALEMAN");
            SQL.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = D.HDATE AND SH.HNO = D.HNO");

            if (!string.IsNullOrWhiteSpace(employeeCode))
            {
                SQL.AppendLine("WHERE D.SALEMAN='" + EscapeSqlLiteral(employeeCode) + "'");
            }
            // CommissionTarget must be in the GROUP BY so HAVING can compare the summed sales
            // against it.
            SQL.AppendLine("GROUP BY E.EMPLOYEE_CODE, E.CommissionTarget");
            SQL.AppendLine("HAVING SUM(D.SPRICE * D.QTY)>=E.CommissionTarget");
            SQL.AppendLine("");



            // Second step: total sales per qualifying employee together with their commission
            // rate. The inner join to #Comm drops employees who missed their target.
            SQL.AppendLine("SELECT E.EMPLOYEE_CODE, E.Commission, SUM(SD.SPRICE * SD.QTY) AS TAMT");
            SQL.AppendLine("INTO #Result FROM SALE_D SD");
            SQL.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO");
            SQL.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = SD.SALEMAN");
            SQL.AppendLine("INNER JOIN #Comm C ON C.EMPLOYEE_CODE = E.EMPLOYEE_CODE");
            if (!string.IsNullOrWhiteSpace(employeeCode))
            {
                SQL.AppendLine("WHERE SD.SALEMAN='" + EscapeSqlLiteral(employeeCode) + "'");
            }
            SQL.AppendLine("GROUP BY E.EMPLOYEE_CODE, E.Commission");
            SQL.AppendLine("");



            // Result set 0 (Details): payment rows from EMPLOYEE_AC inside the date range, with
            // the pay type resolved through BAS_D. PayLangId prefers FILED20 and falls back to
            // NAME when FILED20 is null or empty.
            SQL.AppendLine("SELECT AC.HDATE, dbo.F_GETEMPNAME(AC.EMPLOYEE_CODE) EmployeeName, AC.EMPLOYEE_CODE");
            SQL.AppendLine(", ISNULL(SUM(AC.APPAMT), 0) PaidAmt, AC.IDSTR, AC.APPNO, AC.FIELD7, AC.FIELD8, AC.PAY_TYPE");
            SQL.AppendLine(", CASE WHEN B.FILED20 IS NULL OR B.FILED20 = '' THEN B.[NAME] ELSE B.FILED20 END AS PayLangId");
            SQL.AppendLine("FROM EMPLOYEE_AC AC");
            SQL.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar, B.BASD_CODE)=AC.PAY_TYPE");
            // FromToClause supplies the WHERE keyword, so the optional employee filter that
            // follows starts with AND.
            SQL.AppendLine(Helper.Util.FromToClause("WHERE", "AC.HDATE", "AC.REG_DATE", from, to, timeSelected));
            if (!string.IsNullOrWhiteSpace(employeeCode))
            {
                SQL.AppendLine("AND AC.EMPLOYEE_CODE='" + EscapeSqlLiteral(employeeCode) + "'");
            }
            SQL.AppendLine("GROUP BY AC.HDATE, AC.EMPLOYEE_CODE, AC.IDSTR, AC.APPNO, AC.FIELD7, AC.FIELD8, AC.PAY_TYPE, B.FILED20, B.[NAME]");
            SQL.AppendLine("");



            // Result set 1 (Header): UNION ALL gives each employee one commission row with PaidAmt
            // 0 and one paid row with Commission 0, and the outer GROUP BY folds them into one
            // row. For example, a commission of 60 and payments of 25 give a Balance of 35. An
            // employee who has payments but no qualifying sales shows Commission 0 and a negative
            // balance.
            SQL.AppendLine("SELECT EMPLOYEE_CODE, dbo.F_GETEMPNAME(EMPLOYEE_CODE) EmployeeName, SUM(Commission) Commission, SUM(PaidAmt) PaidAmt, SUM(Commission) - SUM(PaidAmt) AS Balance");
            SQL.AppendLine("FROM");
            SQL.AppendLine("(");
            SQL.AppendLine("SELECT R.EMPLOYEE_CODE, SUM(ROUND(R.TAMT * (R.Commission / 100), 3)) Commission, 0 AS PaidAmt");
            SQL.AppendLine("FROM #Result R");
            SQL.AppendLine("GROUP BY R.EMPLOYEE_CODE");
            SQL.AppendLine("UNION ALL");
            // Paid amounts here are all-time sums with no date filter, unlike the Details set.
            SQL.AppendLine("SELECT EMPLOYEE_CODE, 0 AS Commission, SUM(APPAMT) PaidAmt FROM EMPLOYEE_AC");
            if (!string.IsNullOrWhiteSpace(employeeCode))
            {
                SQL.AppendLine("WHERE EMPLOYEE_CODE='" + EscapeSqlLiteral(employeeCode) + "'");
            }
            SQL.AppendLine("GROUP BY EMPLOYEE_CODE");
            SQL.AppendLine(") A");
            SQL.AppendLine("GROUP BY EMPLOYEE_CODE");



            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(SQL.ToString(), ds, true);
            ds.Tables[0].TableName = "Details";
            ds.Tables[1].TableName = "Header";

            return ds;
        }

        /// <summary>
        /// Returns "EmpTotal", the summed over/short per employee last name, and "EmpDetails", one
        /// row per closed cashier session. Both sets use the same employee and date filters.
        /// </summary>
        public static DataSet REP_Cashier_Overshort(string from, string to, string employeeCode)
        {
            var ds = new DataSet();
            StringBuilder SQL;

            // Moves the end date forward one day so the whole last day is included. A to of the
            // tenth becomes the eleventh, and sessions that end on the tenth pass "< to".
            // DateTime.Parse throws when to cannot be parsed.
            DateTime today = DateTime.Parse(to);
            today = today.AddDays(1);
            to = today.ToString("yyyy-MM-dd");

            //=======Result Set 0
            SQL = new StringBuilder();
            SQL.AppendLine("SELECT E.LASTNAME AS EMPNAME, '' AS CASHIERIN, '' AS CASHIEROUT, SUM(CB.DIFFAMT) AS OVERSHORT,'' AS CASHBOX, '' AS POS FROM EMPLOYEE E");
            SQL.AppendLine("LEFT JOIN CASHIER_BANK CB ON CB.CLOSE_EMPCODE = E.EMPLOYEE_CODE");
            SQL.AppendLine("LEFT JOIN POS P ON P.POS_ID = CB.POS_ID");
            // Conditions on CB columns in WHERE remove employees with no cashier rows, so the LEFT
            // JOIN behaves like an inner join here. Rows are grouped by LASTNAME, so employees who
            // share a last name are summed together.
            SQL.AppendLine("WHERE CB.DIFFAMT IS NOT NULL AND CB.CASHIERIN >='" + EscapeSqlLiteral(from) + "' AND CB.CASHIEROUT <='" + to + "'");
            if (!string.IsNullOrWhiteSpace(employeeCode))
            {
                SQL.AppendLine("AND CB.CLOSE_EMPCODE='" + EscapeSqlLiteral(employeeCode) + "'");
            }
            SQL.AppendLine("GROUP BY E.LASTNAME");
            SQL.AppendLine("");
            SQL.AppendLine("SELECT E.LASTNAME AS EMPNAME, CB.CASHIERIN AS CASHIERIN,CB.CASHIEROUT AS CASHIEROUT,CB.DIFFAMT AS OVERSHORT,D.NAME AS CASHBOX, P.NAME AS POS FROM EMPLOYEE E");
            SQL.AppendLine("LEFT JOIN CASHIER_BANK CB ON CB.CLOSE_EMPCODE = E.EMPLOYEE_CODE");
            // The cashbox code is matched by joining BASH_CODE to BASD_CODE cast to char(3), which
            // pads the number to three characters.
            SQL.AppendLine("LEFT JOIN BAS_D D ON D.BASH_CODE+CAST(D.BASD_CODE AS char(3)) = CB.CASHBOX");
            SQL.AppendLine("LEFT JOIN POS P ON P.POS_ID = CB.POS_ID");
            SQL.AppendLine("WHERE CB.CASHIERIN IS NOT NULL AND CB.CASHIEROUT IS NOT NULL AND CB.CASHIERIN >= '" + EscapeSqlLiteral(from) + "' AND CB.CASHIEROUT < '" + to + "'");
            if (!string.IsNullOrWhiteSpace(employeeCode))
            {
                SQL.AppendLine("AND CB.CLOSE_EMPCODE='" + EscapeSqlLiteral(employeeCode) + "'");
            }

            SQL.AppendLine("ORDER BY E.LASTNAME");

            clsDBProcess.DBSelect(SQL.ToString(), ds, true);
            ds.Tables[0].TableName = "EmpTotal";
            ds.Tables[1].TableName = "EmpDetails";

            return ds;
        }

        /// <summary>
        /// One row per item that earned or spent loyalty points in the range, with summed points,
        /// quantity and sale amount. Only sale lines that have a matching SALE_AC_POINTS row
        /// through HDATE, HNO and ITEM_SNO are counted.
        /// </summary>
        public static DataTable REP_ITEMS_POINTS_Header(string From, string To, bool timeSelected)
        {
            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT ");

            SQL.AppendLine("SD.ITEM_CODE");
            SQL.AppendLine(", I.NAME1 AS 'Item Name'");
            SQL.AppendLine(", ISNULL(SUM(P.ADDPOINTS),0) AS 'Reward Point'");
            SQL.AppendLine(", ISNULL(SUM(P.USEDPOINTS),0) AS 'Used Points'");
            SQL.AppendLine(", ISNULL(SUM(SD.QTY),0) AS 'Qty Sold'");
            // The function receives SPRICE + DC_AMT as the price, so the total is taken before the
            // line discount is applied.
            SQL.AppendLine(", ISNULL(SUM(dbo.[F_CALC_ITEM_TOTALPRICE_SALE](SD.QTY, SD.SPRICE + SD.DC_AMT, SD.SURCHARGE)), 0) As 'Total Amount'");
            SQL.AppendLine("FROM SALE_AC_POINTS P");
            SQL.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE = P.HDATE AND SD.HNO = P.HNO AND SD.SNO = P.ITEM_SNO");

            SQL.AppendLine("INNER JOIN ITEM I ON SD.ITEM_CODE = I.ITEM_CODE ");
            SQL.AppendLine("INNER JOIN SALE_H SH on SH.HDATE=SD.HDATE AND SH.HNO=SD.HNO ");
            SQL.AppendLine("INNER JOIN CUSTOMER CUS on CUS.CUSTOMER_CODE=SH.CUSTOMER_CODE ");

            SQL.AppendLine("WHERE ( P.ADDPOINTS>0 OR P.USEDPOINTS>0 )");

            SQL.AppendLine("AND CUS.CUSTOMER_CODE NOT LIKE '10000000' ");
            SQL.AppendLine(Helper.Util.FromToClause("AND", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected));
            SQL.AppendLine("Group By SD.ITEM_CODE , I.NAME1");
            DataTable SH = new DataTable();
            clsDBProcess.DBSelect(SQL.ToString(), SH, true);
            return SH;
        }
        /// <summary>
        /// Lists the individual point transactions behind one row of REP_ITEMS_POINTS_Header. It
        /// uses the same joins, point and customer filters and date range, narrowed to ItemCode.
        /// </summary>
        public static DataTable REP_ITEMS_POINTS_Details(string From, string To, bool timeSelected, string ItemCode)
        {
            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT ");

            SQL.AppendLine("SD.HDATE+'-'+SD.HNO AS 'Transaction'");
            // Each name part is followed by a space only when present; ISNULL turns a missing part
            // into an empty string instead of nulling the whole name.
            SQL.AppendLine(", ISNULL(CUS.FIRSTNAME+' ','')+ISNULL(CUS.MIDDLEINITIAL+' ','')+ISNULL(CUS.LASTNAME,'') As 'Customer Name'");
            SQL.AppendLine(", ISNULL(P.USEDPOINTS,0) AS 'Point Price'");
            SQL.AppendLine(", ISNULL(P.ADDPOINTS,0) AS 'Point Rewards'");
            SQL.AppendLine(", SD.REG_DATE AS 'Date'");
            SQL.AppendLine(", ISNULL(dbo.[F_CALC_ITEM_TOTALPRICE_SALE](SD.QTY, SD.SPRICE + SD.DC_AMT, SD.SURCHARGE), 0) As Amount");

            SQL.AppendLine("FROM SALE_AC_POINTS P");
            SQL.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE = P.HDATE AND SD.HNO = P.HNO AND SD.SNO = P.ITEM_SNO");
            SQL.AppendLine("INNER JOIN SALE_H SH on SH.HDATE=SD.HDATE AND SH.HNO=SD.HNO");
            SQL.AppendLine("INNER JOIN CUSTOMER CUS on CUS.CUSTOMER_CODE=SH.CUSTOMER_CODE ");

            SQL.AppendLine("WHERE SD.ITEM_CODE = '" + EscapeSqlLiteral(ItemCode) + "'"); 
            SQL.AppendLine("AND (P.ADDPOINTS>0 OR P.USEDPOINTS>0)"); 

            SQL.AppendLine("AND CUS.CUSTOMER_CODE NOT LIKE '10000000' ");
            SQL.AppendLine(Helper.Util.FromToClause("AND", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected));
            DataTable SH = new DataTable();
            clsDBProcess.DBSelect(SQL.ToString(), SH, true);
            return SH;
        }

        /// <summary>
        /// Runs as an iterator, so the query executes only when the result is first enumerated, and
        /// again on each new enumeration.
        /// </summary>
        public static IEnumerable<GratuityLog> REP_Gratuity_Logs(string from, string to, bool timeSelected = false)
        {
            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT * FROM GratuityLogs");
            SQL.AppendLine(Helper.Util.FromToClause("WHERE", "SALEDATE", "REG_DATE", from, to, timeSelected));

            DataTable SH = new DataTable();
            clsDBProcess.DBSelect(SQL.ToString(), SH, true);

            foreach (DataRow Log in SH.Rows)
            {
                // ApplyType is an integer column cast to GratuityApplyType; the amounts and
                // REG_DATE are converted through the clsUtil helpers.
                yield return new GratuityLog
                {
                    Id = Log["Id"].ToString(),
                    SaleDate = Log["SALEDATE"].ToString(),
                    CheckNo = Log["CHECK_NO"].ToString(),
                    ApplyType = (GratuityApplyType)clsUtil.str2int32(Log["ApplyType"]),
                    PreviousAmount = clsUtil.str2float(Log["PreviousAmount"]),
                    AppliedAmount = clsUtil.str2float(Log["AppliedAmount"]),
                    OrderAmount = clsUtil.str2float(Log["OrderAmount"]),
                    PosId = Log["POS_ID"].ToString(),
                    RegDate = clsUtil.str2datetime(Log["REG_DATE"].ToString()),
                    RegEmployeeCode = Log["REG_EMPCODE"].ToString(),
                    AuthEmployeeCode = Log["AUTH_EMPCODE"].ToString()
                };
            }
        }

        public static DataTable REP_SalesByWaiter(string from, string to, string employeeCode, bool timeSelected = false)
        {
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("declare @round int");
            SQL.AppendLine("set @round = '" + clsConfig.codevals("FM101", 3) + "'");
            SQL.AppendLine("SELECT SH.HDATE, SH.SERVER_EMPCODE AS EMPCODE, EMP.EMPLOYEE_NAME AS EMPNAME ");
            SQL.AppendLine(", COUNT(*) AS CNT ");
            SQL.AppendLine(", SUM(ROUND(SH.AMT,  @round)) AS AMT ");
            SQL.AppendLine(", ISNULL(SUM(ROUND(SH.DC_AMT,  @round)),0) DC_AMT ");
            SQL.AppendLine(", SUM(ROUND(SH.TIP_AMT,  @round)) TIP_AMT ");
            SQL.AppendLine(", SUM(ROUND(SH.SURCHARGE,  @round)) SURCHARGE ");
            SQL.AppendLine(", SUM(ROUND(SH.TAX, @round)) AS TAX ");
            SQL.AppendLine(", SUM(ROUND(SH.TAMT,  @round)) AS TOTAL_AMOUNT ");
            SQL.AppendLine("FROM SALE_H SH ");
            SQL.AppendLine("JOIN VIEW_EMPLOYEE EMP ON  SH.SERVER_EMPCODE= EMP.EMPLOYEE_CODE ");
            // FromToClause opens the WHERE, so the server filter is appended with AND.
            SQL.AppendLine(Helper.Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", from, to, timeSelected));

            if (!string.IsNullOrWhiteSpace(employeeCode))
            {
                SQL.AppendLine("AND SH.SERVER_EMPCODE='" + EscapeSqlLiteral(employeeCode) + "'");
            }
            SQL.AppendLine("GROUP BY SH.HDATE, SH.SERVER_EMPCODE, EMP.EMPLOYEE_NAME");
            SQL.AppendLine("ORDER BY EMPNAME");

            DataTable HSH = new DataTable();
            clsDBProcess.DBSelect(SQL.ToString(), HSH, true);

            return HSH;
        }
        /// <summary>
        /// Item totals for one server on one business date, used as a breakdown under a
        /// REP_SalesByWaiter row. Items are joined through ITEM_SUBMENU, and the size name from
        /// BAS_D is appended when it matches.
        /// </summary>
        public static DataTable REP_TotalWaiterItems(string Hdate , string employeeCode)
        {
            StringBuilder SQL = new StringBuilder();
            // With no matching size, MS.[NAME] is null and so is the concatenation, and ISNULL
            // falls back to the plain item name: "Coffee" with size "Large" gives "Coffee -
            // Large", and without a size just "Coffee".
            SQL.AppendLine("SELECT SUM(D.QTY) ItemsCount, ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1) ItemName, SUM(dbo.F_CALC_UNIT_PRICE(D.TaxState, D.PRICE, D.TAX, D.QTY, D.SURCHARGE)) NetAmount");
            SQL.AppendLine(", SUM(D.DC_AMT) AS Discount, SUM(D.TAX) AS Tax, SUM(dbo.F_CALC_ITEM_TOTALPRICE_SALE(D.QTY, D.SPRICE, D.SURCHARGE)) AS TotalAmount, I.UNIT");
            SQL.AppendLine("FROM SALE_H SH");
            SQL.AppendLine("INNER JOIN SALE_D D ON D.HDATE=SH.HDATE AND D.HNO=SH.HNO");
            SQL.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_SUBMENU");
            SQL.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=D.ItemSize");
            SQL.AppendLine("WHERE SH.HDATE='" + EscapeSqlLiteral(Hdate) + "' AND SH.SERVER_EMPCODE='"+ EscapeSqlLiteral(employeeCode) + "'");
            SQL.AppendLine("GROUP BY I.NAME1,MS.[NAME], I.UNIT");

            DataTable TW = new DataTable();
            clsDBProcess.DBSelect(SQL.ToString(), TW, true);

            return TW;
        }

        /// <summary>
        /// Lists checks in the business-date range with their KSA e-invoice reporting status. When
        /// getNotReportedOnly is set, it keeps only the not reported, failed and rejected statuses.
        /// </summary>
        public static DataTable REP_KSAEInvoice(string from, string to, bool getNotReportedOnly){
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT H.HDATE, H.HNO, H.CHECK_LINK, H.RefNumber, H.TicketNumber, K.ReportStatus, K.StatusChangedAt FROM SALE_EINVOICE_KSA K");
            SQL.AppendLine("INNER JOIN SALE_H H ON H.HDATE = K.HDATE AND H.HNO = K.HNO");
            SQL.AppendLine(Helper.Util.FromToClause("WHERE", "H.HDATE", "H.HDATE", from, to, false));
            if (getNotReportedOnly){
                // The enum values are written as integers into the IN list, so they must match the
                // numbers stored in ReportStatus.
                SQL.AppendLine($"AND K.ReportStatus IN ({(int)Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED}, {(int)Models.EInvoice.KSA.ReportingStatusEnum.Failed}, {(int)Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED})");
            }
            SQL.AppendLine("ORDER BY H.CHECK_LINK");

            DataTable SH = new DataTable();
            clsDBProcess.DBSelect(SQL.ToString(), SH, true);
            return SH;
        }

        /// <summary>
        /// Same shape as REP_KSAEInvoice for the Egypt table, adding validation status, portal
        /// identifiers and errors. The status filter reuses the KSA reporting enum values.
        /// </summary>
        public static DataTable REP_EGYPTEINVOICE(string from, string to, bool getNotReportedOnly){
            var SH = new DataTable();
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT H.HDATE, H.HNO, H.CHECK_LINK, H.RefNumber, H.TicketNumber, E.ReportStatus, E.ValidationStatus, E.StatusChangedAt,E.UUID,E.ePortalSubmissionUUID,E.Errors FROM SALE_EINVOICE_EGYPT E");
            SQL.AppendLine("INNER JOIN SALE_H H ON H.HDATE = E.HDATE AND H.HNO = E.HNO");
            SQL.AppendLine(Helper.Util.FromToClause("WHERE", "H.HDATE", "H.HDATE", from, to, false));
            if (getNotReportedOnly){
                SQL.AppendLine($"AND E.ReportStatus IN ({(int)Models.EInvoice.KSA.ReportingStatusEnum.Failed}, {(int)Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED}, {(int)Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED})");
            }
            SQL.AppendLine("ORDER BY H.CHECK_LINK");
            clsDBProcess.DBSelect(SQL.ToString(), SH, true);
            return SH;
        }

        /// <summary>
        /// Mauritius variant. InvoiceIdentifier joins HDATE and HNO into one string, and the
        /// counter and previous note hash are returned with the status.
        /// </summary>
        public static DataTable REP_MRAEINVOICE(string from, string to, bool getNotReportedOnly){
            var SH = new DataTable();
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT H.HDATE, H.HNO, H.CHECK_LINK, H.HDATE+H.HNO as InvoiceIdentifier, H.RefNumber, H.TicketNumber, E.ReportStatus, E.Status, E.StatusChangedAt, E.IRN as InvoicePortalId, E.Errors, E.Counter, E.PreviousNoteHash FROM SALE_EINVOICE_MRA E");
            SQL.AppendLine("INNER JOIN SALE_H H ON H.HDATE = E.HDATE AND H.HNO = E.HNO");
            // Unlike the other e-invoice reports, the date range is built here with BETWEEN on the
            // values converted by ToHdateFormat, so both ends are inclusive.
            SQL.AppendLine("WHERE H.HDATE BETWEEN '" + EscapeSqlLiteral(from.ToHdateFormat()) + "' AND '" + EscapeSqlLiteral(to.ToHdateFormat()) + "'");
            if (getNotReportedOnly){
                // This filter uses Error in place of Failed alongside rejected and not reported.
                SQL.AppendLine($"AND E.ReportStatus IN ({(int)Models.EInvoice.KSA.ReportingStatusEnum.REPORTED_REJECTED}, {(int)Models.EInvoice.KSA.ReportingStatusEnum.Error}, {(int)Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED})");
            }
            SQL.AppendLine("ORDER BY H.CHECK_LINK");
            clsDBProcess.DBSelect(SQL.ToString(), SH, true);
            return SH;
        }

        /// <summary>
        /// Sales totals per business type over a business-date range. The configured rounding
        /// digits are written straight into each ROUND call, because this batch declares no
        /// variable.
        /// </summary>
        public static DataTable REP_SalesByDaySubReport(string from, string to)
        {
            var round = clsConfig.codevals("FM101", 3);
            StringBuilder SQL = new StringBuilder();
            // Known BUSI_TYPE codes map to labels and any other code becomes 'ETC'. Grouping is on
            // the raw code, so two unknown codes give two separate 'ETC' rows.
            SQL.AppendLine("SELECT CASE WHEN H.BUSI_TYPE = 'D' THEN 'dineIn'");
            SQL.AppendLine("             WHEN H.BUSI_TYPE = 'E' THEN 'eatIn' ");
            SQL.AppendLine(" 	         WHEN H.BUSI_TYPE = 'T' THEN 'takeout' ");
            SQL.AppendLine(" 	         WHEN H.BUSI_TYPE = 'R' THEN 'delivery' ");
            SQL.AppendLine(" 	         WHEN H.BUSI_TYPE = 'C' THEN 'driveThru' ");
            SQL.AppendLine(" 	         ELSE 'ETC' END AS BUSI_TYPE ");
            SQL.AppendLine(" , SUM(H.PERSON) AS GUESTS ");
            SQL.AppendLine(" , SUM(ROUND(H.AMT," + round + " )) AS AMT ");
            SQL.AppendLine(" , SUM(ROUND(H.DC_AMT," + round + ")) AS DISCOUNT ");
            SQL.AppendLine(" , SUM(ROUND(H.TIP_AMT," + round + ")) AS GRATUITY ");
            SQL.AppendLine(" , SUM(ROUND(H.SURCHARGE," + round + ")) AS SURCHARGE ");
            SQL.AppendLine(" , SUM(ROUND(H.DEL_CHARGE," + round + ")) AS DEL_CHARGE ");
            // TAX adds the three line taxes to the surcharge and delivery-charge taxes, each
            // rounded before summing.
            SQL.AppendLine(" , SUM(ROUND(H.TAX1, " + round + ")) + SUM(ROUND(H.TAX2, " + round + ")) + SUM(ROUND(H.TAX3, " + round + ")) + SUM(ROUND(H.SURCHARGE_TAX, " + round + ")) + SUM(ROUND(H.DEL_CHARGE_TAX, " + round + ")) AS TAX  ");
            // SUB_TOTAL is AMT plus gratuity, surcharge and delivery charge. Discount and tax are
            // not part of it.
            SQL.AppendLine(" , SUM(ROUND(H.AMT, " + round + ")) + SUM(ROUND(H.TIP_AMT, " + round + ")) + SUM(ROUND(H.SURCHARGE, " + round + ")) + SUM(ROUND(H.DEL_CHARGE, " + round + ")) AS SUB_TOTAL ");
            SQL.AppendLine(" , SUM(ROUND(H.TAMT, " + round + ")) AS TAMT ");
            SQL.AppendLine(" FROM SALE_H H ");
            SQL.AppendLine(Helper.Util.FromToClause("WHERE", "H.HDATE", "H.HDATE", from, to, false));
            SQL.AppendLine(" GROUP BY H.BUSI_TYPE");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(SQL.ToString(), dt, true);
            return dt;
        }
    }
}
