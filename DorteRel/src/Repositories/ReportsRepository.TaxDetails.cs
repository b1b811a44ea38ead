/*
 * Builds report queries over tax snapshot rows and house-account activity as T-SQL text, runs them
 * through clsDBProcess.DBSelect and returns the filled DataTable or DataSet. Each method appends
 * lines to its own StringBuilder and inserts date-range filters produced by Util.FromToClause.
 * Each call then runs the whole text as one batch, so no state is shared between calls. Purchase
 * and payout tax amounts are negated so that, once summed, they offset sales and order taxes.
 */
using ZENMETOR.Util;
using DorteRel.Helper;
using Models;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories {
    public partial class ReportsRepository {
        public static DataTable REP_TAX_SUMMERY_EMPCODE(string from, string to, bool timeSelected, string EmployeeCode
            , bool includeSales, bool includePurchase, bool includePayouts, bool includeOrders) {

            DataTable dbDataTable = new DataTable();
            SqlCommand dbCommand = new SqlCommand();
            StringBuilder sb = new StringBuilder();

            // INSERT INTO @TAXDATA has no column list, so every branch below must select these
            // seven columns in this exact order; adding a column means changing all four SELECTs.
            sb.AppendLine("DECLARE @TAXDATA table");
            sb.AppendLine("(");
            sb.AppendLine("	SnapshotTaxId int,");
            sb.AppendLine("	SnapshotTaxName nvarchar(250),");
            sb.AppendLine("	SnapshotCode nvarchar(20),");
            sb.AppendLine("	SnapshotRate decimal(18, 5),");
            sb.AppendLine("	TaxableAmount decimal(18, 5),");
            sb.AppendLine("	TaxAmount decimal(18, 5),");
            sb.AppendLine("	SnapshotFlag int");
            sb.AppendLine(")");

            sb.AppendLine("--");
            sb.AppendLine("--");
            sb.AppendLine("--");

            // Sales rows enter with their stored sign, so they count as positive tax in the final
            // totals.
            sb.AppendLine("IF @includeSales = 1");
            sb.AppendLine("BEGIN");
            sb.AppendLine("	INSERT INTO @TAXDATA");
            sb.AppendLine("	SELECT T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, T.TaxableAmount, T.TaxAmount, SnapshotFlag FROM SALE_H_TAXES T");
            sb.AppendLine("	INNER JOIN SALE_H SD ON SD.HDATE = T.HDATE AND SD.HNO = T.HNO");
            sb.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected));
            // Each filter has three parts: a NULL parameter turns the filter off, and a row whose
            // own column is NULL is kept even when a value is given.
            sb.AppendLine("	AND (@posId IS NULL OR SD.POS_ID IS NULL OR SD.POS_ID = @posId)");
            sb.AppendLine("	AND (@cashbox IS NULL OR SD.CASHBOX IS NULL OR SD.CASHBOX = @cashbox)");
            sb.AppendLine("	AND (@empCode IS NULL OR SD.REG_EMPCODE IS NULL OR SD.REG_EMPCODE = @empCode)");
            sb.AppendLine("END");
            sb.AppendLine("");

            sb.AppendLine("--");
            sb.AppendLine("--");
            sb.AppendLine("--");
            sb.AppendLine("");

            sb.AppendLine("IF @includePurchase = 1");
            sb.AppendLine("BEGIN");
            sb.AppendLine("	INSERT INTO @TAXDATA");
            // Purchase amounts are multiplied by -1 so they subtract in the final SUM; sale tax 10
            // and purchase tax 4 at the same code and rate total 6. This branch has no cashbox
            // filter.
            sb.AppendLine("	SELECT T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, T.TaxableAmount * -1, T.TaxAmount * -1, SnapshotFlag FROM SAH_TAXES T");
            // Purchase headers are keyed by type as well as date and number, so HTYPE must take
            // part in the join.
            sb.AppendLine("	INNER JOIN SAH SD ON SD.HTYPE = T.HTYPE AND SD.HDATE = T.HDATE AND SD.HNO = T.HNO");
            sb.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected));
            sb.AppendLine("	AND (@posId IS NULL OR SD.POS_ID IS NULL OR SD.POS_ID = @posId)");
            sb.AppendLine("	AND (@empCode IS NULL OR SD.REG_EMPCODE IS NULL OR SD.REG_EMPCODE = @empCode)");
            sb.AppendLine("END");
            sb.AppendLine("");

            sb.AppendLine("--");
            sb.AppendLine("--");
            sb.AppendLine("--");

            // The parameter is named @includePayout here and is bound from includePayouts below;
            // both names must stay in step.
            sb.AppendLine("IF @includePayout = 1");
            sb.AppendLine("BEGIN");
            sb.AppendLine("	INSERT INTO @TAXDATA");
            sb.AppendLine("	SELECT T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, T.TaxableAmount * -1, T.TaxAmount * -1, SnapshotFlag FROM EXPENSE_TAXES T");
            // Expense tax rows are matched on ACCOUNT_CODE as well as date and number.
            sb.AppendLine("	INNER JOIN EXPENSE SD ON SD.HDATE = T.HDATE AND SD.HNO = T.HNO AND SD.ACCOUNT_CODE = T.ACCOUNT_CODE");
            sb.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected));
            sb.AppendLine("	AND (@posId IS NULL OR SD.POS_ID IS NULL OR SD.POS_ID = @posId)");
            sb.AppendLine("	AND (@cashbox IS NULL OR SD.CASHBOX IS NULL OR SD.CASHBOX = @cashbox)");
            sb.AppendLine("	AND (@empCode IS NULL OR SD.REG_EMPCODE IS NULL OR SD.REG_EMPCODE = @empCode)");
            sb.AppendLine("END");
            sb.AppendLine("--");
            sb.AppendLine("--");
            sb.AppendLine("--");
            sb.AppendLine("");

            sb.AppendLine("");
            // Orders use SALEDATE and FIRST_DATE as their date columns and are filtered only by
            // employee; amounts keep their stored sign like sales.
            sb.AppendLine("IF @includeOrders = 1");
            sb.AppendLine("BEGIN");
            sb.AppendLine("	INSERT INTO @TAXDATA");
            sb.AppendLine("	SELECT T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, T.TaxableAmount, T.TaxAmount, SnapshotFlag FROM ORDER_H_TAXES T");
            sb.AppendLine("	INNER JOIN ORDER_H SD ON SD.TAB_CODE = T.TAB_CODE AND SD.SALEDATE = T.SALEDATE AND SD.CHECK_NO = T.CHECK_NO");
            sb.AppendLine(Util.FromToClause("WHERE", "SD.SALEDATE", "SD.FIRST_DATE", from, to, timeSelected));
            sb.AppendLine("	AND (@empCode IS NULL OR SD.REG_EMPCODE IS NULL OR SD.REG_EMPCODE = @empCode)");
            sb.AppendLine("END");
            sb.AppendLine("--////////////////////////");
            sb.AppendLine("--///////////////////////");
            sb.AppendLine("--//////////////////////");
            sb.AppendLine("");


            sb.AppendLine("");
            // SnapshotTaxId is not grouped on, so rows with different tax ids but the same name,
            // code, rate and flag merge into one line; results are ordered by flag, then code.
            sb.AppendLine("SELECT SnapshotTaxName");
            sb.AppendLine("	    , SnapshotCode");
            sb.AppendLine("	    , SnapshotRate");
            sb.AppendLine("	    , SUM(TaxableAmount) AS TaxableAmount");
            sb.AppendLine("	    , SUM(TaxAmount) AS TaxAmount ");
            sb.AppendLine("		, SnapshotFlag");
            sb.AppendLine("FROM @TAXDATA ");
            sb.AppendLine("GROUP BY SnapshotTaxName, SnapshotCode, SnapshotRate, SnapshotFlag");
            sb.AppendLine("ORDER BY SnapshotFlag, SnapshotCode");

            dbCommand.CommandText = sb.ToString();
            dbCommand.Parameters.AddWithValue("@includeSales", includeSales);
            dbCommand.Parameters.AddWithValue("@includePurchase", includePurchase);
            dbCommand.Parameters.AddWithValue("@includePayout", includePayouts);
            dbCommand.Parameters.AddWithValue("@includeOrders", includeOrders);
            // @posId and @cashbox are always NULL, so those filters never restrict rows, but they
            // must still be bound because the batch refers to them.
            dbCommand.Parameters.AddWithValue("@posId", DBNull.Value);
            dbCommand.Parameters.AddWithValue("@cashbox", DBNull.Value);
            // A null or empty employee code becomes NULL, which turns the employee filter off.
            dbCommand.Parameters.AddWithValue("@empCode", !string.IsNullOrEmpty(EmployeeCode) ? EmployeeCode : (object)DBNull.Value);
                

            clsDBProcess.DBSelect(dbCommand, dbDataTable, false);

            return dbDataTable;
        }

        /// <summary>
        /// Sums tax per snapshot name and flag from sales, and also from orders when chkOpenOrders
        /// is set. A given busiType restricts both parts to that type; an empty one excludes every
        /// type returned by OrderHelper.GetAllBusiTypes.
        /// </summary>
        public static DataTable REP_SALES_TAX_SECTIONS(string from, string to, bool timeSelected
            , string busiType, bool chkOpenOrders) {

            DataTable dbDataTable = new DataTable();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT A.SnapshotTaxName, SUM(A.TaxAmount) AS TaxAmount, A.SnapshotFlag");
            sb.AppendLine(" FROM (");
            sb.AppendLine("	    SELECT T.SnapshotTaxName, T.TaxAmount AS TaxAmount, T.SnapshotFlag FROM SALE_H_TAXES T");
            sb.AppendLine("	    INNER JOIN SALE_H SD ON SD.HDATE = T.HDATE AND SD.HNO = T.HNO");
            sb.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected));
            if (!string.IsNullOrEmpty(busiType)) {
                // The value is written as a literal with single quotes doubled, so O'Brien becomes
                // 'O''Brien'.
                sb.AppendLine("	AND SD.BUSI_TYPE = '" + busiType.Replace("'", "''") + "'");
            }
            else {
                // Each type from GetAllBusiTypes is wrapped in quotes as it is, without doubling
                // quotes; types A and B give NOT IN ('A', 'B').
                sb.AppendLine("	AND SD.BUSI_TYPE NOT IN (" + string.Join(", ", OrderHelper.GetAllBusiTypes().Select(x => $"'{x}'")) + ")");
            }
            if (chkOpenOrders) {
                // UNION ALL keeps order rows that equal sale rows, so each one still adds to the
                // sum.
                sb.AppendLine("UNION ALL");
                sb.AppendLine("	    SELECT T.SnapshotTaxName, T.TaxAmount AS TaxAmount, T.SnapshotFlag FROM ORDER_H_TAXES T");
                sb.AppendLine("	    INNER JOIN ORDER_H SD ON SD.TAB_CODE = T.TAB_CODE AND SD.SALEDATE = T.SALEDATE AND SD.CHECK_NO = T.CHECK_NO");
                sb.AppendLine(Util.FromToClause("WHERE", "SD.SALEDATE", "SD.FIRST_DATE", from, to, timeSelected));
                if (!string.IsNullOrEmpty(busiType)) {
                    sb.AppendLine("	AND SD.BUSI_TYPE = '" + busiType.Replace("'", "''") + "'");
                }
                else {
                    sb.AppendLine("	AND SD.BUSI_TYPE NOT IN (" + string.Join(", ", OrderHelper.GetAllBusiTypes().Select(x => $"'{x}'")) + ")");
                }
            }
           
            // SQL Server requires an alias on the derived table; the outer grouping collapses the
            // rows to one per name and flag.
            sb.AppendLine(") A");
            sb.AppendLine("	GROUP BY A.SnapshotTaxName, A.SnapshotFlag");
            sb.AppendLine("	ORDER BY A.SnapshotFlag");
          
            clsDBProcess.DBSelect(sb.ToString(), dbDataTable, true, true);

            return dbDataTable;
        }

        /// <summary>
        /// Lists tax per document and tax line. types selects sources (0 sales, 1 purchases, 2
        /// payouts), and null or empty selects all three; taxItems, when non-empty, limits rows to
        /// those tax ids. Each source is written into its own temp table, and the temp tables are
        /// then combined with UNION ALL, with TTYPE marking the source.
        /// </summary>
        public static DataTable REP_TAX_DETAILS(string from, string to, bool timeSelected, int[] types, TaxItem[] taxItems) {
            
            var sb = new StringBuilder();

            // types {1} selects only purchases. A list naming none of 0, 1 or 2 selects no source
            // and leaves the batch text empty.
            bool WithSales = types == null || types.Length == 0 || types.Contains(0);
            bool WithPurchases = types == null || types.Length == 0 || types.Contains(1);
            bool WithPayout = types == null || types.Length == 0 || types.Contains(2);

            if (WithSales) {
                // Rows are grouped per document and tax. The inner join to Taxes supplies X.Flag
                // and drops rows whose snapshot tax id has no Taxes row. TAG is cast to VARCHAR so
                // the three sources line up in the union.
                sb.AppendLine("   SELECT SD.REG_DATE, SD.CHECK_LINK AS Ref1, SD.RefNumber AS Ref2, 0 AS TTYPE, T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, SUM(T.TaxableAmount) AS TaxableAmount, SUM(T.TaxAmount) AS TaxAmount, X.Flag, CAST(SD.SALETYPE AS VARCHAR) AS TAG");
                sb.AppendLine("   INTO #SALES FROM SALE_H_TAXES T");
                sb.AppendLine("   INNER JOIN SALE_H SD ON SD.HDATE = T.HDATE AND SD.HNO = T.HNO");
                sb.AppendLine("   INNER JOIN Taxes X ON X.Id = T.SnapshotTaxId");
                sb.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected));
                if (taxItems != null && taxItems.Length > 0) {
                    // Ids are joined with commas, so ids 3 and 7 give in (3,7).
                    sb.AppendLine("AND SnapshotTaxId in (" + string.Join(",", taxItems.Select(x => x.Id)) + ")");
                }
                sb.AppendLine("   GROUP BY SD.REG_DATE, SD.CHECK_LINK, SD.RefNumber, T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, X.Flag, SD.SALETYPE");
                sb.AppendLine("   ORDER BY SD.REG_DATE");
            }

            if (WithPurchases) {
                // Purchases use InvNo for both references, and both amounts are negated inside
                // SUM.
                sb.AppendLine("   SELECT SD.REG_DATE, SD.InvNo AS Ref1, SD.InvNo AS Ref2, 1 AS TTYPE, T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, SUM(-T.TaxableAmount) AS TaxableAmount, SUM(-T.TaxAmount) AS TaxAmount, X.Flag, CAST(SD.HTYPE AS VARCHAR) AS TAG");
                sb.AppendLine("   INTO #PURCHASES FROM SAH_TAXES T");
                sb.AppendLine("   INNER JOIN SAH SD ON SD.HTYPE = T.HTYPE AND SD.HDATE = T.HDATE AND SD.HNO = T.HNO");
                sb.AppendLine("   INNER JOIN Taxes X ON X.Id = T.SnapshotTaxId");
                sb.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected));
                if (taxItems != null && taxItems.Length > 0) {
                    sb.AppendLine("AND SnapshotTaxId in (" + string.Join(",", taxItems.Select(x => x.Id)) + ")");
                }
                sb.AppendLine("   GROUP BY SD.REG_DATE, SD.InvNo, T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, X.Flag, SD.HTYPE");
                sb.AppendLine("   ORDER BY SD.REG_DATE");
            }

            if (WithPayout) {
                // Payouts use the header number as both references. TAG is a NULL cast to VARCHAR
                // so this temp table has the same column types as the other two.
                sb.AppendLine("   SELECT SD.REG_DATE, CAST(SD.HNO AS VARCHAR) AS Ref1, CAST(SD.HNO AS VARCHAR) AS Ref2, 2 AS TTYPE, T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, SUM(-T.TaxableAmount) AS TaxableAmount, SUM(-T.TaxAmount) AS TaxAmount, X.Flag, CAST(NULL AS VARCHAR) AS TAG");
                sb.AppendLine("   INTO #PAYOUT FROM EXPENSE_TAXES T");
                sb.AppendLine("   INNER JOIN EXPENSE SD ON SD.HDATE = T.HDATE AND SD.HNO = T.HNO AND SD.ACCOUNT_CODE = T.ACCOUNT_CODE");
                sb.AppendLine("   INNER JOIN Taxes X ON X.Id = T.SnapshotTaxId");
                sb.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected));
                if (taxItems != null && taxItems.Length > 0) {
                    sb.AppendLine("AND SnapshotTaxId in (" + string.Join(",", taxItems.Select(x => x.Id)) + ")");
                }
                // The grouping repeats the CAST expression because the select list groups on that
                // same expression.
                sb.AppendLine("   GROUP BY SD.REG_DATE, CAST(SD.HNO AS VARCHAR), T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, X.Flag");
                sb.AppendLine("   ORDER BY SD.REG_DATE");
                sb.AppendLine();
            }
            
            // first records whether a SELECT has already been written, so UNION ALL goes only
            // before the second and later ones; purchases with payouts give SELECT #PURCHASES
            // UNION ALL SELECT #PAYOUT. SELECT * requires the three temp tables to have matching
            // columns in count and order.
            bool first = false;
            if (WithSales) {
                sb.AppendLine("   SELECT * FROM #SALES");
                first = true;
            }

            if (WithPurchases) {
                if (first)
                    sb.AppendLine("   UNION ALL");
                sb.AppendLine("   SELECT * FROM #PURCHASES");
                first = true;
            }
            
            if (WithPayout) {
                if (first)
                    sb.AppendLine("   UNION ALL");
                sb.AppendLine("   SELECT * FROM #PAYOUT");

            }
                
            DataTable dbDataTable = new DataTable();
            // SELECT ... INTO returns no rows, so the table is filled from the final combined
            // SELECT.
            clsDBProcess.DBSelect(sb.ToString(), dbDataTable, true, true);
            return dbDataTable;
        }

        /// <summary>
        /// Returns two result sets in one DataSet. The first holds history lines per customer; the
        /// second holds charged, redeemed and remaining totals. Their order in the DataSet follows
        /// the order of the two top-level SELECTs.
        /// </summary>
        public static DataSet REP_HouseAccountHistory(string customercode, string sDate, string eDate, bool timeSelected = false) {

            DataSet dbDataSet = new DataSet();
            StringBuilder sb = new StringBuilder();

            // Column names come from the first branch of the union, so RefNumber resolves even
            // though the second branch aliases it InvSeq; APPAMT is reported as 0 when NULL.
            sb.AppendLine("SELECT CUSTOMER_NAME, CUSTOMER_CODE, HDATE, HNO, SNO, ISNULL(APPAMT, 0) AS APPAMT, REG_EMPCODE, REG_DATE, NOTE, TYPE, PHONE, CHECK_LINK, TicketNumber, RefNumber AS InvSeq");
            sb.AppendLine("FROM");
            sb.AppendLine("( ");
            sb.AppendLine("		SELECT C.CUSTOMER_NAME, C.CUSTOMER_CODE, A.HDATE, A.HNO, A.SNO, A.APPAMT, C.PHONE");
            // 'H' marks sale payments of type PY104 and 'P' marks CUSTOMER_AC entries; NOTE is
            // always empty.
            sb.AppendLine("		       , A.REG_EMPCODE, A.REG_DATE, '' AS 'NOTE', 'H' AS 'TYPE', H.CHECK_LINK, H.TicketNumber, H.RefNumber");
            sb.AppendLine("		FROM SALE_AC A");
            sb.AppendLine("		JOIN SALE_H H ON  A.HDATE = H.HDATE AND A.HNO = H.HNO");
            sb.AppendLine("		JOIN VIEW_CUSTOMER C ON H.CUSTOMER_CODE = C.CUSTOMER_CODE");
            sb.AppendLine("		WHERE A.PAY_TYPE = 'PY104'");
            // AND is passed here because a WHERE is already present; the second branch passes
            // WHERE because it has none.
            sb.AppendLine(Util.FromToClause("AND", "A.HDATE", "A.REG_DATE", sDate, eDate, timeSelected));
            if (!string.IsNullOrEmpty(customercode)) {
                // The customer code is written as a literal with single quotes doubled; the same
                // filter is repeated in every subquery.
                sb.AppendLine($"		AND C.CUSTOMER_CODE = '{customercode.Replace("'", "''")}' ");
            }
            // UNION, unlike UNION ALL, removes rows that are identical in every column across the
            // two branches.
            sb.AppendLine("		UNION  ");


            sb.AppendLine("		SELECT C.CUSTOMER_NAME, C.CUSTOMER_CODE, A.HDATE, A.HNO, A.SNO, A.APPAMT, C.PHONE");
            sb.AppendLine("		     , A.REG_EMPCODE, A.REG_DATE, '' AS 'NOTE', 'P' AS 'TYPE', A.HDATE + A.HNO AS CHECK_LINK, NULL AS TicketNumber, NULL AS InvSeq");
            sb.AppendLine("		FROM CUSTOMER_AC A ");
            sb.AppendLine("		JOIN VIEW_CUSTOMER C ON A.CUSTOMER_CODE = C.CUSTOMER_CODE ");
            sb.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", sDate, eDate, timeSelected));
            if (!string.IsNullOrEmpty(customercode)) {
                sb.AppendLine($"		AND C.CUSTOMER_CODE = '{customercode.Replace("'", "''")}' ");
            }
            sb.AppendLine(") AS A ");
            sb.AppendLine("ORDER BY CUSTOMER_NAME, REG_DATE ASC  ");
            sb.AppendLine(" ");
            // Second result set: remaining equals charged minus redeemed, so 150 charged and 40
            // redeemed gives 110.
            sb.AppendLine("SELECT C.CUSTOMER_NAME, H.CUSTOMER_CODE, ISNULL(H.HOUSEACCOUNT, 0) AS 'APPAMT', ISNULL(R.REDEEMACCOUNT, 0) AS 'REDEEMEDAMT'    ");
            sb.AppendLine("		, ISNULL(H.HOUSEACCOUNT, 0) - ISNULL(R.REDEEMACCOUNT, 0) AS 'REMANDAMT'  ");
            // Charged totals come only from PY104 sale payments within the range, grouped per
            // customer.
            sb.AppendLine("FROM	(  SELECT C.CUSTOMER_CODE, SUM(A.APPAMT) AS 'HOUSEACCOUNT'         ");
            sb.AppendLine("			FROM SALE_AC A              ");
            sb.AppendLine("			JOIN SALE_H C 	ON  A.HDATE = C.HDATE  ");
            sb.AppendLine("			AND A.HNO = C.HNO ");
            sb.AppendLine("			WHERE A.PAY_TYPE = 'PY104' ");
            sb.AppendLine(Util.FromToClause("AND", "A.HDATE", "A.REG_DATE", sDate, eDate, timeSelected));
            if (!string.IsNullOrEmpty(customercode)) {
                sb.AppendLine($"		AND C.CUSTOMER_CODE = '{customercode.Replace("'", "''")}' ");
            }
            sb.AppendLine("			GROUP BY C.CUSTOMER_CODE ");
            sb.AppendLine("		) AS H ");
            // The LEFT JOIN keeps customers who have charges but no redemptions, and ISNULL turns
            // their missing total into 0. Customers with redemptions only are left out because H
            // drives the join.
            sb.AppendLine("LEFT JOIN	(	SELECT C.CUSTOMER_CODE, SUM(A.APPAMT) AS 'REDEEMACCOUNT' ");
            sb.AppendLine("					FROM CUSTOMER_AC A ");
            sb.AppendLine("					JOIN CUSTOMER C ON A.CUSTOMER_CODE = C.CUSTOMER_CODE ");
            // Only CUSTOMER_AC rows with SNO above 0 count as redeemed, while the history branch
            // lists all rows in the range.
            sb.AppendLine("					WHERE A.SNO > 0 ");
            sb.AppendLine(Util.FromToClause("AND", "A.HDATE", "A.REG_DATE", sDate, eDate, timeSelected));
            if (!string.IsNullOrEmpty(customercode)) {
                sb.AppendLine($"		AND C.CUSTOMER_CODE = '{customercode.Replace("'", "''")}' ");
            }
            sb.AppendLine("					GROUP BY C.CUSTOMER_CODE ");
            sb.AppendLine("				) AS R  ");
            sb.AppendLine("ON H.CUSTOMER_CODE = R.CUSTOMER_CODE  ");
            sb.AppendLine("JOIN VIEW_CUSTOMER C ON H.CUSTOMER_CODE = C.CUSTOMER_CODE ");

            // Both result sets are loaded into dbDataSet in the order they were selected.
            clsDBProcess.DBSelect(sb.ToString(), dbDataSet, true, true, false);

            return dbDataSet;
        }
    }
}
