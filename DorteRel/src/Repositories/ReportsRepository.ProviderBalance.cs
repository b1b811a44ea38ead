/*
 * Builds T-SQL batches as text and runs them through clsDBProcess.DBSelect for four reports:
 * service-provider balances with their settlement payments, complimentary (zero-price) sale lines,
 * sales paid in foreign currencies, and daily foreign-currency totals. Each method appends its
 * statements to a StringBuilder and sends them as one batch. Later statements in a batch read temp
 * tables (#LocalPayment, #Result, #Balance and so on) that earlier statements filled with SELECT
 * ... INTO, so the statements must stay in the order they are appended. Caller values reach the
 * SQL in two ways: some are written into the text with single quotes doubled, and others are
 * passed as SqlCommand parameters.
 */
using ZENMETOR.Util;
using Models.CSharp;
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
        /// Returns a DataSet with a "Header" table of per-provider totals, charges and settlements
        /// and a "Details" table of settlement payment rows. timeSelected decides which columns the
        /// period is tested against: REG_DATE with full date-times, or HDATE in the Hdate format.
        /// When ProviderCode is null or blank, every provider in the period is included.
        /// </summary>
        public static DataSet REP_SPROVIDERBalDetails(string From, string To, string ProviderCode = null, bool timeSelected = false)
        {
            StringBuilder sql = new StringBuilder();

            if (timeSelected)
            {
                // Appended first because each payment query below filters with NOT IN against
                // #ExList.
                sql.AppendLine(ExcludeCancelledPayment($"'{From.ToSQLDateTime()}'", $"'{To.ToSQLDateTime()}'", "REG_DATE"));
            }
            else
            {
                sql.AppendLine(ExcludeCancelledPayment($"'{From.ToHdateFormat()}'", $"'{To.ToHdateFormat()}'", "HDATE"));
            }

            // Payments made with a type other than the provider's own AccountCode, summed per
            // provider into #LocalPayment. Each APPAMT is divided by its conversion rate, and a
            // missing rate counts as 1; for example, 50 at rate 2.5 adds 20.
            sql.AppendLine($"SELECT ISNULL(SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)),0) LocalPayment,SP.SPROVIDER_CODE INTO #LocalPayment FROM SALE_H SH ");
            sql.AppendLine($"INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sql.AppendLine($"INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sql.AppendLine($"WHERE PAY_TYPE!=SP.AccountCode");
            sql.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            // Keeps only account lines whose CANCEL_SNO is null or '0'.
            sql.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            // The receipt key is HDATE, HNO and SNO (converted to varchar) joined end to end, and
            // it must match the format stored in #ExList.Reciept for the exclusion to apply.
            sql.AppendLine(@"AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                // Single quotes in the code are doubled so the value stays inside the SQL string
                // literal.
                sql.AppendLine($"AND SP.SPROVIDER_CODE='{ProviderCode.Replace("'", "''")}'");
            }
            sql.AppendLine("GROUP BY SP.SPROVIDER_CODE");
            sql.AppendLine();

            // The next three queries have the same shape and differ only in PAYCARD: '1' goes to
            // #CreditPayment, '2' to #DebitPayment and '3' to #SPCashPayment. All three count only
            // paid orders (PAID=1) settled to the provider's own AccountCode.
            sql.AppendLine($"SELECT ISNULL(SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)),0) CreditPayment,SP.SPROVIDER_CODE INTO #CreditPayment FROM SALE_H SH ");
            sql.AppendLine($"INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sql.AppendLine($"INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sql.AppendLine($"WHERE SH.PAID=1 AND SH.PAYCARD='1' AND PAY_TYPE=SP.AccountCode");
            sql.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sql.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sql.AppendLine(@"AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                sql.AppendLine($"AND SP.SPROVIDER_CODE='{ProviderCode.Replace("'", "''")}'");
            }
            sql.AppendLine("GROUP BY SP.SPROVIDER_CODE");
            sql.AppendLine();

            // PAYCARD '2' lines, summed and converted like the credit totals above.
            sql.AppendLine($"SELECT ISNULL(SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)),0) DebitPayment,SP.SPROVIDER_CODE INTO #DebitPayment FROM SALE_H SH ");
            sql.AppendLine($"INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sql.AppendLine($"INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sql.AppendLine($"WHERE SH.PAID=1 AND SH.PAYCARD='2' AND PAY_TYPE=SP.AccountCode");
            sql.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sql.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sql.AppendLine(@"AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                sql.AppendLine($"AND SP.SPROVIDER_CODE='{ProviderCode.Replace("'", "''")}'");
            }
            sql.AppendLine("GROUP BY SP.SPROVIDER_CODE");
            sql.AppendLine();

            // PAYCARD '3' lines, summed and converted the same way.
            sql.AppendLine($"SELECT ISNULL(SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)),0) SPCashPayment,SP.SPROVIDER_CODE INTO #SPCashPayment FROM SALE_H SH ");
            sql.AppendLine($"INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sql.AppendLine($"INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sql.AppendLine($"WHERE SH.PAID=1 AND SH.PAYCARD='3' AND PAY_TYPE=SP.AccountCode");
            sql.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sql.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sql.AppendLine(@"AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                sql.AppendLine($"AND SP.SPROVIDER_CODE='{ProviderCode.Replace("'", "''")}'");
            }
            sql.AppendLine("GROUP BY SP.SPROVIDER_CODE");
            sql.AppendLine();

            // Collects one row per provider into #Result: rounded order totals, delivery charges,
            // order count and the charge sums from SALE_SERVICE_PROVIDER, along with the four
            // payment totals.
            sql.AppendLine($"SELECT ROUND(ISNULL(SUM(SA.PayAmount),0),{Util.Round}) TotalAmount, ISNULL(SUM(SPS.DeliveryCharge),0) DelCharge");
            sql.AppendLine($", ROUND(ISNULL(L.LocalPayment,0),{Util.Round}) LocalPayment,ROUND(ISNULL(O.CreditPayment,0),{Util.Round}) CreditPayment,ROUND(ISNULL(DP.DebitPayment,0),{Util.Round}) DebitPayment,ROUND(ISNULL(SCP.SPCashPayment,0),{Util.Round}) SPCashPayment");
            sql.AppendLine(", COUNT(SH.HDATE) OrdersCount,SP.SPROVIDER_CODE,SP.NAME");
            sql.AppendLine(", SUM(SPS.OrderCharge) AS SPOrdersCharge, SUM(SPS.TotalCharge) AS SPTotalCharge, SUM(SPS.CashCharge) AS SPCashCharge, SUM(SPS.CreditCharge) AS SPCreditCharge, SUM(SPS.DebitCharge) AS SPDebitCharge");

            sql.AppendLine("INTO #Result FROM SALE_H SH");
            // Append rather than AppendLine, so the INNER JOIN below follows the returned join
            // text directly.
            sql.Append(PaidOrdersJoin());
            sql.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sql.AppendLine("INNER JOIN SALE_SERVICE_PROVIDER SPS ON SPS.HDATE=SH.HDATE AND SPS.HNO=SH.HNO");
            sql.AppendLine("LEFT JOIN SALE_DEL DL ON DL.HDATE=SH.HDATE AND DL.HNO=SH.HNO");
            // The payment temp tables are LEFT JOINed because a provider may have no rows in one
            // of them; ISNULL above then reports 0 instead of NULL.
            sql.AppendLine("LEFT JOIN #LocalPayment L ON L.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sql.AppendLine("LEFT JOIN #CreditPayment O ON O.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sql.AppendLine("LEFT JOIN #DebitPayment DP ON DP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sql.AppendLine("LEFT JOIN #SPCashPayment SCP ON SCP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sql.AppendLine(Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                sql.AppendLine($"AND SP.SPROVIDER_CODE='{ProviderCode.Replace("'", "''")}'");
            }
            // The payment columns hold a single value per provider, so adding them to the GROUP BY
            // does not split a provider's rows.
            sql.AppendLine("GROUP BY SP.SPROVIDER_CODE,L.LocalPayment,O.CreditPayment,DP.DebitPayment,SCP.SPCashPayment,SP.NAME");
            sql.AppendLine();

            // Adds Settlement, the rounded sum of SPROVIDER_AC amounts paid to each provider in
            // the period. A provider with no matching payments gets 0 through the LEFT JOIN and
            // ISNULL.
            sql.AppendLine($"SELECT R.TotalAmount,R.DelCharge,R.LocalPayment,R.CreditPayment,R.DebitPayment,R.SPCashPayment,R.OrdersCount,R.SPROVIDER_CODE,R.NAME,ROUND(ISNULL(SUM(PA.APPAMT),0),{Util.Round}) Settlement,");
            sql.AppendLine($"R.SPOrdersCharge AS ProviderCharge,R.SPCashCharge AS CashPayCharge, R.SPCreditCharge AS CreditCharge, R.SPDebitCharge AS DebitCharge,R.SPCashCharge AS SPCashCharge, R.SPTotalCharge");
            sql.AppendLine("INTO #Balance FROM #Result R");
            sql.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=R.SPROVIDER_CODE");
            if (timeSelected)
            {
                sql.AppendLine($"LEFT JOIN SPROVIDER_AC PA ON (PA.REG_DATE BETWEEN '{From.ToSQLDateTime()}' AND '{To.ToSQLDateTime()}') AND PA.SPROVIDER_CODE=R.SPROVIDER_CODE");
            }
            else
            {
                // Overlap test: a settlement covering days 5 to 12 matches a report from day 10 to
                // 20, because 5 <= 20 and 12 >= 10.
                sql.AppendLine($"LEFT JOIN SPROVIDER_AC PA ON (PA.RangeFrom <= '{To.ToHdateFormat()}' AND PA.RangeTo >= '{From.ToHdateFormat()}') AND PA.SPROVIDER_CODE=R.SPROVIDER_CODE");
            }
            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                // No WHERE precedes this, so the AND extends the LEFT JOIN condition. #Result is
                // already limited to the same provider.
                sql.AppendLine($"AND R.SPROVIDER_CODE='{ProviderCode.Replace("'", "''")}'");
            }
            sql.AppendLine("GROUP BY R.TotalAmount,R.DelCharge,R.LocalPayment,R.CreditPayment,R.DebitPayment,R.SPCashPayment,R.OrdersCount,R.SPROVIDER_CODE,R.NAME,");
            sql.AppendLine($"R.SPOrdersCharge,R.SPCashCharge, R.SPCreditCharge, R.SPDebitCharge,R.SPCashCharge, R.SPTotalCharge");
            sql.AppendLine();

            // First result set, which becomes "Header": the balance rows with the provider's
            // percentage settings attached.
            sql.AppendLine($"SELECT B.TotalAmount,B.DelCharge,B.LocalPayment,B.CreditPayment,B.DebitPayment,B.SPCashPayment,B.OrdersCount,B.SPROVIDER_CODE,B.NAME,B.Settlement,");
            sql.AppendLine($"ProviderCharge, CashPayCharge, CreditCharge, DebitCharge, SPCashCharge, SPTotalCharge,SP.[Percentage] [Percent], SP.CashPercent,SP.CreditPercent,SP.DebitPercent,SP.ChargeCollector");
            sql.AppendLine("FROM #Balance B");
            sql.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=B.SPROVIDER_CODE");
            sql.AppendLine();

            // Second result set, which becomes "Details": one row per matching settlement payment.
            // A provider with no payments still yields one row with null payment columns, because
            // of the LEFT JOIN.
            sql.AppendLine("SELECT HDATE,PA.SPROVIDER_CODE,PA.APPAMT,ReceivedBy,BankName,BankNo,RecipientName,TranNo,TranDate,dbo.F_GETEMPNAME(REG_EMPCODE) ProcessedBy,");
            // Only PY100, PY102 and PY108 get a localized label; any other PAY_TYPE gives NULL,
            // since the CASE has no ELSE.
            sql.AppendLine($"CASE WHEN PAY_TYPE='PY100' THEN N'{clsConfig.getmsg("1584").Replace("'", "''")}' WHEN PAY_TYPE='PY102' THEN N'{clsConfig.getmsg("1586").Replace("'", "''")}' WHEN PAY_TYPE='PY108' THEN N'{clsConfig.getmsg("6684").Replace("'", "''")}' END AS PayType");
            sql.AppendLine("FROM #Balance R");
            if (timeSelected)
            {
                sql.AppendLine($"LEFT JOIN SPROVIDER_AC PA ON (PA.REG_DATE BETWEEN '{From.ToSQLDateTime()}' AND '{To.ToSQLDateTime()}') AND PA.SPROVIDER_CODE=R.SPROVIDER_CODE");
            }
            else
            {
                sql.AppendLine($"LEFT JOIN SPROVIDER_AC PA ON (PA.RangeFrom <= '{To.ToHdateFormat()}' AND PA.RangeTo >= '{From.ToHdateFormat()}') AND PA.SPROVIDER_CODE=R.SPROVIDER_CODE");
            }
            sql.AppendLine("AND PA.SPROVIDER_CODE=R.SPROVIDER_CODE");
            DataSet ds = new DataSet();
            ZENMETOR.Util.clsDBProcess.DBSelect(sql.ToString(), ds, true, true, false);

            // Among the statements built here, only the last two return rows; the SELECT ... INTO
            // statements return none. Table 0 is therefore the header query and table 1 the
            // details query.
            ds.Tables[0].TableName = "Header";
            ds.Tables[1].TableName = "Details";

            return ds;
        }

        /// <summary>
        /// Lists complimentary sale lines, meaning lines priced at zero that are neither staff
        /// meals nor entertainer items, for orders whose HDATE falls in the range. If both bounds
        /// also carry a time, it narrows the result further by REG_DATE.
        /// </summary>
        public static System.Data.DataTable REP_SalesComplimentary(string From, string To)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT A.REG_DATE");
            // Splits CHECK_LINK into its first 8 characters and the next 5, so 'AAAAAAAABBBBB'
            // becomes 'AAAAAAAA-BBBBB'.
            sb.AppendLine(", SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
            sb.AppendLine(", TicketNumber");
            // Order type label: 'E' gives 'Take Out', 'R' gives message 1137, and 'C' on table
            // 1000 gives message 1136. Anything else shows the table name, or NULL when there is
            // no matching TAB row.
            sb.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' THEN 'Take Out' ELSE CASE WHEN A.BUSI_TYPE = 'R' THEN '" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN '" + clsConfig.getmsg("1136").Replace("'", "''") + "' ELSE B.NAME END END AS NAME");
            sb.AppendLine(", PERSON, NAME1 MENU, D.SizeName, D.QTY, SPRICE, MAMT, AMT, DC_AMT ");
            sb.AppendLine(", TAX");
            sb.AppendLine(", ROUND(TIP_AMT, @round) AS TIP_AMT, ROUND(SURCHARGE, @round) AS SURCHARGE");
            sb.AppendLine(", ROUND(DEL_CHARGE, @round) AS DEL_CHARGE, ROUND(TAMT, @round) AS TAMT");
            sb.AppendLine(", CASHAMT, CARDAMT, CHECKAMT, GIFTAMT, HOUSEACCOUNTAMT");
            sb.AppendLine(", POINTAMT, OTHERTAMT");
            sb.AppendLine("FROM SALE_H A");
            sb.AppendLine("LEFT OUTER JOIN TAB B");
            sb.AppendLine("ON A.TAB_CODE = B.TAB_CODE");
            sb.AppendLine("LEFT OUTER JOIN VIEW_SALE_ACSUM C");
            sb.AppendLine("ON A.HDATE = C.HDATE AND A.HNO = C.HNO");

            sb.AppendLine("JOIN (");
            // Sums quantity per sale line and prefixes sub-menu items with a dash so they indent
            // under their parent item. HAVING drops lines whose quantities net to zero.
            sb.AppendLine("SELECT HDATE, HNO, LNO, A.ITEM_CODE, (CASE WHEN A.ITEM_CODE = A.ITEM_SUBMENU THEN NAME1 ELSE '  - ' + NAME1 END) AS NAME1");
            sb.AppendLine(", SUM(A.QTY) QTY, SPRICE, (SUM(A.QTY)*SPRICE) MAMT,BD.[NAME] SizeName");
            sb.AppendLine("FROM SALE_D A LEFT OUTER JOIN ITEM B ON A.ITEM_SUBMENU = B.ITEM_CODE");
            sb.AppendLine("LEFT JOIN ITEM_SIZE MS ON MS.SizeCode=A.ItemSize");
            sb.AppendLine("LEFT JOIN BAS_D BD ON BD.BASH_CODE+CONVERT(varchar,BD.BASD_CODE)=MS.SizeCode");
            sb.AppendLine("LEFT JOIN BAS_D BF ON BF.BASH_CODE+CONVERT(varchar,BF.BASD_CODE)=B.UNIT");
            sb.AppendLine("WHERE StaffMeal IS NULL AND IsEntertainer=0");
            sb.AppendLine("GROUP BY HDATE, HNO, LNO, A.ITEM_CODE, NAME1, SPRICE, A.ITEM_SUBMENU,BD.[NAME],BF.FILED2");
            sb.AppendLine("HAVING SUM(A.QTY) <> 0");
            sb.AppendLine(") D");
            // SPRICE = '0' in the join condition is what limits the report to zero-priced lines.
            sb.AppendLine("ON A.HDATE = D.HDATE AND A.HNO = D.HNO AND SPRICE = '0'");
            sb.AppendLine("WHERE A.HDATE BETWEEN @datefrom AND @dateto");
            // The REG_DATE filter is added only when both strings are longer than ten characters,
            // such as a date followed by a time. Otherwise only the HDATE range applies.
            if (From.Length > 10 && To.Length > 10)
            {
                sb.AppendLine("AND A.REG_DATE BETWEEN CONVERT(DATETIME,'" + ReportDateTime(From).ToString("yyyy-MM-dd HH:mm") + "') AND CONVERT(DATETIME,'" + ReportDateTime(To).ToString("yyyy-MM-dd HH:mm") + "')");
            }
            sb.AppendLine("ORDER BY TicketNumber,RECEIPT_NUMBER, A.HDATE, D.LNO, B.NAME");

            var cmd = new SqlCommand();
            // Both bounds are reduced to yyyyMMdd day strings for the HDATE comparison, so any
            // time part is ignored here.
            cmd.Parameters.AddWithValue("@datefrom", SqlDbType.VarChar).Value = ReportDateTime(From).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@dateto", SqlDbType.VarChar).Value = ReportDateTime(To).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(cmd, dt, true);
            return dt;
        }

        /// <summary>
        /// Returns a DataSet with two tables: one detail row per unpaid order and currency, and a
        /// per-currency summary. A missing SALE_AC currency code is treated as 'FC100'.
        /// </summary>
        public static DataSet REP_DetailSalesByForeignCurrencies(string from, string to,
            string CurrencyCode = null, bool timeSelected = false)
        {
            DataSet ds = new DataSet();
            var sb = new StringBuilder();
            // Detail query, limited to orders with PAID=0 and, when CurrencyCode is given, to that
            // currency.
            sb.AppendLine("SELECT FC.NAME AS CurrencyName, ISNULL(SA.CurrencyCode, 'FC100') AS CurrencyCode, A.REG_DATE, A.FIRST_DATE");
            sb.AppendLine(", SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
            sb.AppendLine(", TicketNumber");
            sb.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' THEN 'Take Out' ELSE CASE WHEN A.BUSI_TYPE = 'R' THEN '" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN '" + clsConfig.getmsg("1136").Replace("'", "''") + "' ELSE B.NAME END END AS ORDER_TYPE");
            sb.AppendLine(", SUM(SPRICE) AS SPRICE, SUM(MAMT) AS MAMT, SUM(A.AMT) AS AMT, SUM(DC_AMT) AS DC_AMT ");
            sb.AppendLine(", SUM(TAX) AS TAX");
            sb.AppendLine(", SUM(ROUND(A.TIP_AMT, @round)) AS TIP_AMT, SUM(ROUND(SURCHARGE, @round)) AS SURCHARGE");
            sb.AppendLine(", SUM(ROUND(DEL_CHARGE, @round)) AS DEL_CHARGE, ROUND(A.TAMT, @round) AS TAMT");
            // Converts the order total into the payment currency by multiplying by its rate. For
            // example, TAMT 10 at rate 3.75 gives 37.5 before rounding to @round.
            sb.AppendLine(", ROUND(ISNULL(SA.CurrencyConvRate,1) * A.TAMT, @round) AS ForiegnAMT");
            sb.AppendLine(", ROUND(SA.CASH_PAID, @round) AS CASH_PAID, ROUND(SA.CASH_CHANGE, @round) AS CASH_CHANGE");
            sb.AppendLine("FROM SALE_H A");
            sb.AppendLine("LEFT OUTER JOIN TAB B");
            sb.AppendLine("ON A.TAB_CODE = B.TAB_CODE");
            sb.AppendLine("LEFT OUTER JOIN VIEW_SALE_ACSUM C");
            sb.AppendLine("ON A.HDATE = C.HDATE AND A.HNO = C.HNO");

            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE = A.HDATE AND SA.HNO = A.HNO");
            // The currency name is found by joining BAS_D on BASH_CODE with BASD_CODE appended,
            // which must equal the full currency code.
            sb.AppendLine("INNER JOIN BAS_D FC ON FC.BASH_CODE + CONVERT(varchar, FC.BASD_CODE) = ISNULL(SA.CurrencyCode, 'FC100')");

            sb.AppendLine("JOIN (");
            sb.AppendLine("SELECT HDATE, HNO, LNO, A.ITEM_CODE, (CASE WHEN A.ITEM_CODE = A.ITEM_SUBMENU THEN NAME1 ELSE '  - ' + NAME1 END) AS NAME1");
            sb.AppendLine(", A.QTY QTY, SPRICE, (A.QTY)*SPRICE MAMT,BD.[NAME] SizeName");
            sb.AppendLine("FROM SALE_D A LEFT OUTER JOIN ITEM B ON A.ITEM_SUBMENU = B.ITEM_CODE");
            sb.AppendLine("LEFT JOIN ITEM_SIZE MS ON MS.SizeCode=A.ItemSize");
            sb.AppendLine("LEFT JOIN BAS_D BD ON BD.BASH_CODE+CONVERT(varchar,BD.BASD_CODE)=MS.SizeCode");
            sb.AppendLine("LEFT JOIN BAS_D BF ON BF.BASH_CODE+CONVERT(varchar,BF.BASD_CODE)=B.UNIT");
            sb.AppendLine("GROUP BY HDATE, HNO, LNO, A.ITEM_CODE, NAME1, SPRICE, A.ITEM_SUBMENU,BD.[NAME],BF.FILED2,A.QTY,SPRICE");
            sb.AppendLine("HAVING SUM(A.QTY) <> 0");
            sb.AppendLine(") D");
            sb.AppendLine("ON A.HDATE = D.HDATE AND A.HNO = D.HNO");
            sb.AppendLine("WHERE A.PAID=0");
            sb.AppendLine(Util.FromToClause("AND", "A.HDATE", "A.REG_DATE", from, to, timeSelected));
            // CurrencyCode is compared through the @tables_group parameter and is not written into
            // the text.
            if (!string.IsNullOrEmpty(CurrencyCode))
            {
                sb.AppendLine(" AND ISNULL(SA.CurrencyCode, 'FC100') = @tables_group ");
            }
            sb.AppendLine("GROUP BY A.REG_DATE, A.FIRST_DATE, FC.NAME, SA.CurrencyCode, A.CHECK_LINK, A.TicketNumber, A.BUSI_TYPE, A.TAB_CODE, B.NAME, A.HDATE, D.LNO, A.TAMT, SA.CurrencyConvRate, SA.CASH_PAID, SA.CASH_CHANGE");
            sb.AppendLine("ORDER BY RECEIPT_NUMBER,TicketNumber, A.HDATE, D.LNO, B.NAME");

            sb.AppendLine(" ");
            // Groups on the raw code and rate, so NULL and '' codes form separate #Result rows
            // even though both are labeled 'FC100'. Each rate used for a currency also gets its
            // own row.
            sb.AppendLine("SELECT CASE WHEN SA.CurrencyCode IS NULL OR SA.CurrencyCode = '' THEN 'FC100' ELSE SA.CurrencyCode END AS CurrencyCode, SUM(ROUND(TAMT, @round)) AS TAMT");
            sb.AppendLine(", COUNT(*) AS TOTAL, SUM(ROUND(SA.CASH_PAID, @round)) AS CASH_PAID, SUM(ROUND(SA.CASH_CHANGE, @round)) AS CASH_CHANGE, ISNULL(SA.CurrencyConvRate,1) CurrencyConvRate");
            sb.AppendLine("INTO #Result FROM SALE_H A");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE = A.HDATE AND SA.HNO = A.HNO");
            sb.AppendLine("WHERE A.PAID=0");
            sb.AppendLine(Util.FromToClause("AND", "A.HDATE", "A.REG_DATE", from, to, timeSelected));
            sb.AppendLine("GROUP BY SA.CurrencyCode,SA.CurrencyConvRate");
            sb.AppendLine("ORDER BY SA.CurrencyCode");

            // Regroups by code, merging the 'FC100' rows and adding each rate's conversion. For
            // example, TAMT 10 at rate 2 plus TAMT 5 at rate 3 gives ForiegnAMT 35. This
            // conversion rounds to 3 places rather than @round.
            sb.AppendLine("SELECT FC.NAME AS CurrencyName, R.CurrencyCode AS CurrencyCode, SUM(ROUND(TAMT, @round)) AS TAMT, SUM(TOTAL) AS TOTAL ");
            sb.AppendLine(", SUM(ROUND(R.CurrencyConvRate * ROUND(TAMT, 3), 3)) AS ForiegnAMT, SUM(R.CASH_PAID) CASH_PAID, SUM(R.CASH_CHANGE) CASH_CHANGE");
            sb.AppendLine("FROM #Result R");
            sb.AppendLine("INNER JOIN BAS_D FC ON FC.BASH_CODE + CONVERT(varchar, FC.BASD_CODE) = R.CurrencyCode");
            if (!string.IsNullOrEmpty(CurrencyCode))
            {
                // Appended straight after the INNER JOIN, so it extends the ON condition and drops
                // other currencies from the summary.
                sb.AppendLine(" AND CurrencyCode = @tables_group ");
            }
            sb.AppendLine("GROUP BY FC.NAME, R.CurrencyCode");
            sb.AppendLine("ORDER BY R.CurrencyCode");

            var cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            // The parameter is added only when a code is given. Both filters that use it check for
            // a non-empty string first.
            if (CurrencyCode != null)
                cmd.Parameters.AddWithValue("@tables_group", SqlDbType.VarChar).Value = CurrencyCode;
            cmd.CommandText = sb.ToString();
            ZENMETOR.Util.clsDBProcess.DBSelect(cmd, ds, false);
            return ds;
        }

        /// <summary>
        /// Totals unpaid-order payment amounts per sale day, currency and rate, with the FM101
        /// rounding setting applied.
        /// </summary>
        public static DataTable REP_FOREIGN_CURRENCY_SALES_BY_DAY(string dateFrom, string dateTo, bool timeSelected = false)
        {
            DataTable dt = new DataTable();
            var sb = new StringBuilder();
            // The rounding setting is declared inside the batch text. The same configuration value
            // also sets the decimal scale in the CAST below.
            sb.AppendLine("declare @round int");
            sb.AppendLine("set @round = '" + clsConfig.codevals("FM101", 3) + "'");
            // HDATE is cast to datetime so SaleDay sorts and groups as a date.
            sb.AppendLine("select cast(SA.HDATE as datetime) as SaleDay, CAST(ROUND(sum(ROUND(SA.AMT, @round)), @round) as decimal(18, " + clsConfig.codevals("FM101", 3) + "))  TotalAmount, FC.NAME AS CurrencyName, ");
            sb.AppendLine("ISNULL(SA.CurrencyCode, 'FC100') AS CurrencyCode, ISNULL(SA.CurrencyConvRate, 1) CurrencyConvRate");
            sb.AppendLine("INTO #Result from SALE_AC SA");
            sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE=SA.HDATE AND H.HNO=SA.HNO");
            sb.AppendLine("INNER JOIN BAS_D FC ON FC.BASH_CODE + CONVERT(varchar, FC.BASD_CODE) = ISNULL(SA.CurrencyCode, 'FC100')");
            sb.AppendLine(" WHERE H.PAID=0");
            sb.AppendLine(Util.FromToClause("AND", "SA.HDATE", "SA.REG_DATE", dateFrom, dateTo, timeSelected));
            sb.AppendLine("GROUP BY cast(SA.HDATE as datetime), FC.NAME, ISNULL(SA.CurrencyCode, 'FC100'), SA.CurrencyConvRate");

            sb.AppendLine("");
            // #Result groups on the raw rate but shows ISNULL(rate, 1), so a NULL-rate group and a
            // rate-1 group can both appear with rate 1. This regrouping merges them: 100 and 50
            // become one row of 150.
            sb.AppendLine("SELECT SaleDay, SUM(TotalAmount) AS TotalAmount, CurrencyName, CurrencyCode, CurrencyConvRate");
            sb.AppendLine("FROM #Result");
            sb.AppendLine("GROUP BY SaleDay, CurrencyName, CurrencyCode, CurrencyConvRate");
            sb.AppendLine("ORDER BY SaleDay");
            ZENMETOR.Util.clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
            return dt;
        }
    }
}
