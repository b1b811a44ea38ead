/*
 * Builds T-SQL batches that spread sales or order payments into one column per payment method,
 * using PIVOT, and returns the result as a DataTable. Each query method starts with
 * PaymentMethods_AS_SperatedComma_Query, which fills @colsPivot with the bracketed method names.
 * It then writes a dynamic @query string that groups payment rows into a temp table keyed by a
 * computed NAME. That string ends with a PIVOT over those names and is run through sp_executesql.
 * Inside @query every SQL quote is doubled, because the whole inner query is one string literal.
 */
using System;
using ZENMETOR.Util;
using DorteRel.Helper;
using System.Data;
using System.Text;
using static DorteRel.Helper.Util;
using Models;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Returns one row per receipt (HDATE, HNO) with one PAYMENT column per method name; isSale
        /// picks SALE_AC/SALE_H, otherwise ORDER_AC/ORDER_H with SALEDATE and CHECK_NO renamed to
        /// HDATE and HNO.
        /// </summary>
        public static DataTable GetSalesPaymentMethods(string From, string To, bool timeSelected = false, bool isSale = true)
        {
            DataTable dt = new DataTable();
            StringBuilder SQL = new StringBuilder();
            // This prefix must come first, because the @colspivot it declares is concatenated into
            // @query further down.
            SQL.AppendLine(PaymentMethods_AS_SperatedComma_Query);
            SQL.AppendLine("DECLARE @query AS NVARCHAR(MAX)");
            // The quote opened here is closed by the lone quote appended just before EXECUTE;
            // everything between is literal text, so SQL quotes in it are written as pairs.
            SQL.AppendLine("set @query = '");
            if (isSale)
            {
                // Payments of type PY100 are divided by CurrencyConvRate (NULL counts as 1), cast
                // to DECIMAL(18,5), and then CurrencyRoundOff (NULL counts as 0) is added; e.g.
                // APPAMT 100, rate 4, round-off 0.01 gives 25.01. Other types keep APPAMT as is.
                SQL.AppendLine("SELECT AC.HDATE, AC.HNO, CAST(SUM(CASE WHEN AC.PAY_TYPE = ''PY100'' THEN CAST(AC.APPAMT / ISNULL(AC.CurrencyConvRate, 1) AS DECIMAL(18, 5)) + ISNULL(AC.CurrencyRoundOff, 0) ELSE AC.APPAMT END) AS DECIMAL(18, 5)) PAYMENT");
                // NAME is chosen in order: a non-null CARDCOMPANY_CODE wins; otherwise a NULL
                // SPROVIDER_CODE or PAID=0 gives plain PAY_TYPE.
                SQL.AppendLine(" , CASE WHEN AC.CARDCOMPANY_CODE IS NOT NULL THEN AC.CARDCOMPANY_CODE ELSE CASE WHEN H.SPROVIDER_CODE IS NULL THEN AC.PAY_TYPE ");
                // With PAID=1, PAYCARD 1 to 3 is tested before FIELD1, so a row with PAYCARD=2
                // takes that suffix whatever FIELD1 holds.
                SQL.AppendLine(" ELSE CASE WHEN H.PAID=0 THEN AC.PAY_TYPE ELSE CASE WHEN H.PAID=1 AND H.PAYCARD=1 THEN AC.PAY_TYPE + ''_1460''");
                SQL.AppendLine("WHEN H.PAID=1 AND H.PAYCARD=2 THEN AC.PAY_TYPE + ''_5784'' WHEN H.PAID=1 AND H.PAYCARD=3 THEN AC.PAY_TYPE + ''_6824''");
                // FIELD1 is compared as text '0' to '11'; any other value, or a PAID other than 0
                // or 1, falls through to a NULL NAME.
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''0'' THEN AC.PAY_TYPE + ''_1584''");
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''1'' THEN AC.PAY_TYPE + ''_5784''");
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''2'' THEN AC.PAY_TYPE + ''_1586''");
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''3'' THEN AC.PAY_TYPE + ''_1735''");
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''4'' THEN AC.PAY_TYPE + ''_1644''");
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''5'' THEN AC.PAY_TYPE + ''_5308''");
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''6'' THEN AC.PAY_TYPE + ''_5621''");
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''7'' THEN AC.PAY_TYPE + ''_6234''");
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''8'' THEN AC.PAY_TYPE + ''_5064''");
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''9'' THEN AC.PAY_TYPE + ''_8477''");
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''10'' THEN AC.PAY_TYPE + ''_6896''");
                SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''11'' THEN AC.PAY_TYPE + ''_1460''");
                SQL.AppendLine("ELSE NULL END END END END AS NAME");
                // In the derived table, APPAMT keeps its sign only for APPTYPE '1' or '3' and is
                // negated otherwise; e.g. APPTYPE '2' with 50 becomes -50.
                SQL.AppendLine(" INTO #SALERECEIPTACSUMALL FROM (SELECT HDATE, HNO, PAY_TYPE, (CASE WHEN APPTYPE = ''1'' OR");
                SQL.AppendLine(" APPTYPE = ''3'' THEN APPAMT ELSE APPAMT * - 1 END) AS APPAMT, CurrencyConvRate, REG_DATE, CARDCOMPANY_CODE, CurrencyRoundOff, FIELD1");
                SQL.AppendLine(" FROM dbo.SALE_AC) AS AC");
                SQL.AppendLine(" INNER JOIN SALE_H H ON AC.HDATE = H.HDATE AND AC.HNO = H.HNO");
                SQL.AppendLine(" LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(VARCHAR, B.BASD_CODE)=AC.PAY_TYPE AND BASD_CODE!=''106''");
                SQL.AppendLine(" LEFT JOIN BAS_D C ON C.BASH_CODE+CONVERT(VARCHAR, C.BASD_CODE)=AC.CARDCOMPANY_CODE");
                // The clause text lands inside the @query literal, where any single quote must
                // already be doubled like the rest of this string.
                SQL.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "AC.HDATE", "AC.REG_DATE", From, To, timeSelected, true));
                // Grouping by receipt and by every input of the NAME expression gives one PAYMENT
                // per receipt and name before the pivot.
                SQL.AppendLine(" GROUP BY AC.HDATE, AC.HNO, AC.PAY_TYPE, AC.CARDCOMPANY_CODE, H.SPROVIDER_CODE, H.PAID, H.PAYCARD, AC.FIELD1");
                SQL.AppendLine();
                SQL.AppendLine(" SELECT * FROM #SALERECEIPTACSUMALL");
            }
            else
            {
                // Same NAME and PAYMENT rules as the sale branch. Here SPROVIDER_CODE, PAID and
                // PAYCARD come from the AC derived table, not from a separate header alias.
                SQL.AppendLine("SELECT SALEDATE AS HDATE, CHECK_NO AS HNO, CAST(SUM(CASE WHEN AC.PAY_TYPE = ''PY100'' THEN CAST(AC.APPAMT / ISNULL(AC.CurrencyConvRate, 1) AS DECIMAL(18, 5)) + ISNULL(AC.CurrencyRoundOff, 0) ELSE AC.APPAMT END) AS DECIMAL(18, 5)) PAYMENT");
                SQL.AppendLine(" , CASE WHEN AC.CARDCOMPANY_CODE IS NOT NULL THEN AC.CARDCOMPANY_CODE ELSE CASE WHEN AC.SPROVIDER_CODE IS NULL THEN AC.PAY_TYPE ");
                SQL.AppendLine(" ELSE CASE WHEN AC.PAID=0 THEN AC.PAY_TYPE ELSE CASE WHEN AC.PAID=1 AND AC.PAYCARD=1 THEN AC.PAY_TYPE + ''_1460''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.PAYCARD=2 THEN AC.PAY_TYPE + ''_5784'' WHEN AC.PAID=1 AND AC.PAYCARD=3 THEN AC.PAY_TYPE + ''_6824''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''0'' THEN AC.PAY_TYPE + ''_1584''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''1'' THEN AC.PAY_TYPE + ''_5784''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''2'' THEN AC.PAY_TYPE + ''_1586''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''3'' THEN AC.PAY_TYPE + ''_1735''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''4'' THEN AC.PAY_TYPE + ''_1644''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''5'' THEN AC.PAY_TYPE + ''_5308''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''6'' THEN AC.PAY_TYPE + ''_5621''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''7'' THEN AC.PAY_TYPE + ''_6234''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''8'' THEN AC.PAY_TYPE + ''_5064''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''9'' THEN AC.PAY_TYPE + ''_8477''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''10'' THEN AC.PAY_TYPE + ''_6896''");
                SQL.AppendLine("WHEN AC.PAID=1 AND AC.FIELD1 = ''11'' THEN AC.PAY_TYPE + ''_1460''");
                SQL.AppendLine("ELSE NULL END END END END AS NAME");
                // ORDER_H is joined inside the derived table, so the header columns are exposed as
                // AC columns and grouped under that alias.
                SQL.AppendLine(" INTO #ORDERRECEIPTACSUMALL FROM (SELECT AC.SALEDATE, AC.CHECK_NO, AC.PAY_TYPE, (CASE WHEN AC.APPTYPE = ''1'' OR");
                SQL.AppendLine(" AC.APPTYPE = ''3'' THEN AC.APPAMT ELSE AC.APPAMT * - 1 END) AS APPAMT, AC.CurrencyConvRate, AC.REG_DATE, AC.CARDCOMPANY_CODE, H.SPROVIDER_CODE, H.PAID, H.PAYCARD, AC.CurrencyRoundOff, AC.FIELD1");
                SQL.AppendLine(" FROM dbo.ORDER_AC AC");
                SQL.AppendLine(" INNER JOIN ORDER_H H ON H.SALEDATE=AC.SALEDATE AND H.CHECK_NO=AC.CHECK_NO) AS AC");
                SQL.AppendLine(" LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(VARCHAR, B.BASD_CODE)=AC.PAY_TYPE AND BASD_CODE!=''106''");
                SQL.AppendLine(" LEFT JOIN BAS_D C ON C.BASH_CODE+CONVERT(VARCHAR, C.BASD_CODE)=AC.CARDCOMPANY_CODE");
                SQL.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "AC.SALEDATE", "AC.REG_DATE", From, To, timeSelected, true));
                SQL.AppendLine(" GROUP BY AC.SALEDATE, AC.CHECK_NO, AC.PAY_TYPE, AC.CARDCOMPANY_CODE, AC.SPROVIDER_CODE, AC.PAID, AC.PAYCARD, AC.FIELD1");
                SQL.AppendLine();
                SQL.AppendLine(" SELECT * FROM #ORDERRECEIPTACSUMALL");
            }


            // The pivot is shared by both branches. It applies to the SELECT * above, so every
            // column other than PAYMENT and NAME becomes a row key.
            SQL.AppendLine(" pivot");
            SQL.AppendLine(" (");
            SQL.AppendLine("     SUM(PAYMENT)");
            // @colspivot is spliced into the string as a bracketed column list, so each entry of
            // View_PaymentMethods becomes one output column; NAME values not in that list get no
            // column.
            SQL.AppendLine("     for [NAME] in ('+ @colspivot +')");
            SQL.AppendLine(" ) AS p");
            SQL.AppendLine("'");
            SQL.AppendLine("EXECUTE sp_executesql @query");
            // The whole batch is sent in one call, so #Payments, @colsPivot and the temp table all
            // exist in the same session when @query runs.
            clsDBProcess.DBSelect(SQL.ToString(), dt, false, true);
            Util.RemoveZeroColumns(dt);
            return dt;
        }

        /// <summary>
        /// Returns Query that is used to get Payment methods as a comma seperated row
        /// </summary>
        public static string PaymentMethods_AS_SperatedComma_Query
        {
            // Builds the batch prefix on each access: it copies View_PaymentMethods into #Payments
            // and concatenates its NAME values into @colsPivot.
            get
            {
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("SELECT * INTO #Payments FROM View_PaymentMethods");
                SQL.AppendLine();
                SQL.AppendLine("DECLARE @colsPivot AS NVARCHAR(MAX)");
                // QUOTENAME wraps each name in brackets. FOR XML PATH('') joins the ",[name]"
                // pieces, and TYPE with .value() returns them as plain NVARCHAR without XML entity
                // escaping.
                SQL.AppendLine("SELECT @colsPivot =  STUFF((SELECT ',' + QUOTENAME([NAME])");
                SQL.AppendLine("FROM #Payments");
                SQL.AppendLine("FOR XML PATH(''), TYPE");
                SQL.AppendLine(").value('.', 'NVARCHAR(MAX)')");
                // STUFF deletes the first character, the leading comma; names A and B give
                // ",[A],[B]" and then "[A],[B]".
                SQL.AppendLine(",1,1,'')");
                return SQL.ToString();
            }
        }
        /// <summary>
        /// Returns a single pivoted row with how many payment lines fall under each method name
        /// across the whole range, leaving out cancelled lines, voided sales and, when a machine
        /// filter is given, other POS IDs.
        /// </summary>
        public static DataTable GetTotalSalesPaymentMethodsCnt(string hdate_from, string hdate_to, bool timeSelected = false, QueryFilterCollection queryFilters = null)

        {
            DataTable dt = new DataTable();
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine(PaymentMethods_AS_SperatedComma_Query);
            SQL.AppendLine("DECLARE @query AS NVARCHAR(MAX)");
            SQL.AppendLine("set @query = '");

            // Collects, for each SALE_AC row in range, the key HDATE+HNO+CANCEL_SNO (NULL counts
            // as 0); these keys point at the lines that other rows cancel.
            SQL.AppendLine("SELECT HDATE + HNO + CONVERT(VARCHAR, ISNULL(CANCEL_SNO, 0)) AS Reciept");
            SQL.AppendLine("INTO #SALEACCNTALLExList FROM SALE_AC");
            SQL.AppendLine(FromToClause("WHERE", "HDATE", "REG_DATE", hdate_from, hdate_to, timeSelected, true));
            SQL.AppendLine();

            // SUM(1) counts the grouped rows; NAME follows the same nested CASE as the payment
            // queries.
            SQL.AppendLine("SELECT SUM(1) AS CNT, CASE WHEN AC.CARDCOMPANY_CODE IS NOT NULL THEN AC.CARDCOMPANY_CODE ELSE CASE WHEN H.SPROVIDER_CODE IS NULL THEN AC.PAY_TYPE ");
            SQL.AppendLine("ELSE CASE WHEN H.PAID=0 THEN AC.PAY_TYPE ELSE CASE WHEN H.PAID=1 AND H.PAYCARD=1 THEN AC.PAY_TYPE + ''_1460''");
            SQL.AppendLine("WHEN H.PAID=1 AND H.PAYCARD=2 THEN AC.PAY_TYPE + ''_5784'' WHEN H.PAID=1 AND H.PAYCARD=3 THEN AC.PAY_TYPE + ''_6824''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''0'' THEN AC.PAY_TYPE + ''_1584''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''1'' THEN AC.PAY_TYPE + ''_5784''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''2'' THEN AC.PAY_TYPE + ''_1586''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''3'' THEN AC.PAY_TYPE + ''_1735''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''4'' THEN AC.PAY_TYPE + ''_1644''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''5'' THEN AC.PAY_TYPE + ''_5308''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''6'' THEN AC.PAY_TYPE + ''_5621''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''7'' THEN AC.PAY_TYPE + ''_6234''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''8'' THEN AC.PAY_TYPE + ''_5064''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''9'' THEN AC.PAY_TYPE + ''_8477''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''10'' THEN AC.PAY_TYPE + ''_6896''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''11'' THEN AC.PAY_TYPE + ''_1460''");
            SQL.AppendLine("ELSE NULL END END END END AS NAME");
            SQL.AppendLine("INTO #SALEACCNTALL FROM dbo.SALE_AC AC");
            SQL.AppendLine("INNER JOIN SALE_H H ON AC.HDATE = H.HDATE AND AC.HNO = H.HNO");
            SQL.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(VARCHAR, B.BASD_CODE)=AC.PAY_TYPE AND BASD_CODE!=''106''");
            SQL.AppendLine("LEFT JOIN BAS_D C ON C.BASH_CODE+CONVERT(VARCHAR, C.BASD_CODE)=AC.CARDCOMPANY_CODE");
            SQL.AppendLine(FromToClause("WHERE", "H.HDATE", "H.REG_DATE", hdate_from, hdate_to, timeSelected, true));
            // Cancelling rows, those with a non-zero CANCEL_SNO, are dropped here.
            SQL.AppendLine("AND ISNULL(AC.CANCEL_SNO, ''0'') = ''0''");
            // ISNULL turns a NULL SALETYPE into an empty string, so those rows are kept; only 'V'
            // is excluded.
            SQL.AppendLine("AND ISNULL(SALETYPE,'''') <> ''V''");
            // A line is also dropped when its own HDATE+HNO+SNO appears in the list above. For
            // example, if one row in a receipt has CANCEL_SNO 3, the row with SNO 3 in that
            // receipt is left out.
            SQL.AppendLine("AND AC.HDATE + AC.HNO + CONVERT(VARCHAR,AC.SNO) NOT IN (SELECT Reciept FROM #SALEACCNTALLExList)");
            // Only MachineQueryFilter entries that report CanFilter() add a condition; other
            // filter types add nothing.
            if (queryFilters != null)
            {
                foreach (var f in queryFilters.QueryFilters)
                {
                    if (!f.CanFilter())
                        continue;
                    if (f is MachineQueryFilter mf)
                    {
                        // Quotes are turned into four: the outer literal halves them to two inside
                        // @query, and the executed query reads that as one. So O'B goes to O''''B,
                        // then O''B, then O'B.
                        var posId = (Convert.ToString(mf.POSID) ?? "").Replace("'", "''''");
                        // A POS ID of '0' makes the OR true, so every machine is included.
                        SQL.AppendLine($"AND (H.POS_ID=''{posId}'' OR ''{posId}''=''0'')");
                    }
                }
            }
            // With no date or receipt in the grouping, the pivot reduces to one row of totals for
            // the range.
            SQL.AppendLine("GROUP BY AC.PAY_TYPE, AC.CARDCOMPANY_CODE, H.SPROVIDER_CODE, H.PAID, H.PAYCARD, AC.FIELD1");
            SQL.AppendLine();
            SQL.AppendLine(" SELECT * FROM #SALEACCNTALL");

            SQL.AppendLine(" pivot");
            SQL.AppendLine(" (");
            SQL.AppendLine("     SUM(CNT)");
            SQL.AppendLine("     for [NAME] in ('+ @colspivot +')");
            SQL.AppendLine(" ) AS p");
            SQL.AppendLine("'");
            SQL.AppendLine("EXECUTE sp_executesql @query");
            // The cancel exclusion and SALETYPE check apply only to this count query, not to the
            // two payment-sum methods.
            clsDBProcess.DBSelect(SQL.ToString(), dt, true, true);
            Util.RemoveZeroColumns(dt);
            return dt;

        }
        /// <summary>
        /// Returns a single pivoted row of PAYMENT totals per method name over the range. The
        /// signed and converted amounts are computed as in GetSalesPaymentMethods, and an optional
        /// POS machine filter is applied the same way as in the count query.
        /// </summary>
        public static DataTable GetTotalSalesPaymentMethodsSum(string hdate_from, string hdate_to, bool timeSelected = false, QueryFilterCollection queryFilters = null)

        {
            DataTable dt = new DataTable();
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine(PaymentMethods_AS_SperatedComma_Query);
            SQL.AppendLine("DECLARE @query AS NVARCHAR(MAX)");
            SQL.AppendLine("set @query = '");
            SQL.AppendLine("SELECT CAST(SUM(CASE WHEN AC.PAY_TYPE = ''PY100'' THEN CAST(AC.APPAMT / ISNULL(AC.CurrencyConvRate, 1) AS DECIMAL(18, 5)) + ISNULL(AC.CurrencyRoundOff, 0) ELSE AC.APPAMT END) AS DECIMAL(18, 5)) PAYMENT");
            SQL.AppendLine(" , CASE WHEN AC.CARDCOMPANY_CODE IS NOT NULL THEN AC.CARDCOMPANY_CODE ELSE CASE WHEN H.SPROVIDER_CODE IS NULL THEN AC.PAY_TYPE ");
            SQL.AppendLine(" ELSE CASE WHEN H.PAID=0 THEN AC.PAY_TYPE ELSE CASE WHEN H.PAID=1 AND H.PAYCARD=1 THEN AC.PAY_TYPE + ''_1460''");
            SQL.AppendLine("WHEN H.PAID=1 AND H.PAYCARD=2 THEN AC.PAY_TYPE + ''_5784'' WHEN H.PAID=1 AND H.PAYCARD=3 THEN AC.PAY_TYPE + ''_6824''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''0'' THEN AC.PAY_TYPE + ''_1584''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''1'' THEN AC.PAY_TYPE + ''_5784''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''2'' THEN AC.PAY_TYPE + ''_1586''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''3'' THEN AC.PAY_TYPE + ''_1735''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''4'' THEN AC.PAY_TYPE + ''_1644''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''5'' THEN AC.PAY_TYPE + ''_5308''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''6'' THEN AC.PAY_TYPE + ''_5621''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''7'' THEN AC.PAY_TYPE + ''_6234''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''8'' THEN AC.PAY_TYPE + ''_5064''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''9'' THEN AC.PAY_TYPE + ''_8477''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''10'' THEN AC.PAY_TYPE + ''_6896''");
            SQL.AppendLine("WHEN H.PAID=1 AND AC.FIELD1 = ''11'' THEN AC.PAY_TYPE + ''_1460''");
            SQL.AppendLine("ELSE NULL END END END END AS NAME");
            SQL.AppendLine(" INTO #SALEACSUMALL FROM (SELECT HDATE, HNO, PAY_TYPE, (CASE WHEN APPTYPE = ''1'' OR");
            SQL.AppendLine(" APPTYPE = ''3'' THEN APPAMT ELSE APPAMT * - 1 END) AS APPAMT, CurrencyConvRate, REG_DATE, CARDCOMPANY_CODE, CurrencyRoundOff, FIELD1 ");
            SQL.AppendLine(" FROM dbo.SALE_AC) AS AC");
            SQL.AppendLine(" INNER JOIN SALE_H H ON AC.HDATE = H.HDATE AND AC.HNO = H.HNO");
            SQL.AppendLine(" LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(VARCHAR, B.BASD_CODE)=AC.PAY_TYPE AND BASD_CODE!=''106''");
            SQL.AppendLine(" LEFT JOIN BAS_D C ON C.BASH_CODE+CONVERT(VARCHAR, C.BASD_CODE)=AC.CARDCOMPANY_CODE");
            // The range is applied to header dates (H.HDATE, H.REG_DATE), whereas
            // GetSalesPaymentMethods filters on the AC columns.
            SQL.AppendLine(FromToClause("WHERE", "H.HDATE", "H.REG_DATE", hdate_from, hdate_to, timeSelected, true));
            if (queryFilters != null)
            {
                foreach (var f in queryFilters.QueryFilters)
                {
                    if (!f.CanFilter())
                        continue;
                    if (f is MachineQueryFilter mf)
                    {
                        // Quotes are escaped twice for the two literal levels; see the count
                        // query.
                        var posId = (Convert.ToString(mf.POSID) ?? "").Replace("'", "''''");
                        SQL.AppendLine($"AND (H.POS_ID=''{posId}'' OR ''{posId}''=''0'')");
                    }
                }
            }
            // Grouping leaves out HDATE and HNO, so amounts from all receipts are added together
            // under each NAME.
            SQL.AppendLine(" GROUP BY AC.PAY_TYPE, AC.CARDCOMPANY_CODE, H.SPROVIDER_CODE, H.PAID, H.PAYCARD, AC.FIELD1");
            SQL.AppendLine();
            SQL.AppendLine(" SELECT * FROM #SALEACSUMALL");

            SQL.AppendLine(" pivot");
            SQL.AppendLine(" (");
            SQL.AppendLine("     SUM(PAYMENT)");
            SQL.AppendLine("     for [NAME] in ('+ @colspivot +')");
            SQL.AppendLine(" ) AS p");
            SQL.AppendLine("'");
            SQL.AppendLine("EXECUTE sp_executesql @query");
            clsDBProcess.DBSelect(SQL.ToString(), dt, true, true);
            Util.RemoveZeroColumns(dt);
            return dt;

        }
    }
}
