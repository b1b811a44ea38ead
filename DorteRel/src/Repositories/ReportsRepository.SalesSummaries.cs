/*
 * Builds SQL Server report queries over sale headers, sale lines and payment views, runs each
 * through clsDBProcess.DBSelect and returns the filled DataTable or DataSet. Each method assembles
 * its batch in a StringBuilder and reads the rounding digits from the FM101 configuration value,
 * or from BAS_D inside the batch. Dates go in either as command parameters or as text built by
 * Util.FromToClause. The methods share no state: every call builds a fresh command and result
 * object. Batches with two SELECT statements fill a DataSet instead of a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using DorteRel.Helper;
using Models;
using Models.CSharp;
using Models.Enum;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Returns one row per business day (HDATE) in the inclusive from–to range, summing header
        /// amounts and the payment-type totals of each sale.
        /// </summary>
        public static DataTable REP_SalesReportfortheday(string from, string to)
        {
            DataTable res = new DataTable();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" SELECT CONVERT(DATETIME, A.HDATE) HDATE, SUM(PERSON) PERSON");
            sql.AppendLine("        , SUM(AMT) AMT, SUM(DC_AMT) DC_AMT	");
            sql.AppendLine("        , SUM(SUB) SUB, SUM(TAX) TAX, SUM(TIP_AMT) TIP_AMT, SUM(SURCHARGE) SURCHARGE");
            sql.AppendLine(" 	    , SUM(DEL_CHARGE) DEL_CHARGE, SUM(TAMT) TAMT, SUM(CASHAMT) CASHAMT");
            sql.AppendLine(" 	    , SUM(CARDAMT) CARDAMT, SUM(CHECKAMT) CHECKAMT, SUM(GIFTAMT) GIFTAMT");
            sql.AppendLine(" 	    , SUM(HOUSEACCOUNTAMT) HOUSEACCOUNTAMT, SUM(POINTAMT) POINTAMT, '' ETC");
            // The inner query A rounds each sale before summing. For example, with @round 2, AMT
            // 100 and DC_AMT 12.345 give DC_AMT 12.35 and SUB 87.66, since SQL ROUND rounds 87.655
            // away from zero.
            sql.AppendLine(" FROM  (SELECT HDATE, HNO, PERSON, AMT, ROUND(DC_AMT, @round) AS DC_AMT, ROUND(AMT-DC_AMT, @round) AS SUB,  ");
            sql.AppendLine(" 	          TAX,				");
            sql.AppendLine("               TIP_AMT, ROUND(SURCHARGE, @round) AS SURCHARGE, DEL_CHARGE, ROUND(TAMT, @round) AS TAMT      ");
            sql.AppendLine("          FROM SALE_H										");
            sql.AppendLine("         WHERE HDATE BETWEEN @datefrom AND @dateto) A,							");
            // B supplies per-sale payment totals (CASHAMT, CARDAMT and the rest). A sale
            // contributes only when a row with the same HDATE and HNO exists in both A and B.
            sql.AppendLine("       (SELECT * FROM VIEW_SALE_ACSUM) B							");
            sql.AppendLine(" WHERE A.HDATE = B.HDATE							");
            sql.AppendLine(" AND A.HNO = B.HNO							");
            sql.AppendLine(" GROUP BY A.HDATE							");

            SqlCommand command = new SqlCommand();

            // AddWithValue takes its second argument as the initial value. The assignment then
            // replaces it, so each parameter ends up holding the string or number assigned here.
            command.Parameters.AddWithValue("@datefrom", SqlDbType.VarChar).Value = from;
            command.Parameters.AddWithValue("@dateto", SqlDbType.VarChar).Value = to;
            // The FM101 configuration value is converted to int and used as the digit count of
            // every ROUND in the query.
            command.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));

            command.CommandText = sql.ToString();
            clsDBProcess.DBSelect(command, res, true);

            return res;
        }

        /// <summary>
        /// Lists payment rows of type 'PY101' in the date range, ordered by card company, approval
        /// time, approval number and IDSTR.
        /// </summary>
        public static DataTable REP_SalesReportByCardType(string from, string to)
        {
            DataTable res = new DataTable();
            // appType starts empty and is never assigned, so the APPTYPE filter below is not
            // added.
            string appType = string.Empty;

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT CONVERT(DATETIME, HDATE) AS HDATE, CARDCOMPANY_NAME ");
            sql.AppendLine("        , APPNO, IDSTR ");
            sql.AppendLine("		, TAPPAMT AS AMT");
            // REG_DATE is exposed as APPDATE, and the ORDER BY refers to it by that alias.
            sql.AppendLine("		 ,REG_DATE AS APPDATE");
            sql.AppendLine("		, '' NOTE ");
            sql.AppendLine("FROM VIEW_SALE_AC");
            sql.AppendLine("WHERE PAY_TYPE = 'PY101' ");
            sql.AppendLine(" AND HDATE BETWEEN @datefrom AND @dateto ");

            if (!string.IsNullOrEmpty(appType))
            {
                sql.AppendLine(string.Format(" AND APPTYPE IN ({0}) ", appType));
            }

            sql.AppendLine("ORDER BY CARDCOMPANY_NAME ASC, APPDATE ASC, APPNO, IDSTR ASC");

            SqlCommand command = new SqlCommand();

            command.Parameters.AddWithValue("@datefrom", SqlDbType.VarChar).Value = from;
            command.Parameters.AddWithValue("@dateto", SqlDbType.VarChar).Value = to;

            command.CommandText = sql.ToString();
            clsDBProcess.DBSelect(command, res, true);

            return res;
        }

        public static DataSet REP_SalesByEmployee(string from, int to, double j, int? k, Dictionary<Voucher, int> kk, EmpRulesEnum rule, EmpRulesEnum? oo, SCHKINFO op, SCHKINFO? mk, IDisposable disposable, KeyValue<string, string> oaos, KeyValue<string, string>? ks, Voucher opa, int[] aa, Voucher[] ope, EmpRulesEnum[] rli, EmpRulesEnum?[] adef) => null;

        /// <summary>
        /// Fills a DataSet with two result sets. The first has per-sale, per-payment rows for each
        /// employee. The second has per-day totals for each employee, taken from the sale header
        /// alone. Each method call returns a new DataSet.
        /// </summary>
        public static DataSet REP_SalesByEmployee(string from, string to, EmpRulesEnum empRule, string EmployeeCode = null, bool timeSelected = false)
        {
            string employeeField = string.Empty;

            // RegisterEmpCode attributes sales to SH.REG_EMPCODE. Every other rule, including
            // EmpCode, uses SH.SERVER_EMPCODE. The same column is used in the joins, filters and
            // grouping of both queries.
            switch (empRule)
            {
                case EmpRulesEnum.RegisterEmpCode:
                    employeeField = "SH.REG_EMPCODE";
                    break;
                case EmpRulesEnum.EmpCode:
                    employeeField = "SH.SERVER_EMPCODE";
                    break;
                default:
                    employeeField = "SH.SERVER_EMPCODE";
                    break;
            }

            DataSet ds = new DataSet();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("declare @round int");
            // @round is declared inside the batch text and set from the quoted configuration
            // value. SQL Server converts the quoted text to int when it assigns it.
            sql.AppendLine("set @round = '" + ZENMETOR.Util.clsConfig.codevals("FM101", 3) + "'");

            sql.AppendLine("SELECT SH.HDATE, SH.HNO, SH.REG_DATE, " + employeeField + " AS EMPCODE, EMP.EMPLOYEE_NAME AS EMPNAME ");
            // Builds the payment label. A 'PY101' payment shows the card company name, and any
            // other payment shows the pay-type name. If the chosen name is null, the card company
            // name is used.
            sql.AppendLine(", ISNULL(CASE WHEN SA.PAY_TYPE='PY101' THEN CA.[NAME] ELSE PA.[NAME] END, CA.[NAME]) AS PAY_TYPE");
            // Counts only joined rows whose SALETYPE is null. For example, 5 rows with 2 non-null
            // SALETYPE values give CNT 3.
            sql.AppendLine(", COUNT(*) - COUNT(SH.SALETYPE) AS CNT ");
            sql.AppendLine(", SUM(ROUND(SA.TAPPAMT,  @round)) AS AMT ");
            sql.AppendLine(", ISNULL(SUM(ROUND(SD.DC_AMT,  @round)),0) DC_AMT ");
            // A sale joined to several payment rows would repeat its header tip, surcharge and tax
            // on each row, so only the row with SNO 1 or lower keeps them. With payments SNO 1 and
            // 2 and a tip of 5, TIP_AMT is 5, not 10.
            sql.AppendLine(", SUM(ROUND(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.TIP_AMT END,  @round)) TIP_AMT ");
            sql.AppendLine(", SUM(ROUND(CASE WHEN SA.SNO > 1 THEN 0 ELSE SA.TIP_AMT END,  @round)) TIP_ADJ ");
            sql.AppendLine(", SUM(ROUND(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.SURCHARGE END,  @round)) SURCHARGE ");
            sql.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.TAX END) AS TAX ");
            sql.AppendLine(", SUM(ROUND(SA.TAPPAMT,  @round)) AS TOTAL_AMOUNT ");
            sql.AppendLine("FROM SALE_H SH ");
            sql.AppendLine("JOIN VIEW_SALE_AC SA ON SH.HDATE = SA.HDATE AND SH.HNO = SA.HNO ");
            sql.AppendLine("LEFT JOIN SALE_DC SD ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO AND SA.SNO = SD.SNO ");
            sql.AppendLine("JOIN VIEW_EMPLOYEE EMP ON  " + employeeField + "= EMP.EMPLOYEE_CODE ");
            // The clause is appended with "AND" right after the employee join, so its date
            // condition becomes part of that join's ON condition. The employee code filter below
            // does the same.
            sql.AppendLine(Util.FromToClause("AND", "Sh.HDATE", "SH.REG_DATE", from, to, timeSelected, false));

            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                sql.AppendLine(" AND " + employeeField + " = @employee_code ");
            }

            // BAS_D names are matched by joining BASH_CODE to BASD_CODE converted to text and
            // comparing the result with the stored code.
            sql.AppendLine("LEFT JOIN BAS_D PA ON PA.BASH_CODE+CONVERT(varchar,PA.BASD_CODE)=SA.PAY_TYPE");
            sql.AppendLine("LEFT JOIN BAS_D CA ON CA.BASH_CODE+CONVERT(varchar,CA.BASD_CODE)=SA.CARDCOMPANY_CODE");
            sql.AppendLine("GROUP BY SH.HDATE, SH.HNO, SH.REG_DATE, " + employeeField + ", SA.PAY_TYPE, EMP.EMPLOYEE_NAME, CA.[NAME], PA.[NAME] ");
            sql.AppendLine("ORDER BY EMPNAME, PAY_TYPE ");

            sql.AppendLine(" ");

            // The second query reads SALE_H only, so each sale's header amounts are counted once
            // per day and employee, whatever its payments are. PAY_TYPE is set to the fixed label
            // 'TOTAL'.
            sql.AppendLine("SELECT SH.HDATE REG_DATE, " + employeeField + " AS EMPCODE, EMP.EMPLOYEE_NAME AS EMPNAME ");
            sql.AppendLine(", 'TOTAL' AS PAY_TYPE ");
            sql.AppendLine(", COUNT(*) - COUNT(SH.SALETYPE) AS CNT ");
            sql.AppendLine(", SUM(ROUND(SH.AMT,  @round)) AS AMT");
            sql.AppendLine(", ISNULL(SUM(ROUND(SH.DC_AMT, @round)), 0) DC_AMT ");
            sql.AppendLine(", SUM(ROUND(SH.TIP_AMT, @round)) AS TIP_AMT");
            sql.AppendLine(", SUM(ROUND(SH.SURCHARGE, @round)) AS SURCHARGE");
            sql.AppendLine(", SUM(SH.TAX) AS TAX ");
            sql.AppendLine(", SUM(ROUND(SH.TAMT, @round)) AS TOTAL_AMOUNT ");
            sql.AppendLine("FROM SALE_H SH ");
            sql.AppendLine("JOIN VIEW_EMPLOYEE EMP ON  " + employeeField + "= EMP.EMPLOYEE_CODE ");
            sql.AppendLine(Util.FromToClause("AND", "Sh.HDATE", "SH.REG_DATE", from, to, timeSelected, false));

            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                sql.AppendLine(" AND " + employeeField + " = @employee_code ");
            }

            sql.AppendLine("GROUP BY SH.HDATE, " + employeeField + ", EMP.EMPLOYEE_NAME ");
            sql.AppendLine("ORDER BY EMPNAME ");

            SqlCommand command = new SqlCommand();

            // The parameter is added only for a non-null code, which matches the filter text added
            // above for any non-empty code.
            if (EmployeeCode != null)
            {
                command.Parameters.AddWithValue("@employee_code", SqlDbType.VarChar).Value = EmployeeCode;
            }

            command.CommandText = sql.ToString();
            clsDBProcess.DBSelect(command, ds, false);

            return ds;
        }

        /// <summary>
        /// Groups sales in the date range by the hour of FIRST_DATE, and also by HDATE when
        /// showDate is set. The result gives counts, persons, revenue and a percentage share per
        /// group.
        /// </summary>
        public static DataTable REP_SALES_BY_HOUR(string dateFrom, string dateTo, SalesByHourType totalType, bool showDate = false, bool timeSelected = false)
        {
            DataTable res = new DataTable();
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("declare @round int");
            sql.AppendLine("set @round = '" + clsConfig.codevals("FM101", 3) + "'");
            // The two branches build the same columns. They differ only in the base of the [%]
            // column: SaleCount uses revenue share, and PersonCount uses person share.
            if (totalType == SalesByHourType.SaleCount)
            {
                sql.AppendLine("SELECT " + (showDate ? "HDATE, " : "") + " DATEPART(HOUR, H.FIRST_DATE) AS [HOUR]");
                sql.AppendLine("       , COUNT(HNO) AS [SALE COUNT]");
                sql.AppendLine("       , CONVERT(NUMERIC,SUM(H.PERSON)) AS [PERSON]");
                sql.AppendLine("       , SUM(ROUND(H.TAMT, @round)) AS [TOTAL REVENUE]");
                // The correlated subquery divides the group's rounded revenue by the whole range's
                // revenue. For example, 250 of 1000 gives '25 %'. A zero total yields NULL instead
                // of a division error.
                sql.AppendLine("       , (SELECT CAST(CAST(CASE WHEN SUM(ROUND(TAMT, @round)) <> 0 THEN SUM(ROUND(H.TAMT, @round)) / SUM(ROUND(TAMT, @round)) * 100 ELSE NULL END AS FLOAT) AS VARCHAR) + ' %'");
                sql.AppendLine("          FROM SALE_H");
                sql.AppendLine("          " + DorteRel.Helper.Util.FromToClause("WHERE", "HDATE", "REG_DATE", dateFrom, dateTo, timeSelected, false) + ") AS [%]");
                sql.AppendLine(" FROM SALE_H H");

                sql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "h.HDATE", "h.REG_DATE", dateFrom, dateTo, timeSelected, false));

                sql.AppendLine(" GROUP BY " + (showDate ? "HDATE, " : "") + " DATEPART(HOUR, H.FIRST_DATE)");
                sql.AppendLine(" ORDER BY [HOUR] ASC");
                sql.AppendLine("");
            }
            else if (totalType == SalesByHourType.PersonCount)
            {
                sql.AppendLine("SELECT " + (showDate ? "HDATE, " : "") + " DATEPART(HOUR, H.FIRST_DATE) AS [HOUR]");
                sql.AppendLine("       , COUNT(HNO) AS [SALE COUNT]");
                sql.AppendLine("       , CONVERT(NUMERIC,SUM(H.PERSON)) AS [PERSON]");
                sql.AppendLine("       , SUM(ROUND(H.TAMT, @round)) AS [TOTAL REVENUE]");
                // The same share is computed on PERSON. For example, 12 persons in an hour out of
                // 48 in the range gives '25 %'.
                sql.AppendLine("       , (SELECT CAST(CAST(CASE WHEN SUM(ROUND(PERSON, @round)) <> 0 THEN SUM(ROUND(H.PERSON, @round)) / SUM(ROUND(PERSON, @round)) * 100 ELSE NULL END AS FLOAT) AS VARCHAR) + ' %'");
                sql.AppendLine("          FROM SALE_H");
                sql.AppendLine("          " + DorteRel.Helper.Util.FromToClause("WHERE", "HDATE", "REG_DATE", dateFrom, dateTo, timeSelected, false) + ") AS [%]");
                sql.AppendLine(" FROM SALE_H H");

                sql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", dateFrom, dateTo, timeSelected, false));

                sql.AppendLine(" GROUP BY " + (showDate ? "HDATE, " : "") + " DATEPART(HOUR, H.FIRST_DATE)");
                sql.AppendLine(" ORDER BY [HOUR] ASC");
                sql.AppendLine("");
            }

            // If totalType matches neither branch, the batch holds only the @round declaration and
            // runs no SELECT.
            clsDBProcess.DBSelect(sql.ToString(), res, true, true);

            return res;
        }

        /// <summary>
        /// Returns two result sets. The first is the top numberOfItems item groups, ranked by
        /// quantity when rbQty is set and by amount share otherwise. The second is per-item-code
        /// totals over main lines. Both read a temporary #Items table that the batch fills first.
        /// </summary>
        public static DataSet REP_TOP_SALES_ITEM(string dateFrom, string dateTo, bool rbQty, string numberOfItems, bool timeSelected = false, bool comboSelected = false)
        {
            DataSet ds = new DataSet();
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("DECLARE @round INT");
            // Here @round is read in the batch itself from BAS_D row FM/101, column FILED3,
            // instead of through clsConfig.
            sql.AppendLine("SELECT @round = FILED3 FROM BAS_D WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'");
            sql.AppendLine("");

            sql.AppendLine("SELECT D.HDATE, D.HNO, D.SNO, D.REG_DATE, D.ITEM_SUBMENU, ITEM_CODE, D.ItemSize, D.LNO, D.TaxState, D.QTY, D.PRICE, D.SPRICE");
            // Discount is computed only for sales with a header discount. It passes the sale's
            // line total (QTY × SPRICE) and the header DC_AMT to dbo.GetDiscountRate. Sales
            // without a header discount get 1.
            sql.AppendLine(", CASE WHEN H.DC_AMT > 0 THEN dbo.GetDiscountRate((SELECT SUM(QTY * SPRICE) FROM SALE_D WHERE HDATE=D.HDATE AND HNO=D.HNO), H.DC_AMT) ELSE 1 END Discount");
            // A missing DisableInventoryDeduction becomes '0', so those lines are counted in the
            // QTY columns below.
            sql.AppendLine(", DCAMT_BY_BILL, ISNULL(D.DisableInventoryDeduction,'0') DisableInventoryDeduction");
            sql.AppendLine("INTO #Items FROM SALE_D D");
            sql.AppendLine("INNER JOIN SALE_H H ON H.HDATE=D.HDATE AND H.HNO=D.HNO");
            sql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "D.HDATE", "D.REG_DATE", dateFrom, dateTo, timeSelected, false));
            sql.AppendLine();

            // For each sale line SNO, #ITEMS2 holds the total SPRICE × QTY of its rows with LNO
            // other than 0. Combo mode subtracts this total from the LNO 0 row.
            sql.AppendLine("SELECT HDATE, HNO, SNO, SUM(CASE WHEN LNO != 0 THEN SPRICE * QTY ELSE 0 END) AS 'SPRICE2' INTO #ITEMS2 FROM #ITEMS GROUP BY HDATE, HNO, SNO;");
            sql.AppendLine();

            if (rbQty)
            {
                // numberOfItems is converted with clsUtil.str2int32 and written into TOP. The NO
                // column is always 0 here.
                sql.AppendLine("SELECT TOP " + clsUtil.str2int32(numberOfItems).ToString() + " 0 [NO], ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1) [NAME]");
                sql.AppendLine(", cast(SUM(CASE WHEN s.DisableInventoryDeduction = '0' THEN ROUND(s.QTY, @round) ELSE 0 END) as varchar) [QTY]");
                if (comboSelected)
                {
                    // In combo mode the LNO 0 row keeps only its amount beyond its sub-rows, while
                    // sub-rows keep their own amounts. For example, a parent of 10 with sub-rows 3
                    // and 4 contributes 3, 3 and 4, which sums to 10.
                    sql.AppendLine(", SUM( Round(CASE WHEN S.LNO = 0 THEN  (S.SPRICE * S.QTY - ISNULL(S.DCAMT_BY_BILL,0)) - B.SPRICE2 ELSE (S.SPRICE * S.QTY - ISNULL(S.DCAMT_BY_BILL,0)) END, @round)) [TOTAL]");
                }
                else
                {
                    sql.AppendLine(", SUM( Round(CASE WHEN S.LNO = 0 THEN S.QTY * S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0) ELSE 0 END , @round)) [TOTAL]");
                }
                sql.AppendLine(", (	SUM( Round(S.QTY , @round))");
                if (comboSelected)
                {
                    // In combo mode the quantity share is divided by the total quantity of all
                    // #Items rows, and a zero total yields NULL.
                    sql.AppendLine("/ (	SELECT CASE WHEN SUM( Round(QTY, @round)) <> 0 THEN SUM(Round(QTY, @round)) ELSE NULL END");
                }
                else
                {
                    sql.AppendLine("/ ( SELECT SUM( Round(CASE WHEN LNO = 0 THEN QTY ELSE 0 END , @round)) ");
                }
                sql.AppendLine("FROM #Items ");
                // This denominator filters only by HDATE text from ToHdateFormat, not by the
                // FromToClause used for the outer rows.
                sql.AppendLine("WHERE HDATE BETWEEN '" + dateFrom.ToHdateFormat() + "' AND '" + dateTo.ToHdateFormat() + "'");
                sql.AppendLine(") * 100) [%]");
                sql.AppendLine(", I.Unit");
                sql.AppendLine("FROM #Items [S]");
                // Joining #ITEMS2 on HDATE, HNO and SNO attaches each row's sub-row total
                // (B.SPRICE2). The LEFT JOIN keeps rows that have no match.
                sql.AppendLine("LEFT JOIN #ITEMS2 B ON S.HDATE = B.HDATE AND S.HNO = B.HNO AND S.SNO = B.SNO");
                sql.AppendLine("LEFT JOIN ITEM [I] ON S.ITEM_SUBMENU = I.ITEM_CODE");
                sql.AppendLine("LEFT JOIN ITEM_SIZE SI ON SI.ItemCode=S.ITEM_SUBMENU AND SI.SizeCode=S.ItemSize AND SI.Active=1");
                sql.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=S.ITEMSIZE");
                sql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "S.HDATE", "S.REG_DATE", dateFrom, dateTo, timeSelected, false));
                if (!comboSelected)
                {
                    sql.AppendLine("AND S.LNO = 0");
                }
                // Grouping also splits by tax state, bill discount and rounded unit price. The
                // same item can therefore appear as several ranked rows when those values differ.
                sql.AppendLine("GROUP BY I.NAME1, I.Unit, MS.[NAME], S.TaxState, ISNULL(S.DCAMT_BY_BILL,0), ");
                if (comboSelected)
                {
                    sql.AppendLine("Round(CASE WHEN S.LNO = 0 THEN  (S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0)) - B.SPRICE2 ELSE (S.SPRICE * S.QTY - ISNULL(S.DCAMT_BY_BILL,0)) END , @round)");
                }
                else
                {
                    sql.AppendLine("Round(CASE WHEN S.LNO = 0 THEN S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0) ELSE 0 END , @round)");
                }
                // Groups whose quantities cancel out, such as rows of 2 and -2, are dropped.
                sql.AppendLine("HAVING SUM(S.QTY) <> 0");
                // In quantity mode the ranking uses summed quantity first and then [TOTAL].
                sql.AppendLine("ORDER BY SUM(S.QTY) DESC, [TOTAL] DESC");
            }
            else
            {
                sql.AppendLine("SELECT TOP " + clsUtil.str2int32(numberOfItems).ToString() + " 0 [NO], ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1) [NAME]");
                sql.AppendLine(", cast(SUM(CASE WHEN s.DisableInventoryDeduction = '0' THEN ROUND(s.QTY, @round) ELSE 0 END) as varchar) [QTY]");
                if (comboSelected)
                {
                    sql.AppendLine(", SUM( Round(CASE WHEN S.LNO = 0 THEN  (S.SPRICE * S.QTY - ISNULL(S.DCAMT_BY_BILL,0)) - B.SPRICE2 ELSE (S.SPRICE * S.QTY - ISNULL(S.DCAMT_BY_BILL,0)) END , @round)) [TOTAL]");
                }
                else
                {
                    sql.AppendLine(", SUM( Round(CASE WHEN S.LNO = 0 THEN S.QTY * S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0) ELSE 0 END , @round)) [TOTAL]");
                }
                // In amount mode the share is the item's net amount (QTY × SPRICE minus
                // DCAMT_BY_BILL) over the range's net amount, times 100.
                sql.AppendLine(", (	SUM(Round(s.QTY * S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0) , @round))");
                if (comboSelected)
                {
                    sql.AppendLine("/ (	SELECT CASE WHEN SUM( Round(QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) , @round)) <> 0 THEN SUM( Round(QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) , @round)) ELSE NULL END");
                }
                else
                {
                    sql.AppendLine("/ ( SELECT SUM( Round(CASE WHEN LNO = 0 THEN QTY * SPRICE - ISNULL(DCAMT_BY_BILL,0) ELSE 0 END , @round)) ");
                }
                sql.AppendLine("FROM #Items ");
                sql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "HDATE", "REG_DATE", dateFrom, dateTo, timeSelected, false));
                sql.AppendLine(") * 100) [%]");
                sql.AppendLine(", I.Unit");
                sql.AppendLine("FROM #Items [S]");
                sql.AppendLine("LEFT JOIN #ITEMS2 B ON S.HDATE = B.HDATE AND S.HNO = B.HNO AND S.SNO = B.SNO");
                sql.AppendLine("LEFT JOIN ITEM [I] ON S.ITEM_SUBMENU = I.ITEM_CODE");
                sql.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar,MS.BASD_CODE)=S.ITEMSIZE");
                sql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "S.HDATE", "S.REG_DATE", dateFrom, dateTo, timeSelected, false));
                if (!comboSelected)
                {
                    sql.AppendLine("AND S.LNO = 0");
                }
                sql.AppendLine("GROUP BY I.NAME1, I.Unit, MS.[NAME], S.TaxState, ISNULL(S.DCAMT_BY_BILL,0), ");
                if (comboSelected)
                {
                    sql.AppendLine("Round(CASE WHEN S.LNO = 0 THEN (S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0)) - B.SPRICE2 ELSE (S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0)) END , @round)");
                }
                else
                {
                    sql.AppendLine("Round(CASE WHEN S.LNO = 0 THEN S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0) ELSE 0 END , @round)");
                }
                sql.AppendLine("HAVING SUM(S.QTY) <> 0");
                // Ranking is by amount share first and then quantity.
                sql.AppendLine("ORDER BY [%] DESC, SUM(S.QTY) DESC");
            }

            sql.AppendLine("");
            // The second result set always has NAME 'ETC' and [%] 100. It has one row per
            // ITEM_CODE over LNO 0 rows in the range, ordered by quantity and then total.
            sql.AppendLine("SELECT 0 [NO], 'ETC' [NAME]");
            sql.AppendLine(", SUM(CASE WHEN s.DisableInventoryDeduction = '0' THEN ROUND(s.QTY, @round) ELSE 0 END) [QTY], SUM(Round(S.QTY * S.SPRICE - ISNULL(S.DCAMT_BY_BILL,0) , @round)) [TOTAL]");
            sql.AppendLine(", 100 [%]");
            sql.AppendLine("FROM #Items [S]");
            sql.AppendLine("WHERE S.LNO = 0");
            // The date clause is appended with "AND" because the WHERE line above already opens
            // the condition.
            sql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "S.HDATE", "S.REG_DATE", dateFrom, dateTo, timeSelected, false));
            sql.AppendLine("GROUP BY S.ITEM_CODE");
            sql.AppendLine("HAVING SUM(S.QTY) <> 0");
            sql.AppendLine("ORDER BY SUM(S.QTY) DESC, [TOTAL] DESC");

            clsDBProcess.DBSelect(sql.ToString(), ds, false, true, false);

            return ds;
        }
    }
}
