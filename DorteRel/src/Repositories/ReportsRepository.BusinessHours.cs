/*
 * Builds T-SQL text for two report areas: a per-check sales listing tagged by meal period, and
 * gift card balances and uses. Each method appends SQL lines to a StringBuilder, binds values as
 * SqlCommand parameters and runs the batch through clsDBProcess.DBSelect into a new DataTable that
 * it returns. The sales method sends one batch that fills local variables and two temp tables in
 * order, so its statements only work in that sequence. Nothing is shared between calls, since
 * every call creates its own builder, command and table.
 */
using ZENMETOR.Util;
using DorteRel.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Models;
namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Returns one row per check between From and To, read from SALE_H when isSale is true and
        /// from ORDER_H otherwise. Optional filters narrow the rows, and each row carries a payment
        /// Balance and a MenuType letter.
        /// </summary>
        public static DataTable REP_BusinessHoursDetail_Header(string From, string To, QueryFilterCollection queryFilters = null, bool timeSelected = false, bool isSale = true)
        {
            var clause = new StringBuilder();

            // These six four-character variables hold the meal-period bounds that the final SELECT
            // compares against each check's time.
            clause.AppendLine("DECLARE @StartBreakFast varchar(4);");
            clause.AppendLine("DECLARE @EndBreakFast varchar(4);");
            clause.AppendLine();
            clause.AppendLine("DECLARE @StartLunch varchar(4);");
            clause.AppendLine("DECLARE @EndLunch varchar(4);");
            clause.AppendLine();
            clause.AppendLine("DECLARE @StartDinner varchar(4);");
            clause.AppendLine("DECLARE @EndDinner varchar(4);");
            clause.AppendLine();
            
            // Joins the two BAS_D rows with codes 148 and 110 under BASH_CODE 'CF' into
            // #BusinessHours. If either row is missing, the temp table is empty.
            clause.AppendLine("SELECT B1.FILED3 AS StartBreakFast, B1.FILED4 AS EndBreakFast");
            clause.AppendLine(", B2.FILED4 AS StartLunch, B2.FILED5 AS EndLunch");
            clause.AppendLine(", B2.FILED6 AS StartDinner, B2.FILED7 AS EndDinner");
            clause.AppendLine("INTO #BusinessHours FROM BAS_D AS B1");
            clause.AppendLine("INNER JOIN BAS_D AS B2 ON B1.BASH_CODE = 'CF'");
            clause.AppendLine("AND B2.BASH_CODE = B1.BASH_CODE AND B2.BASD_CODE = '110'");
            clause.AppendLine("AND B1.BASD_CODE = '148'");
            clause.AppendLine();
            
            // An assignment SELECT over an empty table leaves the variable NULL. Then every
            // BETWEEN test below is unknown, and all rows fall through to the ELSE branch.
            clause.AppendLine("SELECT @StartBreakFast = StartBreakFast FROM #BusinessHours");
            clause.AppendLine("SELECT @EndBreakFast = EndBreakFast FROM #BusinessHours");
            clause.AppendLine();
            clause.AppendLine("SELECT @StartLunch = StartLunch FROM #BusinessHours");
            clause.AppendLine("SELECT @EndLunch = EndLunch FROM #BusinessHours");
            clause.AppendLine();
            clause.AppendLine("SELECT @StartDinner = StartDinner FROM #BusinessHours");
            clause.AppendLine("SELECT @EndDinner = EndDinner FROM #BusinessHours");
            clause.AppendLine();
            
            // Both branches output the same column names in the same order, so the shared filters,
            // grouping and final SELECT work on either source.
            if (isSale) // from history
            {
                clause.AppendLine("SELECT A.HDATE, A.HNO, A.REG_DATE");
                // Splits CHECK_LINK into two parts joined by a dash. For example, 'ABCDEFGH12345'
                // gives 'ABCDEFGH-12345'.
                clause.AppendLine(", SUBSTRING(A.CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
                clause.AppendLine(", A.TicketNumber AS TICKET_NUMBER");
                clause.AppendLine(", A.RefNumber");
                // Each label text from clsConfig.getmsg has its single quotes doubled, so it can
                // sit inside an N'...' literal. Which label is used depends on BUSI_TYPE and on a
                // TAB_CODE of '1000'. When none applies, the table name from TAB is used.
                clause.AppendLine($", CASE WHEN A.BUSI_TYPE = 'E' OR A.BUSI_TYPE = 'T' THEN N'{clsConfig.getmsg("5452").Replace("'", "''")}' ELSE");
                clause.AppendLine($"CASE WHEN A.BUSI_TYPE = 'R' THEN N'{clsConfig.getmsg("1137").Replace("'", "''")}' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN N'{clsConfig.getmsg("1136").Replace("'", "''")}'");
                clause.AppendLine($"WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.HDATE IS NULL THEN N'{clsConfig.getmsg("6660").Replace("'", "''")}'");
                clause.AppendLine($"WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.HDATE IS NOT NULL THEN N'{clsConfig.getmsg("6661").Replace("'", "''")}'");
                clause.AppendLine("ELSE B.NAME END END AS NAME");
                clause.AppendLine(", A.AMT, A.DC_AMT ");
                clause.AppendLine(", A.Person");
                clause.AppendLine(", TAX ");
                // @round is bound near the end of the method. It must exist before the command
                // runs, because every ROUND here uses it.
                clause.AppendLine(", ROUND(A.TIP_AMT, @round) AS TIP_AMT, ROUND(A.SURCHARGE, @round) AS SURCHARGE");
                clause.AppendLine(", ROUND(A.DEL_CHARGE, @round) AS DEL_CHARGE, ROUND(A.TAMT, @round) AS TAMT");
                // These sums collapse the payment rows from VIEW_SALE_ACSUM per check. They are
                // not wrapped in ISNULL, so a check with no payment rows gets NULL sums here.
                clause.AppendLine(", SUM(C.CASHAMT) CASHAMT, SUM(C.CARDAMT) CARDAMT, SUM(C.CHECKAMT) CHECKAMT, SUM(C.GIFTAMT) GIFTAMT, SUM(C.HOUSEACCOUNTAMT) HOUSEACCOUNTAMT");
                clause.AppendLine(", SUM(C.POINTAMT) POINTAMT, SUM(C.OTHERTAMT) OTHERTAMT, A.FIRST_DATE, A.OrgSplitCheckNo, CA.CollectDate");
                clause.AppendLine(", A.BUSI_TYPE, A.SERVER_EMPCODE, A.REG_EMPCODE");
                // A matching SALE_DEL row marks the check as delivery with '1'.
                clause.AppendLine(", CASE WHEN DEL.HDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery");
                clause.AppendLine(", FJ.INVOICE_NUMBER AS FIJI_INV");
                clause.AppendLine("INTO #Result FROM SALE_H A");
                clause.AppendLine("LEFT OUTER JOIN TAB B ON A.TAB_CODE = B.TAB_CODE");
                clause.AppendLine("LEFT OUTER JOIN VIEW_SALE_ACSUM C ON A.HDATE = C.HDATE AND A.HNO = C.HNO");
                clause.AppendLine("LEFT JOIN SALE_CATERING CA ON CA.HDATE=A.HDATE AND CA.HNO=A.HNO");
                clause.AppendLine("LEFT JOIN SALE_DEL DEL ON DEL.HDATE=A.HDATE AND DEL.HNO=A.HNO");
                clause.AppendLine("LEFT JOIN SALE_FIJI FJ ON FJ.HDATE=A.HDATE AND FJ.HNO=A.HNO");
                // Restricts rows to the From/To range on HDATE, or on REG_DATE when timeSelected
                // is true. The filter lines appended later extend this clause with AND.
                clause.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected));
            }
            else
            {
                // The order source is mapped to the history column names. RefNumber and FIJI_INV
                // are returned as NULL so the column set matches.
                clause.AppendLine("SELECT A.SALEDATE AS HDATE, A.CHECK_NO AS HNO, A.LAST_DATE AS REG_DATE");
                clause.AppendLine(", A.SALEDATE + '-' + A.CHECK_NO AS RECEIPT_NUMBER");
                clause.AppendLine(", TicketNumber AS TICKET_NUMBER, NULL AS RefNumber");
                clause.AppendLine($", CASE WHEN A.BUSI_TYPE = 'E' OR A.BUSI_TYPE = 'T' THEN N'{clsConfig.getmsg("5452").Replace("'", "''")}' ELSE");
                clause.AppendLine($"CASE WHEN A.BUSI_TYPE = 'R' THEN N'{clsConfig.getmsg("1137").Replace("'", "''")}' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN N'{clsConfig.getmsg("1136").Replace("'", "''")}'");
                clause.AppendLine($"WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.SALEDATE IS NULL THEN N'{clsConfig.getmsg("6660").Replace("'", "''")}'");
                clause.AppendLine($"WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.SALEDATE IS NOT NULL THEN N'{clsConfig.getmsg("6661").Replace("'", "''")}'");
                clause.AppendLine("ELSE B.NAME END END AS NAME");
                clause.AppendLine(", AMT, DC_AMT ");
                clause.AppendLine(", A.Person");
                clause.AppendLine(", A.TAX AS TAX");
                clause.AppendLine(", ROUND(A.TIP_AMT, @round) AS TIP_AMT, ROUND(A.SURCHARGE, @round) AS SURCHARGE");
                clause.AppendLine(", ROUND(A.DEL_CHARGE, @round) AS DEL_CHARGE");
                // ORDER_H stores no total, so TAMT is computed here. For example, AMT 100, DC_ALL
                // 10, TIP 5, SURCHARGE 0, TAX 8, ROUND_OFF 0, DEL_CHARGE 2 and no table charges
                // give 105.
                clause.AppendLine(", ROUND((A.AMT-A.DC_ALL+A.TIP_AMT+A.SURCHARGE+A.TAX+A.ROUND_OFF+A.DEL_CHARGE+ISNULL(A.TABLE_CHARGE,0)+(ISNULL(A.OLD_TABLE_CHARGE,0)-ISNULL(A.TABLE_CHARGE_DC,0))), @round) AS TAMT");
                // Unlike the history branch, missing payment sums become 0 here.
                clause.AppendLine(", ISNULL(SUM(CASHAMT),0) CASHAMT, ISNULL(SUM(CARDAMT),0) CARDAMT, ISNULL(SUM(CHECKAMT),0) CHECKAMT, ISNULL(SUM(GIFTAMT),0) GIFTAMT, ISNULL(SUM(HOUSEACCOUNTAMT),0) HOUSEACCOUNTAMT");
                clause.AppendLine(", ISNULL(SUM(POINTAMT),0) POINTAMT, ISNULL(SUM(OTHERTAMT),0) OTHERTAMT, A.FIRST_DATE, A.OrgSplitCheckNo, CA.CollectDate");
                clause.AppendLine(", A.BUSI_TYPE, A.SERVER_EMPCODE, A.REG_EMPCODE");
                clause.AppendLine(", CASE WHEN DEL.SALEDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery");
                clause.AppendLine(", NULL AS FIJI_INV");
                clause.AppendLine("INTO #Result FROM ORDER_H A");
                clause.AppendLine("LEFT OUTER JOIN TAB B ON A.TAB_CODE = B.TAB_CODE");
                clause.AppendLine("LEFT OUTER JOIN VIEW_ORDER_ACSUM C ON A.SALEDATE = C.SALEDATE AND A.CHECK_NO = C.CHECK_NO");
                clause.AppendLine("LEFT JOIN ORDER_CATERING CA ON CA.SALEDATE=A.SALEDATE AND CA.CHECK_NO=A.CHECK_NO");
                clause.AppendLine("LEFT JOIN ORDER_DEL DEL ON DEL.SALEDATE=A.SALEDATE AND DEL.CHECK_NO=A.CHECK_NO");
                clause.AppendLine(Util.FromToClause("WHERE", "A.SALEDATE", "A.LAST_DATE", From, To, timeSelected));
            }

            // This one command collects the filter parameters, @round and finally the SQL text.
            SqlCommand parameters = new SqlCommand();

            if (queryFilters != null)
            {
                foreach (IQueryFilter filter in queryFilters.QueryFilters)
                {
                    if (filter.CanFilter())
                    {
                        // Each filter type binds at most one parameter and appends one AND line.
                        // Filter types without a case are skipped by default.
                        switch (filter)
                        {
                            case InvoiceNumberQueryFilter invoiceNumberQueryFilter:
                                // The entered text is a prefix match. With the history source,
                                // '12' matches the 5-character segment '12345' taken from
                                // CHECK_LINK.
                                parameters.Parameters.AddWithValue("@invoiceNumber", Convert.ToString(invoiceNumberQueryFilter.InvoiceNumber) ?? string.Empty);
                                if (isSale)
                                {
                                    clause.AppendLine("AND SUBSTRING(A.CHECK_LINK, 9, 5) LIKE @invoiceNumber + '%'");
                                }
                                else
                                {
                                    clause.AppendLine("AND A.CHECK_NO LIKE @invoiceNumber + '%'");
                                }
                                break;
                            case TicketNumberQueryFilter ticketNumberQueryFilter:
                                parameters.Parameters.AddWithValue("@ticketNumber", Convert.ToString(ticketNumberQueryFilter.TicketNumber) ?? string.Empty);
                                clause.AppendLine("AND A.TicketNumber = @ticketNumber");
                                break;
                            case OrderTypeQueryFilter orderTypeQueryFilter:
                                // Each order type is converted with FromProcType and quoted into
                                // an IN list, for example 'A','C'.
                                var types = orderTypeQueryFilter.Types.Select(x => "'" + x.FromProcType().ToString() + "'");
                                clause.AppendLine($"AND A.BUSI_TYPE in (" + string.Join(",", types) + ")");
                                break;
                            case ComplimentaryQueryFilter complimentaryQueryFilter:
                                // Here `continue` moves on to the next filter in the foreach. With
                                // the order source, the complimentary and drawer filters add
                                // nothing.
                                if (!isSale) continue;
                                clause.AppendLine("AND (");
                                // A check qualifies when it has at least one SALE_D line with a
                                // zero price, no StaffMeal value, IsEntertainer 0 and LNO 0.
                                clause.AppendLine($" SELECT COUNT(*) FROM SALE_D D WHERE D.HDATE = A.HDATE AND D.HNO = A.HNO");
                                clause.AppendLine($" AND D.SPRICE = 0 AND D.StaffMeal is null AND D.IsEntertainer = 0 AND D.LNO = 0");
                                clause.AppendLine($" ) > 0");
                                break;
                            case DrawerQueryFilter drawerQueryFilter:
                                if (!isSale) continue;
                                parameters.Parameters.AddWithValue("@cashBox", Convert.ToString(drawerQueryFilter.CASHBOX) ?? string.Empty);
                                clause.AppendLine("AND A.CASHBOX=@cashBox");
                                break;
                            case MachineQueryFilter machineNameQueryFilter:
                                parameters.Parameters.AddWithValue("@posId", Convert.ToString(machineNameQueryFilter.POSID) ?? string.Empty);
                                // A POS id of '0' makes the condition true for every row, which
                                // disables the machine filter.
                                clause.AppendLine("AND (A.POS_ID=@posId OR @posId='0')");
                                break;
                            default: continue;
                        }
                    }
                }
            }
                       
            // Even if two(or more) hnos have same voucher_no, we need to group by two(or more) hnos. 
            // Because each hno have individual data for various payment types.
            if (isSale) // from history
            {
                // Every non-aggregated column selected above must appear here, or SQL Server
                // rejects the query. Adding a column to the SELECT list therefore means adding it
                // here too.
                clause.AppendLine("GROUP BY A.HDATE, A.HNO, A.REG_DATE, A.FIRST_DATE, A.CHECK_LINK, A.TicketNumber, A.RefNumber, FJ.INVOICE_NUMBER, A.BUSI_TYPE, A.AMT, A.DC_AMT, A.Person, A.TAX");
                clause.AppendLine(", A.TIP_AMT, A.SURCHARGE, A.DEL_CHARGE, A.TAMT,A.TAB_CODE,B.[NAME], A.OrgSplitCheckNo, CA.CollectDate, DEL.HDATE");
                clause.AppendLine(", A.BUSI_TYPE, A.SERVER_EMPCODE, A.REG_EMPCODE");
                clause.AppendLine("ORDER BY RECEIPT_NUMBER, A.HDATE, B.NAME");
            }
            else
            {
                // TAB_CODE and the charge columns are listed because the CASE label and the TAMT
                // expression use them.
                clause.AppendLine("GROUP BY A.SALEDATE, A.CHECK_NO, A.FIRST_DATE, A.LAST_DATE, TicketNumber, A.BUSI_TYPE,AMT, DC_AMT, A.TAX,TIP_AMT");
                clause.AppendLine(", SURCHARGE, A.DEL_CHARGE, DEL.SALEDATE, A.TAB_CODE, B.[NAME], A.DC_ALL, A.TABLE_CHARGE, A.OLD_TABLE_CHARGE, A.TABLE_CHARGE_DC, A.OrgSplitCheckNo, CA.CollectDate");
                clause.AppendLine(", A.BUSI_TYPE, A.SERVER_EMPCODE, A.REG_EMPCODE, A.Person");
                clause.AppendLine("ORDER BY A.CHECK_NO, A.SALEDATE");
            }

            clause.AppendLine();
            // Balance is what is left unpaid. For example, TAMT 105 minus cash 50 and card 40
            // gives 15. In the history branch, NULL payment sums make Balance NULL.
            clause.AppendLine("SELECT *, TAMT-CASHAMT-CARDAMT-CHECKAMT-GIFTAMT-HOUSEACCOUNTAMT-POINTAMT-OTHERTAMT AS Balance");
            // Style 108 gives 'hh:mi:ss'. The first five characters without the colon form 'hhmm',
            // so 13:45 becomes '1345'. That text is compared as a string against the
            // four-character bounds. Breakfast is tested first, so it wins where periods overlap.
            clause.AppendLine(", CASE WHEN REPLACE(CONVERT(char(5), REG_DATE, 108), ':', '') BETWEEN @StartBreakFast AND @EndBreakFast THEN 'B'");
            clause.AppendLine("WHEN REPLACE(CONVERT(char(5), REG_DATE, 108), ':', '') BETWEEN @StartLunch AND @EndLunch THEN 'L'");
            clause.AppendLine("WHEN REPLACE(CONVERT(char(5), REG_DATE, 108), ':', '') BETWEEN @StartDinner AND @EndDinner THEN 'D'");
            // Times outside all three periods are reported as 'D'.
            clause.AppendLine("ELSE 'D' END AS MenuType");
            clause.AppendLine("FROM #Result");

            // The rounding precision comes from clsConfig.codevals("FM101", 3) converted to an
            // int. Convert.ToInt32 throws if that value is not numeric.
            parameters.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));

            parameters.CommandText = clause.ToString();

            var fetch = new DataTable();

            // The whole batch runs as a single command, so the variables and temp tables created
            // above stay visible to its later statements.
            clsDBProcess.DBSelect(parameters, fetch);

            return fetch;
        }

        // Starts: GiftCards related
        public static DataTable REP_GiftCards_Header(string customerCode)
        {
            // Lists gift card totals, optionally limited to one customer.
            var clause = new StringBuilder();

            SqlCommand sqlCommand = new SqlCommand();

            clause.AppendLine("SELECT C.CREDIT_NO, (C.IS_AMT-C.US_AMT) AS RE_AMT, C.IS_AMT ");
            clause.AppendLine(", C.EXPIREDATE, C.CUSTOMERNAME");
            clause.AppendLine(", C.NOTE ");
            // A card counts as state 8 once a full day has passed after EXPIREDATE, unless its
            // state is '9'. For example, if EXPIREDATE is midnight of a day, the card changes
            // state at midnight of the following day.
            clause.AppendLine(", (CASE WHEN DATEADD(D, 1, EXPIREDATE) < GETDATE() AND C.STATE <> '9' THEN 8 ELSE C.STATE END) AS STATE");
            clause.AppendLine("FROM CREDIT C");
            clause.AppendLine("LEFT OUTER JOIN SALE_AC A ");
            clause.AppendLine("ON A.IDSTR = C.CREDIT_NO");
            // A null, empty or whitespace customer code adds no WHERE clause, so every card is
            // listed.
            if (!string.IsNullOrWhiteSpace(customerCode))
            {
                sqlCommand.Parameters.AddWithValue("@customerCode", customerCode);
                clause.AppendLine("WHERE C.CUSTOMER_CODE = @customerCode");
            }
            // No SALE_AC columns are selected, so grouping folds the duplicate rows produced by
            // the join into one row per card.
            clause.AppendLine("GROUP BY C.CREDIT_NO, C.US_AMT, C.IS_AMT, C.EXPIREDATE, C.CUSTOMERNAME, C.NOTE, C.STATE");

            sqlCommand.CommandText = clause.ToString();

            var data = new DataTable();

            clsDBProcess.DBSelect(sqlCommand, data);

            return data;
        }
        /// <summary>
        /// Returns one row per SALE_AC use of the given card with PAY_TYPE 'PY103', together with
        /// the receipt numbers from SALE_H.
        /// </summary>
        public static DataTable REP_GiftCards_Details(string creditNo)
        {
            var clause = new StringBuilder();

            // RE_AMT is the issued amount minus the used amount; for example, 100 minus 30 leaves
            // 70. RECEIPT_NUMBER uses the same CHECK_LINK split as the sales report.
            clause.AppendLine("SELECT C.CREDIT_NO, (C.IS_AMT-C.US_AMT) AS RE_AMT, C.IS_AMT, SUBSTRING(H.CHECK_LINK, 1, 8) + '-' + SUBSTRING(H.CHECK_LINK, 9, 5) AS RECEIPT_NUMBER ");
            clause.AppendLine(", H.RefNumber AS REFERENCE_NUMBER, H.TicketNumber AS TICKET_NUMBER, C.EXPIREDATE, C.CUSTOMERNAME");
            clause.AppendLine(", C.NOTE, A.REG_DATE, A.APPAMT, dbo.F_GETEMPNAME(C.REG_EMPCODE) AS 'EMPLOYEE_NAME' ");
            clause.AppendLine(", (CASE WHEN DATEADD(D, 1, EXPIREDATE) < GETDATE() AND C.STATE <> '9' THEN 8 ELSE C.STATE END) AS STATE");
            clause.AppendLine("FROM CREDIT C");
            clause.AppendLine("LEFT OUTER JOIN SALE_AC A ON A.IDSTR = C.CREDIT_NO");
            clause.AppendLine("LEFT OUTER JOIN SALE_H H ON A.HNO = H.HNO AND A.HDATE = H.HDATE");
            // The PAY_TYPE test below sits in the WHERE clause, so cards without any matching use
            // return no rows at all.
            clause.AppendLine("WHERE C.CREDIT_NO = @creditNo");
            clause.AppendLine("AND PAY_TYPE = 'PY103'");

            SqlCommand sqlCommand = new SqlCommand();

            // A null creditNo is bound as an empty string, which matches no CREDIT_NO other than
            // an empty one.
            sqlCommand.Parameters.AddWithValue("@creditNo", creditNo ?? string.Empty);

            sqlCommand.CommandText = clause.ToString();

            var data = new DataTable();

            clsDBProcess.DBSelect(sqlCommand, data);

            return data;
        }
        // Ends
    }
}
