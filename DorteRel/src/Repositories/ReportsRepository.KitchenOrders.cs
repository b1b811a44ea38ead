/*
 * Builds report queries as SQL text, runs them through clsDBProcess.DBSelect and returns the rows
 * as DataTable or DataSet objects. One method instead turns the two result sets of a stored
 * procedure into ForeignCashUnit objects. The methods share no state and can be called in any
 * order; each builds and runs its own command. Date ranges come from Util.FromToClause, and
 * localized labels from clsConfig.getmsg are placed into N'...' literals after their quotes are
 * doubled. Some values are sent as SQL parameters, while the rest are written into the text with
 * their quotes doubled.
 */
using ZENMETOR.Util;
using DorteRel.Helper;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using static System.Net.Mime.MediaTypeNames;
using System.Collections.Generic;
using System;
using Models;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Runs two dynamic pivot queries in one batch over payment lines in the range: the first
        /// counts lines and the second sums signed amounts, each with one column per payment name.
        /// A null EmployeeCode includes every employee.
        /// </summary>
        public static DataSet GetTotalSalesPaymentByEmployee(string from, string to, string EmployeeCode = null, bool timeSelected = false)
        {
            DataSet ds = new DataSet();
            StringBuilder sb = new StringBuilder();
            // The pivot clauses splice in @colspivot, which this batch never declares, so the text
            // added here must declare it before either EXECUTE runs.
            sb.AppendLine(PaymentMethods_AS_SperatedComma_Query);

            sb.AppendLine("DECLARE @query AS NVARCHAR(MAX)");
            sb.AppendLine("set @query = '");
            sb.AppendLine("SELECT HDATE, HNO, REG_DATE, SPROVIDER_CODE, PAID, PAYCARD");
            sb.AppendLine("INTO #SALEACCNTEMPJoinH FROM SALE_H  ");
            // FromToClause calls made inside the quoted dynamic text pass true as the last
            // argument, while the plain-SQL methods below pass false.
            sb.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", from, to, timeSelected, true));
            // ISNULL keeps headers whose SALETYPE is NULL, because a plain <> comparison with NULL
            // is never true.
            sb.AppendLine("AND ISNULL(SALETYPE,'''') <> ''V''");
            sb.AppendLine(" ");
            // Builds one key per payment line as HDATE + HNO + the cancelled line number, using 0
            // when CANCEL_SNO is NULL. CONVERT turns the number into text so that + joins strings
            // instead of adding numbers.
            sb.AppendLine("SELECT HDATE + HNO + CONVERT(VARCHAR, ISNULL(CANCEL_SNO, 0)) AS Reciept");
            sb.AppendLine("INTO #SALEACCNTEMPExList FROM SALE_AC");
            sb.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", from, to, timeSelected, true));
            // NULL keys are dropped because a NOT IN list that contains NULL matches no rows at
            // all.
            sb.AppendLine("AND HDATE + HNO + CONVERT(VARCHAR, ISNULL(CANCEL_SNO, 0)) IS NOT NULL");
            sb.AppendLine("");
            // NAME picks the pivot column in this order. CARDCOMPANY_CODE is used when present.
            // Otherwise PAY_TYPE alone is used when there is no SPROVIDER_CODE or when PAID is 0.
            // Otherwise PAY_TYPE gets a suffix chosen first by PAYCARD and then by FIELD1.
            sb.AppendLine("SELECT SUM(1) AS CNT, CASE WHEN AC.CARDCOMPANY_CODE IS NOT NULL THEN AC.CARDCOMPANY_CODE ELSE CASE WHEN H.SPROVIDER_CODE IS NULL THEN AC.PAY_TYPE ");
            // PAYCARD is tested before FIELD1. With PAID=1, PAYCARD=2 and FIELD1='0', the suffix
            // is _5784 from the PAYCARD branch, not _1584.
            sb.AppendLine("ELSE CASE WHEN H.PAID=0 THEN AC.PAY_TYPE ELSE CASE WHEN H.PAID=1 AND H.PAYCARD=1 THEN AC.PAY_TYPE + ''_1460''");
            sb.AppendLine("WHEN H.PAID=1 AND H.PAYCARD=2 THEN AC.PAY_TYPE + ''_5784'' WHEN H.PAID=1 AND H.PAYCARD=3 THEN AC.PAY_TYPE + ''_6824''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''0'' THEN AC.PAY_TYPE + ''_1584''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''1'' THEN AC.PAY_TYPE + ''_5784''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''2'' THEN AC.PAY_TYPE + ''_1586''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''3'' THEN AC.PAY_TYPE + ''_1735''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''4'' THEN AC.PAY_TYPE + ''_1644''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''5'' THEN AC.PAY_TYPE + ''_5308''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''6'' THEN AC.PAY_TYPE + ''_5621''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''7'' THEN AC.PAY_TYPE + ''_6234''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''8'' THEN AC.PAY_TYPE + ''_5064''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''9'' THEN AC.PAY_TYPE + ''_8477''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''10'' THEN AC.PAY_TYPE + ''_6896''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''11'' THEN AC.PAY_TYPE + ''_1460''");
            // When PAID=1 matches no branch, NAME is NULL, and a NULL name fits no column in the
            // pivot list.
            sb.AppendLine(" ELSE NULL END END END END AS NAME");
            sb.AppendLine("INTO #SALEACCNTEMPResult FROM dbo.SALE_AC AC");
            // Joining the filtered header copy applies the voided-type and date filters of
            // #SALEACCNTEMPJoinH to the payment lines.
            sb.AppendLine("INNER JOIN #SALEACCNTEMPJoinH H ON AC.HDATE = H.HDATE AND AC.HNO = H.HNO");
            sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(VARCHAR, B.BASD_CODE)=AC.PAY_TYPE AND BASD_CODE!=''106''");
            sb.AppendLine("LEFT JOIN BAS_D C ON C.BASH_CODE+CONVERT(VARCHAR, C.BASD_CODE)=AC.CARDCOMPANY_CODE");
            sb.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", from, to, timeSelected, true));
            sb.AppendLine("AND ISNULL(AC.CANCEL_SNO, ''0'') = ''0'' ");
            // An empty @EmployeeCode makes the second test true, which turns the employee filter
            // off.
            sb.AppendLine("AND AC.HDATE + AC.HNO + CONVERT(VARCHAR,AC.SNO)  NOT IN (SELECT Reciept FROM #SALEACCNTEMPExList) AND (AC.REG_EMPCODE=@EmployeeCode OR @EmployeeCode = '''')");
            // The grouping keys are exactly the inputs of the NAME expression, so each group
            // yields one NAME and one CNT.
            sb.AppendLine("GROUP BY AC.PAY_TYPE, AC.CARDCOMPANY_CODE, H.SPROVIDER_CODE, H.PAID, H.PAYCARD, AC.FIELD1");
            sb.AppendLine("");
            // SELECT * pivots every column except CNT and NAME into the row keys, and SUM(CNT)
            // fills one column for each name listed in @colspivot.
            sb.AppendLine(" SELECT * FROM #SALEACCNTEMPResult");
            sb.AppendLine(" pivot");
            sb.AppendLine(" (");
            sb.AppendLine("     SUM(CNT)");
            sb.AppendLine("     for [NAME] in ('+ @colspivot +')");
            sb.AppendLine(" ) AS p");
            sb.AppendLine("'");
            // sp_executesql passes the outer @EmployeeCode into the dynamic batch. Temp tables
            // created inside that batch are dropped when it ends.
            sb.AppendLine("EXECUTE sp_executesql @query, N'@EmployeeCode NVARCHAR(MAX)', @EmployeeCode");

            sb.AppendLine("DECLARE @query2 AS NVARCHAR(MAX)");
            sb.AppendLine("set @query2 = '");
            // PY100 amounts are divided by their conversion rate, with a NULL rate read as 1, and
            // then get CurrencyRoundOff added. For example, APPAMT 50 at rate 2.5 with round-off
            // 0.01 gives 20.01.
            sb.AppendLine("SELECT CAST(SUM(CASE WHEN AC.PAY_TYPE = ''PY100'' THEN CAST(AC.APPAMT / ISNULL(AC.CurrencyConvRate, 1) AS DECIMAL(18, 5)) + ISNULL(AC.CurrencyRoundOff, 0) ELSE AC.APPAMT END) AS DECIMAL(18, 5)) PAYMENT");
            sb.AppendLine(" , CASE WHEN AC.CARDCOMPANY_CODE IS NOT NULL THEN AC.CARDCOMPANY_CODE ELSE CASE WHEN H.SPROVIDER_CODE IS NULL THEN AC.PAY_TYPE ");
            sb.AppendLine(" ELSE CASE WHEN H.PAID=0 THEN AC.PAY_TYPE ELSE CASE WHEN H.PAID=1 AND H.PAYCARD=1 THEN AC.PAY_TYPE + ''_1460''");
            sb.AppendLine(" WHEN H.PAID=1 AND H.PAYCARD=2 THEN AC.PAY_TYPE + ''_5784'' WHEN H.PAID=1 AND H.PAYCARD=3 THEN AC.PAY_TYPE + ''_6824''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''0'' THEN AC.PAY_TYPE + ''_1584''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''1'' THEN AC.PAY_TYPE + ''_5784''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''2'' THEN AC.PAY_TYPE + ''_1586''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''3'' THEN AC.PAY_TYPE + ''_1735''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''4'' THEN AC.PAY_TYPE + ''_1644''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''5'' THEN AC.PAY_TYPE + ''_5308''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''6'' THEN AC.PAY_TYPE + ''_5621''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''7'' THEN AC.PAY_TYPE + ''_6234''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''8'' THEN AC.PAY_TYPE + ''_5064''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''9'' THEN AC.PAY_TYPE + ''_8477''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''10'' THEN AC.PAY_TYPE + ''_6896''");
            sb.AppendLine(" WHEN H.PAID=1 AND AC.FIELD1 = ''11'' THEN AC.PAY_TYPE + ''_1460''");
            sb.AppendLine(" ELSE NULL END END END END AS NAME");
            // The derived table signs each amount: APPTYPE '1' or '3' stays positive and any other
            // value is negated, so the sum is a net figure. This query reads SALE_H directly and
            // does not apply the cancel exclusions used by the count query.
            sb.AppendLine(" INTO #SALEACSUMEMP FROM (SELECT HDATE, HNO, PAY_TYPE, (CASE WHEN APPTYPE = ''1'' OR");
            sb.AppendLine(" APPTYPE = ''3'' THEN APPAMT ELSE APPAMT * - 1 END) AS APPAMT, CurrencyConvRate, REG_DATE, CARDCOMPANY_CODE, CurrencyRoundOff, FIELD1");
            sb.AppendLine(" FROM dbo.SALE_AC AC) AS AC");
            sb.AppendLine(" INNER JOIN SALE_H H ON AC.HDATE = H.HDATE AND AC.HNO = H.HNO");
            sb.AppendLine(" LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(VARCHAR, B.BASD_CODE)=AC.PAY_TYPE AND BASD_CODE!=''106''");
            sb.AppendLine(" LEFT JOIN BAS_D C ON C.BASH_CODE+CONVERT(VARCHAR, C.BASD_CODE)=AC.CARDCOMPANY_CODE");
            sb.AppendLine(Util.FromToClause("WHERE", "AC.HDATE", "AC.REG_DATE", from, to, timeSelected, true));
            // Here the employee is matched on the header's REG_EMPCODE, while the count query
            // matches the payment line's REG_EMPCODE.
            sb.AppendLine("AND (H.REG_EMPCODE= @EmployeeCode OR @EmployeeCode = '''')");
            sb.AppendLine(" GROUP BY AC.PAY_TYPE, AC.CARDCOMPANY_CODE, H.SPROVIDER_CODE, H.PAID, H.PAYCARD, AC.FIELD1");
            sb.AppendLine("");
            sb.AppendLine(" SELECT * FROM #SALEACSUMEMP");
            sb.AppendLine(" pivot");
            sb.AppendLine(" (");
            sb.AppendLine("     SUM(PAYMENT)");
            sb.AppendLine("     for [NAME] in ('+ @colspivot +')");
            sb.AppendLine(" ) AS p");
            sb.AppendLine("'");
            sb.AppendLine("EXECUTE sp_executesql @query2, N'@EmployeeCode NVARCHAR(MAX)', @EmployeeCode");

            SqlCommand command = new SqlCommand() { CommandText = sb.ToString() };
            // A null code becomes an empty string, which is the value that disables the employee
            // condition in both dynamic queries.
            command.Parameters.AddWithValue("@EmployeeCode", EmployeeCode ?? string.Empty);
            clsDBProcess.DBSelect(command, ds, false);
            // DataTableCollection enumerates as object, so var is object here, and each item needs
            // the as DataTable cast.
            foreach (var table in ds.Tables)
            {
                Util.RemoveZeroColumns(table as DataTable);
            }
            return ds;
        }

        /// <summary>
        /// Totals the amounts in VIEW_HOUSEACCOUNT_DETAILS per customer over the range. It returns
        /// one row per CUSTOMER_CODE, Customer and PHONE combination.
        /// </summary>
        public static DataTable REP_HouseAccountSummary(string from, string to, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT SUM(Amount) Amount, CUSTOMER_CODE, Customer, PHONE");
            sb.AppendLine("FROM [VIEW_HOUSEACCOUNT_DETAILS]");
            sb.AppendLine(Util.FromToClause("WHERE", "HDATE", "REG_DATE", from, to, timeSelected, false));
            sb.AppendLine("GROUP BY CUSTOMER_CODE, Customer, PHONE");
            DataTable TbDetail = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), TbDetail, true, true);
            return TbDetail;
        }

        /// <summary>
        /// Reports sales of top-level item lines tied to one event link id, grouped by category,
        /// item name with size, order type and unit. It also gives each item's share of total
        /// quantity and of its category's quantity.
        /// </summary>
        public static DataTable REP_HappyHours_Sales(string eventLinkID)
        {
            DataTable table = new DataTable();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @round INT");
            // @round, taken from FILED3 of the FM/101 BAS_D row, sets the number of decimal places
            // for every ROUND below.
            sql.AppendLine("SELECT @round = FILED3 FROM BAS_D WHERE BASH_CODE = 'FM' AND BASD_CODE = '101'");
            sql.AppendLine("");
            sql.AppendLine("SELECT MIN(SD.REG_DATE) StartDate, MAX(SD.REG_DATE) EndDate, C.CATEGORY_NAME");
            // When the line has no size, ' - ' + NULL gives NULL and ISNULL falls back to ''. So
            // an item with size Large reads "Name - Large", and one with no size reads "Name".
            sql.AppendLine("	, I.NAME1 + ISNULL(' - ' + B.NAME, '') AS NAME1");
            // Getmsg text is written into N'...' literals after its quotes are doubled, so a quote
            // in the message cannot end the literal early.
            sql.AppendLine(", CASE WHEN SD.BUSI_TYPE = 'E' OR SD.BUSI_TYPE = 'T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + "' ELSE");
            sql.AppendLine("CASE WHEN SD.BUSI_TYPE = 'R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN H.TAB_CODE = '1000' AND SD.BUSI_TYPE = 'C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + "'");
            sql.AppendLine("WHEN H.TAB_CODE = '1000' AND SD.BUSI_TYPE = 'A' THEN N'" + clsConfig.getmsg("6660").Replace("'", "''") + "'");
            sql.AppendLine("ELSE TB.NAME END END AS OrderType");
            // Takes characters 3 to 5 of Unit. For example, 'ABCDEF' gives 'CDE'.
            sql.AppendLine("	, SUBSTRING(I.Unit, 3, 3) Unit");
            sql.AppendLine("	, CAST(SUM(ROUND(SD.QTY, @round)) AS VARCHAR) AS SALES_QTY");
            // Net of modifiers is net sales minus the rounded modifier price from
            // dbo.SALE_D_MPRICE, which is computed for the same line keys.
            sql.AppendLine("	, CAST(SUM(ROUND(SD.SPRICE * SD.QTY - CASE WHEN TaxState = 2 THEN SD.TAX ELSE 0 END, @round) - ROUND(dbo.SALE_D_MPRICE(SD.HDATE, SD.HNO, SD.SNO, SD.LNO), @round)) AS DECIMAL(18, 5)) AS SALES_NOMODIFIER");
            sql.AppendLine("	, SUM(ROUND(dbo.SALE_D_MPRICE(SD.HDATE, SD.HNO, SD.SNO, SD.LNO), @round)) AS MODIFIER_PRICE");
            // With TaxState 2, price times quantity already contains tax. Net removes the tax in
            // that case, and the amount adds tax only in the other case. For price 10, qty 2 and
            // tax 3: TaxState 2 gives net 17 and amount 20, and any other state gives net 20 and
            // amount 23.
            sql.AppendLine("	, CAST(SUM(ROUND((SD.SPRICE * SD.QTY - CASE WHEN TaxState = 2 THEN SD.TAX ELSE 0 END), @round)) AS DECIMAL(18, 5)) AS NET_SALES");
            sql.AppendLine("	, CAST(SUM(SD.TAX) AS DECIMAL(18, 5)) AS SALES_TAX");
            sql.AppendLine("	, CAST(SUM(ROUND((SD.SPRICE * SD.QTY) + CASE WHEN TaxState = 2 THEN 0 ELSE SD.TAX END, @round)) AS DECIMAL(18, 5)) AS SALES_AMOUNT");
            // The CASE turns a zero total into NULL, so the division yields NULL instead of a
            // divide-by-zero error. An item quantity of 6 out of a total of 24 gives 25.
            sql.AppendLine(" , (	SUM(SD.QTY) / (	SELECT CASE WHEN SUM(QTY) <> 0 THEN SUM(QTY) ELSE NULL END");
            sql.AppendLine("	                FROM SALE_D TD");
            sql.AppendLine("WHERE TD.LNO = 0 AND TD.CANCEL_SNO IS NULL AND TD.SNO NOT IN(SELECT CANCEL_SNO FROM SALE_D WHERE HDATE = TD.HDATE AND HNO = TD.HNO AND CANCEL_SNO IS NOT NULL)");
            sql.AppendLine("AND ISNULL(TD.EventLinkID, '')=@eventLinkID");
            sql.AppendLine("	                ) * 100) TotalPercent");
            // Same as TotalPercent, but the denominator counts only lines whose item is in the
            // current row's category, which is why I.CATEGORY_CODE is a grouping key.
            sql.AppendLine(" , (	SUM(SD.QTY) / (	SELECT CASE WHEN SUM(PD.QTY) <> 0 THEN SUM(PD.QTY) ELSE NULL END");
            sql.AppendLine("	                FROM SALE_D PD");
            sql.AppendLine("					INNER JOIN ITEM IT ON IT.ITEM_CODE = PD.ITEM_SUBMENU");
            sql.AppendLine("	                WHERE PD.LNO = 0 AND IT.CATEGORY_CODE=I.CATEGORY_CODE");
            sql.AppendLine("AND PD.CANCEL_SNO IS NULL AND PD.SNO NOT IN(SELECT CANCEL_SNO FROM SALE_D WHERE HDATE = PD.HDATE AND HNO = PD.HNO AND CANCEL_SNO IS NOT NULL)");
            sql.AppendLine("AND ISNULL(PD.EventLinkID, '')=@eventLinkID");
            sql.AppendLine("	                ) * 100) GroupPercent");
            sql.AppendLine("FROM SALE_D SD");
            sql.AppendLine("INNER JOIN SALE_H H ON H.HDATE=SD.HDATE AND H.HNO=SD.HNO");
            sql.AppendLine("LEFT JOIN TAB TB ON H.TAB_CODE = TB.TAB_CODE");
            sql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = SD.ITEM_SUBMENU");
            sql.AppendLine("INNER JOIN ITEM_CATEGORY C ON C.CATEGORY_CODE = I.CATEGORY_CODE");
            sql.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR) = SD.ItemSize");
            // LNO = 0 keeps only top-level lines, so modifier or sub lines stored under higher LNO
            // values are left out.
            sql.AppendLine("WHERE SD.LNO = 0");
            // This drops lines that cancel another line, and also lines whose SNO appears as some
            // other line's CANCEL_SNO on the same receipt.
            sql.AppendLine("AND SD.CANCEL_SNO IS NULL AND SD.SNO NOT IN(SELECT CANCEL_SNO FROM SALE_D WHERE HDATE = SD.HDATE AND HNO = SD.HNO AND CANCEL_SNO IS NOT NULL)");
            // ISNULL lets an empty eventLinkID select the lines that have no event link.
            sql.AppendLine("AND ISNULL(SD.EventLinkID, '')=@eventLinkID");
            sql.AppendLine("GROUP BY C.CATEGORY_NAME, I.NAME1 + ISNULL(' - ' + B.NAME, ''), I.Unit, I.CATEGORY_CODE, SD.BUSI_TYPE, H.TAB_CODE, TB.NAME");
            sql.AppendLine("ORDER BY C.CATEGORY_NAME, NAME1");

            SqlCommand command = new SqlCommand() { CommandText = sql.ToString() };
            // Null becomes an empty string, so a call with null reports lines without an event
            // link.
            command.Parameters.AddWithValue("@eventLinkID", eventLinkID ?? string.Empty);
            clsDBProcess.DBSelect(command, table, true);
            return table;
        }

        /// <summary>
        /// Lists coupon notes in the range, adding the employee name and a localized status text:
        /// Status 0 takes message 7197, and any other value takes 7973.
        /// </summary>
        public static DataTable REP_CouponNotes(string from, string to, bool timeSelected = false)
        {
            DataTable table = new DataTable();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT *, dbo.F_GETEMPNAME(RegEmp) EmployeeName, CASE WHEN [Status]=0 THEN N'" + clsConfig.getmsg("7197").Replace("'", "''") + "' ELSE N'" + clsConfig.getmsg("7973").Replace("'", "''") + "' END AS StatusStr FROM CouponsNotes");
            // Style 112 formats RegDate as yyyymmdd text, which is the form passed as the date
            // column to FromToClause.
            sql.AppendLine(Util.FromToClause("WHERE", "CONVERT(varchar, RegDate, 112)", "RegDate", from, to, timeSelected, false));

            clsDBProcess.DBSelect(new SqlCommand() { CommandText = sql.ToString() }, table, false);
            return table;
        }

        /// <summary>
        /// Runs ForeignUnitsCashierOutDetails and builds one ForeignCashUnit per row of the first
        /// result set. Each one is filled with the rows of the second set whose Currency matches.
        /// No rows gives an empty list.
        /// </summary>
        public static IEnumerable<ForeignCashUnit> CashierOutForeignCurrenciesUnits(string hdate_from, string hno, string cashbox)
        {
            List <ForeignCashUnit> list = new List<ForeignCashUnit>();
            SqlCommand sql = new SqlCommand() { CommandText = "exec dbo.ForeignUnitsCashierOutDetails @hdate, @hno, @cashbox " };
            sql.Parameters.AddWithValue("@hdate", hdate_from);
            sql.Parameters.AddWithValue("@hno", hno);
            sql.Parameters.AddWithValue("@cashbox", cashbox);

            DataSet dataSet = new DataSet();
            clsDBProcess.DBSelect(sql, dataSet, true);

            // Once the first table exists, Tables[1] is read for every currency row, so the
            // procedure has to return the unit rows as a second result set.
            if (dataSet.Tables.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    ForeignCashUnit foreignUnit = new ForeignCashUnit();
                    // The ?. guards only a null reference. A DBNull value still reaches ToString
                    // and becomes an empty string.
                    foreignUnit.currency = new Currencies()
                    {
                        Code = row["Currency"]?.ToString(),
                        Name = row["NAME"]?.ToString(),
                        ConvRate = clsUtil.str2float(row["ConvRate"]?.ToString()),
                    };
                    foreignUnit.Cash = clsUtil.str2float(row["Cash"]);
                    foreignUnit.cashUnits = new List<CashUnits>();
                    // The second table is scanned again for every currency, which ties each unit
                    // row to the currency code it carries.
                    foreach (var dr in dataSet.Tables[1].Rows.OfType<DataRow>().Where(bh => bh.String("Currency").Equals(row["Currency"]?.ToString())))
                    {
                        foreignUnit.cashUnits.Add(new CashUnits()
                        {
                            Qty = clsUtil.str2int32(dr["Qty"]),
                            Unit = clsUtil.str2float(dr["Unit"]),
                            UnitCode = dr["UnitCode"]?.ToString(),
                            UnitName = dr["NAME"]?.ToString()
                        });
                    }

                    list.Add(foreignUnit);
                }
            }

            return list;
        }

        /// <summary>
        /// Builds one batch that collects kitchen print logs in the range, narrows them to checks
        /// matching the filters, and returns two sets. The first has one header row per check with
        /// ticket, reference, order type, dates and table label. The second has the print jobs of
        /// those checks, ordered by PrintNo.
        /// </summary>
        public static DataSet REP_Kitchen_Orders_Header(string from, string to, QueryFilterCollection queryFilters = null, bool timeSelected = false)
        {
            StringBuilder sql = new StringBuilder();
            // Ticket numbers are taken from the open order, then the settled sale, then the voided
            // order. CheckNo joins SALEDATE and CHECK_NO into one string that the invoice filter
            // searches.
            sql.AppendLine("SELECT P.*, COALESCE(H.TicketNumber, S.TicketNumber, HV.TicketNumber) TicketNumber, S.RefNumber AS RefNo, P.SALEDATE+P.CHECK_NO AS CheckNo");
            sql.AppendLine("INTO #PringLogs FROM ORDER_KITCHEN_PRINT P");
            sql.AppendLine("LEFT JOIN ORDER_H H ON H.SALEDATE=P.SALEDATE AND H.CHECK_NO=P.CHECK_NO");
            sql.AppendLine("LEFT JOIN ORDER_H_VOID HV ON HV.SALEDATE=P.SALEDATE AND HV.CHECK_NO=P.CHECK_NO");
            sql.AppendLine("LEFT JOIN SALE_H S ON S.CHECK_LINK=P.SALEDATE+P.CHECK_NO");
            sql.AppendLine("LEFT JOIN ORDER_CANCEL C ON C.SALEDATE=P.SALEDATE AND C.CHECK_NO=P.CHECK_NO");
            sql.AppendLine(Util.FromToClause("WHERE", "P.SALEDATE", "P.PrintTime", from, to, timeSelected, false));
            sql.AppendLine();
            // #PrintChecksLog holds one row per matching print log, not one per check. The GROUP
            // BY clauses further down remove the duplicates this causes in the joins.
            sql.AppendLine("SELECT SALEDATE, CHECK_NO INTO #PrintChecksLog FROM #PringLogs");
            // WHERE 1=1 lets every filter start with AND, whether or not any filters are added.
            sql.AppendLine("WHERE 1=1");
            if (queryFilters != null)
            {
                foreach (IQueryFilter filter in queryFilters.QueryFilters)
                {
                    // Filters whose CanFilter returns false add nothing. Each filter adds at most
                    // one condition, and filter types not listed below are ignored.
                    if (filter.CanFilter() == false)
                        continue;
                    if (filter is InvoiceNumberQueryFilter invoice)
                    {
                        // Dashes are removed from the input because CheckNo is stored without
                        // them. LIKE with % on both sides matches the text anywhere in the value.
                        sql.AppendLine("AND CheckNo LIKE '%" + invoice.InvoiceNumber.Replace("-", "").Replace("'", "''") + "%'");
                        continue;
                    }
                    if (filter is TicketNumberQueryFilter ticket)
                    {
                        sql.AppendLine("AND TicketNumber LIKE '%" + ticket.TicketNumber.Replace("-", "").Replace("'", "''") + "%'");
                        continue;
                    }
                    if (filter is ReferenceNumberQueryFilter reference)
                    {
                        sql.AppendLine("AND RefNo LIKE '%" + reference.ReferenceNumber.Replace("-", "").Replace("'", "''") + "%'");
                        continue;
                    }
                    if (filter is ServerEmployeeQueryFilter servers)
                    {
                        sql.AppendLine("AND REG_EMPCODE = '" + servers.EmployeeCode?.Replace("'", "''") + "'");
                        continue;
                    }
                    if (filter is TablesQueryFilter tables)
                    {
                        // Tables and POS filters match on the dictionary keys, while the printer
                        // filter below matches on the dictionary values against SectionName.
                        sql.AppendLine("AND TAB_CODE IN (" + string.Join(", ", tables.Tables.Keys.Select(m => "N'" + m?.Replace("'", "''") + "'")) + ")");
                        continue;
                    }
                    if (filter is POSQueryFilter pos)
                    {
                        sql.AppendLine("AND POS_ID IN (" + string.Join(", ", pos.POS.Keys.Select(m => "N'" + m?.Replace("'", "''") + "'")) + ")");
                        continue;
                    }
                    if (filter is PrintersQueryFilter printers)
                    {
                        sql.AppendLine("AND SectionName IN (" + string.Join(", ", printers.Printers.Values.Select(m => "N'" + m?.Replace("'", "''") + "'")) + ")");
                        continue;
                    }
                }
            }
            // The range is applied again here, and the inner join keeps only checks that passed
            // the filters.
            sql.AppendLine("SELECT P.SALEDATE, P.CHECK_NO, P.TAB_CODE, COALESCE(H.TicketNumber, S.TicketNumber, HV.TicketNumber) TicketNumber, S.RefNumber AS RefNo");
            sql.AppendLine(", COALESCE(H.BUSI_TYPE, C.BUSI_TYPE, S.BUSI_TYPE) OrderType, COALESCE(H.FIRST_DATE, HV.FIRST_DATE) AS CreateDate, S.REG_DATE AS SettleDate");
            sql.AppendLine("INTO #PrintLogsResult FROM ORDER_KITCHEN_PRINT P");
            sql.AppendLine("INNER JOIN #PrintChecksLog L ON L.SALEDATE=P.SALEDATE AND L.CHECK_NO=P.CHECK_NO");
            sql.AppendLine("LEFT JOIN ORDER_H H ON H.SALEDATE=P.SALEDATE AND H.CHECK_NO=P.CHECK_NO");
            sql.AppendLine("LEFT JOIN ORDER_H_VOID HV ON HV.SALEDATE=P.SALEDATE AND HV.CHECK_NO=P.CHECK_NO");
            sql.AppendLine("LEFT JOIN SALE_H S ON S.CHECK_LINK=P.SALEDATE+P.CHECK_NO");
            sql.AppendLine("LEFT JOIN ORDER_CANCEL C ON C.SALEDATE=P.SALEDATE AND C.CHECK_NO=P.CHECK_NO");
            sql.AppendLine(Util.FromToClause("WHERE", "P.SALEDATE", "P.PrintTime", from, to, timeSelected, false));
            // Grouping on every selected source column collapses the repeated print rows, leaving
            // one header row per check and source combination.
            sql.AppendLine("GROUP BY P.SALEDATE, P.CHECK_NO, P.TAB_CODE, H.TicketNumber, S.TicketNumber, HV.TicketNumber, S.RefNumber, H.FIRST_DATE, HV.FIRST_DATE, S.REG_DATE, H.BUSI_TYPE, C.BUSI_TYPE, S.BUSI_TYPE");
            sql.AppendLine();
            // Label rules: E or T takes message 5452, R takes 1137, table 1000 with C or A takes
            // 1136 or 6660, and anything else takes the TAB name.
            sql.AppendLine("SELECT R.*, CASE WHEN R.OrderType = 'E' OR R.OrderType = 'T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + "' ELSE");
            sql.AppendLine("CASE WHEN R.OrderType = 'R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN R.TAB_CODE = '1000' AND R.OrderType = 'C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + "'");
            sql.AppendLine("WHEN R.TAB_CODE = '1000' AND R.OrderType = 'A' THEN N'" + clsConfig.getmsg("6660").Replace("'", "''") + "' ELSE T.NAME END END AS TableName");
            sql.AppendLine("FROM #PrintLogsResult R");
            sql.AppendLine("LEFT JOIN TAB T ON T.TAB_CODE=R.TAB_CODE");
            sql.AppendLine("ORDER BY R.SALEDATE, R.CHECK_NO");
            sql.AppendLine();
            // This returns every print job in the range for the selected checks, not only the
            // print rows that matched the filters.
            sql.AppendLine("SELECT P.SALEDATE, P.CHECK_NO, P.TAB_CODE, M.[NAME] AS POS, P.PrintNo, P.IsReprint, P.IsUpdate, P.IsRush, P.SectionName, P.PrinterName");
            sql.AppendLine(", dbo.F_GETEMPNAME(P.REG_EMPCODE) EmpName, P.PrintTime, P.PrinterPort");
            sql.AppendLine("FROM ORDER_KITCHEN_PRINT P");
            sql.AppendLine("INNER JOIN #PrintChecksLog L ON L.SALEDATE=P.SALEDATE AND L.CHECK_NO=P.CHECK_NO");
            sql.AppendLine("LEFT JOIN POS M ON M.POS_ID=P.POS_ID");
            sql.AppendLine(Util.FromToClause("WHERE", "P.SALEDATE", "P.PrintTime", from, to, timeSelected, false));
            sql.AppendLine("GROUP BY P.SALEDATE, P.CHECK_NO, P.TAB_CODE, M.[NAME], P.PrintNo, P.IsReprint, P.IsUpdate, P.IsRush, P.SectionName, P.PrinterName, P.REG_EMPCODE, P.PrintTime, P.PrinterPort");
            sql.AppendLine("ORDER BY P.PrintNo");
            DataSet dsResult = new DataSet();
            clsDBProcess.DBSelect(sql.ToString(), dsResult, true, true, false);
            return dsResult;
        }

        /// <summary>
        /// Returns the printed lines of one print job, identified by sale date, check number,
        /// printer port and print number, ordered by SNO then LNO.
        /// </summary>
        public static DataTable REP_Kitchen_Order_Details(string saleDate, string checkNo, string printerPort, string printNo)
        {
            string printerPortLine = " = '" + printerPort?.Replace("'", "''") + "'";
            // A blank port becomes IS NULL, because = NULL never matches. A port stored as an
            // empty string is then not matched.
            if (string.IsNullOrWhiteSpace(printerPort))
                printerPortLine = "IS NULL";

            StringBuilder sql = new StringBuilder();
            // Type values other than Item, Modifier or SubItem fall through the CASE, which has no
            // ELSE, and TypeStr is NULL for them.
            sql.AppendLine("SELECT SNO, LNO, TNO, [Name], Name2, Qty, [Type], CASE WHEN [Type]='Item' THEN N'" + clsConfig.getmsg(5209).Replace("'", "''") + "'");
            sql.AppendLine("WHEN [Type]='Modifier' THEN N'" + clsConfig.getmsg(1215).Replace("'", "''") + "' WHEN [Type]='SubItem' THEN N'" + clsConfig.getmsg(7431).Replace("'", "''") + "' END AS TypeStr");
            sql.AppendLine("FROM ORDER_KITCHEN_PRINT");
            // All four keys are written into the text as quoted literals with their quotes
            // doubled. A null value leaves an empty literal, such as CHECK_NO=''.
            sql.AppendLine("WHERE SALEDATE='" + saleDate?.Replace("'", "''") + "' AND CHECK_NO='" + checkNo?.Replace("'", "''") + "' AND PrinterPort " + printerPortLine + " AND PrintNo='" + printNo?.Replace("'", "''") + "'");
            sql.AppendLine("ORDER BY SNO, LNO");

            DataTable dtResult = new DataTable();
            clsDBProcess.DBSelect(sql.ToString(), dtResult, true, true);
            return dtResult;
        }
    }
}
