/*
 * Builds and runs SQL Server report queries over sales, order and payment tables; each public
 * method returns a DataTable or DataSet filled by clsDBProcess.DBSelect. Date ranges arrive as
 * strings and become WHERE fragments through Util.FromToClause or
 * Util.GetWhereHdateColumnByPeriod, which are handed a business-date column, a registration column
 * and the timeSelected flag. Several methods build multi-statement batches that use temp tables or
 * declared variables, so each batch has to run as one command. Others are thin wrappers that pass
 * their arguments to stored procedures, and the cashier-out methods rename and trim the returned
 * result sets in a fixed order.
 */
using ZENMETOR.Util;
using Models;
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
        public static DataTable Rep_Total_Paid_sales(string from, string to, bool timeSelected = false, QueryFilterCollection queryFilters = null)
        {
            var dt = new DataTable();
            var queries = new StringBuilder();
            // Stays null when no filter applies. In that case every POS restriction is left out of
            // the SQL and the @posid parameter is never added.
            string posID = null;
            if (queryFilters != null)
            {
                // Every filter is visited. If several MachineQueryFilter entries pass CanFilter,
                // the last one's POSID wins.
                foreach (var filter in queryFilters.QueryFilters)
                {
                    if (filter.CanFilter())
                    {
                        var machineFilter = filter as MachineQueryFilter;
                        if (machineFilter != null)
                        {
                            posID = machineFilter.POSID;
                        }
                    }
                }
            }
            // Fills #ExList with keys made from HDATE + HNO + CANCEL_SNO for SALE_AC rows that
            // carry a CANCEL_SNO. Subquery F later drops payment rows whose HDATE + HNO + SNO
            // equals one of these keys. This list is limited by date only, not by POS.
            queries.AppendLine("SELECT HDATE + HNO + CONVERT(VARCHAR, CANCEL_SNO) AS Reciept");
            queries.AppendLine("INTO #ExList FROM SALE_AC  ");
            queries.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", from, to, timeSelected));
            queries.AppendLine("AND CANCEL_SNO IS NOT NULL");
            queries.AppendLine("");
            queries.AppendLine("SELECT * FROM ");
            queries.AppendLine("(");
            // Subquery A counts rows in TAB_INFORMATION with HIDE = '0'. It has no date or POS
            // filter.
            queries.AppendLine("	SELECT COUNT(TAB_CODE) AS TOTAL_TABLE FROM TAB_INFORMATION WHERE HIDE = '0' ");
            queries.AppendLine(") A");
            queries.AppendLine(",");
            queries.AppendLine("(");
            queries.AppendLine("	SELECT ");
            // Each header value is rounded to @round places before it is summed. With @round = 2,
            // two AMT values of 10.005 each become 10.01, so the sum is 20.02 rather than a
            // rounded 20.01.
            queries.AppendLine("		SUM(ROUND(H.AMT, @round)) AS TOTAMT");
            queries.AppendLine("		, SUM(ROUND(H.DC_AMT, @round)) AS DC_AMT");
            queries.AppendLine("		, SUM(ROUND(H.TIP_AMT, @round)) AS TIP_AMT");
            queries.AppendLine("		, SUM(ROUND(H.TAX, @round)) AS TAX");
            queries.AppendLine("		, SUM(ROUND(H.ROUND_OFF, @round)) AS ROUND_OFF");
            queries.AppendLine("		, 0 AS TAX2");
            queries.AppendLine("		, 0 AS TAX3");
            // SUBTOT removes the tip from each header total, and SUPTOT keeps it. For example,
            // TAMT 25.50 with TIP_AMT 3.00 adds 22.50 to SUBTOT and 25.50 to SUPTOT.
            queries.AppendLine("		, SUM(ROUND(H.TAMT, @round) - ROUND(H.TIP_AMT, @round)) AS SUBTOT");
            queries.AppendLine("		, SUM(ROUND(H.TAMT, @round)) AS SUPTOT");
            queries.AppendLine("		, ISNULL(SUM(H.PERSON), 0)  AS PSN");
            queries.AppendLine("		, COUNT(H.HDATE)  AS CNT");
            queries.AppendLine("		, SUM(ROUND(H.SURCHARGE, @round))  AS SURCHARGE");
            queries.AppendLine("		, SUM(ROUND(H.DEL_CHARGE, @round)) AS DEL_CHARGE");
            queries.AppendLine("		, SUM(ROUND(ISNULL(H.TABLE_CHARGE,0), @round)) AS TableCharge");
            queries.AppendLine("		FROM SALE_H H");
            queries.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", from, to, timeSelected));
            if (!string.IsNullOrWhiteSpace(posID))
            {
                // A posID of '0' makes the OR true for every row, so that value applies no POS
                // restriction even though the clause is present.
                queries.AppendLine("AND (H.POS_ID=@posid OR @posid='0')");
            }
            queries.AppendLine(") B");
            queries.AppendLine(",");
            queries.AppendLine("(");
            // ISNULL turns an empty ORDER_AC range into a PENDINGAMT of 0. COUNT(APPAMT) counts
            // only rows whose APPAMT is not NULL.
            queries.AppendLine("	SELECT ISNULL(SUM(ROUND(APPAMT, @round)), 0) AS PENDINGAMT, COUNT(APPAMT) AS PENDINGCNT");
            queries.AppendLine("	FROM ORDER_AC");
            queries.AppendLine(Util.FromToClause("WHERE", "SALEDATE", "REG_DATE", from, to, timeSelected));
            if (!string.IsNullOrWhiteSpace(posID))
            {
                queries.AppendLine("AND (POS_ID=@posid OR @posid='0')");
            }
            queries.AppendLine(") C");
            queries.AppendLine(",");
            queries.AppendLine("(");
            queries.AppendLine("	SELECT COUNT(TAB_CODE) AS SOLD_TABLE FROM SALE_H ");
            queries.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", from, to, timeSelected));
            // Rows whose TAB_CODE is the literal '1000' are left out of SOLD_TABLE.
            queries.AppendLine("	AND TAB_CODE <> '1000'");
            if (!string.IsNullOrWhiteSpace(posID))
            {
                queries.AppendLine("AND (POS_ID=@posid OR @posid='0')");
            }
            queries.AppendLine(") D");
            queries.AppendLine(",");
            queries.AppendLine("(");
            queries.AppendLine("");
            queries.AppendLine("	SELECT SUM(DC_AMT) as SALEDC_AMT");
            queries.AppendLine("			FROM (");
            // Subquery E sums the per-line results of dbo.F_CALC_UNIT_ITEM_DISCOUNT. It takes
            // SALE_DC rows with a non-zero SALE_DID, each joined to its SALE_D line through
            // SALE_DID = SNO. If no rows match, SALEDC_AMT comes back NULL, not 0.
            queries.AppendLine("				SELECT B.HDATE, B.HNO, dbo.F_CALC_UNIT_ITEM_DISCOUNT(A.DC_AMT, B.QTY, C.WEIGHTCHK, A.BAS_DC) AS DC_AMT");
            queries.AppendLine("				FROM SALE_DC A");
            queries.AppendLine("				INNER JOIN SALE_D B ON A.HDATE = B.HDATE AND A.HNO = B.HNO AND A.SALE_DID = B.SNO");
            queries.AppendLine("				INNER JOIN SALE_H H ON B.HDATE = H.HDATE AND B.HNO = H.HNO");
            queries.AppendLine("				LEFT OUTER JOIN ITEM C ON B.ITEM_CODE = C.ITEM_CODE");
            queries.AppendLine("				WHERE A.SALE_DID <> '0'");
            // This uses "AND" because the WHERE has already been opened by the SALE_DID condition
            // just above.
            queries.AppendLine(Util.FromToClause("AND", "H.HDATE", "H.REG_DATE", from, to, timeSelected));
            if (!string.IsNullOrWhiteSpace(posID))
            {
                queries.AppendLine("AND (H.POS_ID=@posid OR @posid='0')");
            }
            queries.AppendLine("			) TEMP");
            queries.AppendLine(") E");
            queries.AppendLine(",");
            queries.AppendLine("(");
            // Subquery F counts payment rows for each listed PAY_TYPE code in its own column. Any
            // code outside the list is counted in OTHERCNT, so the seven counts together cover
            // every row that passes the filters.
            queries.AppendLine("	SELECT SUM(CASE WHEN PAY_TYPE = 'PY100' THEN 1 ELSE 0 END) AS CASHCNT ");
            queries.AppendLine("		, SUM(CASE WHEN PAY_TYPE = 'PY101' THEN 1 ELSE 0 END)  AS CARDCNT ");
            queries.AppendLine("		, SUM(CASE WHEN PAY_TYPE = 'PY102' THEN 1 ELSE 0 END) AS CHECKCNT");
            queries.AppendLine("		, SUM(CASE WHEN PAY_TYPE = 'PY103' THEN 1 ELSE 0 END)  AS GIFTCNT ");
            queries.AppendLine("		, SUM(CASE WHEN PAY_TYPE = 'PY104' THEN 1 ELSE 0 END) AS HOUSECNT");
            queries.AppendLine("		, SUM(CASE WHEN PAY_TYPE = 'PY105' THEN 1 ELSE 0 END) AS POINTCNT");
            queries.AppendLine("		, SUM(CASE WHEN PAY_TYPE NOT IN ('PY100', 'PY101', 'PY102' ,'PY103', 'PY104', 'PY105') THEN 1 ELSE 0 END) AS OTHERCNT");
            queries.AppendLine("	FROM SALE_AC A ");
            queries.AppendLine("	INNER JOIN SALE_H H ON A.HDATE = H.HDATE AND A.HNO = H.HNO");
            queries.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", from, to, timeSelected));
            // Keeps only rows whose CANCEL_SNO is NULL or '0' and whose SALETYPE is not 'V'. The
            // next condition also drops rows referenced by #ExList.
            queries.AppendLine("	 AND ISNULL(A.CANCEL_SNO, '0') = '0' ");
            queries.AppendLine("	 AND ISNULL(SALETYPE,'') <> 'V'");
            queries.AppendLine("	 AND A.HDATE + A.HNO + CONVERT(VARCHAR,A.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            if (!string.IsNullOrWhiteSpace(posID))
            {
                queries.AppendLine("AND (H.POS_ID=@posid OR @posid='0')");
            }
            queries.AppendLine(") F");
            queries.AppendLine(",");
            queries.AppendLine("(");
            // Subquery G takes the amount columns already split out by VIEW_SALE_ACSUM and only
            // sums them for the headers that match the filters.
            queries.AppendLine("	SELECT SUM(CASHAMT) AS TCASH, SUM(CARDAMT) AS TCARD, SUM(CHECKAMT) AS TCHECK,");
            queries.AppendLine("		   SUM(GIFTAMT) AS TGIFT, SUM(HOUSEACCOUNTAMT) AS THOUSE, SUM(POINTAMT) AS TPOINT, SUM(OTHERTAMT) AS TOther");
            queries.AppendLine("		FROM  VIEW_SALE_ACSUM AC");
            queries.AppendLine("	INNER JOIN SALE_H H ON AC.HDATE = H.HDATE AND AC.HNO = H.HNO");
            queries.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", from, to, timeSelected));
            if (!string.IsNullOrWhiteSpace(posID))
            {
                queries.AppendLine("AND (H.POS_ID=@posid OR @posid='0')");
            }
            queries.AppendLine(") G");
            var cmd = new SqlCommand
            {
                CommandText = queries.ToString()
            };
            // @round is always added, because every ROUND in the batch refers to it. Its value
            // replaces what AddWithValue was given and comes from clsConfig.codevals("FM101", 3),
            // converted to an int.
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            if (!string.IsNullOrWhiteSpace(posID))
            {
                cmd.Parameters.AddWithValue("@posid", posID);
            }
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        /// <summary>
        /// Reads an eight-character digit string as year (characters 0–3), month (4–5) and day
        /// (6–7). Any text after the eighth character is ignored. A shorter string makes Substring
        /// throw, and non-digits make int.Parse throw.
        /// </summary>
        private static DateTime GetDate(string date)
        {
            return new DateTime(int.Parse(date.Substring(0, 4)), int.Parse(date.Substring(4, 2)),
                int.Parse(date.Substring(6, 2)));
        }

        /// <summary>
        /// Collects sale lines for the range into #Result, then returns either one row per line
        /// with PROFIT and MARGIN, or totals grouped by period when period is set. A round value
        /// given by the caller overrides the configured FM101 value. Because it is an int, it is
        /// written straight into the SQL text.
        /// </summary>
        public static DataTable REP_PROFIT_LOSS_REPORT(string from, string to, int? round = null, SelectedPeriodTabEnum? period = null, bool timeSelected = false, string categoryCode = null)
        {
            var dt = new DataTable();
            var query = new StringBuilder();

            query.AppendLine("declare @round int");
            query.AppendLine("");
            query.AppendLine("SET @round = " + (round ?? Convert.ToInt32(clsConfig.codevals("FM101", 3))));

            // If the line has no size name, the concatenation is NULL and ISNULL falls back to the
            // plain item NAME1. This relies on the server's default where concatenating NULL
            // yields NULL.
            query.AppendLine(" SELECT SD.HDATE, ISNULL(I.NAME1 + ' - ' + MS.[NAME],I.NAME1) NAME1 ");
            query.AppendLine(" , SD.QTY");
            // When TaxState is 2, the tax is taken out of the price. For example, SPRICE 10, QTY 3
            // and TAX 2 give a PRICE of 8 and a TOTAL of 28; with any other TaxState they give 10
            // and 30.
            query.AppendLine(" ,		CASE WHEN TaxState = 2 THEN SD.SPRICE - SD.TAX");
            query.AppendLine("	    ELSE SD.SPRICE END AS PRICE");
            query.AppendLine(" ,		CASE WHEN TaxState = 2 THEN (SD.SPRICE * SD.QTY - SD.TAX)");
            query.AppendLine("	    ELSE SD.SPRICE * SD.QTY END AS TOTAL");
            // Lines with an ItemSize take their unit cost from ITEM_SIZE, and other lines use
            // SD.COST. In both cases a missing cost counts as 0, so TOTAL - COST below never
            // becomes NULL because of cost.
            query.AppendLine(", CASE WHEN SD.ItemSize IS NOT NULL THEN ISNULL(SI.Cost, 0) * SD.QTY ELSE ISNULL(SD.COST, 0) * SD.QTY END AS COST");
            query.AppendLine(" INTO #Result FROM SALE_D SD JOIN ITEM I ON SD.ITEM_CODE = I.ITEM_CODE ");
            query.AppendLine("LEFT JOIN ITEM_SIZE SI ON SI.SizeCode=SD.ItemSize AND SI.ItemCode=SD.ITEM_SUBMENU");
            query.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE=LEFT(SI.SizeCode, 2) AND MS.BASD_CODE=RIGHT(SI.SizeCode, 3)");
            // With timeSelected, the range is compared against SD.REG_DATE through the @fromDate
            // and @toDate parameters added further down. Otherwise the HDATE condition is built as
            // text from period and the converted bounds.
            if (timeSelected)
            {
                query.AppendLine(" WHERE  SD.REG_DATE BETWEEN @fromDate AND @toDate");
            }
            else
            {
                query.AppendLine(" WHERE  "
                                + Util.GetWhereHdateColumnByPeriod(period, ReportDateTime(from), ReportDateTime(to), "SD.HDATE"));
            }
            // Only LNO = 0 lines are taken. Cancel lines (CANCEL_SNO set) are dropped, and so is
            // any line whose SNO is named as CANCEL_SNO by another line of the same check.
            query.AppendLine(" AND SD.LNO = 0 ");
            query.AppendLine("AND CANCEL_SNO IS NULL AND SNO NOT IN (SELECT CANCEL_SNO FROM SALE_D WHERE HDATE = SD.HDATE AND HNO = SD.HNO AND CANCEL_SNO IS NOT NULL)");
            if (!string.IsNullOrWhiteSpace(categoryCode))
            {
                query.AppendLine("AND I.CATEGORY_CODE=@categoryCode");
            }
            query.AppendLine("");
            // The grouped branch rounds each row, sums the rounded values and casts them to
            // decimal(18,5). PROFIT is rounded per row from TOTAL - COST, so it can differ
            // slightly from the rounded TOTAL minus the rounded COST.
            if (period != null)
            {
                query.AppendLine(" SELECT " + Util.GetHdateColumnByPeriod(period, "HDATE") + " as Period");
                query.AppendLine(", cast(sum(round(COST, @round)) as decimal(18,5)) as COST");
                query.AppendLine(", cast(sum(round(TOTAL, @round)) as decimal(18,5)) TOTAL");
                query.AppendLine(", cast(sum(round(TOTAL - COST, @round)) as decimal(18,5)) AS PROFIT");
                query.AppendLine(" FROM #Result");
                query.AppendLine(" GROUP BY  " + Util.GetHdateColumnByPeriod(period, "HDATE"));
            }
            else
            {
                query.AppendLine(" SELECT *");
                query.AppendLine(", (TOTAL - COST) AS PROFIT");
                // MARGIN is profit as a percentage of TOTAL. For example, TOTAL 28 and COST 14
                // give 50, and a TOTAL of 0 gives 0 instead of a division by zero.
                query.AppendLine(", CASE WHEN TOTAL = 0 THEN 0 ELSE ((TOTAL - COST) / TOTAL) * 100 END AS MARGIN");
                query.AppendLine(" FROM #Result");
            }

            var cmd = new SqlCommand
            {
                CommandText = query.ToString()
            };
            // The date parameters are needed only in the timeSelected branch, because the other
            // branch puts the dates into the SQL text.
            if (timeSelected)
            {
                cmd.Parameters.AddWithValue("@fromDate", from.ToSQLDateTime());
                cmd.Parameters.AddWithValue("@toDate", to.ToSQLDateTime());
            }
            if (!string.IsNullOrWhiteSpace(categoryCode))
            {
                cmd.Parameters.AddWithValue("@categoryCode", categoryCode);
            }
            clsDBProcess.DBSelect(cmd, dt, false);
            return dt;
        }

        /// <summary>
        /// Returns three result sets for orders with SOURCE_TYPE = 1 and a branch code: the share
        /// of orders by branch name, counts by branch code and name, and one row per order with its
        /// mapping details. All three use the same date condition.
        /// </summary>
        public static DataSet REB_ORDERBYBRANCH(string dateFrom, string dateTo, bool timeSelected = false)
        {
            var ds = new DataSet();
            var queries = new StringBuilder();

            // @allcount is declared decimal so that COUNT(*) / @allcount is a decimal division.
            // For example, 3 of 12 orders gives 25 instead of an integer 0. A grouped row exists
            // only when @allcount is above zero, so the division always has a non-zero divisor.
            queries.AppendLine(" declare @allcount decimal  ");
            queries.AppendLine(" select @allcount = COUNT (*) FROM ORDER_H WHERE SOURCE_TYPE = 1 AND BRANCH_CODE IS NOT NULL ");
            queries.AppendLine(Util.FromToClause("AND", "SALEDATE", "FIRST_DATE", dateFrom, dateTo, timeSelected));
            queries.AppendLine("SELECT B.NAME,  ");
            queries.AppendLine(" 	   COUNT(*) AS CNT,	  ");
            queries.AppendLine("        ( COUNT(*) / @allcount) * 100  AS [%]  ");
            queries.AppendLine(" FROM ORDER_H H  ");
            // The inner join drops orders whose BRANCH_CODE has no BRANCHES row, while @allcount
            // still counts them. In that case the percentages add up to less than 100.
            queries.AppendLine("INNER JOIN BRANCHES B ON B.BRANCH_CODE = H.BRANCH_CODE ");
            queries.AppendLine(" WHERE H.SOURCE_TYPE = 1 AND H.BRANCH_CODE IS NOT NULL ");
            queries.AppendLine(Util.FromToClause("AND", "H.SALEDATE", "H.FIRST_DATE", dateFrom, dateTo, timeSelected));
            queries.AppendLine(" GROUP BY B.NAME   ");
            queries.AppendLine(" ORDER BY [%] DESC, CNT DESC  ");
            queries.AppendLine(" ");
            queries.AppendLine(" ");
            queries.AppendLine("SELECT  B.BRANCH_CODE AS BRANCH,");
            queries.AppendLine("	B.NAME AS NAME, ");
            queries.AppendLine("	 COUNT(*) AS CNT ");
            queries.AppendLine("FROM ORDER_H H ");
            queries.AppendLine("INNER JOIN BRANCHES B ON B.BRANCH_CODE = H.BRANCH_CODE ");
            queries.AppendLine("WHERE SOURCE_TYPE = 1 AND H.BRANCH_CODE IS NOT NULL ");
            queries.AppendLine(Util.FromToClause("AND", "H.SALEDATE", "H.FIRST_DATE", dateFrom, dateTo, timeSelected));
            queries.AppendLine("GROUP BY B.BRANCH_CODE , B.NAME ");
            queries.AppendLine(" ");
            queries.AppendLine("SELECT  B.BRANCH_CODE AS BRANCH,");
            queries.AppendLine("	 M.LOCAL_SALEDATE + '-' + M.LOCAL_CHECKNO AS LOCALCHECK, ");
            queries.AppendLine("	 M.REMOTE_SALEDATE + '-' + M.REMOTE_CHECKNO AS REMOTECHECK, ");
            queries.AppendLine("	 SH.BUSI_TYPE, ");
            queries.AppendLine("	 C.LASTNAME AS CUSTOMER_NAME, ");
            queries.AppendLine("	 C.PHONE AS CUSTOMER_PHONE, ");
            queries.AppendLine("	 E.LASTNAME AS EMPNAME, ");
            queries.AppendLine("	 M.REG_DATE, ");
            queries.AppendLine("	 M.STATUS as MAPPING_STATUS,");
            queries.AppendLine("	 M.ORDER_LASTSTATUS ");
            queries.AppendLine("FROM ORDER_H SH  ");
            queries.AppendLine("INNER JOIN BRANCHES B ON B.BRANCH_CODE = SH.BRANCH_CODE ");
            // Only orders that have an ORDER_MAPPING row and a matching EMPLOYEE row appear here.
            // The LEFT JOIN keeps orders without a customer, whose customer columns are then NULL.
            queries.AppendLine("INNER JOIN ORDER_MAPPING M ON M.LOCAL_SALEDATE = SH.SALEDATE AND M.LOCAL_CHECKNO = SH.CHECK_NO ");
            queries.AppendLine("INNER JOIN EMPLOYEE E ON SH.SERVER_EMPCODE = E.EMPLOYEE_CODE ");
            queries.AppendLine("LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE = SH.CUSTOMER_CODE ");
            queries.AppendLine("WHERE SOURCE_TYPE = 1 AND SH.BRANCH_CODE IS NOT NULL ");
            queries.AppendLine(Util.FromToClause("AND", "SH.SALEDATE", "SH.FIRST_DATE", dateFrom, dateTo, timeSelected));
            clsDBProcess.DBSelect(queries.ToString(), ds, true, true);
            return ds;
        }

        /// <summary>
        /// Returns checks grouped by SOURCE_TYPE with their share of all checks, and per-POS
        /// payment totals. When Details is true it adds a third set with one row per check.
        /// </summary>
        public static DataSet REP_SOURCETYPE(string dateFrom, string dateTo, bool Details, bool timeSelected = false)
        {
            var ds = new DataSet();
            var queries = new StringBuilder();

            queries.AppendLine(" declare @allcount decimal ");
            // @allcount covers every SALE_H row in the range. The grouped query below leaves out
            // SOURCE_TYPE 1, so its percentages are shares of all checks and do not add up to 100.
            queries.AppendLine(" select @allcount = COUNT (*) FROM SALE_H ");
            queries.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", dateFrom, dateTo, timeSelected));
            queries.AppendLine("SELECT ISNULL(H.SOURCE_TYPE, 0) AS SOURCE, ");
            queries.AppendLine(" 	   COUNT(*) AS CNT,	 ");
            queries.AppendLine("        ( COUNT(*) / @allcount) * 100  AS [%] ");
            queries.AppendLine(" FROM SALE_H H ");
            queries.AppendLine(" WHERE H.SOURCE_TYPE <> 1 ");
            queries.AppendLine(Util.FromToClause("AND", "H.HDATE", "H.REG_DATE", dateFrom, dateTo, timeSelected));
            queries.AppendLine(" GROUP BY ISNULL(H.SOURCE_TYPE, 0)  ");
            queries.AppendLine(" ORDER BY [%] DESC, CNT DESC ");
            queries.AppendLine("SELECT SA.POS_ID,P.[NAME] ");
            // CNT is a correlated count of SALE_H headers for that POS in the range. It does not
            // depend on the payment and discount joins of the outer query.
            queries.AppendLine(", (SELECT COUNT (*) FROM SALE_H WHERE POS_ID = SA.POS_ID " + Util.FromToClause("AND", "HDATE", "REG_DATE", dateFrom, dateTo, timeSelected) + ") AS CNT  ");
            // Header values such as discount, tip, surcharge and tax are added only on payment
            // rows with SNO of 1 or less, so a check paid in several rows counts them once. For
            // example, TAPPAMT 50, TIP 5, TAX 4 and no discount or surcharge give an AMT of 41.
            queries.AppendLine(", SUM(SA.TAPPAMT + (CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.DC_AMT END) -(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.TIP_AMT END)  ");
            queries.AppendLine("  - (CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.SURCHARGE END)  ");
            queries.AppendLine("  - (CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.TAX END)) AMT  ");
            queries.AppendLine(", ISNULL(SUM(SD.DC_AMT),0) DC_AMT  ");
            queries.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.TIP_AMT END) TIP_AMT  ");
            queries.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SA.TIP_AMT END) TIP_ADJ  ");
            queries.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.SURCHARGE END) SURCHARGE  ");
            queries.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.TAX END) AS TAX  ");
            queries.AppendLine(", SUM(SA.TAPPAMT) AS TOTAL_AMOUNT ");
            queries.AppendLine("FROM SALE_H SH ");
            queries.AppendLine("JOIN VIEW_SALE_AC SA ON SH.HDATE = SA.HDATE AND SH.HNO = SA.HNO  ");
            queries.AppendLine("LEFT JOIN SALE_DC SD ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO AND SA.SNO = SD.SNO  ");
            queries.AppendLine("LEFT JOIN POS P ON P.POS_ID=SA.POS_ID");
            queries.AppendLine(Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", dateFrom, dateTo, timeSelected));
            queries.AppendLine("GROUP BY SA.POS_ID,P.[NAME] ");
            queries.AppendLine("ORDER BY SA.POS_ID ");
            if (Details == true)
            {
                // Labels come from clsConfig.getmsg and are inlined as N'...' literals. Doubling
                // every single quote keeps a label that contains an apostrophe from ending the
                // literal early. A SOURCE_TYPE outside 0–8 gets a NULL SOURCE, because the CASE
                // has no ELSE.
                queries.AppendLine("SELECT SH.REG_DATE, SH.SOURCE_TYPE, CASE WHEN SH.SOURCE_TYPE=0 THEN N'" + clsConfig.getmsg(6440).Replace("'", "''") + "' WHEN SH.SOURCE_TYPE=1 THEN N'" + clsConfig.getmsg(6153).Replace("'", "''") + "'");
                queries.AppendLine("WHEN SH.SOURCE_TYPE=2 THEN N'" + clsConfig.getmsg(6153).Replace("'", "''") + "' WHEN SH.SOURCE_TYPE=3 THEN N'" + clsConfig.getmsg(6401).Replace("'", "''") + "' WHEN SH.SOURCE_TYPE=4 THEN N'" + clsConfig.getmsg(6347).Replace("'", "''") + "'");
                queries.AppendLine("WHEN SH.SOURCE_TYPE=5 THEN N'" + clsConfig.getmsg(6348).Replace("'", "''") + "' WHEN SH.SOURCE_TYPE=6 THEN N'" + clsConfig.getmsg(6586).Replace("'", "''") + "' WHEN SH.SOURCE_TYPE=7 THEN N'" + clsConfig.getmsg(7518).Replace("'", "''") + "'");
                queries.AppendLine("WHEN SH.SOURCE_TYPE=8 THEN N'" + clsConfig.getmsg(7840).Replace("'", "''") + "' END AS SOURCE, SH.CHECK_LINK, SH.TicketNumber ");
                queries.AppendLine(", SH.AMT, SH.DC_AMT, SH.TIP_AMT, SH.SURCHARGE, SH.TAX ,SH.TAMT, SH.POS_ID,DEL_CHARGE  ");
                queries.AppendLine("FROM SALE_H SH ");
                queries.AppendLine(Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", dateFrom, dateTo, timeSelected));
                queries.AppendLine("ORDER BY SH.SOURCE_TYPE, SH.CHECK_LINK ");
            }
            clsDBProcess.DBSelect(queries.ToString(), ds, true, true);
            return ds;
        }

        /// <summary>
        /// Runs dbo.SPC_SALESTOTAL_CATEGORY for a single check, identified by hdate_from and hno,
        /// with a POS and a cashbox. The arguments are passed by position, so the order in the EXEC
        /// text must match the procedure's parameter order.
        /// </summary>
        public static DataTable REP_SALESTOTAL_CATEGORY(string hdate_from, string hno, int pos_id, string cashbox)
        {
            var dt = new DataTable();
            var cmd = new SqlCommand
            {
                CommandText = "exec dbo.SPC_SALESTOTAL_CATEGORY @hdate, @hno, @posid, @cashbox "
            };
            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        /// <summary>
        /// Does the same as REP_SALESTOTAL_CATEGORY but calls the STAFFBANK procedure with the same
        /// four positional parameters.
        /// </summary>
        public static DataTable REP_SALESTOTAL_CATEGORY_STAFFBANK(string hdate_from, string hno, int pos_id, string cashbox)
        {
            var dt = new DataTable();

            var cmd = new SqlCommand
            {
                CommandText = "exec dbo.SPC_SALESTOTAL_CATEGORY_STAFFBANK @hdate, @hno, @posid, @cashbox "
            };
            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        /// <summary>
        /// Passes the date bounds to SPC_ACTUAL_SALESTOTAL_CAT_SUMMARY as strings. Their format is
        /// left to the procedure.
        /// </summary>
        public static DataTable REP_ACTUAL_SALESTOTAL_CAT_SUMMARY(string hdate_from, string hdate_to)
        {
            var dt = new DataTable();
            var cmd = new SqlCommand
            {
                CommandText = "exec SPC_ACTUAL_SALESTOTAL_CAT_SUMMARY @begdate, @enddate"
            };
            cmd.Parameters.AddWithValue("@begdate", hdate_from);
            cmd.Parameters.AddWithValue("@enddate", hdate_to);
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        /// <summary>
        /// Runs dbo.SPC_SERVER_AMOUNT with the begin and end dates, passed as strings.
        /// </summary>
        public static DataTable REP_SERVER_AMOUNT(string hdate_from, string hdate_to)
        {
            var dt = new DataTable();

            var cmd = new SqlCommand
            {
                CommandText = "exec dbo.SPC_SERVER_AMOUNT @begdate, @enddate"
            };
            cmd.Parameters.AddWithValue("@begdate", hdate_from);
            cmd.Parameters.AddWithValue("@enddate", hdate_to);
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        /// <summary>
        /// Runs dbo.SPC_SALES_AMOUNT_TYPE over the date range and fills one table with its first
        /// result set.
        /// </summary>
        public static DataTable REP_SALES_AMOUNT_TYPE(string hdate_from, string hdate_to)
        {
            var dt = new DataTable();

            var cmd = new SqlCommand
            {
                CommandText = "exec dbo.SPC_SALES_AMOUNT_TYPE @begdate, @enddate "
            };
            cmd.Parameters.AddWithValue("@begdate", hdate_from);
            cmd.Parameters.AddWithValue("@enddate", hdate_to);
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        /// <summary>
        /// Runs the detail procedure for one check, POS and cashbox, with the same parameters as
        /// REP_SALESTOTAL_CATEGORY.
        /// </summary>
        public static DataTable REP_SALES_AMOUNT_TYPE_DETAIL(string hdate_from, string hno, int pos_id, string cashbox)
        {
            var dt = new DataTable();

            var cmd = new SqlCommand
            {
                CommandText = "exec dbo.SPC_SALES_AMOUNT_TYPE_DETAIL @hdate, @hno, @posid, @cashbox "
            };
            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        /// <summary>
        /// Sends two procedure calls in one batch, so the DataSet receives a count set and then a
        /// sum set. isSale chooses the SALE_AC or ORDER_AC pair and also the prefix of the table
        /// names.
        /// </summary>
        public static DataSet REP_SALES_PAYMENTS_CASHIEROUT(string hdate_from, string hno, int pos_id, string cashbox, bool isSale = true)
        {
            var ds = new DataSet();
            var queries = new StringBuilder();

            if (isSale)
            {
                queries.AppendLine("EXEC [dbo].[SALE_AC_CNT_CASHIEROUT] @hdate, @hno, @posid, @cashbox");
                queries.AppendLine("EXEC [dbo].[SALE_AC_SUM_CASHIEROUT] @hdate, @hno, @posid, @cashbox");
            }
            else
            {
                queries.AppendLine("EXEC [dbo].[ORDER_AC_CNT_CASHIEROUT] @hdate, @hno, @posid, @cashbox");
                queries.AppendLine("EXEC [dbo].[ORDER_AC_SUM_CASHIEROUT] @hdate, @hno, @posid, @cashbox");
            }

            var cmd = new SqlCommand
            {
                CommandText = queries.ToString()
            };
            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            clsDBProcess.DBSelect(cmd, ds);
            // Tables[0] and Tables[1] are indexed directly. If the batch returns fewer than two
            // result sets, these lines throw.
            ds.Tables[0].TableName = (isSale ? "Sale" : "Order") + "CountAC";
            ds.Tables[1].TableName = (isSale ? "Sale" : "Order") + "SumAC";

            // The count table is trimmed first. The sum table is then trimmed against the
            // already-trimmed count table, so swapping these two calls would change the result.
            Util.RemoveZeroColumns(ds.Tables[0]);
            Util.RemoveNonFoundColumns(ds.Tables[1], ds.Tables[0]);

            return ds;
        }

        /// <summary>
        /// Works like REP_SALES_PAYMENTS_CASHIEROUT with the STAFFBANKOUT procedures and always
        /// uses the "Sale" table-name prefix.
        /// </summary>
        public static DataSet REP_SALES_PAYMENTS_STAFFBANKOUT(string hdate_from, string hno, int pos_id, string cashbox)
        {
            var ds = new DataSet();
            var queries = new StringBuilder();

            queries.AppendLine("EXEC [dbo].[SALE_AC_CNT_STAFFBANKOUT] @hdate, @hno, @posid, @cashbox");
            queries.AppendLine("EXEC [dbo].[SALE_AC_SUM_STAFFBANKOUT] @hdate, @hno, @posid, @cashbox");

            var cmd = new SqlCommand
            {
                CommandText = queries.ToString()
            };
            cmd.Parameters.AddWithValue("@hdate", hdate_from);
            cmd.Parameters.AddWithValue("@hno", hno);
            cmd.Parameters.AddWithValue("@posid", pos_id);
            cmd.Parameters.AddWithValue("@cashbox", cashbox);

            // The result sets arrive in batch order: first the count procedure's set, then the sum
            // procedure's set. The renames and trims below depend on that order.
            clsDBProcess.DBSelect(cmd, ds);
            ds.Tables[0].TableName = "SaleCountAC";
            ds.Tables[1].TableName = "SaleSumAC";

            // As in the cashier-out method, the sum table is trimmed against the count table after
            // the count table has been trimmed.
            Util.RemoveZeroColumns(ds.Tables[0]);
            Util.RemoveNonFoundColumns(ds.Tables[1], ds.Tables[0]);

            return ds;
        }
    }
}
