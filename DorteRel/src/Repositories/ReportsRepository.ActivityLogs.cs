/*
 * Builds T-SQL report batches as text and runs each one through clsDBProcess.DBSelect, returning a
 * DataTable or a DataSet. Every method fills a StringBuilder in the same way: it emits a fixed
 * SELECT, adds a date-range filter from Util.FromToClause (keyword, date column, datetime column,
 * from, to, timeSelected), adds optional filters, then runs the whole text in one call. Where a
 * batch holds several SELECTs, temp tables such as #Items or #Result are created first and then
 * read by the later statements of the same batch, so the order of statements matters. The methods
 * are static and share no state.
 */
using ZENMETOR.Util;
using Models.CSharp;
using Models.Enum;
using DorteRel.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository 
    {
        /// <summary>
        /// Runs one batch: it copies the sale lines in range into #Items, sums each line group's
        /// sub-line values into #ITEMS2, then selects per-item rows and per-category totals from
        /// those temp tables. comboSelected decides whether sub-lines (LNO not 0) take part. In
        /// combo mode the value of a parent line (LNO 0) is reduced by its sub-lines so the same
        /// money is not counted twice. Otherwise only parent lines are kept. The result holds two
        /// SELECT results: items first, then categories.
        /// </summary>
        public static DataSet F_REP_ITEMTYPE_N(string From, string To, bool timeSelected = false, bool comboSelected = false, string categoryCode = null)
        {
            var ds = new DataSet();
            var sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT D.HDATE, D.HNO, D.SNO, D.REG_DATE, D.ITEM_CODE, D.ITEM_SUBMENU, D.ItemSize, D.LNO, D.TaxState, D.QTY, D.PRICE, D.SPRICE");
            // Discount is dbo.GetDiscountRate applied to the bill's gross sum and its header
            // DC_AMT, or 1 when the bill has no header discount.
            sbQuery.AppendLine(", CASE WHEN H.DC_AMT > 0 THEN dbo.GetDiscountRate((SELECT SUM(QTY * SPRICE) FROM SALE_D WHERE HDATE=D.HDATE AND HNO=D.HNO), H.DC_AMT) ELSE 1 END Discount");
            // A missing DisableInventoryDeduction is read as '0', so those lines still count
            // toward the QTY sums below.
            sbQuery.AppendLine(", DCAMT_BY_BILL, ISNULL(D.DisableInventoryDeduction,'0') DisableInventoryDeduction");
            sbQuery.AppendLine("INTO #Items FROM SALE_D D");
            sbQuery.AppendLine("INNER JOIN SALE_H H ON H.HDATE=D.HDATE AND H.HNO=D.HNO");
            // The same range is applied again on #Items in every later statement, with #Items
            // column names.
            sbQuery.AppendLine(Util.FromToClause("WHERE", "D.HDATE", "D.REG_DATE", From, To, timeSelected));
            sbQuery.AppendLine();
            // SPRICE2 is the sum of SPRICE*QTY over the sub-lines (LNO not 0) that share HDATE,
            // HNO and SNO. Parent lines add 0, so every #Items row finds a match here.
            sbQuery.AppendLine("SELECT HDATE, HNO, SNO, SUM(CASE WHEN LNO != 0 THEN SPRICE * QTY ELSE 0 END) AS 'SPRICE2' INTO #ITEMS2 FROM #ITEMS GROUP BY HDATE, HNO, SNO;");
            sbQuery.AppendLine();
            sbQuery.AppendLine(" SELECT C.CATEGORY_NAME AS CATEGORY , B.CATEGORY_CODE, ISNULL(B.NAME1 + ' - ' + MS.[NAME], B.NAME1) AS NAME,");
            // QTY is summed before the cast to varchar. Lines whose flag is not '0' add 0 to QTY
            // but still add to TOTAL.
            sbQuery.AppendLine(" 	  cast( SUM(CASE WHEN A.DisableInventoryDeduction = '0' THEN ROUND(A.QTY, @round) ELSE 0 END) as varchar) AS QTY");
            if (comboSelected)
            {
                // Example: a parent line worth 20 with sub-lines worth 5 and 3 gives SPRICE2 8, so
                // the parent adds 12 and each sub-line adds its own value. The total for the group
                // stays 20.
                sbQuery.AppendLine(" 	  , SUM( Round(CASE WHEN A.LNO = 0 THEN  (A.SPRICE * A.QTY - ISNULL(A.DCAMT_BY_BILL,0)) - Q.SPRICE2 ELSE (A.SPRICE * A.QTY - ISNULL(A.DCAMT_BY_BILL,0)) END , @round)) AS TOTAL");
            }
            else
            {
                sbQuery.AppendLine(" 	  , SUM( Round(A.QTY * A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0) , @round)) AS TOTAL");
            }
            // The numerator of [%] is the plain line amount in both modes. Only the denominator
            // changes with comboSelected.
            sbQuery.AppendLine("        ,( SUM( Round(A.QTY * A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0) , @round))");
            if (comboSelected)
            {
                // The combo denominator is the amount of every #Items row in range. A zero sum
                // becomes NULL, so [%] is NULL instead of raising a divide-by-zero error.
                sbQuery.AppendLine("/ (SELECT RES FROM (	SELECT CASE WHEN SUM( Round(QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) , @round)) <> 0 THEN SUM( Round(QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) , @round)) ELSE NULL END AS RES");
            }
            else
            {
                // The non-combo denominator sums parent lines only. A zero sum is replaced by 1 to
                // avoid dividing by zero.
                sbQuery.AppendLine("/ (SELECT CASE WHEN RES <> 0 THEN RES ELSE 1 END FROM ( SELECT SUM( Round(CASE WHEN LNO = 0 THEN QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) ELSE 0 END , @round)) AS RES");
            }
            sbQuery.AppendLine("          FROM #Items");
            sbQuery.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", From, To, timeSelected));
            sbQuery.AppendLine(") A");
            sbQuery.AppendLine(")");
            // Example: an item worth 250 out of a denominator of 1000 gives 0.25 * 100 = 25.
            sbQuery.AppendLine("         * 100) AS [%]");
            sbQuery.AppendLine(" , B.UNIT");
            sbQuery.AppendLine(" FROM #Items A");
            // A LEFT JOIN on the same three keys that #ITEMS2 was grouped by.
            sbQuery.AppendLine(" LEFT JOIN #ITEMS2 Q ON A.HDATE = Q.HDATE AND A.HNO = Q.HNO AND A.SNO = Q.SNO");
            sbQuery.AppendLine(" LEFT JOIN ITEM B ON  A.ITEM_SUBMENU = B.ITEM_CODE");
            sbQuery.AppendLine(" LEFT JOIN ITEM_CATEGORY C ON  B.CATEGORY_CODE = C.CATEGORY_CODE");
            // A size row matches when BASH_CODE followed by BASD_CODE equals ItemSize. When
            // nothing matches, MS.[NAME] is NULL, the concatenation in NAME is NULL, and ISNULL
            // falls back to the bare item name.
            sbQuery.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=A.ItemSize");
            sbQuery.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected));
            if (!comboSelected)
                sbQuery.AppendLine(" AND A.LNO = 0");
            if(!string.IsNullOrWhiteSpace(categoryCode))
                sbQuery.AppendLine("AND B.CATEGORY_CODE = @categoryCode");
            // PRICE, TaxState, the bill discount and the per-unit amount are all in the grouping.
            // So one item sold at two prices or with two discounts shows up as two rows.
            sbQuery.AppendLine(" GROUP BY B.CATEGORY_CODE, C.CATEGORY_NAME, B.NAME1, B.UNIT, MS.[NAME], A.PRICE, A.TaxState, ISNULL(A.DCAMT_BY_BILL,0), ");
            if (comboSelected)
                sbQuery.AppendLine("Round(CASE WHEN A.LNO = 0 THEN  (A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0)) - Q.SPRICE2 ELSE (A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0)) END , @round)");
            else
                sbQuery.AppendLine("Round(CASE WHEN A.LNO = 0 THEN A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0) ELSE 0 END , @round)");
            // Uses the raw SUM(A.QTY), including lines whose inventory deduction is disabled, so
            // only items whose quantity nets to zero are dropped.
            sbQuery.AppendLine(" HAVING SUM(A.QTY) <> 0");
            sbQuery.AppendLine(" ORDER BY B.CATEGORY_CODE");
            sbQuery.AppendLine("");
            // Second result: one row per category. NAME is '' and PRICE is 0 so the columns line
            // up with the item rows. The denominator here is every row in range with NULL on zero,
            // whichever mode is chosen.
            sbQuery.AppendLine(" SELECT C.CATEGORY_NAME AS CATEGORY , B.CATEGORY_CODE, '' AS NAME,");
            sbQuery.AppendLine(" 	   cast(SUM(CASE WHEN A.DisableInventoryDeduction = '0' THEN ROUND(A.QTY, @round) ELSE 0 END) as varchar) AS QTY,  0 AS PRICE, SUM( Round(A.QTY * A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0) , @round)) AS TOTAL,");
            sbQuery.AppendLine("        ( SUM( Round(A.QTY * A.SPRICE - ISNULL(A.DCAMT_BY_BILL,0) , @round)) /");
            sbQuery.AppendLine(" 	    (SELECT CASE WHEN SUM( Round(QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) , @round)) <> 0 THEN SUM( Round(QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) , @round)) ELSE NULL END");
            sbQuery.AppendLine("          FROM #Items");
            sbQuery.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", From, To, timeSelected));
            sbQuery.AppendLine(")");
            sbQuery.AppendLine("         * 100) AS [%]");
            sbQuery.AppendLine(" FROM #Items A");
            sbQuery.AppendLine(" LEFT JOIN ITEM B ON  A.ITEM_SUBMENU= B.ITEM_CODE");
            sbQuery.AppendLine(" LEFT JOIN ITEM_CATEGORY C ON  B.CATEGORY_CODE = C.CATEGORY_CODE");
            sbQuery.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected));
            if (!comboSelected)
                sbQuery.AppendLine(" AND A.LNO = 0");
            if (!string.IsNullOrWhiteSpace(categoryCode))
                sbQuery.AppendLine("AND B.CATEGORY_CODE = @categoryCode");
            sbQuery.AppendLine(" GROUP BY B.CATEGORY_CODE, C.CATEGORY_NAME");
            sbQuery.AppendLine(" HAVING SUM(A.QTY) <> 0");
            // Categories with the largest share come first, and ties are ordered by quantity.
            sbQuery.AppendLine(" ORDER BY [%] DESC, QTY DESC");
            var cmd = new SqlCommand 
            {
                CommandText = sbQuery.ToString()
            };
            // The final .Value replaces what AddWithValue set, so @round holds the configured
            // integer. It is the decimal-places argument of every ROUND in the batch.
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            if (!string.IsNullOrWhiteSpace(categoryCode))
                cmd.Parameters.AddWithValue("@categoryCode", categoryCode);
            clsDBProcess.DBSelect(cmd, ds, true);
            return ds;
        }
        /// <summary>
        /// Lists TmpTableServer entries in range, with the table name from TAB and employee names
        /// for the previous server, the new server and the registering employee, all resolved by
        /// dbo.F_GETEMPNAME.
        /// </summary>
        public static DataTable REP_TABLE_SERVER_CHANGE(string From, string To, bool timeSelected = false)
        {
            var dt = new DataTable();
            var sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT T.NAME, TTS.HDATE, TTS.EndDate, dbo.F_GETEMPNAME(TTS.PreviousServer) AS PreviousServer");
            sbQuery.AppendLine(", dbo.F_GETEMPNAME(TTS.NewServer) AS NewServer, dbo.F_GETEMPNAME(TTS.RegEmp) AS RegEmp, TTS.RegDate ");
            sbQuery.AppendLine("FROM TmpTableServer TTS ");
            sbQuery.AppendLine("INNER JOIN TAB T ON T.TAB_CODE = TTS.TAB_CODE ");
            // Because it starts with AND, the range becomes part of the INNER JOIN's ON condition.
            // For an inner join this filters rows just as a WHERE would.
            sbQuery.AppendLine(Util.FromToClause("AND", "TTS.HDATE", "TTS.RegDate", From, To, timeSelected));
            clsDBProcess.DBSelect(new SqlCommand 
            { 
                CommandText = sbQuery.ToString() 
            }, dt, false);
            return dt;
        }
        /// <summary>
        /// Returns two results from TableAccessingTbl for the range. The first holds each access
        /// with the accessing and authorizing names plus their raw codes. The second holds the same
        /// keys with the previous server's name.
        /// </summary>
        public static DataSet REP_TABLE_ACCESS_BY_DIFFERENT_SERVER(string From, string To, bool timeSelected = false)
        {
            var ds = new DataSet();
            var sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT TAT.TAB_CODE,T.NAME, TAT.HDATE, TAT.SALEDATE, TAT.CHECK_NO, dbo.F_GETEMPNAME(TAT.UserAccessing) AS UserAccessing");
            sbQuery.AppendLine(", dbo.F_GETEMPNAME(TAT.UserAuthorizing) AS UserAuthorizing, TAT.AccessTime,TAT.UserAccessing AccessingCode,TAT.UserAuthorizing AuthorizingCode");
            sbQuery.AppendLine("FROM TableAccessingTbl TAT ");
            sbQuery.AppendLine("INNER JOIN TAB T ON T.TAB_CODE = TAT.TAB_CODE ");
            sbQuery.AppendLine(Util.FromToClause("WHERE", "tat.HDATE", "tat.AccessTime", From, To, timeSelected));
            // The GROUP BY has no aggregates, so it only merges rows that are identical in every
            // grouped column.
            sbQuery.AppendLine("GROUP BY TAT.TAB_CODE,T.NAME,TAT.HDATE, TAT.SALEDATE, TAT.CHECK_NO,TAT.UserAccessing,TAT.UserAuthorizing, TAT.AccessTime");
            sbQuery.AppendLine();
            sbQuery.AppendLine("SELECT TAT.TAB_CODE, TAT.HDATE, TAT.SALEDATE, TAT.CHECK_NO, dbo.F_GETEMPNAME(TAT.PreviousServer) AS PreviousServer,");
            sbQuery.AppendLine("TAT.AccessTime, TAT.UserAccessing, TAT.UserAuthorizing");
            sbQuery.AppendLine("FROM TableAccessingTbl TAT ");
            sbQuery.AppendLine("INNER JOIN TAB T ON T.TAB_CODE = TAT.TAB_CODE");
            sbQuery.AppendLine(Util.FromToClause("WHERE", "tat.HDATE", "tat.AccessTime", From, To, timeSelected));
            sbQuery.AppendLine("GROUP BY TAT.TAB_CODE, TAT.HDATE, TAT.SALEDATE, TAT.CHECK_NO, dbo.F_GETEMPNAME(TAT.PreviousServer),");
            sbQuery.AppendLine("TAT.AccessTime, TAT.UserAccessing, TAT.UserAuthorizing");
            clsDBProcess.DBSelect(new SqlCommand 
            { 
                CommandText = sbQuery.ToString() 
            }, ds, false);
            return ds;
        }
        /// <summary>
        /// Summarizes one bill, found by HDATE and HNO. It counts detail rows per item and size
        /// name and sums SPRICE without multiplying by QTY. The INNER JOIN to ITEM drops lines
        /// whose ITEM_SUBMENU has no ITEM row.
        /// </summary>
        public static DataTable REP_TOTAL_BILL_ITEMS(string Hdate, string Hno)
        {
            var sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT COUNT(*) ItemsCount, ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1) ItemName, SUM(D.SPRICE) Amount");
            sbQuery.AppendLine("FROM SALE_D D");
            sbQuery.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_SUBMENU");
            sbQuery.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=D.ItemSize");
            // Single quotes are doubled so each value stays inside its string literal.
            sbQuery.AppendLine("WHERE HDATE='" + Hdate?.Replace("'", "''") + "' AND HNO='" + Hno?.Replace("'", "''") + "'");
            sbQuery.AppendLine("GROUP BY I.NAME1,MS.[NAME]");
            var dt = new DataTable();
            clsDBProcess.DBSelect(sbQuery.ToString(), dt);
            return dt;
        }
        /// <summary>
        /// Lists InitializationLogs rows with the employee's last name for the date range.
        /// </summary>
        public static DataTable REP_DataInitializationLogs(string EmployeeCode, string LanguageCode, string From, string To, bool timeSelected = false)
        {
            var dt = new DataTable();
            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
            sbQuery.AppendLine("SELECT E.LASTNAME AS EmployeeName, IL.Logs, IL.SubLogs, IL.RangeFrom, IL.RangeTo, IL.Date");
            sbQuery.AppendLine("FROM InitializationLogs IL");
            sbQuery.AppendLine("INNER JOIN EMPLOYEE E");
            sbQuery.AppendLine("ON E.EMPLOYEE_CODE = IL.EmployeeCode");
            if (EmployeeCode != null)
                sbQuery.AppendLine("AND IL.EmployeeCode = '" + EmployeeCode.Replace("'", "''") + "'");

            if (LanguageCode != null)
                sbQuery.AppendLine("AND IL.Logs = '" + LanguageCode?.Replace("'", "''") + "'");
            // Style 112 turns [Date] into yyyymmdd text for the date-only comparison. [Date]
            // itself is used when timeSelected.
            sbQuery.AppendLine(Util.FromToClause("WHERE", "CONVERT(varchar,[Date],112)", "[Date]", From, To, timeSelected));
            clsDBProcess.DBSelect(sbQuery.ToString(), dt);
            return dt;
        }
        
        #region Report and Query
        /// <summary>
        /// The two local functions append to the shared sbQuery. Pay-ins come from CASH and
        /// PAYINOUT_LOG rows with CASH_TYPE 1, and pay-outs come from EXPENSE and EXPENSE_LOG. Live
        /// tables are emitted first and log tables second, so up to two results come back. With
        /// onlyTransactions, only the live UNION is emitted, wrapped and ordered by REGDATE.
        /// </summary>
        public static DataSet REP_PayInOutLogs(string From, string To, bool PayIn, bool PayOut
            , string posMachine = null, bool onlyTransactions = false, bool timeSelected = false)
        {
            // A posMachine of "ALL" means no counter filter, the same as null.
            if (string.Compare(posMachine, "ALL") == 0)
                posMachine = null;
            var ds = new DataSet();
            var sbQuery = new StringBuilder();            
            void PayInQuery(string TableName)
            {
                sbQuery.AppendLine("SELECT CONVERT(DATETIME, A.HDATE) HDATE, A.HNO, A.REG_DATE REGDATE, B.[NAME] [COUNTER], ");
                // CTYPE is a constant label from clsConfig.getmsg. Its quotes are doubled and it
                // is emitted as an N'' literal.
                sbQuery.AppendLine("N'" + clsConfig.getmsg(7044).Replace("'", "''") + "' AS CTYPE, NULL TAX, NULL InvNo,");
                // Table names containing "LOG" add SNO here and in the GROUP BY. Both log tables
                // contain it, so both branches of a UNION keep the same column count.
                sbQuery.AppendLine("C.[NAME] ACCOUNT_NAME, SUM(A.AMT) AMT, D.EMPLOYEE_NAME AS EMP, A.REMA, NULL CashDate, NULL CashHno, CASH_TYPE, NULL AS PaymentMethod, NULL AS IsTaxInclusive, EM.EMPLOYEE_NAME PAIDTO" + (TableName.Contains("LOG") ? ",A.SNO" : null));
                sbQuery.AppendLine(",cb.HDATE+cb.HNO AS ShiftLink");
                sbQuery.AppendLine("FROM " + TableName + " A");
                sbQuery.AppendLine("LEFT JOIN POS B ON A.POS_ID = B.POS_ID");
                sbQuery.AppendLine("LEFT JOIN ACCOUNT C ON A.ACCOUNT_CODE = C.ACCOUNT_CODE");
                sbQuery.AppendLine("LEFT JOIN VIEW_EMPLOYEE D ON A.REG_EMPCODE = D.EMPLOYEE_CODE");
                sbQuery.AppendLine("LEFT JOIN VIEW_EMPLOYEE EM ON A.MASTCODE = EM.EMPLOYEE_CODE");
                // Finds one cashier session on the same POS and cashbox whose in/out window covers
                // REG_DATE, or that is still open (CASHIEROUT NULL) and started earlier. With no
                // session, ShiftLink is NULL.
                sbQuery.AppendLine("OUTER APPLY (SELECT TOP 1 HDATE, HNO FROM CASHIER_BANK cb WHERE ((A.REG_DATE BETWEEN cb.CASHIERIN AND cb.CASHIEROUT) OR (A.REG_DATE > cb.CASHIERIN AND cb.CASHIEROUT IS NULL)) AND A.CASHBOX = cb.CASHBOX AND A.POS_ID = cb.POS_ID) cb");
                sbQuery.AppendLine("WHERE CASH_TYPE=1");
                // AND is used because WHERE CASH_TYPE=1 already opens the clause.
                sbQuery.AppendLine(Util.FromToClause("AND", "A.HDATE", "A.REG_DATE", From, To, timeSelected));
                if (!string.IsNullOrEmpty(posMachine))
                    sbQuery.AppendLine(" and B.[NAME] = N'" + posMachine.Replace("'", "''") + "'");
                sbQuery.AppendLine("GROUP BY A.HDATE, A.HNO, A.REG_DATE, B.NAME, CASH_TYPE, C.NAME, D.EMPLOYEE_NAME, A.REMA,EM.EMPLOYEE_NAME" + (TableName.Contains("LOG") ? ",A.SNO" : null));
                sbQuery.AppendLine(",cb.HDATE+cb.HNO");
                // Groups whose amounts net to zero are left out.
                sbQuery.AppendLine("HAVING SUM(A.AMT) <> 0");
            }
            void PayOutQuery(string TableName)
            {
                sbQuery.AppendLine("SELECT CONVERT(DATETIME, E.HDATE) HDATE, E.HNO, E.REG_DATE REGDATE, B.[NAME] [COUNTER], ");
                sbQuery.AppendLine("N'" + clsConfig.getmsg(7045).Replace("'", "''") + "' AS CTYPE, E.TAX, E.InvNo, ");
                // CashDate and CashHno come from the matching CASH row. CASH_TYPE falls back to 2
                // when no CASH row matched.
                sbQuery.AppendLine("C.[NAME] ACCOUNT_NAME, SUM(E.AMT) AMT, D.EMPLOYEE_NAME AS EMP, E.NOTE REMA, A.HDATE CashDate, A.HNO CashHno, ISNULL(CASH_TYPE,2) CASH_TYPE, PaymentMethod,IsTaxInclusive,EM.EMPLOYEE_NAME PAIDTO" + (TableName.Contains("LOG") ? ",E.SNO" : null));
                sbQuery.AppendLine(",cb.HDATE+cb.HNO AS ShiftLink");
                sbQuery.AppendLine("FROM " + TableName + " E");
                sbQuery.AppendLine("LEFT JOIN POS B ON E.POS_ID = B.POS_ID");
                sbQuery.AppendLine("LEFT JOIN ACCOUNT C ON E.ACCOUNT_CODE = C.ACCOUNT_CODE");
                sbQuery.AppendLine("LEFT JOIN VIEW_EMPLOYEE D ON E.REG_EMPCODE = D.EMPLOYEE_CODE");
                // An expense is paired with a CASH row of type 2 only when date, POS, account,
                // amount and registration time all match.
                sbQuery.AppendLine("LEFT JOIN CASH A ON A.HDATE=E.HDATE AND A.POS_ID=E.POS_ID AND A.ACCOUNT_CODE=E.ACCOUNT_CODE AND A.AMT=E.AMT AND A.REG_DATE=E.REG_DATE AND A.CASH_TYPE=2");
                sbQuery.AppendLine("LEFT JOIN VIEW_EMPLOYEE EM ON A.MASTCODE = EM.EMPLOYEE_CODE");
                // Unlike the pay-in branch, the session is matched by POS alone, without a
                // cashbox.
                sbQuery.AppendLine("OUTER APPLY (SELECT TOP 1 HDATE, HNO FROM CASHIER_BANK cb WHERE ((E.REG_DATE BETWEEN cb.CASHIERIN AND cb.CASHIEROUT) OR (E.REG_DATE > cb.CASHIERIN AND cb.CASHIEROUT IS NULL)) AND E.POS_ID = cb.POS_ID) cb");
                // WHERE is used here because this branch has no earlier WHERE.
                sbQuery.AppendLine(Util.FromToClause("WHERE", "E.HDATE", "E.REG_DATE", From, To, timeSelected));
                if (!string.IsNullOrEmpty(posMachine))
                    sbQuery.AppendLine(" and B.[NAME] = N'" + posMachine.Replace("'", "''") + "'");
                sbQuery.AppendLine("GROUP BY A.HDATE, A.HNO, A.REG_DATE, E.REG_DATE, B.NAME, CASH_TYPE, C.NAME, D.EMPLOYEE_NAME, E.NOTE, E.HDATE, E.HNO, PaymentMethod,IsTaxInclusive, E.InvNo, E.TAX, EM.EMPLOYEE_NAME" + (TableName.Contains("LOG") ? ",E.SNO" : null));
                sbQuery.AppendLine(",cb.HDATE+cb.HNO");
                sbQuery.AppendLine("HAVING SUM(E.AMT) <> 0");
            }

            if (onlyTransactions)
                sbQuery.AppendLine("SELECT * FROM (");
            if (PayIn)
                PayInQuery("CASH");
            // Bitwise & on two bools gives the same result as &&. UNION needs both branches and
            // removes duplicate rows between them.
            if (PayIn & PayOut)
                sbQuery.AppendLine("UNION");
            if (PayOut)
                PayOutQuery("EXPENSE");
            sbQuery.AppendLine();
            // Log tables are queried only when onlyTransactions is false, as a second statement
            // after the live tables.
            if (!onlyTransactions)
            {
                if (PayIn)
                    PayInQuery("PAYINOUT_LOG");
                if (PayIn & PayOut)
                    sbQuery.AppendLine("UNION");
                if (PayOut)
                    PayOutQuery("EXPENSE_LOG");
            }
            if (onlyTransactions)
                sbQuery.AppendLine(") A ORDER BY A.REGDATE");
            clsDBProcess.DBSelect(sbQuery.ToString(), ds, true, true, false);
            return ds;
        }
        /// <summary>
        /// Runs the same expense query against EXPENSE and then EXPENSE_LOG, giving two results.
        /// With no period it returns detail rows (E.* plus account and employee names). With a
        /// period it returns rounded totals grouped by the period expression from
        /// Util.GetHdateColumnByPeriod.
        /// </summary>
        public static DataSet REP_ExpenseLogs(string from, string To, int? round, SelectedPeriodTabEnum? period, string InvNo = null, bool timeSelected = false)
        {
            var sbQuery = new StringBuilder();
            
            void ExpenseQuery(string TableName)
            {
                if (!period.HasValue)
                    sbQuery.AppendLine("SELECT E.*,A.NAME AccountName,D.EMPLOYEE_NAME, E.Total AS TOTAL FROM " + TableName + " E");
                else
                {
                    sbQuery.AppendLine("SELECT " + Util.GetHdateColumnByPeriod(period, "E.HDATE") + " AS Period , sum(round(E.Total, @round)) AS TOTAL FROM " + TableName + " E");
                }
                sbQuery.AppendLine("INNER JOIN ACCOUNT A ON A.ACCOUNT_CODE=E.ACCOUNT_CODE");
                sbQuery.AppendLine("LEFT JOIN VIEW_EMPLOYEE D ON E.REG_EMPCODE = D.EMPLOYEE_CODE");
                // string.Format inserts the letters E and M into the literals. Rows with account
                // code '1235' are kept whatever their CUSTTYPE.
                sbQuery.AppendLine(string.Format("WHERE (A.CUSTTYPE='{0}' OR A.CUSTTYPE='{1}' OR E.ACCOUNT_CODE = '1235')", 'E', 'M'));
                // A REG_DATE range is used only for the live table when timeSelected. The log
                // table always uses the HDATE period condition built from ReportDateTime of both
                // bounds.
                if(timeSelected && !TableName.Contains("LOG"))
                    sbQuery.AppendLine("AND E.REG_DATE BETWEEN '" + from.ToSQLDateTime() + "' AND '" + To.ToSQLDateTime() + "'");
                else
                    sbQuery.AppendLine("AND " + Util.GetWhereHdateColumnByPeriod(period, ReportDateTime(from), ReportDateTime(To), "E.HDATE"));
                // A prefix match: InvNo "A1" matches "A12". The log table never gets this filter.
                if (!string.IsNullOrEmpty(InvNo) && !TableName.Contains("LOG"))
                    sbQuery.AppendLine(" AND InvNo LIKE @invNo + '%'");
                if (period.HasValue)
                    sbQuery.AppendLine("GROUP BY " + Util.GetHdateColumnByPeriod(period, "E.HDATE"));
            }
            // @round is declared as a variable inside the batch rather than as a SqlParameter. A
            // null round falls back to the configured value.
            sbQuery.AppendLine("declare @round int");
            sbQuery.AppendLine("SET @round = " + (round ?? Convert.ToInt32(clsConfig.codevals("FM101", 3))));
            ExpenseQuery("EXPENSE");
            ExpenseQuery("EXPENSE_LOG");
            var cmd = new SqlCommand();
            cmd.CommandText = sbQuery.ToString();
            // This test is at least as broad as the one that emits @invNo, so the parameter exists
            // whenever the text refers to it.
            if (!string.IsNullOrEmpty(InvNo))
                cmd.Parameters.AddWithValue("@invNo", InvNo);
            var ds = new DataSet();
            clsDBProcess.DBSelect(cmd, ds, true);
            return ds;
        }
        /// <summary>
        /// Lists SALE_VOUCHER rows with a Status label mapped from State.
        /// </summary>
        public static DataTable REP_VouchersList(string from, string to, string voucherNo, bool loadAll = true, bool showDeleted = false)
        {
            var sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT RegDate,ValidFor Validity,VoucherAmt,RefNo,ExpiryDate,[State]");
            // Five enum values are mapped to message texts. Any other State gives a NULL Status.
            sbQuery.AppendLine(string.Format(",CASE WHEN [State]='{0}' THEN N'{1}' WHEN [State]='{2}' THEN N'{3}' WHEN [State]='{4}' THEN N'{5}'", (int)SaleVoucherStateEnum.Active, clsConfig.getmsg(2276).Replace("'", "''"), (int)SaleVoucherStateEnum.Used, clsConfig.getmsg(7197).Replace("'", "''"), (int)SaleVoucherStateEnum.Deleted, clsConfig.getmsg(7049).Replace("'", "''")));
            sbQuery.AppendLine(string.Format("WHEN [State]='{0}' THEN N'{1}' WHEN [State]='{2}' THEN N'{3}' END AS [Status]", (int)SaleVoucherStateEnum.ActiveNoBalance, clsConfig.getmsg(7395).Replace("'", "''"), (int)SaleVoucherStateEnum.UsedNoBalance, clsConfig.getmsg(7396).Replace("'", "''")));
            sbQuery.AppendLine("FROM SALE_VOUCHER");
            // hasWhere records whether a WHERE has already been written, so each later filter
            // starts with AND or WHERE.
            var hasWhere = !loadAll;
            if (!loadAll)
            {
                sbQuery.AppendLine("WHERE HDATE BETWEEN '" + from.ToHdateFormat() + "' AND '" + to.ToHdateFormat() + "'");
                // RegDate is also bounded only when both strings are longer than 10 characters,
                // i.e. they carry more than the date part. It is compared to the minute.
                if(from.Length > 10 && to.Length > 10)
                    sbQuery.AppendLine("AND RegDate BETWEEN CONVERT(DATETIME,'" + ReportDateTime(from).ToString("yyyy-MM-dd HH:mm") + "') AND CONVERT(DATETIME,'" + ReportDateTime(to).ToString("yyyy-MM-dd HH:mm") + "')");
            }
            if (!string.IsNullOrWhiteSpace(voucherNo))
            {
                // A prefix match on RefNo. Quotes are doubled inside the literal.
                sbQuery.AppendLine((hasWhere ? "AND" : "WHERE") + " RefNo LIKE '" + voucherNo.Replace("'", "''") + "%'");
                hasWhere = true;
            }
            if (!showDeleted)
                sbQuery.AppendLine((hasWhere ? "AND" : "WHERE") + " State <> 2");
            var dt = new DataTable();
            clsDBProcess.DBSelect(sbQuery.ToString(), dt);
            return dt;
        }
        /// <summary>
        /// Runs one batch. #Returns sums HTYPE 24 SAH totals per customer and invoice. #Result
        /// collects the vendor payments in range. The first result lists all those payments, and
        /// the second joins each payment to its SAH invoice with a running balance.
        /// </summary>
        public static DataSet F_REP_VENDOR_PAYMENT(string dateFrom, string dateTo, string customerCode, bool isShowAll, bool timeSelected = false)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT CUSTOMER_CODE, InvNo, ISNULL(SUM(TOTALAMT), 0) ReturnAmt");
            sb.AppendLine("INTO #Returns FROM SAH");
            sb.AppendLine("WHERE HTYPE=24");
            sb.AppendLine("GROUP BY CUSTOMER_CODE, InvNo");
            sb.AppendLine();
            sb.AppendLine("SELECT ID, HDATE, REG_DATE, HNO, InvoiceNo,ISNULL(SUM(Cash + BankTransfer + TerminalCard + Cheque),0) PaidAmount, ReceivedBy, dbo.F_GETEMPNAME(REG_EMPCODE) PaidBy, Remarks ");
            // PayType names the first nonzero amount in the order Cash, BankTransfer,
            // TerminalCard, Cheque, and is NULL when all four are zero.
            sb.AppendLine(", CASE WHEN Cash!=0 THEN 'Cash' WHEN BankTransfer!=0 THEN 'Bank Transfer' WHEN TerminalCard!=0 THEN 'Terminal Card' WHEN Cheque!=0 THEN 'Check' END PayType");
            sb.AppendLine(", CashPaymentType,BankName,BankAccount,RecipientName,ChequeNo,ChequeDate,RecipientAddress,TransferDate,LastFourDigits,CardHolderName,B.[NAME] CardType, HTYPE");
            sb.AppendLine(", ISNULL(VendorPayment.IsCancelled,0) Status");
            sb.AppendLine("INTO #Result FROM VendorPayment");
            // The card type name is found by matching BASH_CODE followed by BASD_CODE against
            // CardType.
            sb.AppendLine("LEFT JOIN BAS_D B ON BASH_CODE+CONVERT(varchar,BASD_CODE)=CardType");
            sb.AppendLine(Util.FromToClause("WHERE","CONVERT(varchar,REG_DATE, 112)", "REG_DATE", dateFrom, dateTo, timeSelected));
            sb.AppendLine("GROUP BY ID, HDATE, REG_DATE, HNO, InvoiceNo, ReceivedBy, Remarks, REG_EMPCODE, Cash, BankTransfer, TerminalCard, Cheque");
            sb.AppendLine(", CashPaymentType,BankName,BankAccount,RecipientName,ChequeNo,ChequeDate,RecipientAddress,TransferDate,LastFourDigits,CardHolderName,B.[NAME], HTYPE");
            sb.AppendLine(", VendorPayment.IsCancelled");
            sb.AppendLine();
            sb.AppendLine("SELECT * FROM #Result");
            sb.AppendLine("ORDER BY REG_DATE");
            sb.AppendLine();
            // TOTALAMT here is already net of returns.
            sb.AppendLine("SELECT R.ID, R.HDATE, R.HNO, S.CUSTOMER_CODE, S.InvNo, S.AMT, S.DiscType, S.DISCOUNT, S.TOTALAMT - ISNULL(E.ReturnAmt, 0) AS TOTALAMT, S.VAT, S.CASH, S.BANK, S.CARD, S.POINT");
            sb.AppendLine(", S.COUPON, S.SAHETC, S.MISU, S.REMa, S.REMb, S.SH_LINK, S.REG_EMPCODE, S.REG_DATE, S.PO_TYPE, R.Status");
            // Balance is the invoice total minus every payment for the same HDATE and HNO
            // registered up to this payment, minus returns. Example: invoice 1000, payments 300
            // then 200, returns 100 give balances 600 and then 400.
            sb.AppendLine(", ISNULL((S.TOTALAMT - (SELECT ISNULL(SUM(PaidAmount),0) FROM #Result WHERE HDATE=R.HDATE AND HNO=R.HNO AND REG_DATE<=R.REG_DATE)), S.TOTALAMT) - ISNULL(E.ReturnAmt, 0) Balance");
            sb.AppendLine("FROM #Result R");
            sb.AppendLine("INNER JOIN SAH S ON S.InvNo=R.InvoiceNo AND S.HDATE = R.HDATE AND S.HNO = R.HNO AND S.HTYPE = R.HTYPE");
            sb.AppendLine("LEFT JOIN #Returns E ON E.CUSTOMER_CODE = S.CUSTOMER_CODE AND E.InvNo = S.InvNo");
            // 1=1 lets each optional filter start with AND.
            sb.AppendLine("WHERE 1=1");
            if(!string.IsNullOrWhiteSpace(customerCode))
                sb.AppendLine("AND S.CUSTOMER_CODE = '" + customerCode.Replace("'", "''") + "'");
            if(!isShowAll)
                sb.AppendLine("AND ISNULL(S.TOTALAMT - (SELECT ISNULL(SUM(PaidAmount),0) FROM #Result WHERE HDATE=R.HDATE AND HNO=R.HNO AND REG_DATE<=R.REG_DATE), S.TOTALAMT) - ISNULL(E.ReturnAmt, 0) > 0");
            sb.AppendLine("ORDER BY R.REG_DATE");
            var ds = new DataSet();
            clsDBProcess.DBSelect(sb.ToString(), ds, true, true, false);
            return ds;
        }
        #endregion
    }
}
