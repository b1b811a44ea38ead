/*
 * Builds and runs T-SQL report queries over sales, delivery, cashier-bank and accounting-log
 * tables, returning the rows as a DataTable or DataSet. Each method builds its SQL in a
 * StringBuilder, adds a date-range predicate from Util.FromToClause and any optional filters, then
 * passes the text or an SqlCommand to clsDBProcess.DBSelect. Several methods send a batch that
 * first fills temp tables (#Result, #Comm) and then joins them back, so the statements in a batch
 * must stay in order. The @round parameter takes its rounding precision from configuration, and
 * localized labels from clsConfig.getmsg are placed into the SQL as literals with their
 * apostrophes doubled.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Sends three statements: a detail query per receipt, a SELECT INTO that fills #Result
        /// with per-group sums and counts, and a final query that adds each group's name. Only the
        /// first and last return rows, because SELECT INTO returns no result set. The detail and
        /// summary statements use the same date range, TAB_CODE 1000 exclusion and SALETYPE rule,
        /// so a change to one must also go into the other or the totals will stop matching the
        /// details.
        /// </summary>
        public static DataSet REP_SalesByDineInSections(string from, string to, string TablesGroup = null, bool timeSelected = false)
        {
            DataSet ds = new DataSet();
            StringBuilder strsql = new StringBuilder();
            strsql.AppendLine("SELECT A.REG_DATE ");
            // Joins characters 1–8 and 9–13 of CHECK_LINK with a hyphen, so a link "ABCDEFGH12345"
            // is shown as "ABCDEFGH-12345".
            strsql.AppendLine("     , SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER ");
            // The detail amount is rounded to a fixed 3 decimals here, not to the configured
            // @round used by the summary.
            strsql.AppendLine("     , TicketNumber, B.NAME, PERSON, ROUND(TAMT, 3) AS TAMT, TG.TABG_CODE ");
            strsql.AppendLine("  FROM SALE_H A ");
            // Because these are left joins, sales whose table has no information or group row
            // still appear, with TG.TABG_CODE NULL.
            strsql.AppendLine("  LEFT OUTER JOIN TAB B ");
            strsql.AppendLine("    ON A.TAB_CODE = B.TAB_CODE ");
            strsql.AppendLine("  LEFT OUTER JOIN TAB_INFORMATION TI ");
            strsql.AppendLine("    ON A.TAB_CODE = TI.TAB_CODE ");
            strsql.AppendLine("  LEFT OUTER JOIN TAB_GROUP TG ");
            strsql.AppendLine("    ON TG.TABG_CODE = TI.TABG_CODE ");
            strsql.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", from, to, timeSelected));
            strsql.AppendLine(" AND A.TAB_CODE <> 1000 ");
            // The IS NULL test is needed because NOT IN evaluates to unknown for a NULL SALETYPE,
            // and those rows would otherwise be dropped.
            strsql.AppendLine(" AND (A.SALETYPE IS NULL OR SALETYPE NOT IN ('R', 'V'))");
            if (string.IsNullOrEmpty(TablesGroup) == false)
            {
                strsql.AppendLine(" AND TG.TABG_CODE = @tables_group ");
            }
            strsql.AppendLine(" ORDER BY TicketNumber, RECEIPT_NUMBER, A.HDATE, B.NAME");
            strsql.AppendLine(" ");
            strsql.AppendLine("SELECT TG.TABG_CODE, SUM(ROUND(TAMT, @round)) AS TAMT");
            strsql.AppendLine(", COUNT(*) AS TOTAL");
            // Unlike the detail query, the summary uses inner joins, so a sale only counts toward
            // a group's total if its table has both a TAB_INFORMATION row and a TAB_GROUP row.
            strsql.AppendLine("INTO #Result FROM SALE_H A");
            strsql.AppendLine("INNER JOIN TAB T ON T.TAB_CODE = A.TAB_CODE");
            strsql.AppendLine("INNER JOIN TAB_INFORMATION TI ON T.TAB_CODE = TI.TAB_CODE");
            strsql.AppendLine("INNER JOIN TAB_GROUP TG ON TG.TABG_CODE = TI.TABG_CODE");
            strsql.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", from, to, timeSelected));
            strsql.AppendLine("AND A.TAB_CODE <> 1000");
            strsql.AppendLine("AND (A.SALETYPE IS NULL OR SALETYPE NOT IN ('R', 'V'))");
            strsql.AppendLine("GROUP BY TG.TABG_CODE");
            strsql.AppendLine("ORDER BY TG.TABG_CODE");
            strsql.AppendLine("SELECT TG.NAME, R.TABG_CODE, SUM(ROUND(TAMT, @round)) AS TAMT, SUM(TOTAL) AS TOTAL");
            strsql.AppendLine("FROM #Result R");
            strsql.AppendLine("INNER JOIN TAB_GROUP TG ON TG.TABG_CODE = R.TABG_CODE");
            if (string.IsNullOrEmpty(TablesGroup) == false)
            {
                // This condition is appended to the INNER JOIN's ON clause. It limits which groups
                // join, and so which #Result rows come back.
                strsql.AppendLine(" AND TG.TABG_CODE = @tables_group ");
            }
            strsql.AppendLine("GROUP BY TG.NAME, R.TABG_CODE");
            strsql.AppendLine("ORDER BY R.TABG_CODE");
            SqlCommand cmdRes = new SqlCommand();
            // The configured integer replaces the initial value given to AddWithValue, and @round
            // is then used as the ROUND precision in every statement of the batch.
            cmdRes.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            if (TablesGroup != null)
            {
                // The parameter is added only when a group was passed, matching the SQL text,
                // which mentions @tables_group only in that case.
                cmdRes.Parameters.AddWithValue("@tables_group", SqlDbType.VarChar).Value = TablesGroup;
            }
            cmdRes.CommandText = strsql.ToString();
            clsDBProcess.DBSelect(cmdRes, ds, false);
            return ds;
        }

        /// <summary>
        /// Returns staff cashier-bank sessions in the date range with the cashbox name, employee
        /// name, in/out amounts and start/end-of-day flags. Only rows with CLOSE_TYPE '1' and
        /// CASHIER_TYPE 'S' are kept.
        /// </summary>
        public static DataTable REP_STAFF_BANK(string dateFrom, string dateTo, bool getIn, bool getOut, bool timeSelected = false)
        {
            DataTable dt = new DataTable();
            StringBuilder strsql = new StringBuilder();
            strsql.AppendLine("SELECT C.CASHIERIN, C.CASHIEROUT,B.NAME AS CASHBOXNAME");
            strsql.AppendLine(", dbo.F_GETEMPNAME(C.EMPLOYEE_CODE) AS EMPNAME");
            // HDATEHNO concatenates the header date and number into a single key column.
            strsql.AppendLine(", C.HDATE + C.HNO AS HDATEHNO, C.CASHBOX, C.CASHERINAMT, C.CASHEROUTAMT, C.POS_ID, IsStartOfDay, IsEndOfDay");
            strsql.AppendLine("FROM CASHIER_BANK C");
            // The cashbox code is matched against BASH_CODE followed by BASD_CODE as text, so
            // BASH_CODE "CB" with BASD_CODE 3 matches CASHBOX "CB3".
            strsql.AppendLine("INNER JOIN BAS_D AS B ON C.CASHBOX = B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR)");
            // The range helper is given both the header-date column and the CASHIERIN timestamp
            // together with timeSelected, and begins its predicate with AND.
            strsql.AppendLine(Util.FromToClause("AND", "C.HDATE", "C.CASHIERIN", dateFrom, dateTo, timeSelected));
            strsql.AppendLine("AND CLOSE_TYPE = '1'");
            strsql.AppendLine("AND CASHIER_TYPE = 'S'");
            strsql.AppendLine("ORDER BY C.CASHIEROUT, C.CASHIERIN");
            SqlCommand cmdTmp = new SqlCommand();
            cmdTmp.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmdTmp.CommandText = strsql.ToString();
            clsDBProcess.DBSelect(cmdTmp, dt);
            return dt;
        }

        /// <summary>
        /// Return DataSet representing Commission Report
        /// </summary>  
        public static DataSet REP_DriverCommission(string from, string to, string EmployeeCode = null, bool timeSelected = false)
        {
            DataSet ds = new DataSet();

            StringBuilder strsql = new StringBuilder();
            // #Comm holds one flag per delivery employee: 1 when the sum of SALE_AC amounts on
            // that employee's deliveries in the range reaches CommissionTarget, else 0. For
            // example, a target of 500 and deliveries totalling 620 gives 1. The later statements
            // use this flag to pay or zero the commission.
            strsql.AppendLine("SELECT E.EMPLOYEE_CODE AS EMPLOYEE_CODE, CASE WHEN SUM(AC.AMT)>=E.CommissionTarget THEN '1' ELSE 0 END AS CalcCommission");
            strsql.AppendLine("INTO #Comm FROM SALE_DEL SD");
            strsql.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO");
            strsql.AppendLine("INNER JOIN SALE_AC AC ON AC.HDATE = SH.HDATE AND AC.HNO = SH.HNO");
            strsql.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = SD.DEL_EMPCODE");
            strsql.AppendLine(Util.FromToClause("where", "Sh.HDATE", "SH.REG_DATE", from, to, timeSelected));
            strsql.AppendLine("GROUP BY E.EMPLOYEE_CODE, E.CommissionTarget");
            strsql.AppendLine();

            strsql.AppendLine("SELECT E.EMPLOYEE_CODE AS EmployeeCode,dbo.F_GETEMPNAME(E.EMPLOYEE_CODE) AS EmployeeName");
            strsql.AppendLine(", SH.REG_DATE, SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS ReceiptNumber,TicketNumber, SH.TAMT AS TAMT");
            // When the employee's flag is 1, the per-receipt commission is the receipt's SALE_AC
            // amounts times the rate percent. For example, amounts 200 and 50 at rate 10 give 25.
            strsql.AppendLine(", Commission AS Rate, CASE WHEN C.CalcCommission=1 THEN SUM(AC.AMT * (E.Commission / 100)) ELSE 0 END AS Commission");
            strsql.AppendLine("FROM SALE_DEL SD");
            strsql.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO");
            strsql.AppendLine("INNER JOIN SALE_AC AC ON AC.HDATE = SH.HDATE AND AC.HNO = SH.HNO");
            strsql.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = SD.DEL_EMPCODE");
            // The inner join to #Comm keeps only employees that the first statement flagged.
            // Because both statements use the same joins and date range, every employee in the
            // range has a flag.
            strsql.AppendLine("INNER JOIN #Comm C ON C.EMPLOYEE_CODE=E.EMPLOYEE_CODE");
            strsql.AppendLine(Util.FromToClause("where", "Sh.HDATE", "SH.REG_DATE", from, to, timeSelected));
            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                // The optional employee filter applies to the detail and final statements only.
                // #Comm and #Result still cover all employees, so the target check is not affected
                // by the filter.
                strsql.AppendLine(" AND E.EMPLOYEE_CODE = @employee_code ");
            }
            strsql.AppendLine("GROUP BY E.EMPLOYEE_CODE, SH.REG_DATE, SH.CHECK_LINK, SH.TicketNumber, E.Commission, SH.TAMT, C.CalcCommission");
            strsql.AppendLine(" ");
            strsql.AppendLine("SELECT E.EMPLOYEE_CODE AS EmployeeCode, E.Commission, SH.TAMT AS TAMT");
            strsql.AppendLine(", SUM(AC.AMT * (E.Commission / 100)) AS TotalCommission");
            // Because the grouping includes SH.HNO, each #Result row stands for a single sale and
            // TOTAL is 1. Summing TOTAL later therefore gives that employee's number of
            // deliveries.
            strsql.AppendLine(", COUNT(DISTINCT SH.HNO) AS TOTAL");
            strsql.AppendLine("INTO #Result FROM SALE_DEL SD");
            strsql.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO");
            strsql.AppendLine("INNER JOIN SALE_AC AC ON AC.HDATE = SH.HDATE AND AC.HNO = SH.HNO");
            strsql.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = SD.DEL_EMPCODE");
            strsql.AppendLine(Util.FromToClause("AND", "Sh.HDATE", "SH.REG_DATE", from, to, timeSelected));
            // Grouping by sale keeps each SH.TAMT once per sale even though the join to SALE_AC
            // repeats header rows.
            strsql.AppendLine("GROUP BY E.EMPLOYEE_CODE, E.Commission, SH.HDATE, SH.HNO, SH.TAMT");
            strsql.AppendLine("ORDER BY E.EMPLOYEE_CODE");
            strsql.AppendLine("SELECT E.LASTNAME, R.EmployeeCode, SUM(ROUND(R.TAMT, @round)) AS TOTAL_TAMT");
            // Sums each sale's total and commission after rounding to @round, and reports zero
            // commission for employees whose #Comm flag is not 1.
            strsql.AppendLine(", CASE WHEN C.CalcCommission=1 THEN SUM(ROUND(R.TotalCommission, @round)) ELSE 0 END AS TotalCommission, SUM(R.TOTAL) AS TOTAL");
            strsql.AppendLine(", R.Commission");
            strsql.AppendLine("FROM #Result R");
            strsql.AppendLine("INNER JOIN EMPLOYEE E ON R.EmployeeCode = E.EMPLOYEE_CODE");
            strsql.AppendLine("INNER JOIN #Comm C ON C.EMPLOYEE_CODE=E.EMPLOYEE_CODE");
            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                strsql.AppendLine(" AND E.EMPLOYEE_CODE = @employee_code ");
            }
            strsql.AppendLine("GROUP BY E.LASTNAME, R.EmployeeCode, R.Commission, C.CalcCommission");
            strsql.AppendLine("ORDER BY R.EmployeeCode");
            SqlCommand cmdRes = new SqlCommand();
            cmdRes.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            // The parameter is added whenever EmployeeCode is non-null. The SQL only refers to it
            // when the code is also non-empty.
            if (EmployeeCode != null) cmdRes.Parameters.AddWithValue("@employee_code", SqlDbType.VarChar).Value = EmployeeCode;
            cmdRes.CommandText = strsql.ToString();
            clsDBProcess.DBSelect(cmdRes, ds, false);
            return ds;
        }

        /// <summary>
        /// Returns a DataSet representing Sales Commission for Cashiers
        /// </summary>
        /// <param name="from">the start date range</param>
        /// <param name="to">the end date range</param>
        public static DataSet REP_SalesCommission(string from, string to, string EmployeeCode = null, bool timeSelected = false)
        {
            // Works like the driver commission report, but per sold line from SALE_D, credited to
            // the line's SALEMAN, with the amount taken as SPRICE × QTY. For example, 3 × 4.50 =
            // 13.50, which at a 5 percent rate earns 0.675 once the salesman reaches
            // CommissionTarget.
            DataSet ds = new DataSet();

            StringBuilder strsql = new StringBuilder();
            // The target test sums SPRICE × QTY over all of the salesman's lines in the range,
            // before any employee filter is applied.
            strsql.AppendLine("SELECT D.SALEMAN AS EMPLOYEE_CODE, CASE WHEN SUM(D.SPRICE * D.QTY)>=E.CommissionTarget THEN '1' ELSE 0 END AS CalcCommission");
            strsql.AppendLine("INTO #Comm FROM SALE_D D");
            strsql.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = D.SALEMAN");
            strsql.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = D.HDATE AND SH.HNO = D.HNO");
            strsql.AppendLine(Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", from, to, timeSelected));
            strsql.AppendLine("GROUP BY D.SALEMAN, E.CommissionTarget");
            strsql.AppendLine();

            strsql.AppendLine("SELECT E.EMPLOYEE_CODE AS EmployeeCode,dbo.F_GETEMPNAME(E.EMPLOYEE_CODE) AS EmployeeName");
            strsql.AppendLine(", SD.REG_DATE, SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS ReceiptNumber,TicketNumber, SD.SPRICE * SD.QTY AS TAMT");
            strsql.AppendLine(", Commission AS Rate, SD.SNO, CASE WHEN C.CalcCommission=1 THEN SUM(SD.SPRICE * SD.QTY * (E.Commission / 100)) ELSE 0 END AS Commission");
            // When no size row matches, MS.NAME is NULL, the concatenation becomes NULL, and
            // ISNULL falls back to the bare item name. So an item shows as "Pizza - Large" with a
            // size and as "Pizza" without one.
            strsql.AppendLine(", ISNULL(I.NAME1 + ' - ' + MS.[NAME], I.NAME1) AS ItemName, SD.QTY, I.UNIT");
            strsql.AppendLine("FROM SALE_D SD");
            strsql.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO");
            strsql.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = SD.SALEMAN");
            strsql.AppendLine("INNER JOIN #Comm C ON C.EMPLOYEE_CODE=E.EMPLOYEE_CODE");
            strsql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=SD.ITEM_SUBMENU");
            // A size code is matched as BASH_CODE followed by BASD_CODE converted to text, in the
            // same way as the cashbox key elsewhere in this class.
            strsql.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar, MS.BASD_CODE)=SD.ItemSize");
            strsql.AppendLine(Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", from, to, timeSelected));
            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                strsql.AppendLine(" AND E.EMPLOYEE_CODE = @employee_code ");
            }
            strsql.AppendLine("GROUP BY E.EMPLOYEE_CODE, SD.REG_DATE, SH.CHECK_LINK, SH.TicketNumber, E.Commission, SD.SPRICE, SD.QTY, SD.SNO, C.CalcCommission, I.NAME1, MS.[NAME], SD.QTY, I.UNIT");
            strsql.AppendLine(" ");
            strsql.AppendLine("SELECT E.EMPLOYEE_CODE AS EmployeeCode, E.Commission, SUM(SD.SPRICE * SD.QTY) AS TAMT");
            // #Result has one row per employee and SNO value, with TOTAL counting the sold lines
            // in that group.
            strsql.AppendLine(", COUNT(*) AS TOTAL, SD.SNO");
            strsql.AppendLine("INTO #Result FROM SALE_D SD");
            strsql.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO");
            strsql.AppendLine("INNER JOIN EMPLOYEE E ON E.EMPLOYEE_CODE = SD.SALEMAN");
            strsql.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", from, to, timeSelected));
            strsql.AppendLine("GROUP BY E.EMPLOYEE_CODE, E.Commission, SD.SNO");
            strsql.AppendLine("ORDER BY E.EMPLOYEE_CODE");
            strsql.AppendLine("SELECT E.LASTNAME, R.EmployeeCode, SUM(ROUND(R.TAMT, @round)) AS TOTAL_TAMT");
            // Commission is computed on each SNO group's summed amount, rounded to @round and then
            // added up. It is zero unless the #Comm flag is 1.
            strsql.AppendLine(", CASE WHEN C.CalcCommission=1 THEN SUM(ROUND(R.TAMT * (E.Commission / 100), @round)) ELSE 0 END AS TotalCommission");
            strsql.AppendLine(", SUM(R.TOTAL) AS TOTAL, R.Commission");
            strsql.AppendLine("FROM #Result R");
            strsql.AppendLine("INNER JOIN EMPLOYEE E ON R.EmployeeCode = E.EMPLOYEE_CODE");
            strsql.AppendLine("INNER JOIN #Comm C ON C.EMPLOYEE_CODE=E.EMPLOYEE_CODE");
            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                strsql.AppendLine(" AND E.EMPLOYEE_CODE = @employee_code ");
            }
            strsql.AppendLine("GROUP BY E.LASTNAME, R.EmployeeCode, R.Commission, C.CalcCommission");
            strsql.AppendLine("ORDER BY R.EmployeeCode");
            SqlCommand cmdRes = new SqlCommand();
            cmdRes.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            if (EmployeeCode != null) cmdRes.Parameters.AddWithValue("@employee_code", SqlDbType.VarChar).Value = EmployeeCode;
            cmdRes.CommandText = strsql.ToString();
            clsDBProcess.DBSelect(cmdRes, ds, false);
            return ds;
        }

        /// <summary>
        /// Method to show the delivery details
        /// </summary>
        /// <param name="From">From date</param>
        /// <param name="To">To date</param>
        /// <param name="InvNo">Invoice No</param>
        /// <param name="EmployeeCode">Employee Code</param>
        /// <param name="timeSelected">if date time has already been selected or not</param>
        public static DataTable REP_DeliveryDetails(string From, string To, string InvNo = null, string EmployeeCode = null, bool timeSelected = false)
        {
            StringBuilder strSQL = new StringBuilder();
            // SQL Server's SUBSTRING with start 0 and length 9 returns only the first 8
            // characters, so the result has the same shape as the 1-based form used in the other
            // reports.
            strSQL.AppendLine("SELECT SH.REG_DATE,SUBSTRING(CHECK_LINK,0,9) + '-' + SUBSTRING(CHECK_LINK,9,5) CheckNo,SH.TicketNumber");
            // Translated labels are placed inline as N'' literals with apostrophes doubled. A
            // BUSI_TYPE other than 'R' or 'A' leaves OrderType NULL.
            strSQL.AppendLine(", CASE WHEN SH.BUSI_TYPE='R' THEN N'" + clsConfig.getmsg(1137).Replace("'", "''") + "' WHEN SH.BUSI_TYPE='A' THEN N'" + clsConfig.getmsg(6661).Replace("'", "''") + "' END AS OrderType, SH.TAMT OrderAmt,");
            strSQL.AppendLine("dbo.F_GETEMPNAME(E.EMPLOYEE_CODE) DeliveryPerson, dbo.F_GETEMPNAME(SH.REG_EMPCODE) CashierName, dbo.F_GETCUSTOMERNAME(C.CUSTOMER_CODE) CustomerName,");

            // The delivered address is built only when the delivery row has an ADDRESS_CODE. Each
            // part is prefixed with its translated label and joined with ", ".
            strSQL.AppendLine("CASE WHEN DL.ADDRESS_CODE IS NOT NULL THEN N'" + clsConfig.getmsg("1263").Replace("'", "''") + ": ' + CA.[Address] + N', " + clsConfig.getmsg("1264").Replace("'", "''") + ": ' + CA.City + ");
            strSQL.AppendLine("N', " + clsConfig.getmsg("5441").Replace("'", "''") + ": ' + CA.Zip + N', " + clsConfig.getmsg("5442").Replace("'", "''") + ": ' + CA.Street + N', " + clsConfig.getmsg("1265").Replace("'", "''") + ": ' + CA.[State]");
            // Positions 1 to 5 of CF164 each turn on one extra address field. Every fragment
            // continues the same + chain, so it must be appended before the ELSE below.
            if (clsConfig.codevals("CF164", 1) == "1")
            {
                strSQL.AppendLine(" + N', " + clsConfig.getmsg("6946").Replace("'", "''") + ": ' + CA.Department");
            }

            if (clsConfig.codevals("CF164", 2) == "1")
            {
                strSQL.AppendLine(" + N', " + clsConfig.getmsg("6948").Replace("'", "''") + ": ' + CA.ContactPerson");
            }

            if (clsConfig.codevals("CF164", 3) == "1")
            {
                strSQL.AppendLine(" + N', " + clsConfig.getmsg("6947").Replace("'", "''") + ": ' + CA.[Floor]");
            }

            if (clsConfig.codevals("CF164", 4) == "1")
            {
                strSQL.AppendLine(" + N', " + clsConfig.getmsg("6950").Replace("'", "''") + ": ' + CA.Extension");
            }

            if (clsConfig.codevals("CF164", 5) == "1")
            {
                strSQL.AppendLine(" + N', " + clsConfig.getmsg("6956").Replace("'", "''") + ": ' + CA.Branch");
            }

            // ELSE NULL closes the address CASE. The inner join to SALE_DEL means only sales with
            // a delivery row are returned, while the other tables are optional left joins.
            strSQL.AppendLine(@"ELSE NULL END AS DeliveredAddress,
                                DL.DEP_DATE DepartureTime,DL.ARR_DATE ArrivalTime, SH.FIRST_DATE
                                FROM SALE_H SH
                                INNER JOIN SALE_DEL DL ON DL.HDATE=SH.HDATE AND DL.HNO=SH.HNO
                                LEFT JOIN EMPLOYEE E ON E.EMPLOYEE_CODE=DL.DEL_EMPCODE
                                LEFT JOIN TAB T ON T.TAB_CODE=SH.TAB_CODE
                                LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE=SH.CUSTOMER_CODE
                                LEFT JOIN CUSTOMER_ADDRESS CA ON CA.ADDRESS_CODE=DL.ADDRESS_CODE");
            strSQL.AppendLine(Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));

            if (!string.IsNullOrEmpty(InvNo))
            {
                // Matches invoice numbers by prefix on characters 9–13 of CHECK_LINK, so InvNo
                // "12" matches "12345" and "12000". Apostrophes are doubled because the value is
                // placed in the SQL as a literal.
                strSQL.AppendLine("AND SUBSTRING(SH.CHECK_LINK, 9, 5) LIKE '" + InvNo.Replace("'", "''") + "%'");
            }

            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                // Because E comes from a left join, setting this filter also removes deliveries
                // that have no matching employee.
                strSQL.AppendLine(" AND E.EMPLOYEE_CODE = '" + EmployeeCode.Replace("'", "''") + "' ");
            }

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(strSQL.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Returns table-charge details per receipt, per-group totals in #Result, and named group
        /// totals, in the same three-step shape as REP_SalesByDineInSections. Here it is limited to
        /// sales with a non-zero TABLE_CHARGE, and tax-inclusive and tax columns are added.
        /// </summary>
        public static DataSet REP_TableChargesBySections(string from, string to, string TablesGroup = null, bool timeSelected = false)
        {
            DataSet ds = new DataSet();
            StringBuilder strsql = new StringBuilder();
            strsql.AppendLine("SELECT A.REG_DATE");
            strsql.AppendLine(" , SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
            strsql.AppendLine(" , TicketNumber");
            strsql.AppendLine(" , B.NAME");
            // CHARGETYPE values 1, 2 and 3 map to their own translated labels, and any other
            // value, including NULL, gets the fourth label.
            strsql.AppendLine(" , CASE TI.CHARGETYPE WHEN 1 THEN '" + clsConfig.getmsg("6634").Replace("'", "''") + "' ");
            strsql.AppendLine(" WHEN 2 THEN '" + clsConfig.getmsg("6635").Replace("'", "''") + "'");
            strsql.AppendLine(" WHEN 3 THEN '" + clsConfig.getmsg("6637").Replace("'", "''") + "'");
            strsql.AppendLine(" ELSE '" + clsConfig.getmsg("6636").Replace("'", "''") + "' END AS CHARGE_TYPE");
            strsql.AppendLine(" , ROUND(ISNULL(A.TABLE_CHARGE,0), @round) AS TABLE_CHARGE");
            strsql.AppendLine(" , TG.TABG_CODE");
            // Gives minutes from the first entry to registration. For example, 19:05 to 20:35
            // gives 90.
            strsql.AppendLine(" , DATEDIFF ( minute , A.FIRST_DATE , A.REG_DATE ) AS Duration");
            // Only the charge is wrapped in ISNULL; the tax is added as stored. For example,
            // charge 10.00 plus tax 1.50 gives 11.50.
            strsql.AppendLine(" , ROUND(ISNULL(A.TABLE_CHARGE,0) + A.TABLE_CHARGE_TAX, @round) AS TableChargeVatIncl");
            strsql.AppendLine(" , TABLE_CHARGE_TAX_INCLUSIVE");
            strsql.AppendLine(" , TABLE_CHARGE_TAX AS TableChargeTax");
            strsql.AppendLine("FROM SALE_H A");
            strsql.AppendLine("LEFT OUTER JOIN TAB B");
            strsql.AppendLine("  ON A.TAB_CODE = B.TAB_CODE");
            strsql.AppendLine("LEFT OUTER JOIN VIEW_SALE_ACSUM C");
            strsql.AppendLine("  ON A.HDATE = C.HDATE AND A.HNO = C.HNO");
            strsql.AppendLine("LEFT OUTER JOIN TAB_INFORMATION TI");
            strsql.AppendLine("  ON A.TAB_CODE = TI.TAB_CODE");
            strsql.AppendLine("LEFT OUTER JOIN TAB_GROUP TG");
            strsql.AppendLine("  ON TG.TABG_CODE = TI.TABG_CODE");
            strsql.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", from, to, timeSelected));
            strsql.AppendLine(" AND A.TAB_CODE <> 1000 ");
            // A NULL TABLE_CHARGE also fails this comparison, so only rows with a real non-zero
            // charge remain.
            strsql.AppendLine(" AND TABLE_CHARGE<> 0");
            if (string.IsNullOrEmpty(TablesGroup) == false)
            {
                strsql.AppendLine(" AND TG.TABG_CODE = @tables_group ");
            }
            strsql.AppendLine(" ORDER BY RECEIPT_NUMBER, A.HDATE, B.NAME");
            strsql.AppendLine(" ");
            strsql.AppendLine("SELECT TG.TABG_CODE, SUM(ROUND(ISNULL(A.TABLE_CHARGE,0), @round)) AS TABLE_CHARGE");
            strsql.AppendLine(", COUNT(*) AS TOTAL");
            strsql.AppendLine(", SUM(ROUND(ISNULL(A.TABLE_CHARGE,0) + A.TABLE_CHARGE_TAX, @round)) AS TableChargeVatIncl");
            strsql.AppendLine(", SUM(ROUND(A.TABLE_CHARGE_TAX, @round)) AS TableChargeTax");
            strsql.AppendLine("INTO #Result FROM SALE_H A");
            // The DISTINCT subquery only requires that a sale has at least one SALE_AC row. It
            // does not repeat the sale once per payment row, so COUNT(*) and the sums count each
            // sale once.
            strsql.AppendLine("INNER JOIN (SELECT DISTINCT HDATE, HNO FROM SALE_AC) SA ON SA.HDATE = A.HDATE AND SA.HNO = A.HNO");
            strsql.AppendLine("INNER JOIN TAB T ON T.TAB_CODE = A.TAB_CODE");
            strsql.AppendLine("INNER JOIN TAB_INFORMATION TI ON T.TAB_CODE = TI.TAB_CODE");
            strsql.AppendLine("INNER JOIN TAB_GROUP TG ON TG.TABG_CODE = TI.TABG_CODE");
            strsql.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", from, to, timeSelected));
            strsql.AppendLine("AND TABLE_CHARGE<> 0");
            strsql.AppendLine("GROUP BY TG.TABG_CODE");
            strsql.AppendLine("ORDER BY TG.TABG_CODE");
            strsql.AppendLine("SELECT TG.NAME, R.TABG_CODE, SUM(ROUND(TABLE_CHARGE, @round)) AS TABLE_CHARGE, SUM(TOTAL) AS TOTAL");
            strsql.AppendLine(", SUM(ROUND(TableChargeVatIncl, @round)) AS TableChargeVatIncl");
            strsql.AppendLine(", SUM(ROUND(TableChargeTax, @round)) AS TableChargeTax");
            strsql.AppendLine("FROM #Result R");
            strsql.AppendLine("INNER JOIN TAB_GROUP TG ON TG.TABG_CODE = R.TABG_CODE");
            // Both conditions are attached to the join with TAB_GROUP, so they filter which
            // #Result rows are returned.
            strsql.AppendLine("AND TABLE_CHARGE<> 0");
            if (string.IsNullOrEmpty(TablesGroup) == false)
            {
                strsql.AppendLine(" AND TG.TABG_CODE = @tables_group ");
            }
            strsql.AppendLine("GROUP BY TG.NAME, R.TABG_CODE");
            strsql.AppendLine("ORDER BY R.TABG_CODE");
            SqlCommand cmdRes = new SqlCommand();
            cmdRes.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            if (TablesGroup != null)
            {
                cmdRes.Parameters.AddWithValue("@tables_group", SqlDbType.VarChar).Value = TablesGroup;
            }
            cmdRes.CommandText = strsql.ToString();
            clsDBProcess.DBSelect(cmdRes, ds, false);
            return ds;
        }

        /// <summary>
        /// Converts an HDATE-style string to a DateTime through the shared string extension.
        /// </summary>
        public static DateTime ReportDateTime(string str)
        {
            return Models.CSharp.StringExtensions.ToHdateDateTime(str);
        }
        /// <summary>
        /// Returns every column of the integration log messages, optionally narrowed by accounting
        /// system and log ID. When both arguments are null, all rows are returned.
        /// </summary>
        public static DataTable REP_Audit_Accounting_Log_Msg(AccountingSystemEnum? system = null, string logID = null)
        {
            StringBuilder strsql = new StringBuilder();
            DataTable dtResult = new DataTable();
            strsql.AppendLine("SELECT * FROM ACT_SYS_INTEGRATION_LOGMSG");
            // WHERE 1 = 1 lets each optional filter below start with AND, whichever filters are
            // present.
            strsql.AppendLine("WHERE 1 = 1");
            if (system.HasValue)
            {
                // The enum is stored by its integer value, written as a quoted literal such as
                // '2'.
                strsql.AppendLine($"AND SYSTEM_CODE = '{(int)system}'");
            }
            if (logID != null)
            {
                // Apostrophes in the log ID are doubled because the value is placed directly into
                // the SQL literal.
                strsql.AppendLine("AND LogID = '" + logID.Replace("'", "''") + "'");
            }
            clsDBProcess.DBSelect(strsql.ToString(), dtResult, true, true);
            return dtResult;
        }
    }
}
