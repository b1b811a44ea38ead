/*
 * Partial ReportsRepository members that build T-SQL report queries with StringBuilder, bind
 * parameters on a SqlCommand, and fill a DataSet or DataTable through clsDBProcess.DBSelect. The
 * daily and sales-tax-detail reports read SALE_H and SALE_D directly. The tax summaries total
 * snapshot tax rows from sales, purchases, payouts and orders. Date filtering comes from
 * Util.FromToClause, which picks between the business-day column and the registration timestamp
 * according to timeSelected. CanRunTaxSummeryReport is a separate gate: it compares the requested
 * start against a recorded migration date, so callers can choose whether to run the tax summary.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Dynamic;
using System.Text;
using ZENMETOR.Util;
using DorteRel.Helper;
using Util = DorteRel.Helper.Util;
namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        public static System.Data.DataSet REP_AdvancedDialyReport(string from, string to, bool timeSelected
            , bool includeSales = false, bool includeTaxes = false, bool includeSalesByCategories = false, bool includeGuests = false, string busiType = null
            , string tabgcode = null, bool useUserDefinedTypeInsteadOfCategories = false)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();
            var query = new StringBuilder();

            // @ROUND is read once from BAS_D and then used as the digit count of every ROUND call
            // below, so all four result sets share one precision.
            query.AppendLine("DECLARE @ROUND INT ");
            query.AppendLine("DECLARE @BUSI_TBL TABLE (BUSI_TYPE CHAR(1))");
            query.AppendLine("SELECT @ROUND = FILED3 FROM BAS_D WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'");
            query.AppendLine("");
            // When @busiType is NULL, @BUSI_TBL stays empty, and every business-type filter below
            // short-circuits on "@busiType IS NULL" instead of matching against the empty table.
            query.AppendLine("IF (@busiType IS NOT NULL)");
            query.AppendLine("	INSERT INTO @BUSI_TBL SELECT [Name] FROM dbo.splitstring(@busiType)");
            query.AppendLine("");

            //1. Get sales totals by day
            query.AppendLine("	IF (@getSales = 1)");
            query.AppendLine("	BEGIN");
            query.AppendLine("		SELECT H.HDATE,");
            // Each header amount is rounded before it is summed, so a day's total is the sum of
            // per-receipt rounded values rather than a rounded raw sum.
            query.AppendLine("			SUM(ROUND(H.GrossSales, @round)) AS AMT,");
            query.AppendLine("			SUM(ROUND(H.SURCHARGE, @round)) AS SURCHARGE, ");
            query.AppendLine("			SUM(ROUND(DEL_CHARGE, @round)) AS DEL_CHARGE, ");
            query.AppendLine("			SUM(ROUND(TABLE_CHARGE, @round)) AS TABLE_CHARGE, ");
            query.AppendLine("			SUM(ROUND(TIP_AMT, @round)) AS TIP_AMT, ");
            query.AppendLine("			SUM(ROUND(ROUND_OFF, @round)) AS ROUND_OFF, ");
            query.AppendLine("			SUM(ROUND(TAMT, @round)) AS TAMT, ");
            query.AppendLine("			SUM(ROUND(H.TotalDiscount, @round)) AS TOTAL_DC");
            query.AppendLine("		FROM SALE_H H");
            // The same FromToClause output is repeated in every section so that all result sets
            // cover an identical date or time window.
            query.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", from, to, timeSelected, false));
            query.AppendLine("		AND (@busiType IS NULL OR H.BUSI_TYPE IN (SELECT BUSI_TYPE FROM @BUSI_TBL))");
            // The table-group check needs all three conditions: busiType is given, it equals
            // exactly 'D', and tabgcode is given. A list such as 'D,T' fails the equality, so the
            // check is skipped for it.
            query.AppendLine("		AND (@busiType IS NULL OR @busiType != 'D' OR @tabgcode IS NULL OR (SELECT TABG_CODE FROM TAB_INFORMATION WHERE TAB_CODE = H.TAB_CODE) = @tabgcode)");
            query.AppendLine("		GROUP BY H.HDATE");
            query.AppendLine("		ORDER BY H.HDATE");
            query.AppendLine("	END");
            query.AppendLine("");
            query.AppendLine("	");

            //2. Get taxes
            query.AppendLine("	--2. get taxes");
            query.AppendLine("	IF (@getTaxes = 1)");
            query.AppendLine("	BEGIN");
            // Unlike the sales section, this one rounds after summing, so a tax total here can
            // differ by a rounding step from the sum of rounded per-receipt taxes.
            query.AppendLine("		SELECT T.HDATE, T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotRate, ROUND(SUM(T.TaxAmount), @ROUND) AS TaxAmount");
            query.AppendLine("		FROM SALE_H_TAXES T");
            // The header join exists only to apply the header's date, business-type and
            // table-group filters to the tax rows.
            query.AppendLine("		INNER JOIN SALE_H H ON H.HDATE = T.HDATE AND H.HNO = T.HNO");
            query.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", from, to, timeSelected, false));
            query.AppendLine("		AND (@busiType IS NULL OR H.BUSI_TYPE IN (SELECT BUSI_TYPE FROM @BUSI_TBL))");
            query.AppendLine("		AND (@busiType IS NULL OR @busiType != 'D' OR @tabgcode IS NULL OR (SELECT TABG_CODE FROM TAB_INFORMATION WHERE TAB_CODE = H.TAB_CODE) = @tabgcode)");
            query.AppendLine("		GROUP BY T.HDATE, T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotRate");
            query.AppendLine("	END");
            query.AppendLine("");
            //3. Get net-sales by business hours (cols) and Hdate/category_name (rows)
            query.AppendLine("	--3. Get net-sales by business hours (cols) and Hdate/category_name (rows)");
            // Produces one row per business date and category, with one column per meal period. A
            // period with no sales comes back as 0 instead of NULL because of the ISNULL wrappers.
            query.AppendLine("	IF (@getCategorySales = 1)");
            query.AppendLine("	BEGIN");
            query.AppendLine("		SELECT HDATE,CATEGORY_CODE, CATEGORY_NAME, ISNULL(Breakfast, 0) AS Breakfast, ISNULL(Lunch, 0) AS Lunch, ISNULL(Dinner, 0) AS Dinner, ISNULL([OUT], 0) AS [OUT]");
            query.AppendLine("		FROM   ");
            query.AppendLine("		(");
            query.AppendLine("			SELECT H.HDATE,");
            // When the flag is on and the item's account has a non-blank NAME2, rows are grouped
            // under the account code and NAME2. Otherwise they fall back to the item category.
            // Blank or whitespace NAME2 counts as missing through NULLIF(LTRIM(RTRIM())).
            query.AppendLine("			  CASE WHEN @useUserDefinedTypeInsteadOfCategories = 1 AND NULLIF(LTRIM(RTRIM(A.NAME2)), '') IS NOT NULL THEN I.ACCOUNT_CODE ELSE C.CATEGORY_CODE END AS CATEGORY_CODE");
            query.AppendLine("			, CASE WHEN @useUserDefinedTypeInsteadOfCategories = 1 AND NULLIF(LTRIM(RTRIM(A.NAME2)), '') IS NOT NULL THEN A.NAME2 ELSE C.CATEGORY_NAME END AS CATEGORY_NAME");
            query.AppendLine("			, ROUND(SUM(D.GrossSales), @ROUND) AS SALES");
            // Windows are tested in the order Breakfast, Lunch, Dinner, and the first match wins.
            // For example, a receipt whose REG_DATE falls inside the lunch window lands in the
            // Lunch column. A timestamp outside all three windows, or with no business-hours row
            // from OUTER APPLY, falls to OUT.
            query.AppendLine("			, CASE WHEN H.REG_DATE BETWEEN BU.BreakFastStart AND BU.BreakFastEnd THEN 'Breakfast'");
            query.AppendLine("				 WHEN H.REG_DATE BETWEEN BU.LunchStart AND BU.LunchEnd THEN 'Lunch'");
            query.AppendLine("				 WHEN H.REG_DATE BETWEEN BU.DinnerStart AND BU.DinnerEnd THEN 'Dinner'");
            query.AppendLine("				 ELSE 'OUT' END AS [PERIOD]");
            query.AppendLine("			FROM SALE_D D");
            query.AppendLine("			INNER JOIN SALE_H H ON H.HDATE = D.HDATE AND H.HNO = D.HNO");
            query.AppendLine("			INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_CODE");
            query.AppendLine("			INNER JOIN ITEM_CATEGORY C ON C.CATEGORY_CODE = I.CATEGORY_CODE");
            query.AppendLine("			LEFT JOIN ACCOUNT A ON A.ACCOUNT_CODE = I.ACCOUNT_CODE");
            // Style 112 converts the yyyymmdd HDATE text to a datetime, so the business-hours
            // function receives the receipt's business day.
            query.AppendLine("			OUTER APPLY (SELECT * FROM dbo.F_BUSINESS_HOURS2(CONVERT(datetime,H.HDATE, 112))) BU");
            query.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", from, to, timeSelected, false));
            // Only lines with LNO = 0 are counted.
            query.AppendLine("			AND D.LNO = 0");
            query.AppendLine("			AND D.CANCEL_SNO IS NULL ");
            // A line is dropped both when it is itself a cancel line and when another line on the
            // same receipt points back to it through CANCEL_SNO, so a sale and its cancellation
            // both vanish.
            query.AppendLine("			AND D.SNO NOT IN(SELECT CANCEL_SNO FROM SALE_D WHERE HDATE = D.HDATE AND HNO = D.HNO AND CANCEL_SNO IS NOT NULL)");
            query.AppendLine("			AND (@busiType IS NULL OR H.BUSI_TYPE IN (SELECT BUSI_TYPE FROM @BUSI_TBL))");
            query.AppendLine("			AND (@busiType IS NULL OR @busiType != 'D' OR @tabgcode IS NULL OR (SELECT TABG_CODE FROM TAB_INFORMATION WHERE TAB_CODE = H.TAB_CODE) = @tabgcode)");
            // The CASE expressions are repeated because T-SQL cannot group by a SELECT alias. Any
            // change to the SELECT versions must be copied here, or the query fails to compile.
            query.AppendLine("			GROUP BY H.HDATE");
            query.AppendLine("			, CASE WHEN @useUserDefinedTypeInsteadOfCategories = 1 AND NULLIF(LTRIM(RTRIM(A.NAME2)), '') IS NOT NULL THEN I.ACCOUNT_CODE ELSE C.CATEGORY_CODE END");
            query.AppendLine("			, CASE WHEN @useUserDefinedTypeInsteadOfCategories = 1 AND NULLIF(LTRIM(RTRIM(A.NAME2)), '') IS NOT NULL THEN A.NAME2 ELSE C.CATEGORY_NAME END");
            query.AppendLine("			, CASE WHEN H.REG_DATE BETWEEN BU.BreakFastStart AND BU.BreakFastEnd THEN 'Breakfast'");
            query.AppendLine("				 WHEN H.REG_DATE BETWEEN BU.LunchStart AND BU.LunchEnd THEN 'Lunch'");
            query.AppendLine("				 WHEN H.REG_DATE BETWEEN BU.DinnerStart AND BU.DinnerEnd THEN 'Dinner'");
            query.AppendLine("				 ELSE 'OUT' END");
            query.AppendLine("		) Tab1  ");
            // PIVOT sums SALES into the four fixed period columns. A period name not in this list
            // would be silently discarded.
            query.AppendLine("		PIVOT (SUM(SALES) FOR [PERIOD] IN (Breakfast,Lunch,Dinner,[OUT])) AS Tab2  ");
            query.AppendLine("	END");
            query.AppendLine("");
            query.AppendLine("	");

            //4. Get guest by business hours (cols) and Hdate(rows)
            query.AppendLine("	--4 Get guest by business hours (cols) and Hdate(rows)");
            // Guest counts use the same period classification as category sales, but they sum the
            // header PERSON field per business date, with no line-level cancellation filter.
            query.AppendLine("	IF (@getGuests = 1)");
            query.AppendLine("	BEGIN");
            query.AppendLine("		SELECT HDATE, ISNULL(Breakfast, 0) AS Breakfast, ISNULL(Lunch, 0) AS Lunch, ISNULL(Dinner, 0) AS Dinner, ISNULL([OUT], 0) AS [OUT]");
            query.AppendLine("		FROM   ");
            query.AppendLine("		(");
            query.AppendLine("			SELECT H.HDATE, H.PERSON,");
            query.AppendLine("			CASE WHEN H.REG_DATE BETWEEN BU.BreakFastStart AND BU.BreakFastEnd THEN 'Breakfast'");
            query.AppendLine("				 WHEN H.REG_DATE BETWEEN BU.LunchStart AND BU.LunchEnd THEN 'Lunch'");
            query.AppendLine("				 WHEN H.REG_DATE BETWEEN BU.DinnerStart AND BU.DinnerEnd THEN 'Dinner'");
            query.AppendLine("				 ELSE 'OUT' END AS [PERIOD]");
            query.AppendLine("			FROM SALE_H H");
            query.AppendLine("			OUTER APPLY (SELECT * FROM dbo.F_BUSINESS_HOURS2(CONVERT(datetime,H.HDATE, 112))) BU");
            query.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", from, to, timeSelected, false));
            query.AppendLine("			AND (@busiType IS NULL OR H.BUSI_TYPE IN (SELECT BUSI_TYPE FROM @BUSI_TBL))");
            query.AppendLine("			AND (@busiType IS NULL OR @busiType != 'D' OR @tabgcode IS NULL OR (SELECT TABG_CODE FROM TAB_INFORMATION WHERE TAB_CODE = H.TAB_CODE) = @tabgcode)");
            query.AppendLine("		) Tab1  ");
            // PIVOT groups implicitly by every non-pivoted column left in Tab1, which is only
            // HDATE here, giving one row per day.
            query.AppendLine("		PIVOT (SUM(PERSON) FOR [PERIOD] IN (Breakfast,Lunch,Dinner,[OUT])) AS Tab2  ");
            query.AppendLine("	END");

            // All seven parameters are bound whatever the flags are, because the batch references
            // each of them.
            cmd.CommandText = query.ToString();
            cmd.Parameters.AddWithValue("@getSales", includeSales);
            cmd.Parameters.AddWithValue("@getTaxes", includeTaxes);
            cmd.Parameters.AddWithValue("@getCategorySales", includeSalesByCategories);
            cmd.Parameters.AddWithValue("@getGuests", includeGuests);
            // Null busiType and tabgcode become DBNull so that the "IS NULL" tests in the SQL see
            // a real NULL.
            cmd.Parameters.AddWithValue("@busiType", (object)busiType ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@tabgcode", (object)tabgcode ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@useUserDefinedTypeInsteadOfCategories", useUserDefinedTypeInsteadOfCategories);

            // The third DBSelect argument is false here, while REP_SalesTaxDetail and
            // REP_TAX_SUMMERY pass true.
            var dt = new System.Data.DataSet();
            clsDBProcess.DBSelect(cmd, dt, false);
            return dt;
        }
        /// <summary>
        /// Builds a two-stage query. The first stage writes one row per receipt and line tax-type
        /// combination into #Result, joining per-line sums from SALE_D. The second stage regroups
        /// #Result into one row per receipt with discount-adjusted, rounded net amounts. InvNo and
        /// ticketNumber add optional filters only when they are non-empty.
        /// </summary>
        public static DataTable REP_SalesTaxDetail(string From
            , string To
            , string InvNo = null
            , string ticketNumber = null
            , bool timeSelected = false)
        {

            var query = new StringBuilder();
            // The receipt number shows CHECK_LINK as its first eight characters, a hyphen, then
            // the five characters starting at position 9. For example, "ABCDEFGH12345" displays as
            // "ABCDEFGH-12345".
            query.AppendLine("SELECT A.REG_DATE, SUBSTRING(A.CHECK_LINK, 1, 8) + '-' + SUBSTRING(A.CHECK_LINK, 9, 5) AS RECEIPT_NUMBER, TicketNumber");
            // For SALETYPE V or R with no REFUND_LINK, InvoiceSequence and AgenstTo swap sources.
            // Other sale types keep InvoiceSequence in its column. A V or R receipt that has a
            // REFUND_LINK gets NULL for AgenstTo, because no WHEN branch matches.
            query.AppendLine(", CASE WHEN (A.SALETYPE = 'V' OR SALETYPE = 'R') AND A.REFUND_LINK IS NULL THEN S.AgenstTo ELSE S.InvoiceSequence END AS InvoiceSequence");
            query.AppendLine(", CASE WHEN (A.SALETYPE <> 'V' AND SALETYPE <> 'R') THEN S.AgenstTo WHEN (A.SALETYPE = 'V' OR SALETYPE = 'R') AND A.REFUND_LINK IS NULL THEN S.InvoiceSequence END AS AgenstTo");
            // MAMT is summed across the joined detail rows, while the header AMT and discount pass
            // through, because they are part of the GROUP BY.
            query.AppendLine(", SUM(MAMT) MAMT, AMT, dbo.GetDiscountRate(AMT + A.TAX, DC_AMT) AS DCRate");
            query.AppendLine(", D.DCAMT_BY_BILL");
            query.AppendLine(", ROUND(A.TAX, @round) AS TAX,  ROUND(A.TAX2, @round) AS TAX2,  ROUND(A.TAX3, @round) AS TAX3,  ROUND(DEL_CHARGE_TAX, @round) AS DEL_CHARGE_TAX,  ROUND(SURCHARGE_TAX, @round) AS SURCHARGE_TAX, ROUND(TABLE_CHARGE_TAX, @round) AS TABLE_CHARGE_TAX, ROUND(TAMT, @round) AS TAMT ");
            query.AppendLine(", (SELECT FILED9 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE=109) AS TAX_ID");
            query.AppendLine(", (SELECT FILED2 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '101') AS TAX_RATE");
            query.AppendLine(", (SELECT FILED2 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '102') AS TAX2_RATE");
            query.AppendLine(", (SELECT FILED2 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '103') AS TAX3_RATE");
            // TotalNoTax carries the line amount only when all three tax types are zero.
            // TotalApplyTax carries the line amount plus each header charge whose own tax is
            // positive.
            query.AppendLine(", A.HDATE AS HDATE, A.FIRST_DATE, CASE WHEN D.TAXTYPE1=0 AND D.TAXTYPE2=0 AND D.TAXTYPE3=0 THEN SUM(MAMT) ELSE 0 END TotalNoTax");
            query.AppendLine(", CASE WHEN D.TAXTYPE1!=0 OR D.TAXTYPE2!=0 OR D.TAXTYPE3!=0 THEN SUM(MAMT)+");
            query.AppendLine("CASE WHEN A.TABLE_CHARGE_TAX>0 THEN A.TABLE_CHARGE+A.OLD_TABLE_CHARGE-A.TABLE_CHARGE_DC ELSE 0 END+");
            query.AppendLine("CASE WHEN A.SURCHARGE_TAX>0 THEN A.SURCHARGE ELSE 0 END+");
            query.AppendLine("CASE WHEN A.DEL_CHARGE_TAX>0 THEN A.DEL_CHARGE ELSE 0 END");
            query.AppendLine("ELSE 0 END AS TotalApplyTax");
            // SELECT INTO creates #Result, which the second SELECT in the same batch reads back,
            // so both statements must stay in one command.
            query.AppendLine("INTO #Result FROM SALE_H A ");
            query.AppendLine("LEFT OUTER JOIN TAB B ON A.TAB_CODE = B.TAB_CODE");
            query.AppendLine("LEFT OUTER JOIN VIEW_INVOICE_SEQUENCE S ON S.CHECK_LINK = A.CHECK_LINK");
            query.AppendLine("JOIN ( ");
            query.AppendLine("         SELECT HDATE, HNO, LNO, A.ITEM_CODE, (CASE WHEN A.ITEM_CODE = A.ITEM_SUBMENU THEN NAME1 ELSE '  - ' + NAME1 END) AS NAME1 ");
            query.AppendLine("         , Sum(ISNULL(A.DCAMT_BY_BILL,0)) As DCAMT_BY_BILL");
            // MAMT removes the per-unit tax when TAXTYPE1 is 2. For example, QTY 2, SPRICE 11 and
            // TAX 1 give 2 × (11 − 1) = 20. Taxes on lines with negative quantity are sign-flipped
            // before summing.
            query.AppendLine("         , SUM(A.QTY) QTY, SPRICE, (SUM(A.QTY)*(SPRICE - CASE WHEN A.TAXTYPE1=2 THEN A.TAX ELSE 0 END)) MAMT, SUM(CASE WHEN A.QTY<0 THEN A.TAX*-1 ELSE A.TAX END) TAX");
            query.AppendLine("         , SUM(CASE WHEN A.QTY<0 THEN A.TAX2*-1 ELSE A.TAX2 END) TAX2, SUM(CASE WHEN A.QTY<0 THEN A.TAX3*-1 ELSE A.TAX3 END) TAX3");
            query.AppendLine("         , A.TAXTYPE1, A.TAXTYPE2, A.TAXTYPE3");
            query.AppendLine("         FROM SALE_D A LEFT OUTER JOIN ITEM B ON A.ITEM_SUBMENU = B.ITEM_CODE");
            query.AppendLine("         GROUP BY HDATE, HNO, LNO, A.ITEM_CODE, NAME1, SPRICE, A.ITEM_SUBMENU, A.TAXTYPE1, A.TAXTYPE2, A.TAXTYPE3, A.TAX");
            // Line groups whose quantities net to zero, such as an item added and then removed,
            // are excluded entirely.
            query.AppendLine("         HAVING SUM(A.QTY) <> 0 ");
            query.AppendLine(") D ON A.HDATE = D.HDATE AND A.HNO = D.HNO");
            // This WHERE clause is the one the optional InvNo and ticketNumber conditions below
            // extend with AND.
            query.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected, false));

            // The invoice filter is a prefix match on the five-character number part of
            // CHECK_LINK, so "12" matches every receipt number beginning with "12".
            if (!string.IsNullOrEmpty(InvNo))
            {
                query.AppendLine(" AND SUBSTRING(A.CHECK_LINK, 9, 5) LIKE @invNo + '%'");
            }

            if (!string.IsNullOrEmpty(ticketNumber))
            {
                query.AppendLine(" AND A.TicketNumber = @ticketNumber");
            }

            // The GROUP BY must list every non-aggregated column in the first SELECT, including
            // the charge columns used inside the TotalApplyTax CASE.
            query.AppendLine("GROUP BY A.REG_DATE, A.CHECK_LINK, S.InvoiceSequence, S.AgenstTo, A.REFUND_LINK, A.SALETYPE, TicketNumber, AMT, DC_AMT, A.TAX, A.TAX2, A.TAX3, DEL_CHARGE_TAX, SURCHARGE_TAX");
            query.AppendLine(", TABLE_CHARGE_TAX, TAMT, A.HDATE, A.FIRST_DATE, D.TAXTYPE1, D.TAXTYPE2, D.TAXTYPE3");
            query.AppendLine(", A.TABLE_CHARGE, A.OLD_TABLE_CHARGE, A.TABLE_CHARGE_DC, A.SURCHARGE, A.DEL_CHARGE");
            query.AppendLine(", D.DCAMT_BY_BILL");
            query.AppendLine("ORDER BY A.CHECK_LINK");
            query.AppendLine();
            // MAMT and TotalNoTax subtract the bill-level discount, round, and then sum across the
            // first-stage rows for the receipt.
            query.AppendLine("SELECT REG_DATE, RECEIPT_NUMBER, TicketNumber, InvoiceSequence, AgenstTo, SUM( Round(MAMT - ISNULL(DCAMT_BY_BILL,0) , @round)) MAMT");
            // AMT is recomputed as the header total minus the three taxes, which replaces the
            // first-stage AMT in the output.
            query.AppendLine(", TAMT-TAX-TAX2-TAX3 AS AMT, TAX, TAX2, TAX3, DEL_CHARGE_TAX");
            query.AppendLine(", SURCHARGE_TAX, TABLE_CHARGE_TAX, TAMT, TAX_ID, TAX_RATE, TAX2_RATE, TAX3_RATE");
            // TotalApplyTax in the output is derived as net amount minus TotalNoTax, so the
            // first-stage TotalApplyTax column is not read here.
            query.AppendLine(", HDATE, FIRST_DATE, SUM( Round(TotalNoTax - ISNULL(DCAMT_BY_BILL,0) , @round)) TotalNoTax, TAMT-TAX-TAX2-TAX3-SUM( Round(TotalNoTax - ISNULL(DCAMT_BY_BILL,0) , @round)) TotalApplyTax");
            query.AppendLine("FROM #Result");
            // Grouping on ISNULL(DCAMT_BY_BILL,0) keeps receipts with different bill-discount
            // values on separate output rows.
            query.AppendLine("GROUP BY REG_DATE, RECEIPT_NUMBER, TicketNumber, InvoiceSequence, AgenstTo, AMT, ISNULL(DCAMT_BY_BILL,0), TAX, TAX2, TAX3");
            query.AppendLine(", DEL_CHARGE_TAX, SURCHARGE_TAX, TABLE_CHARGE_TAX, TAMT, TAX_ID, TAX_RATE, TAX2_RATE, TAX3_RATE, HDATE, FIRST_DATE");

            SqlCommand __SQLcomm = new SqlCommand();
            // AddWithValue receives the enum as an initial value, and the assignment then replaces
            // it with the configured rounding digits converted to int.
            __SQLcomm.Parameters.AddWithValue("@round", System.Data.SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            // Both filter parameters are always bound, but the SQL only references them when the
            // matching condition was appended above.
            __SQLcomm.Parameters.AddWithValue("@invNo", (object)InvNo ?? DBNull.Value);
            __SQLcomm.Parameters.AddWithValue("@ticketNumber", (object)ticketNumber ?? DBNull.Value);
            __SQLcomm.CommandText = query.ToString();
            DataTable __dsDayEnd = new DataTable();
            clsDBProcess.DBSelect(__SQLcomm, __dsDayEnd, true);
            return __dsDayEnd;
        }
        /// <summary>
        /// Reads the registration date of migration code 1. If no date is recorded, the report is
        /// always allowed. Otherwise it is refused when the requested start is earlier than that
        /// date. With timeSelected the comparison uses full timestamps; without it, only calendar
        /// dates. For example, a start on the same day but before the migration time passes when
        /// timeSelected is false and fails when it is true.
        /// </summary>
        public static bool CanRunTaxSummeryReport(string from, bool timeSelected)
        {
            // The query result comes back as a string, so a blank or whitespace result is treated
            // as no migration record.
            var dateOfMigration = clsDBProcess.DBSelect("SELECT RegDate FROM MigrationsHistory WHERE Code = 1", true);
            if (!string.IsNullOrWhiteSpace(dateOfMigration))
            {
                // DateTime.Parse uses the current culture and throws if the stored value cannot be
                // parsed.
                var regDate = DateTime.Parse(dateOfMigration);
                if (timeSelected)
                {
                    if (ReportDateTime(from) < regDate)
                        return false;
                }
                else
                {
                    if (ReportDateTime(from).Date < regDate.Date)
                        return false;
                }
            }

            // This line is reached both when no migration date exists and when the start is on or
            // after it.
            return true;
        }
        public static DataTable REP_TAX_SUMMERY(string from, string to, bool timeSelected, bool includeSales, bool includePurchase, bool includePayouts, bool includeOrders)
        {
            DataTable dt = new DataTable();
            StringBuilder query = new StringBuilder();
            // decimal(18,5) keeps amounts at five fractional digits before summing, and no
            // rounding is applied in this method.
            query.AppendLine("DECLARE @TAXDATA table");
            query.AppendLine("(");
            query.AppendLine("	SnapshotTaxId int,");
            query.AppendLine("	SnapshotTaxName nvarchar(250),");
            query.AppendLine("	SnapshotCode nvarchar(20),");
            query.AppendLine("	SnapshotRate decimal(18, 5),");
            query.AppendLine("	TaxableAmount decimal(18, 5),");
            query.AppendLine("	TaxAmount decimal(18, 5),");
            query.AppendLine("	SnapshotFlag int");
            query.AppendLine(")");

            //sales
            if (includeSales)
            {
                // Each enabled source appends rows to @TAXDATA with its own INSERT. The table
                // variable lives for the whole batch, so the final SELECT sees all of them.
                query.AppendLine("	INSERT INTO @TAXDATA");
                query.AppendLine("	SELECT T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, T.TaxableAmount, T.TaxAmount, X.FLAG AS SnapshotFlag FROM SALE_H_TAXES T");
                query.AppendLine("	INNER JOIN SALE_H SD ON SD.HDATE = T.HDATE AND SD.HNO = T.HNO");
                query.AppendLine(" INNER JOIN Taxes X ON X.Id = T.SnapshotTaxId");
                query.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected, false));
                query.AppendLine("	AND (NULL IS NULL OR SD.POS_ID IS NULL OR SD.POS_ID = NULL)");
                query.AppendLine("	AND (NULL IS NULL OR SD.CASHBOX IS NULL OR SD.CASHBOX = NULL)");
                query.AppendLine("	AND (NULL IS NULL OR SD.REG_EMPCODE IS NULL OR SD.REG_EMPCODE = NULL)");
            }

            //purchase
            if (includePurchase)
            {
                query.AppendLine("	INSERT INTO @TAXDATA");
                // Purchase rows are multiplied by -1 so that they reduce the totals of the same
                // tax snapshot.
                query.AppendLine("	SELECT T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, T.TaxableAmount * -1, T.TaxAmount * -1, X.FLAG AS SnapshotFlag FROM SAH_TAXES T");
                query.AppendLine("	INNER JOIN SAH SD ON SD.HTYPE = T.HTYPE AND SD.HDATE = T.HDATE AND SD.HNO = T.HNO");
                query.AppendLine(" INNER JOIN Taxes X ON X.Id = T.SnapshotTaxId");
                query.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected, false));
                query.AppendLine("	AND (NULL IS NULL OR SD.POS_ID IS NULL OR SD.POS_ID = NULL)");
                query.AppendLine("	AND (NULL IS NULL OR SD.REG_EMPCODE IS NULL OR SD.REG_EMPCODE = NULL)");
            }

            //payout
            if (includePayouts)
            {
                query.AppendLine("	INSERT INTO @TAXDATA");
                // Payout rows are also negated. The expense join matches on account code as well
                // as date and number.
                query.AppendLine("	SELECT T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, T.TaxableAmount * -1, T.TaxAmount * -1, X.FLAG AS SnapshotFlag FROM EXPENSE_TAXES T");
                query.AppendLine("	INNER JOIN EXPENSE SD ON SD.HDATE = T.HDATE AND SD.HNO = T.HNO AND SD.ACCOUNT_CODE = T.ACCOUNT_CODE");
                query.AppendLine(" INNER JOIN Taxes X ON X.Id = T.SnapshotTaxId");
                query.AppendLine(Util.FromToClause("WHERE", "SD.HDATE", "SD.REG_DATE", from, to, timeSelected, false));
                query.AppendLine("	AND (NULL IS NULL OR SD.POS_ID IS NULL OR SD.POS_ID = NULL)");
                query.AppendLine("	AND (NULL IS NULL OR SD.CASHBOX IS NULL OR SD.CASHBOX = NULL)");
                query.AppendLine("	AND (NULL IS NULL OR SD.REG_EMPCODE IS NULL OR SD.REG_EMPCODE = NULL)");
            }

            //orders
            if (includeOrders)
            {
                query.AppendLine("	INSERT INTO @TAXDATA");
                // Order taxes join ORDER_H by table code, sale date and check number, since orders
                // use different keys from sales.
                query.AppendLine("	SELECT T.SnapshotTaxId, T.SnapshotTaxName, T.SnapshotCode, T.SnapshotRate, T.TaxableAmount, T.TaxAmount, X.FLAG AS SnapshotFlag FROM ORDER_H_TAXES T");
                query.AppendLine("	INNER JOIN ORDER_H SD ON SD.TAB_CODE = T.TAB_CODE AND SD.SALEDATE = T.SALEDATE AND SD.CHECK_NO = T.CHECK_NO");
                query.AppendLine(" INNER JOIN Taxes X ON X.Id = T.SnapshotTaxId");
                // Orders are filtered on SALEDATE instead of HDATE.
                query.AppendLine(Util.FromToClause("WHERE", "SD.SALEDATE", "SD.REG_DATE", from, to, timeSelected, false));
                query.AppendLine("	AND (NULL IS NULL OR SD.REG_EMPCODE IS NULL OR SD.REG_EMPCODE = NULL)");
            }

            // Rows are grouped by every snapshot field, so the same tax id with a different name,
            // code, rate or flag appears on a separate line.
            query.AppendLine("SELECT SnapshotTaxId, SnapshotTaxName");
            query.AppendLine("	    , SnapshotCode");
            query.AppendLine("	    , SnapshotRate");
            query.AppendLine("	    , SUM(TaxableAmount) AS TaxableAmount");
            query.AppendLine("	    , SUM(TaxAmount) AS TaxAmount ");
            query.AppendLine("		, SnapshotFlag");
            query.AppendLine("FROM @TAXDATA ");
            query.AppendLine("GROUP BY SnapshotTaxId, SnapshotTaxName, SnapshotCode, SnapshotRate, SnapshotFlag");
            // Sorting by SnapshotFlag first groups taxes by their Taxes.FLAG value before ordering
            // by code.
            query.AppendLine("ORDER BY SnapshotFlag, SnapshotCode");

            // The query text is sent without a SqlCommand, so the only variable inputs are the
            // dates that FromToClause places into the SQL.
            clsDBProcess.DBSelect(query.ToString(), dt, true, true);

            return dt;
        }
        /// <summary>
        /// Summarises taxes for one cashier session. The SQL first resolves the session's start and
        /// end times from hdate, hno and cashbox through two database functions, then passes that
        /// window to the stored procedure SPC_REP_TAXES_SUMMERY. Null posId and cashbox are sent as
        /// DBNull.
        /// </summary>
        public static DataTable REP_TAX_SUMMERY_CASHIERBANK(string hdate, string hno, string posId, string cashbox, bool includeSales, bool includePurchase, bool includePayouts, bool includeOrders)
        {
            DataTable dt = new DataTable();

            SqlCommand cmd = new SqlCommand();
            StringBuilder query = new StringBuilder();

            query.AppendLine("DECLARE @indate DATETIME");
            query.AppendLine("DECLARE @outdate DATETIME");
            // Both boundaries are resolved in a single SELECT before the EXEC, because EXEC
            // arguments cannot be function calls.
            query.AppendLine("SELECT @indate = dbo.F_CASHIERBANK_CASHIERIN(@HDATE, @HNO, @CASHBOX)");
            query.AppendLine("     , @outdate = dbo.F_CASHIERBANK_CASHIEROUT(@HDATE, @HNO, @CASHBOX)");
            // The argument order must match the procedure's parameter order, since the arguments
            // are positional.
            query.AppendLine("exec dbo.[SPC_REP_TAXES_SUMMERY] @indate, @outdate, @timeSelected, @includeSales, @includePurchase, @includePayout, @includeOrders, @posId, @cashbox");

            cmd.CommandText = query.ToString();
            cmd.Parameters.AddWithValue("@HDATE", hdate);
            cmd.Parameters.AddWithValue("@HNO", hno);
            // timeSelected is fixed to true so that the procedure filters on full timestamps,
            // matching the exact cashier in and out moments.
            cmd.Parameters.AddWithValue("@timeSelected", true);
            cmd.Parameters.AddWithValue("@includeSales", includeSales);
            cmd.Parameters.AddWithValue("@includePurchase", includePurchase);
            cmd.Parameters.AddWithValue("@includePayout", includePayouts);
            cmd.Parameters.AddWithValue("@includeOrders", includeOrders);
            // posId and cashbox become DBNull when null. @cashbox is also used above to locate the
            // session.
            cmd.Parameters.AddWithValue("@posId", (object)posId ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@cashbox", (object)cashbox ?? DBNull.Value);

            // The third DBSelect argument is false here, the same as in REP_AdvancedDialyReport.
            clsDBProcess.DBSelect(cmd, dt, false);

            return dt;
        }
    }
}
