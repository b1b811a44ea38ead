/*
 * Builds and runs three service-provider sales reports, each as one SQL batch assembled in a
 * StringBuilder and sent to clsDBProcess.DBSelect. Every batch starts with a cancelled-payment
 * prefix; its later filters read receipt keys from #ExList, which nothing else in the batch
 * creates. Next, several SELECT ... INTO statements each sum payments per provider for one payment
 * route, and a final select left-joins those sums onto provider rows. Each amount is divided by
 * its row's currency conversion rate, and a missing rate counts as 1. The timeSelected flag moves
 * date filtering between the HDATE column and the REG_DATE timestamp.
 */
using System;
using System.Text;
using ZENMETOR.Util;
using DorteRel.Helper;
using DorteRel.Properties;
using System.Data;
using Models.CSharp;
using Models.Enum;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Returns one row per SERVICE_PROVIDER with four payment totals: LocallyPayment,
        /// CreditPayment, DebitPayment and SPCashPayment. A non-blank ServiceProvider narrows the
        /// result to that provider code.
        /// </summary>
        public static DataTable REP_SProviderSalesSum(string From, string To, string ServiceProvider = null, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            // The prefix has to cover the same dates as the later filters. With timeSelected it
            // gets REG_DATE bounds from ToSQLDateTime. Otherwise it gets HDATE bounds in yyyyMMdd
            // form from ReportDateTime.
            if (timeSelected)
            {
                sb.AppendLine(ExcludeCancelledPayment("'" + From.ToSQLDateTime() + "'", "'" + To.ToSQLDateTime() + "'", "REG_DATE"));
            }
            else
            {
                sb.AppendLine(ExcludeCancelledPayment("'" + ReportDateTime(From).ToString("yyyyMMdd") + "'", "'" + ReportDateTime(To).ToString("yyyyMMdd") + "'", "HDATE"));
            }

            //Paid
            sb.AppendLine("SELECT SH.SPROVIDER_CODE,[NAME],SUM(SA.APPAMT/ISNULL(SA.CurrencyConvRate,1)) LocallyPayment");
            sb.AppendLine("INTO #CashPaid FROM SALE_H SH");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            // Locally paid means unpaid orders (PAID=0) settled with a pay type other than the
            // provider's AccountCode. The other three buckets need PAID=1 and a pay type equal to
            // AccountCode, so they can never overlap this one.
            sb.AppendLine("WHERE SH.SPROVIDER_CODE IS NOT NULL AND SH.PAID=0 AND SA.PAY_TYPE!=SP.AccountCode");
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            // Each receipt key is HDATE, HNO and the converted SNO joined as text. For example,
            // HNO '0012' with SNO 3 ends in '00123'. Any key listed in #ExList drops out of the
            // sum, and so do rows with a non-zero CANCEL_SNO.
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            // Util.FromToClause gets "AND" because a WHERE clause already opens this statement.
            // The same call is repeated in every temp-table query, so all buckets use one date
            // window.
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE","SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("GROUP BY SH.SPROVIDER_CODE,[NAME]");

            // CreditPayment matches SH.PAYCARD against the integer value of
            // PayCardType.CreditCard, written as a quoted literal. The debit and cash buckets
            // below differ only in the enum member and the target table.
            sb.AppendLine("SELECT SH.SPROVIDER_CODE,[NAME],SUM(SA.APPAMT/ISNULL(SA.CurrencyConvRate,1)) CreditPayment");
            sb.AppendLine("INTO #CreditPaid FROM SALE_H SH");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sb.AppendLine($"WHERE SH.SPROVIDER_CODE IS NOT NULL AND SH.PAID=1 AND SH.PAYCARD='{(int)PayCardType.CreditCard}' AND SA.PAY_TYPE=SP.AccountCode");
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("GROUP BY SH.SPROVIDER_CODE,[NAME]");

            sb.AppendLine("SELECT SH.SPROVIDER_CODE,[NAME],SUM(SA.APPAMT/ISNULL(SA.CurrencyConvRate,1)) DebitPayment");
            sb.AppendLine("INTO #DebitPaid FROM SALE_H SH");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sb.AppendLine($"WHERE SH.SPROVIDER_CODE IS NOT NULL AND SH.PAID=1 AND SH.PAYCARD='{(int)PayCardType.DebitCard}' AND SA.PAY_TYPE=SP.AccountCode");
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("GROUP BY SH.SPROVIDER_CODE,[NAME]");

            // SPCashPayment counts cash paid through the provider's account. It is kept apart from
            // LocallyPayment, which counts payments made outside that account.
            sb.AppendLine("SELECT SH.SPROVIDER_CODE,[NAME],SUM(SA.APPAMT/ISNULL(SA.CurrencyConvRate,1)) SPCashPayment");
            sb.AppendLine("INTO #SPCashPaymentPaid FROM SALE_H SH");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sb.AppendLine($"WHERE SH.SPROVIDER_CODE IS NOT NULL AND SH.PAID=1 AND SH.PAYCARD='{(int)PayCardType.Cash}' AND SA.PAY_TYPE=SP.AccountCode");
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("GROUP BY SH.SPROVIDER_CODE,[NAME]");

            //Final table
            sb.AppendLine("SELECT SP.SPROVIDER_CODE,SP.[NAME],LocallyPayment,CreditPayment,DebitPayment,SPCashPayment");
            // The select starts from SERVICE_PROVIDER and left-joins every bucket. Providers with
            // no matching payments still appear, with NULL in the empty columns. A SUM over 50
            // with rate 2 and 30 with a NULL rate gives 25 + 30 = 55.
            sb.AppendLine("FROM SERVICE_PROVIDER SP");
            sb.AppendLine("LEFT JOIN #CashPaid CP ON CP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sb.AppendLine("LEFT JOIN #CreditPaid OP ON OP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sb.AppendLine("LEFT JOIN #DebitPaid DP ON DP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sb.AppendLine("LEFT JOIN #SPCashPaymentPaid SCP ON SCP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            if (!string.IsNullOrWhiteSpace(ServiceProvider))
            {
                // Single quotes are doubled so the code stays inside the literal. O'K becomes
                // 'O''K'.
                sb.AppendLine("WHERE SP.SPROVIDER_CODE='" + ServiceProvider.Replace("'", "''") + "'");
            }

            DataTable dt = new DataTable();
            // No ORDER BY is given, so row order is whatever the server returns.
            clsDBProcess.DBSelect(sb.ToString(), dt);
            return dt;
        }
        /// <summary>
        /// Returns a DataSet with two tables. "Header" holds per-provider payment totals plus an
        /// order count. "Details" holds one row per sale that has a provider.
        /// </summary>
        public static DataSet REP_SProviderSalesDetails(string From, string To, string ServiceProvider = null, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            // This prefix is always built from yyyyMMdd HDATE bounds, whatever timeSelected is.
            // The FromToClause calls below still follow the flag.
            sb.AppendLine(ExcludeCancelledPayment("'" + ReportDateTime(From).ToString("yyyyMMdd") + "'", "'" + ReportDateTime(To).ToString("yyyyMMdd") + "'", "HDATE"));

            //Paid
            sb.AppendLine("SELECT SH.SPROVIDER_CODE,[NAME],SUM(SA.APPAMT/ISNULL(SA.CurrencyConvRate,1)) LocallyPayment");
            sb.AppendLine("INTO #CashPaid FROM SALE_H SH");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sb.AppendLine("WHERE SH.SPROVIDER_CODE IS NOT NULL AND SH.PAID=0 AND SA.PAY_TYPE!=SP.AccountCode");
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("GROUP BY SH.SPROVIDER_CODE,[NAME]");
            // The blank lines only separate the statements in the batch text; the server does not
            // need them.
            sb.AppendLine();

            sb.AppendLine("SELECT SH.SPROVIDER_CODE,[NAME],SUM(SA.APPAMT/ISNULL(SA.CurrencyConvRate,1)) CreditPayment");
            sb.AppendLine("INTO #CreditPaid FROM SALE_H SH");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sb.AppendLine($"WHERE SH.SPROVIDER_CODE IS NOT NULL AND SH.PAID=1 AND SH.PAYCARD='{(int)PayCardType.CreditCard}' AND SA.PAY_TYPE=SP.AccountCode");
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("GROUP BY SH.SPROVIDER_CODE,[NAME]");
            sb.AppendLine();

            sb.AppendLine("SELECT SH.SPROVIDER_CODE,[NAME],SUM(SA.APPAMT/ISNULL(SA.CurrencyConvRate,1)) DebitPayment");
            sb.AppendLine("INTO #DebitPaid FROM SALE_H SH");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sb.AppendLine($"WHERE SH.SPROVIDER_CODE IS NOT NULL AND SH.PAID=1 AND SH.PAYCARD='{(int)PayCardType.DebitCard}' AND SA.PAY_TYPE=SP.AccountCode");
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("GROUP BY SH.SPROVIDER_CODE,[NAME]");
            sb.AppendLine();

            sb.AppendLine("SELECT SH.SPROVIDER_CODE,[NAME],SUM(SA.APPAMT/ISNULL(SA.CurrencyConvRate,1)) SPCashPayment");
            sb.AppendLine("INTO #SPCashPaymentPaid FROM SALE_H SH");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sb.AppendLine($"WHERE SH.SPROVIDER_CODE IS NOT NULL AND SH.PAID=1 AND SH.PAYCARD='{(int)PayCardType.Cash}' AND SA.PAY_TYPE=SP.AccountCode");
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("GROUP BY SH.SPROVIDER_CODE,[NAME]");
            sb.AppendLine();

            // OrdersCount counts the joined SALE_H rows for each provider. The GROUP BY collapses
            // the repeated bucket values back to one row per provider.
            sb.AppendLine("SELECT SP.SPROVIDER_CODE,SP.[NAME],LocallyPayment,CreditPayment,DebitPayment,SPCashPayment,COUNT(SH.HDATE) OrdersCount");
            sb.AppendLine("FROM SERVICE_PROVIDER SP");
            // Joining SALE_H here multiplies each provider row by its sales. The payment columns
            // are grouped, not summed, so they stay per provider.
            sb.AppendLine("LEFT JOIN SALE_H SH ON SH.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sb.AppendLine("LEFT JOIN #CashPaid CP ON CP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sb.AppendLine("LEFT JOIN #CreditPaid OP ON OP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sb.AppendLine("LEFT JOIN #DebitPaid DP ON DP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sb.AppendLine("LEFT JOIN #SPCashPaymentPaid SCP ON SCP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            // These WHERE tests use SH columns, so a provider appears in the header only if it has
            // at least one sale in range with a NULL SALETYPE. The ServiceProvider filter below is
            // added with AND for the same reason.
            sb.AppendLine("WHERE SH.SALETYPE IS NULL");
            sb.AppendLine(Util.FromToClause("AND","SH.HDATE","SH.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrWhiteSpace(ServiceProvider))
            {
                sb.AppendLine("AND SP.SPROVIDER_CODE='" + ServiceProvider.Replace("'", "''") + "'");
            }
            sb.AppendLine("GROUP BY SP.SPROVIDER_CODE,SP.[NAME],LocallyPayment,CreditPayment,DebitPayment,SPCashPayment");
            sb.AppendLine();

            // SUBSTRING starting at 0 with length 9 returns the first 8 characters in SQL Server.
            // 'ABCDEFGHIJKLM' becomes 'ABCDEFGH-IJKLM'. TAMT is reported as OrderAmt.
            sb.AppendLine("SELECT SH.HDATE,SH.HNO,SH.REG_DATE,SUBSTRING(CHECK_LINK,0,9) + '-' + SUBSTRING(CHECK_LINK,9,5) CheckNo, SH.TicketNumber,SH.SPROVIDER_CODE,SH.TAMT OrderAmt,");
            // Each BUSI_TYPE code maps to a localized label from clsConfig.getmsg, with quotes
            // doubled to keep the SQL literal intact. 'D' also appends the table name in
            // parentheses. A code not listed gives NULL.
            sb.AppendLine("CASE WHEN SH.BUSI_TYPE='D' THEN N'" + clsConfig.getmsg("1134").Replace("'", "''") + " (' + T.[NAME] + ')'");
            sb.AppendLine("WHEN SH.BUSI_TYPE='T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + "'");
            sb.AppendLine("WHEN SH.BUSI_TYPE='E' THEN N'" + clsConfig.getmsg("5451").Replace("'", "''") + "'");
            sb.AppendLine("WHEN SH.BUSI_TYPE='R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + "'");
            sb.AppendLine("WHEN SH.BUSI_TYPE='C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + "'");
            // For type 'A', the label depends on whether a SALE_DEL row was joined, tested through
            // DL.HDATE. These two labels are not N-prefixed, unlike the others.
            sb.AppendLine("WHEN SH.BUSI_TYPE='A' AND DL.HDATE IS NULL THEN '" + clsConfig.getmsg("6660").Replace("'", "''") + "'");
            sb.AppendLine("WHEN SH.BUSI_TYPE='A' AND DL.HDATE IS NOT NULL THEN '" + clsConfig.getmsg("6661").Replace("'", "''") + "' END AS OrderType,");
            sb.AppendLine("dbo.F_GETEMPNAME(E.EMPLOYEE_CODE) DeliveryPerson,dbo.F_GETCUSTOMERNAME(C.CUSTOMER_CODE) CustomerName,");
            // The address is built only when a delivery address code exists. With the default
            // CONCAT_NULL_YIELDS_NULL setting, a NULL in any address part makes the whole string
            // NULL.
            sb.AppendLine("CASE WHEN DL.ADDRESS_CODE IS NOT NULL THEN N'" + clsConfig.getmsg("1263").Replace("'", "''") + ": ' + CA.[Address] + N', " + clsConfig.getmsg("1264").Replace("'", "''") + ": ' + CA.City + ");
            sb.AppendLine("N', " + clsConfig.getmsg("5441").Replace("'", "''") + ": ' + CA.Zip + N', " + clsConfig.getmsg("5442").Replace("'", "''") + ": ' + CA.Street + N', " + clsConfig.getmsg("1265").Replace("'", "''") + ": ' + CA.[State] ELSE NULL END AS DeliveredAddress,");
            sb.AppendLine("DL.DEP_DATE DepartureTime,DL.ARR_DATE ArrivalTime,");
            // PaymentStatus covers unpaid, credit card and debit card. Any other PAID and PAYCARD
            // combination, such as a paid cash order, gives NULL.
            sb.AppendLine($"CASE WHEN SH.PAID=0 THEN N'{clsConfig.getmsg("6672").Replace("'", "''")}' WHEN SH.PAID=1 AND SH.PAYCARD='{(int)PayCardType.CreditCard}' THEN N'{clsConfig.getmsg("6673").Replace("'", "''")}' WHEN SH.PAID=1 AND SH.PAYCARD='{(int)PayCardType.DebitCard}' THEN N'{clsConfig.getmsg("6852").Replace("'", "''")}' END AS PaymentStatus,");
            // Cancelled is 0 for a NULL SALETYPE and 1 for 'V'. Any other SALETYPE gives NULL.
            // These rows are not filtered by #ExList or SALETYPE, so voided sales are listed and
            // flagged.
            sb.AppendLine("SH.DEL_CHARGE,CASE WHEN SH.SALETYPE IS NULL THEN 0 WHEN SH.SALETYPE='V' THEN 1 END AS Cancelled,SH.SP_RefNo, SH.FIRST_DATE");
            sb.AppendLine("FROM SALE_H SH");
            sb.AppendLine("LEFT JOIN SALE_DEL DL ON DL.HDATE=SH.HDATE AND DL.HNO=SH.HNO");
            sb.AppendLine("LEFT JOIN EMPLOYEE E ON E.EMPLOYEE_CODE=DL.DEL_EMPCODE");
            sb.AppendLine("LEFT JOIN TAB T ON T.TAB_CODE=SH.TAB_CODE");
            sb.AppendLine("LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE=SH.CUSTOMER_CODE");
            sb.AppendLine("LEFT JOIN CUSTOMER_ADDRESS CA ON CA.ADDRESS_CODE=DL.ADDRESS_CODE");
            sb.AppendLine("WHERE SH.SPROVIDER_CODE IS NOT NULL");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrWhiteSpace(ServiceProvider))
            {
                sb.AppendLine("AND SH.SPROVIDER_CODE='" + ServiceProvider.Replace("'", "''") + "'");
            }

            DataSet ds = new DataSet();
            // The SELECT ... INTO statements return no result set. So the header select arrives as
            // table 0 and the detail select as table 1, as long as the prefix also returns none.
            clsDBProcess.DBSelect(sb.ToString(), ds);

            ds.Tables[0].TableName = "Header";
            ds.Tables[1].TableName = "Details";

            return ds;
        }
        /// <summary>
        /// Returns per-provider balance figures: order totals, delivery and provider charges, the
        /// four payment buckets, and the settled amount from SPROVIDER_AC for the same period.
        /// </summary>
        public static DataTable REP_SPROVIDERBalSum(string From, string To, string ProviderCode = null, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            if (timeSelected)
            {
                sb.AppendLine(ExcludeCancelledPayment("'" + From.ToSQLDateTime() + "'", "'" + To.ToSQLDateTime() + "'", "REG_DATE"));
            }
            else
            {
                // Outside time mode, the prefix bounds come from ToHdateFormat rather than the
                // ReportDateTime formatting used by the other two reports.
                sb.AppendLine(ExcludeCancelledPayment("'" + From.ToHdateFormat() + "'", "'" + To.ToHdateFormat() + "'", "HDATE"));
            }
            #region Get Payment

            // This local bucket has no PAID test, so it counts every non-account payment, paid or
            // unpaid. Unlike the other reports, each bucket here also applies the provider filter
            // directly.
            sb.AppendLine("SELECT SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)) LocalPayment,SP.SPROVIDER_CODE INTO #LocalPayment FROM SALE_H SH ");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sb.AppendLine("WHERE PAY_TYPE!=SP.AccountCode");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            // Filtering inside every temp table keeps them small. The later joins would drop other
            // providers anyway.
            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                sb.AppendLine("AND SP.SPROVIDER_CODE='" + ProviderCode.Replace("'", "''") + "'");
            }
            sb.AppendLine("GROUP BY SP.SPROVIDER_CODE");

            sb.AppendLine();
            sb.AppendLine("SELECT SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)) CreditPayment,SP.SPROVIDER_CODE INTO #CreditPayment FROM SALE_H SH ");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sb.AppendLine($"WHERE SH.PAID=1 AND SH.PAYCARD='{(int)PayCardType.CreditCard}' AND PAY_TYPE=SP.AccountCode");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                sb.AppendLine("AND SP.SPROVIDER_CODE='" + ProviderCode.Replace("'", "''") + "'");
            }
            sb.AppendLine("GROUP BY SP.SPROVIDER_CODE");

            sb.AppendLine();
            sb.AppendLine("SELECT SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)) DebitPayment,SP.SPROVIDER_CODE INTO #DebitPayment FROM SALE_H SH ");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sb.AppendLine($"WHERE SH.PAID=1 AND SH.PAYCARD='{(int)PayCardType.DebitCard}' AND PAY_TYPE=SP.AccountCode");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                sb.AppendLine("AND SP.SPROVIDER_CODE='" + ProviderCode.Replace("'", "''") + "'");
            }
            sb.AppendLine("GROUP BY SP.SPROVIDER_CODE");


            sb.AppendLine("SELECT SUM(APPAMT/ISNULL(SA.CurrencyConvRate,1)) SPCashPayment,SP.SPROVIDER_CODE INTO #SPCashPayment FROM SALE_H SH ");
            sb.AppendLine("INNER JOIN SALE_AC SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            sb.AppendLine($"WHERE SH.PAID=1 AND SH.PAYCARD='{(int)PayCardType.Cash}' AND PAY_TYPE=SP.AccountCode");
            sb.AppendLine(Util.FromToClause("AND", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));
            sb.AppendLine("AND ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            sb.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                sb.AppendLine("AND SP.SPROVIDER_CODE='" + ProviderCode.Replace("'", "''") + "'");
            }
            sb.AppendLine("GROUP BY SP.SPROVIDER_CODE");
            #endregion

            sb.AppendLine();
            // TotalAmount and DelCharge are wrapped in ISNULL, so they return 0 instead of NULL.
            // The bucket columns can still be NULL where a provider has no rows in that bucket.
            sb.AppendLine("SELECT ISNULL(SUM(SA.PayAmount),0) TotalAmount, ISNULL(SUM(SPS.DeliveryCharge),0) DelCharge,");
            sb.AppendLine("L.LocalPayment,O.CreditPayment,DP.DebitPayment,SCP.SPCashPayment,COUNT(SH.HDATE) OrdersCount,SP.SPROVIDER_CODE,SP.NAME,");
            sb.AppendLine("SUM(SPS.OrderCharge) AS SPOrdersCharge, SUM(SPS.TotalCharge) AS SPTotalCharge, SUM(SPS.CashCharge) AS SPCashCharge, SUM(SPS.CreditCharge) AS SPCreditCharge, SUM(SPS.DebitCharge) AS SPDebitCharge,SP.ChargeCollector");
            sb.AppendLine("INTO #Result FROM SALE_H SH");
            // No line here joins the SA alias, so the fragment from PaidOrdersJoin must supply it.
            // Append does not add a line break, so the next INNER JOIN follows straight after that
            // text.
            sb.Append(PaidOrdersJoin());
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER SP ON SP.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            // This is an inner join to SALE_SERVICE_PROVIDER. A sale without such a row adds
            // nothing to the counts or charge sums.
            sb.AppendLine("INNER JOIN SALE_SERVICE_PROVIDER SPS ON SPS.HDATE=SH.HDATE AND SPS.HNO=SH.HNO");
            sb.AppendLine("LEFT JOIN SALE_DEL DL ON DL.HDATE=SH.HDATE AND DL.HNO=SH.HNO");
            sb.AppendLine("LEFT JOIN #LocalPayment L ON L.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sb.AppendLine("LEFT JOIN #CreditPayment O ON O.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sb.AppendLine("LEFT JOIN #DebitPayment DP ON DP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            sb.AppendLine("LEFT JOIN #SPCashPayment SCP ON SCP.SPROVIDER_CODE=SP.SPROVIDER_CODE");
            // Util.FromToClause opens the WHERE clause here, because no earlier condition exists
            // in this statement. The provider filter after it therefore starts with AND.
            sb.AppendLine(Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected));

            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                sb.AppendLine("AND SP.SPROVIDER_CODE='" + ProviderCode.Replace("'", "''") + "'");
            }

            // The bucket columns and ChargeCollector are in the GROUP BY so that each provider
            // collapses to one row.
            sb.AppendLine("GROUP BY SP.SPROVIDER_CODE,L.LocalPayment,O.CreditPayment,DP.DebitPayment,SCP.SPCashPayment,SP.NAME, SP.ChargeCollector");

            sb.AppendLine();
            // Settlement sums SPROVIDER_AC amounts for each #Result row. With no matching
            // settlements, the left join gives NULL, which ISNULL turns into 0.
            sb.AppendLine("SELECT R.TotalAmount,R.DelCharge,R.LocalPayment,R.CreditPayment,R.DebitPayment,R.SPCashPayment,R.OrdersCount,R.SPROVIDER_CODE,R.NAME,ISNULL(SUM(PA.APPAMT),0) Settlement,");
            sb.AppendLine("R.SPOrdersCharge, R.SPTotalCharge, R.SPCashCharge,R.SPCreditCharge,R.SPDebitCharge,R.ChargeCollector");
            sb.AppendLine("FROM #Result R");
            if (timeSelected)
            {
                // In time mode, a settlement counts when its REG_DATE falls inside the requested
                // timestamps, ends included.
                sb.AppendLine("LEFT JOIN SPROVIDER_AC PA ON (PA.REG_DATE BETWEEN '" + From.ToSQLDateTime() + "' AND '" + To.ToSQLDateTime() + "') AND PA.SPROVIDER_CODE=R.SPROVIDER_CODE");
            }
            else
            {
                // Otherwise a settlement counts when its RangeFrom to RangeTo span overlaps the
                // report period. A span of 5 to 10 against a report of 8 to 12 passes, since 5 <=
                // 12 and 10 >= 8.
                sb.AppendLine("LEFT JOIN SPROVIDER_AC PA ON (PA.RangeFrom <= '" + To.ToHdateFormat() + "' AND PA.RangeTo >= '" + From.ToHdateFormat() + "') AND PA.SPROVIDER_CODE=R.SPROVIDER_CODE");
            }
            if (!string.IsNullOrWhiteSpace(ProviderCode))
            {
                sb.AppendLine("WHERE R.SPROVIDER_CODE='" + ProviderCode.Replace("'", "''") + "'");
            }

            // Every #Result column is grouped, so the SUM adds up only the joined settlement rows.
            sb.AppendLine("GROUP BY R.TotalAmount,R.DelCharge,R.LocalPayment,R.CreditPayment,R.DebitPayment,R.SPCashPayment ,R.OrdersCount,R.SPROVIDER_CODE,R.NAME,");
            sb.AppendLine("R.SPOrdersCharge, R.SPTotalCharge, R.SPCashCharge,R.SPCreditCharge,R.SPDebitCharge,R.ChargeCollector");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt);

            return dt;
        }
    }
}
