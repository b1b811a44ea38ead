/*
 * Builds and runs the T-SQL behind three tourism reports, each returning a DataTable through the
 * shared clsDBProcess.DBSelect helper. The daily report sends one multi-statement batch for a
 * single business date. It derives breakfast, lunch and dinner windows from two BAS_D rows and
 * classifies the day's sales by refund status. It then splits each kept sale's net sales into four
 * account categories and a meal slot, and folds everything into one row of sums with settlement
 * counts and total dwell minutes. The two range reports only read stored rows from their own
 * tables for an inclusive date range. The methods are static and share no state.
 */
using Models;
using Models.CSharp;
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
        /// Each statement reads the temp tables or variables made by the ones before it: meal
        /// windows, then #REFUNDS and #REFUNDS2, then #Revenue and #Settle, then #RESULTS, then the
        /// final SUM. The order cannot change.
        /// </summary>
        public static DataTable GetDubaiDailyReport(string hdate)
        {
            StringBuilder query = new StringBuilder();

            // The six window bounds are full datetimes on the report date, not times of day, so
            // sale REG_DATE timestamps can be compared with them directly by BETWEEN.
            query.AppendLine("DECLARE @BreakFastStart DATETIME");
            query.AppendLine("DECLARE @BreakFastEnd DATETIME");
            query.AppendLine("DECLARE @LunchStart DATETIME");
            query.AppendLine("DECLARE @LunchEnd DATETIME");
            query.AppendLine("DECLARE @DinnerStart DATETIME");
            query.AppendLine("DECLARE @DinnerEnd DATETIME");
            query.AppendLine("Declare @currentDate datetime");
            // DATEDIFF(dd, 0, x) counts whole days from day zero and DATEADD adds them back, which
            // drops the time part: 14:25 on the report date becomes 00:00 of that date. This value
            // goes into the text itself, while the later filters use the @Hdate parameter.
            query.AppendLine("SELECT @currentDate = DATEADD(dd, 0 , DATEDIFF(dd, 0, '" + hdate.ToHdateDateTime().ToSQLDateTime() + "'))");
            query.AppendLine("");
            // Each time column is read as text, with hours in its first two characters and minutes
            // in its last two. For a value such as '0730' or '07:30', left gives 7 hours and right
            // gives 30 minutes, so the bound is 07:30 on @currentDate.
            query.AppendLine("SELECT TOP 1");
            query.AppendLine("	@BreakFastStart = dateadd(minute, cast(right(D.FILED3, 2) as int), dateadd(hour, cast(left(D.FILED3, 2) as int), @currentDate)),");
            query.AppendLine("    @BreakFastEnd = dateadd(minute, cast(right(D.FILED4, 2) as int), dateadd(hour, cast(left(D.FILED4, 2) as int), @currentDate)),");
            query.AppendLine("	@LunchStart = dateadd(minute, cast(right(B.FILED4, 2) as int), dateadd(hour, cast(left(B.FILED4, 2) as int), @currentDate)),");
            query.AppendLine("    @LunchEnd = dateadd(minute, cast(right(B.FILED5, 2) as int), dateadd(hour, cast(left(B.FILED5, 2) as int), @currentDate)),");
            query.AppendLine("    @DinnerStart = dateadd(minute, cast(right(B.FILED6, 2) as int), dateadd(hour, cast(left(B.FILED6, 2) as int), @currentDate)),");
            query.AppendLine("    @DinnerEnd = dateadd(minute, cast(right(B.FILED7, 2) as int), dateadd(hour, cast(left(B.FILED7, 2) as int), @currentDate))");
            // D and B are the same table cross-joined with itself. Breakfast bounds come from the
            // BASD_CODE 148 row and lunch and dinner bounds from the 110 row. If either row is
            // missing, nothing is assigned, all six variables stay NULL, and every sale later gets
            // a NULL TimeFlag.
            query.AppendLine("FROM BAS_D D,BAS_D B");
            query.AppendLine("WHERE D.BASH_CODE = 'CF' AND D.BASD_CODE = 148 AND B.BASH_CODE = 'CF' AND B.BASD_CODE = 110");
            query.AppendLine("");
            query.AppendLine("--Handle Rare Case When Most ");
            // An end earlier than its start means the window crosses midnight, so the end moves
            // one day on. A dinner window of 18:00 to 02:00 becomes 18:00 on the date to 02:00 the
            // next day. Lunch and dinner get the same check below.
            query.AppendLine("SET @BreakFastEnd = CASE ");
            query.AppendLine("	WHEN DATEDIFF(MINUTE, @BreakFastStart,@BreakFastEnd) < 0");
            query.AppendLine("	THEN DATEADD(DAY, 1, @BreakFastEnd)");
            query.AppendLine("	ELSE @BreakFastEnd END");
            query.AppendLine("");
            query.AppendLine("SET @LunchEnd = CASE ");
            query.AppendLine("	WHEN DATEDIFF(MINUTE, @LunchStart,@LunchEnd) < 0");
            query.AppendLine("	THEN DATEADD(DAY, 1, @LunchEnd)");
            query.AppendLine("	ELSE @LunchEnd END");
            query.AppendLine("");
            query.AppendLine("SET @DinnerEnd = CASE ");
            query.AppendLine("	WHEN DATEDIFF(MINUTE, @DinnerStart,@DinnerEnd) < 0");
            query.AppendLine("	THEN DATEADD(DAY, 1, @DinnerEnd)");
            query.AppendLine("	ELSE @DinnerEnd END");
            query.AppendLine("");
            query.AppendLine("--Refunds");
            // Yields one row per sale of the day that has at least one SALE_D line. The join
            // repeats the header once per line, and the outer GROUP BY folds those copies back
            // into one row. SALETYPE NULL or 'C' becomes 'None', 'V' becomes 'Full', and 'R' is
            // resolved by the subquery. Any other SALETYPE gets a NULL type.
            query.AppendLine("SELECT * INTO #REFUNDS FROM(");
            query.AppendLine("SELECT H.HDATE, H.HNO, CASE ");
            query.AppendLine("WHEN H.SALETYPE IS NULL OR H.SALETYPE = 'C'");
            query.AppendLine("	THEN 'None'");
            query.AppendLine("WHEN H.SALETYPE = 'V'");
            query.AppendLine("	THEN 'Full'");
            query.AppendLine("WHEN H.SALETYPE = 'R'");
            query.AppendLine("THEN");
            // The linked sale is found in either direction through the HDATE+HNO concatenation.
            // Absolute totals are compared, so a refund of -40 against a sale of 100 is 'Partial',
            // while -100 against 100 is 'Full'. If no linked row is found, the type is NULL.
            query.AppendLine("	(SELECT CASE WHEN ABS(TAMT) != ABS(H.TAMT)");
            query.AppendLine("	THEN 'Partial'");
            query.AppendLine("	ELSE 'Full'");
            query.AppendLine("	END FROM SALE_H WHERE (H.REFUND_LINK = HDATE+HNO) OR (REFUND_LINK = H.HDATE+H.HNO))");
            query.AppendLine("END AS REFUND_TYPE,");
            query.AppendLine("H.REFUND_LINK");
            query.AppendLine("FROM SALE_H H");
            query.AppendLine("JOIN SALE_D D ON H.HDATE = D.HDATE AND H.HNO = D.HNO");
            // Only sales dated @Hdate are classified. The subquery has no date filter, so the
            // linked sale may come from another day.
            query.AppendLine("WHERE H.HDATE = @Hdate) A");
            query.AppendLine("GROUP BY HDATE,HNO,REFUND_TYPE,REFUND_LINK");
            // Only 'None' and 'Partial' sales survive. Full refunds, voids and NULL-typed sales
            // drop out of every later revenue, guest and settlement figure, because all of those
            // steps join #REFUNDS2.
            query.AppendLine("SELECT * INTO #REFUNDS2 FROM #REFUNDS");
            query.AppendLine("WHERE REFUND_TYPE IN('None','Partial')");
            query.AppendLine("");
            query.AppendLine("--TotalDetails");
            // #Revenue holds one row per sale and category that has matching lines. Each row
            // carries that sale's summed NetSales, its PERSON count, a TypeFlag and a TimeFlag.
            query.AppendLine("SELECT * INTO #Revenue FROM (");
            query.AppendLine("--Alcohol");
            // A sale with lines in several categories gives several rows, each repeating the same
            // guest count. This is why the per-meal guest totals are later taken with DISTINCT.
            query.AppendLine("SELECT D.HDATE, D.HNO, SUM(D.NetSales) AS Revenue, H.PERSON AS Guests, 1 AS TypeFlag,");
            // BETWEEN is inclusive and CASE stops at the first match. A REG_DATE equal to both the
            // breakfast end and the lunch start counts as breakfast. Outside all three windows, or
            // with NULL bounds, TimeFlag is NULL and the row adds to no meal column.
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @BreakFastStart AND @BreakFastEnd) THEN 1");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @LunchStart AND @LunchEnd) THEN 2");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @DinnerStart AND @DinnerEnd) THEN 3");
            query.AppendLine("END AS TimeFlag");
            query.AppendLine("FROM SALE_D D");
            query.AppendLine("JOIN SALE_H H ON H.HDATE = D.HDATE AND H.HNO = D.HNO");
            query.AppendLine("JOIN #REFUNDS2 R ON R.HDATE = H.HDATE AND R.HNO = H.HNO");
            query.AppendLine("JOIN ITEM I ON I.ITEM_CODE = D.ITEM_CODE");
            query.AppendLine("JOIN ACCOUNT A ON A.ACCOUNT_CODE = I.ACCOUNT_CODE");
            // TypeFlag 1 to 3 take lines whose item account has code DTC01, DTC02 or DTC03 and
            // USECHK 'A'. The final mapping reads 1 as Alcohol, 2 as Non Alcohol and 3 as Food.
            query.AppendLine("WHERE A. DubaiETourismCode = 'DTC01' AND A.USECHK = 'A' AND H.HDATE = @Hdate");
            query.AppendLine("GROUP BY D.HDATE,D.HNO,H.PERSON,H.REG_DATE");
            query.AppendLine("UNION ALL");
            query.AppendLine("--Non Alcohol");
            query.AppendLine("SELECT D.HDATE, D.HNO, SUM(D.NetSales) AS Revenue, H.PERSON AS Guests, 2 AS TypeFlag,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @BreakFastStart AND @BreakFastEnd) THEN 1");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @LunchStart AND @LunchEnd) THEN 2");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @DinnerStart AND @DinnerEnd) THEN 3");
            query.AppendLine("END AS TimeFlag");
            query.AppendLine("FROM SALE_D D");
            query.AppendLine("JOIN SALE_H H ON H.HDATE = D.HDATE AND H.HNO = D.HNO");
            query.AppendLine("JOIN #REFUNDS2 R ON R.HDATE = H.HDATE AND R.HNO = H.HNO");
            query.AppendLine("JOIN ITEM I ON I.ITEM_CODE = D.ITEM_CODE");
            query.AppendLine("JOIN ACCOUNT A ON A.ACCOUNT_CODE = I.ACCOUNT_CODE");
            query.AppendLine("WHERE A. DubaiETourismCode = 'DTC02' AND A.USECHK = 'A' AND H.HDATE = @Hdate");
            query.AppendLine("GROUP BY D.HDATE,D.HNO,H.PERSON,H.REG_DATE");
            query.AppendLine("UNION ALL");
            query.AppendLine("--Food");
            query.AppendLine("SELECT D.HDATE, D.HNO, SUM(D.NetSales) AS Revenue, H.PERSON AS Guests, 3 AS TypeFlag,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @BreakFastStart AND @BreakFastEnd) THEN 1");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @LunchStart AND @LunchEnd) THEN 2");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @DinnerStart AND @DinnerEnd) THEN 3");
            query.AppendLine("END AS TimeFlag");
            query.AppendLine("FROM SALE_D D");
            query.AppendLine("JOIN SALE_H H ON H.HDATE = D.HDATE AND H.HNO = D.HNO");
            query.AppendLine("JOIN #REFUNDS2 R ON R.HDATE = H.HDATE AND R.HNO = H.HNO");
            query.AppendLine("JOIN ITEM I ON I.ITEM_CODE = D.ITEM_CODE");
            query.AppendLine("JOIN ACCOUNT A ON A.ACCOUNT_CODE = I.ACCOUNT_CODE");
            query.AppendLine("WHERE A. DubaiETourismCode = 'DTC03' AND A.USECHK = 'A' AND H.HDATE = @Hdate");
            query.AppendLine("GROUP BY D.HDATE,D.HNO,H.PERSON,H.REG_DATE");
            query.AppendLine("UNION ALL");
            query.AppendLine("--Other");
            query.AppendLine("SELECT D.HDATE, D.HNO, SUM(D.NetSales) AS Revenue, H.PERSON AS Guests, 4 AS TypeFlag,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @BreakFastStart AND @BreakFastEnd) THEN 1");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @LunchStart AND @LunchEnd) THEN 2");
            query.AppendLine("	WHEN (H.REG_DATE BETWEEN @DinnerStart AND @DinnerEnd) THEN 3");
            query.AppendLine("END AS TimeFlag");
            query.AppendLine("FROM SALE_D D");
            query.AppendLine("JOIN SALE_H H ON H.HDATE = D.HDATE AND H.HNO = D.HNO");
            query.AppendLine("JOIN #REFUNDS2 R ON R.HDATE = H.HDATE AND R.HNO = H.HNO");
            query.AppendLine("JOIN ITEM I ON I.ITEM_CODE = D.ITEM_CODE");
            // The LEFT JOIN with ISNULL places these in TypeFlag 4: lines whose item has no
            // account row, accounts coded blank, NULL or DTC00, and accounts whose USECHK holds a
            // value other than 'A'.
            query.AppendLine("LEFT JOIN ACCOUNT A ON A.ACCOUNT_CODE = I.ACCOUNT_CODE");
            query.AppendLine("WHERE (ISNULL(A. DubaiETourismCode,'') IN ('','DTC00') OR A.USECHK <> 'A') AND H.HDATE = @Hdate");
            query.AppendLine("GROUP BY D.HDATE,D.HNO,H.PERSON,H.REG_DATE");
            query.AppendLine(") A");
            query.AppendLine("");
            query.AppendLine("SELECT * INTO #Settle FROM (");
            // #Settle always gets exactly two rows, because each branch aggregates without an
            // outer GROUP BY. The first counts kept sales and sums minutes from FIRST_DATE to
            // REG_DATE. The second counts kept sales with PY101 payments. On a day with no sales
            // both counts are 0 and DwellTime is NULL.
            query.AppendLine("SELECT COUNT(*) AS TotalSettled, NULL AS CardSettled,SUM(DATEDIFF(MINUTE,FIRST_DATE,REG_DATE)) AS DwellTime FROM SALE_H H");
            query.AppendLine("JOIN #REFUNDS2 R ON R.HDATE = H.HDATE AND R.HNO = H.HNO");
            // Sales that carry a REFUND_LINK are left out of the counts and dwell time, though
            // they still add revenue through #Revenue.
            query.AppendLine("WHERE H.HDATE = @Hdate AND R.REFUND_LINK IS NULL");
            query.AppendLine("UNION ALL");
            query.AppendLine("SELECT NULL,COUNT(*), NULL FROM (");
            query.AppendLine("SELECT DISTINCT AC.HDATE,AC.HNO FROM SALE_AC AC");
            query.AppendLine("JOIN #REFUNDS2 R ON R.HDATE = AC.HDATE AND R.HNO = AC.HNO ");
            query.AppendLine("WHERE PAY_TYPE = 'PY101' AND AC.HDATE = @Hdate AND R.REFUND_LINK IS NULL");
            query.AppendLine("GROUP BY AC.HDATE,AC.HNO");
            // HAVING works per sale, so payments of 50 and -50 net to 0 and that sale does not
            // count toward CardSettled.
            query.AppendLine("HAVING SUM (AMT) > 0) A");
            query.AppendLine(") A");
            query.AppendLine("");
            query.AppendLine("SELECT");
            // Each of the twelve revenue columns passes Revenue only for one TimeFlag and TypeFlag
            // pair and gives 0 otherwise. Settlement and guest-total rows, whose flags are NULL,
            // therefore add 0. The integer flags are compared with quoted digits, which SQL Server
            // converts implicitly.
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '1' AND TypeFlag = '3')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS BreakfastFoodRevenue,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '2' AND TypeFlag = '3')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS LunchFoodRevenue,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '3' AND TypeFlag = '3')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS DinnerFoodRevenue,");
            query.AppendLine("--Alcohol Revenue Use Cases");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '1' AND TypeFlag = '1')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS BreakfastAlcoholRevenue,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '2' AND TypeFlag = '1')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS LunchAlcoholRevenue,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '3' AND TypeFlag = '1')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS DinnerAlcoholRevenue,");
            query.AppendLine("--Non Alcohol Revenue Use Cases");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '1' AND TypeFlag = '2')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS BreakfastNonAlcoholRevenue,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '2' AND TypeFlag = '2')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS LunchNonAlcoholRevenue,");
            query.AppendLine("CASE");
            query.AppendLine("	WHEN (TimeFlag = '3' AND TypeFlag = '2')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS DinnerNonAlcoholRevenue,");
            query.AppendLine("--Other Revenue Use Cases");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '1' AND TypeFlag = '4')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS BreakfastOtherRevenue,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '2' AND TypeFlag = '4')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS LunchOtherRevenue,");
            query.AppendLine("CASE");
            query.AppendLine("	WHEN (TimeFlag = '3' AND TypeFlag = '4')");
            query.AppendLine("	THEN ISNULL(Revenue,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS DinnerOtherRevenue,");
            query.AppendLine("--Food Guests Use Cases");
            // The twelve guest columns follow the same pattern but also require Guests above 0, so
            // a NULL or non-positive PERSON adds nothing. A 4-guest lunch sale with food and
            // alcohol lines adds 4 to LunchFoodGuests and another 4 to LunchAlcoholGuests.
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '1' AND TypeFlag = '3' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS BreakfastFoodGuests,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '2' AND TypeFlag = '3' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS LunchFoodGuests,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '3' AND TypeFlag = '3' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS DinnerFoodGuests,");
            query.AppendLine("--Alcohol Guests Use Cases");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '1' AND TypeFlag = '1' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS BreakfastAlcoholGuests,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '2' AND TypeFlag = '1' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS LunchAlcoholGuests,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '3' AND TypeFlag = '1' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS DinnerAlcoholGuests,");
            query.AppendLine("--Non Alcohol Guests Use Cases");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '1' AND TypeFlag = '2' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS BreakfastNonAlcoholGuests,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '2' AND TypeFlag = '2' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS LunchNonAlcoholGuests,");
            query.AppendLine("CASE");
            query.AppendLine("	WHEN (TimeFlag = '3' AND TypeFlag = '2' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS DinnerNonAlcoholGuests,");
            query.AppendLine("--Other Guests Use Cases");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '1' AND TypeFlag = '4' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS BreakfastOtherGuests,");
            query.AppendLine("CASE ");
            query.AppendLine("	WHEN (TimeFlag = '2' AND TypeFlag = '4' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS LunchOtherGuests,");
            query.AppendLine("CASE");
            query.AppendLine("	WHEN (TimeFlag = '3' AND TypeFlag = '4' AND Guests > 0)");
            query.AppendLine("	THEN ISNULL(Guests,0) ");
            query.AppendLine("	ELSE 0 ");
            query.AppendLine("END AS DinnerOtherGuests,");
            // These columns pass through unchanged. They are non-NULL only on the settlement row
            // or on the DISTINCT guest rows built below.
            query.AppendLine("TotalSettled,");
            query.AppendLine("CardSettled,");
            query.AppendLine("TotalBreakFastGuests,");
            query.AppendLine("TotalLunchGuests,");
            query.AppendLine("TotalDinnerGuests, ");
            query.AppendLine("ISNULL(DwellTime,0) AS DwellTime");
            query.AppendLine("INTO #RESULTS");
            // Five row shapes are unioned into one column layout. Each fills only its own columns
            // and leaves the rest NULL, so the CASE expressions above and the final SUMs never
            // count one figure twice.
            query.AppendLine("FROM (");
            query.AppendLine("SELECT ");
            query.AppendLine("B.TotalSettled, A.CardSettled, B.DwellTime");
            query.AppendLine(", NULL AS Revenue,NULL AS Guests,NULL AS TimeFlag");
            query.AppendLine(", NULL AS TypeFlag,NULL AS HDATE, NULL AS HNO");
            query.AppendLine(",NULL AS TotalBreakFastGuests, NULL AS TotalLunchGuests, NULL AS TotalDinnerGuests ");
            // #Settle is joined with itself and filtered to the row holding CardSettled (A) and
            // the row holding TotalSettled (B). With #Settle's two rows, this always yields
            // exactly one row carrying the settlement figures.
            query.AppendLine("FROM #Settle A,#Settle B");
            query.AppendLine("WHERE A.CardSettled IS NOT NULL AND B.TotalSettled IS NOT NULL");
            query.AppendLine("UNION ALL");
            query.AppendLine("SELECT ");
            query.AppendLine("NULL,NULL,NULL");
            query.AppendLine(",Revenue, Guests,TimeFlag");
            query.AppendLine(",TypeFlag,NULL,NULL");
            query.AppendLine(",NULL,NULL,NULL");
            query.AppendLine("FROM #Revenue");
            query.AppendLine("UNION ALL");
            // Gives one row per distinct sale and guest count among breakfast-slot rows, so a sale
            // counts once toward TotalBreakFastGuests however many categories it has.
            query.AppendLine("SELECT DISTINCT ");
            query.AppendLine("NULL,NULL,NULL");
            query.AppendLine(",NULL,NULL,NULL");
            query.AppendLine(",NULL, HDATE,HNO,");
            query.AppendLine("ISNULL(Guests,0),NULL,NULL");
            query.AppendLine("FROM #Revenue");
            query.AppendLine("WHERE TimeFlag = '1'");
            query.AppendLine("UNION ALL");
            // Lunch works the same way: the 4-guest sale counted twice in the category columns
            // adds 4 only once to TotalLunchGuests.
            query.AppendLine("SELECT DISTINCT ");
            query.AppendLine("NULL,NULL,NULL");
            query.AppendLine(",NULL,NULL,NULL");
            query.AppendLine(",NULL, HDATE,HNO,");
            query.AppendLine("NULL,ISNULL(Guests,0),NULL");
            query.AppendLine("FROM #Revenue");
            query.AppendLine("WHERE TimeFlag = '2'");
            query.AppendLine("UNION ALL");
            query.AppendLine("SELECT DISTINCT ");
            query.AppendLine("NULL,NULL,NULL");
            query.AppendLine(",NULL,NULL,NULL");
            query.AppendLine(",NULL, HDATE,HNO,");
            query.AppendLine("NULL,NULL,ISNULL(Guests,0)");
            query.AppendLine("FROM #Revenue");
            query.AppendLine("WHERE TimeFlag = '3'");
            query.AppendLine(") A");
            query.AppendLine("");
            query.AppendLine("--Final Query");
            // Every column is summed over #RESULTS into one row. The settlement row always exists,
            // so a day with no sales still returns one row. Its revenues, guests, counts and
            // DwellTime are all 0 rather than NULL.
            query.AppendLine("SELECT SUM(BreakfastFoodRevenue) AS BreakfastFoodRevenue,");
            query.AppendLine("SUM(LunchFoodRevenue) AS LunchFoodRevenue,");
            query.AppendLine("SUM(DinnerFoodRevenue) AS DinnerFoodRevenue,");
            query.AppendLine("SUM(BreakfastAlcoholRevenue) AS BreakfastAlcoholRevenue,");
            query.AppendLine("SUM(LunchAlcoholRevenue) AS LunchAlcoholRevenue,");
            query.AppendLine("SUM(DinnerAlcoholRevenue) AS DinnerAlcoholRevenue,");
            query.AppendLine("SUM(BreakfastNonAlcoholRevenue) AS BreakfastNonAlcoholRevenue,");
            query.AppendLine("SUM(LunchNonAlcoholRevenue) AS LunchNonAlcoholRevenue,");
            query.AppendLine("SUM(DinnerNonAlcoholRevenue) AS DinnerNonAlcoholRevenue,");
            query.AppendLine("SUM(BreakfastOtherRevenue) AS BreakfastOtherRevenue,");
            query.AppendLine("SUM(LunchOtherRevenue) AS LunchOtherRevenue,");
            query.AppendLine("SUM(DinnerOtherRevenue) AS DinnerOtherRevenue,");
            query.AppendLine("SUM(BreakfastFoodGuests) AS BreakfastFoodGuests,");
            query.AppendLine("SUM(LunchFoodGuests) AS LunchFoodGuests,");
            query.AppendLine("SUM(DinnerFoodGuests) AS DinnerFoodGuests,");
            query.AppendLine("SUM(BreakfastAlcoholGuests) AS BreakfastAlcoholGuests,");
            query.AppendLine("SUM(LunchAlcoholGuests) AS LunchAlcoholGuests,");
            query.AppendLine("SUM(DinnerAlcoholGuests) AS DinnerAlcoholGuests,");
            query.AppendLine("SUM(BreakfastNonAlcoholGuests) AS BreakfastNonAlcoholGuests,");
            query.AppendLine("SUM(LunchNonAlcoholGuests) AS LunchNonAlcoholGuests,");
            query.AppendLine("SUM(DinnerNonAlcoholGuests) AS DinnerNonAlcoholGuests,");
            query.AppendLine("SUM(BreakfastOtherGuests) AS BreakfastOtherGuests,");
            query.AppendLine("SUM(LunchOtherGuests) AS LunchOtherGuests,");
            query.AppendLine("SUM(DinnerOtherGuests) AS DinnerOtherGuests,");
            query.AppendLine("SUM(TotalSettled) AS TotalSettled,");
            query.AppendLine("SUM(CardSettled) AS CardSettled,");
            query.AppendLine("SUM(ISNULL(TotalBreakfastGuests,0)) AS TotalBreakfastGuests,");
            query.AppendLine("SUM(ISNULL(TotalLunchGuests,0)) AS TotalLunchGuests,");
            query.AppendLine("SUM(ISNULL(TotalDinnerGuests,0)) AS TotalDinnerGuests,");
            query.AppendLine("SUM(DwellTime) AS DwellTime");
            query.AppendLine("FROM #RESULTS");

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = query.ToString();
            // The SqlDbType value handed to AddWithValue is replaced at once by the assignment to
            // Value, so @Hdate carries the hdate string as passed in. Every temp-table filter
            // reads this parameter.
            cmd.Parameters.AddWithValue("@Hdate", System.Data.SqlDbType.Char).Value = hdate;

            DataTable tbl = new DataTable();
            // Only the final SELECT produces a result set, since the other statements assign
            // variables, use SET, or use SELECT INTO. tbl is handed to DBSelect to receive that
            // result.
            ZENMETOR.Util.clsDBProcess.DBSelect(cmd, tbl, true);

            return tbl;
        }

        /// <summary>
        /// Reads stored rows from DubaiETourism for an inclusive HDATE range. Alongside GroupId,
        /// Status and UploadTime, it returns revenue, guest, settlement and dwell columns named
        /// much like those the daily report computes.
        /// </summary>
        public static DataTable GetAboDhabiTourismReport(string from, string to)
        {
            StringBuilder query = new StringBuilder();

            // FORMAT returns text, so HDATE comes back as a dd-MM-yyyy string. There is no ORDER
            // BY, so the row order is whatever the server returns.
            query.AppendLine("SELECT FORMAT(CAST(HDATE AS DATE), 'dd-MM-yyyy') AS HDATE, GroupId, BreakFastFoodRevenue, LunchFoodRevenue, DinnerFoodRevenue, BreakFastAlcoholRevenue, LunchAlcoholRevenue, DinnerAlcoholRevenue");
            query.AppendLine(", BreakFastNonAlcoholRevenue, LunchNonAlcoholRevenue, DinnerNonAlcoholRevenue, BreakFastOtherRevenue, LunchOtherRevenue, DinnerOtherRevenue");
            query.AppendLine(", TotalSettled, CardSettled, TotalBreakfastGuests, TotalLunchGuests, TotalDinnerGuests, DwellTime, Status, UploadTime");
            query.AppendLine("FROM DubaiETourism");
            query.AppendLine("WHERE HDATE BETWEEN @From AND @To");

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = query.ToString();
            // Each bound goes through ToHdateFormat, and a null result is sent as DBNull. BETWEEN
            // with a NULL bound matches nothing, so the table then comes back with its columns but
            // no rows.
            cmd.Parameters.AddWithValue("@From", (object)from.ToHdateFormat() ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@To", (object)to.ToHdateFormat() ?? DBNull.Value);

            DataTable tbl = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(cmd, tbl, true);

            return tbl;
        }

        /// <summary>
        /// Reads stored BahrainETourism rows for an inclusive HDATE range, with the same dd-MM-yyyy
        /// date text and unordered result as the method above, but only restaurant, sales and
        /// settlement columns.
        /// </summary>
        public static DataTable GetBahrainTourismReport(string from, string to)
        {
            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT FORMAT(CAST(HDATE AS DATE), 'dd-MM-yyyy') AS HDATE, RestaurantId, TotalSales, TotalSettled, Status,UploadTime");
            query.AppendLine("FROM BahrainETourism");
            query.AppendLine("WHERE HDATE BETWEEN @From AND @To");

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = query.ToString();
            // As above, a bound whose ToHdateFormat result is null becomes DBNull and the range
            // matches no rows.
            cmd.Parameters.AddWithValue("@From", (object)from.ToHdateFormat() ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@To", (object)to.ToHdateFormat() ?? DBNull.Value);

            DataTable tbl = new DataTable();
            // Each call builds its own command and table, so two calls never share results.
            ZENMETOR.Util.clsDBProcess.DBSelect(cmd, tbl, true);

            return tbl;
        }
    }
}
