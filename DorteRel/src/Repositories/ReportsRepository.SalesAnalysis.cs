/*
 * Builds two sales reports as T-SQL text and runs each in one database call.
 * REP_SalesAnalysis_Header writes a single multi-statement batch: it fills temp tables, selects
 * per-receipt rows and summary totals, and calls a stored procedure, then names the resulting
 * tables by their position. User filters become AND clauses, and every filter value that comes
 * from user input goes through EscapeSqlLiteral. REP_ComplimentaryItems unions two queries over
 * sale lines and adds the same filter text to both of them. Translated labels from
 * clsConfig.getmsg are written into the SQL as N'' literals.
 */
using ZENMETOR.Util;
using DorteRel.Helper;
using Models;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Returns a DataSet of six tables for one From/To range: Header (one row per receipt),
        /// OrderAnalysis (overall totals), CustomerPayments (from SALE_ACSUM_CUSTOMER), OrderTypes
        /// (totals per BUSI_TYPE), CardTypes and CheckDetails. From and To go both into
        /// Util.FromToClause and, through ReportDateTime, into the procedure parameters.
        /// timeSelected is passed along to both.
        /// </summary>
        public static DataSet REP_SalesAnalysis_Header(string From, string To, QueryFilterCollection queryFilters = null, bool timeSelected = false)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT A.HDATE, A.HNO, A.REG_DATE");
            // Splits CHECK_LINK into characters 1–8 and 9–13 joined by a dash, so a 13-character
            // value ABCDEFGH12345 shows as ABCDEFGH-12345. ORDER BY later sorts on this alias.
            sb.AppendLine(", SUBSTRING(A.CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
            sb.AppendLine(", A.TicketNumber AS TICKET_NUMBER");
            sb.AppendLine(", A.RefNumber");
            // Labels come from clsConfig.getmsg and are spliced into N'' literals, so the
            // translated text is part of the SQL; a quote inside a message is doubled.
            sb.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' OR A.BUSI_TYPE = 'T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + "' ELSE");
            // Receipts with TAB_CODE 1000 get a fixed label by BUSI_TYPE. For type A, the presence
            // of a SALE_DEL row picks between the two labels. All other receipts show the table
            // name, which is NULL when no TAB row matches.
            sb.AppendLine("CASE WHEN A.BUSI_TYPE = 'R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + "'");
            sb.AppendLine("WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.HDATE IS NULL THEN N'" + clsConfig.getmsg("6660").Replace("'", "''") + "'");
            sb.AppendLine("WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.HDATE IS NOT NULL THEN N'" + clsConfig.getmsg("6661").Replace("'", "''") + "'");
            sb.AppendLine("ELSE B.NAME END END AS NAME");
            sb.AppendLine(", A.AMT, A.DC_AMT ");
            sb.AppendLine(", A.Person");
            sb.AppendLine(", TAX ");
            sb.AppendLine(", ROUND(A.TIP_AMT, @round) AS TIP_AMT, ROUND(A.SURCHARGE, @round) AS SURCHARGE");
            sb.AppendLine(", ROUND(A.DEL_CHARGE, @round) AS DEL_CHARGE, ROUND(A.TAMT, @round) AS TAMT");
            // Payment columns are summed over the VIEW_SALE_ACSUM rows joined to each receipt.
            // This is why every non-aggregated column must also appear in the GROUP BY below.
            sb.AppendLine(", SUM(C.CASHAMT) CASHAMT, SUM(C.CARDAMT) CARDAMT, SUM(C.CHECKAMT) CHECKAMT, SUM(C.GIFTAMT) GIFTAMT, SUM(C.HOUSEACCOUNTAMT) HOUSEACCOUNTAMT");
            sb.AppendLine(", SUM(C.POINTAMT) POINTAMT, SUM(C.OTHERTAMT) OTHERTAMT, A.FIRST_DATE, A.OrgSplitCheckNo, CA.CollectDate");
            sb.AppendLine(", A.BUSI_TYPE, A.SERVER_EMPCODE, A.REG_EMPCODE, ROUND(A.SURCHARGE_TAX, 3) AS SURCHARGE_TAX, ROUND(A.DEL_CHARGE_TAX, 3) AS DEL_CHARGE_TAX, ROUND(A.TABLE_CHARGE_TAX, 3) AS TABLE_CHARGE_TAX");
            // Returned as the string '1' or '0', not as a bit.
            sb.AppendLine(", CASE WHEN DEL.HDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery");
            sb.AppendLine(", FJ.INVOICE_NUMBER AS FIJI_INV, dbo.F_GETEMPNAME(A.SERVER_EMPCODE) EmployeeServer, dbo.F_GETEMPNAME(A.REG_EMPCODE) EmployeeSettled");
            sb.AppendLine(", ROUND(A.TABLE_CHARGE, @round) AS TABLE_CHARGE, dbo.F_GETCUSTOMERNAME(A.CUSTOMER_CODE) CustomerName");
            // Gives 1 when the receipt has at least one SALE_D line with a negative quantity, and
            // 0 otherwise.
            sb.AppendLine(", (SELECT CASE WHEN COUNT(HDATE)>0 THEN 1 ELSE 0 END FROM SALE_D WHERE HDATE=A.HDATE AND HNO=A.HNO AND QTY<0) HasCancelledItems");
            sb.AppendLine(", A.SALETYPE");
            // The rows go into #Result first, so that the next SELECT can compute Balance and
            // NetAmount from the aliased and summed columns.
            sb.AppendLine("INTO #Result FROM SALE_H A");
            sb.AppendLine("LEFT OUTER JOIN TAB B ON A.TAB_CODE = B.TAB_CODE");
            sb.AppendLine("LEFT OUTER JOIN VIEW_SALE_ACSUM C ON A.HDATE = C.HDATE AND A.HNO = C.HNO");
            sb.AppendLine("LEFT JOIN SALE_CATERING CA ON CA.HDATE=A.HDATE AND CA.HNO=A.HNO");
            sb.AppendLine("LEFT JOIN SALE_DEL DEL ON DEL.HDATE=A.HDATE AND DEL.HNO=A.HNO");
            sb.AppendLine("LEFT JOIN SALE_FIJI FJ ON FJ.HDATE=A.HDATE AND FJ.HNO=A.HNO");
            // The date clause must start with WHERE, because every filter below is appended as an
            // AND line.
            sb.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected));
            if (queryFilters != null)
            {
                // Filters are tested in collection order, and any filter whose CanFilter() is
                // false adds nothing. Filter types not handled by this switch are ignored.
                foreach (var x in queryFilters.QueryFilters)
                {
                    if (x.CanFilter())
                    {
                        switch (x)
                        {
                            case InvoiceNumberQueryFilter invoiceNumberQueryFilter:
                                if (invoiceNumberQueryFilter.MustEqual)
                                {
                                    // An exact match removes dashes first, so a typed
                                    // ABCDEFGH-12345 compares equal to the stored ABCDEFGH12345.
                                    sb.AppendLine("AND A.CHECK_LINK = '" + EscapeSqlLiteral(invoiceNumberQueryFilter.InvoiceNumber.Replace("-", "")) + "'");
                                }
                                else
                                {
                                    // A partial match is a prefix test on characters 9–13 only.
                                    // For example, 12 matches every receipt whose part after the
                                    // dash starts with 12.
                                    sb.AppendLine("AND SUBSTRING(A.CHECK_LINK, 9, 5) LIKE '" + EscapeSqlLiteral(invoiceNumberQueryFilter.InvoiceNumber) + "%'");
                                }
                                break;
                            case TicketNumberQueryFilter ticketNumberQueryFilter:
                                sb.AppendLine("AND A.TicketNumber = '" + EscapeSqlLiteral(ticketNumberQueryFilter.TicketNumber) + "'");
                                break;
                            case OrderTypeQueryFilter orderTypeQueryFilter:
                                // Each order type is mapped by OrderHelper.FromProcType to a
                                // BUSI_TYPE code and quoted, giving for example IN ('E','T').
                                var types = orderTypeQueryFilter.Types.Select(type => "'" + OrderHelper.FromProcType(type) + "'");
                                sb.AppendLine("AND A.BUSI_TYPE in (" + string.Join(",", types) + ")");
                                break;
                            // Keeps receipts that have at least one detail line with SPRICE 0, no
                            // staff meal, IsEntertainer 0 and LNO 0.
                            case ComplimentaryQueryFilter _:
                                sb.AppendLine("AND (");
                                sb.AppendLine(" SELECT COUNT(*) FROM SALE_D D WHERE D.HDATE = A.HDATE AND D.HNO = A.HNO");
                                sb.AppendLine(" AND D.SPRICE = 0 AND D.StaffMeal is null AND D.IsEntertainer = 0 AND D.LNO = 0");
                                sb.AppendLine(" ) > 0");
                                break;
                            case DrawerQueryFilter drawerQueryFilter:
                                sb.AppendLine("AND A.CASHBOX='" + EscapeSqlLiteral(drawerQueryFilter.CASHBOX) + "'");
                                break;
                            case MachineQueryFilter machineQueryFilter:
                                // A POSID of '0' makes the OR true for every row, so machine 0
                                // leaves all machines in.
                                sb.AppendLine("AND (A.POS_ID='" + EscapeSqlLiteral(machineQueryFilter.POSID) + "' OR '" + EscapeSqlLiteral(machineQueryFilter.POSID) + "'='0')");
                                break;
                            case CustomerQueryFilter customerQueryFilter:
                                sb.AppendLine("AND A.CUSTOMER_CODE='" + EscapeSqlLiteral(customerQueryFilter.CustomerCode) + "'");
                                break;
                            case ServerEmployeeQueryFilter serverEmployeeQueryFilter:
                                sb.AppendLine("AND A.SERVER_EMPCODE='" + EscapeSqlLiteral(serverEmployeeQueryFilter.EmployeeCode) + "'");
                                break;
                            case TenderedEmployeeQueryFilter tenderedEmployeeQueryFilter:
                                sb.AppendLine("AND A.REG_EMPCODE='" + EscapeSqlLiteral(tenderedEmployeeQueryFilter.EmployeeCode) + "'");
                                break;
                        }
                    }
                }
            }
            // The list must match the non-aggregated SELECT columns above. Adding a plain column
            // to the SELECT without adding it here makes the statement fail.
            sb.AppendLine("GROUP BY A.HDATE, A.HNO, A.REG_DATE, A.FIRST_DATE, A.CHECK_LINK, A.TicketNumber, A.RefNumber, FJ.INVOICE_NUMBER, A.BUSI_TYPE, A.AMT, A.DC_AMT, A.Person, A.TAX");
            sb.AppendLine(", A.SURCHARGE_TAX, A.TABLE_CHARGE_TAX, A.DEL_CHARGE_TAX, A.TIP_AMT, A.SURCHARGE, A.DEL_CHARGE, A.TAMT,A.TAB_CODE,B.[NAME], A.OrgSplitCheckNo, CA.CollectDate, DEL.HDATE");
            sb.AppendLine(", A.BUSI_TYPE, A.SERVER_EMPCODE, A.REG_EMPCODE, A.TABLE_CHARGE, A.CUSTOMER_CODE, A.SALETYPE");
            sb.AppendLine("ORDER BY RECEIPT_NUMBER, A.HDATE, B.NAME");
            sb.AppendLine();
            // Balance is the part of TAMT not covered by any payment type; a NULL payment sum,
            // for example a receipt without rows in VIEW_SALE_ACSUM, counts as zero.
            sb.AppendLine("SELECT *, TAMT-ISNULL(CASHAMT, 0)-ISNULL(CARDAMT, 0)-ISNULL(CHECKAMT, 0)-ISNULL(GIFTAMT, 0)-ISNULL(HOUSEACCOUNTAMT, 0)-ISNULL(POINTAMT, 0)-ISNULL(OTHERTAMT, 0) AS Balance, TAMT-TAX AS NetAmount");
            sb.AppendLine("FROM #Result");
            sb.AppendLine();
            // ReturnAmt is the sum of negative TAMT over the range, leaving out SALETYPE 'V'. It
            // is NULL when no such receipt exists.
            sb.AppendLine("SELECT SUM(H.TAMT) AS ReturnAmt INTO #ReturnsAmt FROM SALE_H H " + Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", From, To, timeSelected) + " AND H.TAMT<0 AND ISNULL(H.SALETYPE, '')!='V'");
            // The summary statements use ApplySaleFilter, which handles fewer filters than the
            // header loop. Complimentary, drawer and machine filters therefore narrow only the
            // Header table.
            sb.AppendLine(ApplySaleFilter());
            sb.AppendLine();
            // AvgPerItem is a quantity-weighted average price, e.g. 2 at 5 and 1 at 8 gives 18/3 =
            // 6; a total quantity of zero gives a NULL average.
            sb.AppendLine("SELECT SUM(D.QTY) AS ItemsCount, SUM(D.SPRICE*D.QTY)/NULLIF(SUM(D.QTY), 0) AS AvgPerItem");
            sb.AppendLine("INTO #ItemsCnt FROM SALE_D D");
            sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE=D.HDATE AND H.HNO=D.HNO");
            sb.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", From, To, timeSelected));
            // ISNULL turns a NULL SALETYPE into an empty string, so receipts without a sale type
            // are kept rather than dropped by the != test.
            sb.AppendLine("AND ISNULL(H.SALETYPE, '')!='V'");
            sb.AppendLine(ApplySaleFilter());
            sb.AppendLine();
            // Each receipt counts as one invoice, except SALETYPE 'R', which counts only when
            // REFUND_LINK is set. For example, three normal receipts and two R receipts with one
            // link give 4.
            sb.AppendLine("SELECT SUM(CASE WHEN ISNULL(H.SALETYPE, '')='R' THEN CASE WHEN H.REFUND_LINK IS NOT NULL THEN 1 ELSE 0 END ELSE 1 END) AS Invoices, SUM(H.TAMT) AS Sales, AVG(H.TAMT) AS AvgPerInvoice");
            // The one-row temp tables are read as scalar subqueries, so OrderAnalysis stays a
            // single row.
            sb.AppendLine(", (SELECT ReturnAmt FROM #ReturnsAmt) AS ReturnAmt");
            sb.AppendLine(", (SELECT ItemsCount FROM #ItemsCnt) AS ItemsCount, SUM(H.DC_AMT) AS Discount");
            sb.AppendLine(", (SELECT AvgPerItem FROM #ItemsCnt) AS AvgPerItem, SUM(H.TAX) Tax");
            sb.AppendLine("FROM SALE_H H");
            sb.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", From, To, timeSelected));
            sb.AppendLine("AND ISNULL(H.SALETYPE, '')!='V'");
            sb.AppendLine(ApplySaleFilter());

            // The same filter text is also passed as the @Filter parameter value, not spliced into
            // the EXEC line.
            var filter = ApplySaleFilter();
            // The result of this procedure becomes table index 2, which is named CustomerPayments
            // below.
            sb.AppendLine("EXEC [SALE_ACSUM_CUSTOMER] @From, @To, @TimeSelected, @Filter");

            sb.AppendLine();
            // These labels repeat the header's keys, plus one for D. Any type not listed is shown
            // as 'ETC'.
            sb.AppendLine("SELECT CASE WHEN H.BUSI_TYPE = 'D' THEN N'" + clsConfig.getmsg("1134").Replace("'", "''") + "'");
            sb.AppendLine("WHEN H.BUSI_TYPE = 'E' THEN N'" + clsConfig.getmsg("5451").Replace("'", "''") + "'");
            sb.AppendLine("WHEN H.BUSI_TYPE = 'T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + "'");
            sb.AppendLine("WHEN H.BUSI_TYPE = 'R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + "'");
            sb.AppendLine("WHEN H.BUSI_TYPE = 'C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + "'");
            sb.AppendLine("WHEN H.BUSI_TYPE = 'A' THEN N'" + clsConfig.getmsg("6660").Replace("'", "''") + "'");
            sb.AppendLine("ELSE 'ETC' END AS BUSI_TYPE");
            sb.AppendLine(", SUM(CASE WHEN ISNULL(H.SALETYPE, '')='R' THEN CASE WHEN H.REFUND_LINK IS NOT NULL THEN 1 ELSE 0 END ELSE 1 END) Invoices");
            sb.AppendLine(", SUM(H.PERSON) AS GUESTS");
            sb.AppendLine(", SUM(ROUND(H.AMT, 3)) AS AMT");
            sb.AppendLine(", SUM(H.TAX) AS Tax");
            sb.AppendLine(", SUM(ROUND(H.TAMT, 3)) AS TAMT");
            sb.AppendLine("FROM SALE_H H");
            sb.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", From, To, timeSelected));
            sb.AppendLine("AND ISNULL(H.SALETYPE, '')!='V'");
            sb.AppendLine(ApplySaleFilter());
            // Gives one OrderTypes row per BUSI_TYPE, summing guests, amounts and tax. Invoices
            // uses the same refund rule as the totals.
            sb.AppendLine("GROUP BY H.BUSI_TYPE");

            sb.AppendLine();
            // Each row is one card payment with its receipt's invoice sequence. The INNER JOIN to
            // VIEW_INVOICE_SEQUENCE drops receipts that have no sequence row.
            sb.AppendLine("SELECT AC.HDATE, AC.HNO, H.CHECK_LINK, H.TicketNumber, SEQ.InvoiceSequence, dbo.F_GETEMPNAME(AC.REG_EMPCODE) EmployeeName");
            sb.AppendLine(", dbo.F_GETCUSTOMERNAME(H.CUSTOMER_CODE) CustomerName, C.[NAME] CardName, AC.IDSTR AS CardNo, AC.APPNO AS ApprovalCode, SUM(CS.CARDAMT) CardAmount");
            sb.AppendLine(", SUM(CS.CASHAMT + CS.CHECKAMT + CS.GIFTAMT + CS.HOUSEACCOUNTAMT + CS.POINTAMT + CS.OTHERTAMT) AS OtherPayment");
            sb.AppendLine("FROM SALE_AC AC");
            sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE=AC.HDATE AND H.HNO=AC.HNO");
            sb.AppendLine("INNER JOIN VIEW_INVOICE_SEQUENCE SEQ ON SEQ.CHECK_LINK=H.CHECK_LINK");
            sb.AppendLine("LEFT JOIN VIEW_SALE_ACSUM CS ON CS.HDATE=H.HDATE AND CS.HNO=H.HNO");
            // A card company code is matched against BASH_CODE followed by BASD_CODE converted to
            // text.
            sb.AppendLine("LEFT JOIN BAS_D C ON C.BASH_CODE+CONVERT(varchar, C.BASD_CODE)=AC.CARDCOMPANY_CODE");
            sb.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", From, To, timeSelected));
            // Only SALE_AC rows with PAY_TYPE PY101 feed this table. PY102 rows feed the next one.
            sb.AppendLine("AND AC.PAY_TYPE='PY101'");
            sb.AppendLine(ApplySaleFilter());
            sb.AppendLine("GROUP BY AC.HDATE, AC.HNO, H.CHECK_LINK, H.TicketNumber, SEQ.InvoiceSequence, AC.REG_EMPCODE, H.CUSTOMER_CODE, C.[NAME], AC.IDSTR, AC.APPNO");

            sb.AppendLine();
            sb.AppendLine("SELECT AC.HDATE, AC.HNO, H.CHECK_LINK, H.TicketNumber, SEQ.InvoiceSequence, dbo.F_GETEMPNAME(AC.REG_EMPCODE) EmployeeName");
            // The check details are read from APPNO, IDSTR, FIELD7 and FIELD8, under the aliases
            // shown.
            sb.AppendLine(", dbo.F_GETCUSTOMERNAME(H.CUSTOMER_CODE) CustomerName, AC.APPNO AccountNo, AC.IDSTR AS BankName, AC.FIELD7 AS CheckNo, AC.FIELD8 AS CheckDate, SUM(CS.CHECKAMT) CheckAmt");
            sb.AppendLine(", SUM(CS.CASHAMT + CS.CARDAMT + CS.GIFTAMT + CS.HOUSEACCOUNTAMT + CS.POINTAMT + CS.OTHERTAMT) AS OtherPayment");
            sb.AppendLine("FROM SALE_AC AC");
            sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE=AC.HDATE AND H.HNO=AC.HNO");
            sb.AppendLine("INNER JOIN VIEW_INVOICE_SEQUENCE SEQ ON SEQ.CHECK_LINK=H.CHECK_LINK");
            sb.AppendLine("LEFT JOIN VIEW_SALE_ACSUM CS ON CS.HDATE=H.HDATE AND CS.HNO=H.HNO");
            sb.AppendLine("LEFT JOIN BAS_D C ON C.BASH_CODE+CONVERT(varchar, C.BASD_CODE)=AC.CARDCOMPANY_CODE");
            sb.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", From, To, timeSelected));
            sb.AppendLine("AND AC.PAY_TYPE='PY102'");
            sb.AppendLine(ApplySaleFilter());
            sb.AppendLine("GROUP BY AC.HDATE, AC.HNO, H.CHECK_LINK, H.TicketNumber, SEQ.InvoiceSequence, AC.REG_EMPCODE, H.CUSTOMER_CODE, AC.APPNO, AC.IDSTR, AC.FIELD7, AC.FIELD8");


            // The whole batch runs as one command, so @round, @From, @To, @TimeSelected and
            // @Filter are shared by every statement in it.
            var cmd = new SqlCommand()
            {
                CommandText = sb.ToString()
            };
            // Rounding digits for tip, surcharge, delivery, table charge and TAMT come from
            // configuration code FM101. The tax columns use a fixed 3 digits.
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.Parameters.AddWithValue("@From", ReportDateTime(From));
            cmd.Parameters.AddWithValue("@To", ReportDateTime(To));
            cmd.Parameters.AddWithValue("@TimeSelected", timeSelected);
            cmd.Parameters.AddWithValue("@Filter", filter);

            var ds = new DataSet();
            clsDBProcess.DBSelect(cmd, ds, true);

            // Tables are named by position, so adding, removing or reordering a result-producing
            // statement above shifts these names. Statements using SELECT INTO produce no result
            // set.
            ds.Tables[0].TableName = "Header";
            ds.Tables[1].TableName = "OrderAnalysis";
            ds.Tables[2].TableName = "CustomerPayments";
            ds.Tables[3].TableName = "OrderTypes";
            ds.Tables[4].TableName = "CardTypes";
            ds.Tables[5].TableName = "CheckDetails";

            // Only the CustomerPayments table is passed to Util.RemoveZeroColumns.
            Util.RemoveZeroColumns(ds.Tables[2]);

            return ds;

            // A local function that reads the captured queryFilters and writes clauses against
            // alias H. It is called once for each summary statement and again for @Filter, so it
            // must return the same text on every call.
            string ApplySaleFilter()
            {
                var filterBuilder = new StringBuilder();
                // A null collection, or one with no usable filters, returns an empty string, and
                // the statements then keep only the date and type conditions.
                if (queryFilters != null)
                {
                    foreach (var queryFilter in queryFilters.QueryFilters)
                    {
                        if (queryFilter.CanFilter())
                        {
                            switch (queryFilter)
                            {
                                case InvoiceNumberQueryFilter invoiceNumberQueryFilter:
                                    if (invoiceNumberQueryFilter.MustEqual)
                                    {
                                        filterBuilder.AppendLine("AND H.CHECK_LINK = '" + EscapeSqlLiteral(invoiceNumberQueryFilter.InvoiceNumber.Replace("-", "")) + "'");
                                    }
                                    else
                                    {
                                        filterBuilder.AppendLine("AND SUBSTRING(H.CHECK_LINK, 9, 5) LIKE '" + EscapeSqlLiteral(invoiceNumberQueryFilter.InvoiceNumber) + "%'");
                                    }
                                    break;
                                case TicketNumberQueryFilter ticketNumberQueryFilter:
                                    filterBuilder.AppendLine("AND H.TicketNumber = '" + EscapeSqlLiteral(ticketNumberQueryFilter.TicketNumber) + "'");
                                    break;
                                case OrderTypeQueryFilter orderTypeQueryFilter:
                                    var types = orderTypeQueryFilter.Types.Select(type => "'" + OrderHelper.FromProcType(type) + "'");
                                    filterBuilder.AppendLine("AND H.BUSI_TYPE in (" + string.Join(",", types) + ")");
                                    break;
                                case CustomerQueryFilter customerQueryFilter:
                                    filterBuilder.AppendLine("AND H.CUSTOMER_CODE='" + EscapeSqlLiteral(customerQueryFilter.CustomerCode) + "'");
                                    break;
                                case ServerEmployeeQueryFilter serverEmployeeQueryFilter:
                                    filterBuilder.AppendLine("AND H.SERVER_EMPCODE='" + EscapeSqlLiteral(serverEmployeeQueryFilter.EmployeeCode) + "'");
                                    break;
                                case TenderedEmployeeQueryFilter tenderedEmployeeQueryFilter:
                                    filterBuilder.AppendLine("AND H.REG_EMPCODE='" + EscapeSqlLiteral(tenderedEmployeeQueryFilter.EmployeeCode) + "'");
                                    break;
                            }
                        }
                    }
                }
                return filterBuilder.ToString();
            }
        }

        /// <summary>
        /// Returns zero-priced sale lines in the range, one row per line, with order label, item
        /// and size name, quantity, original price and the employees involved. The date filter and
        /// the user filters go into both UNION branches, and UNION drops rows that are identical in
        /// both.
        /// </summary>
        public static DataTable REP_ComplimentaryItems(string from, string to, QueryFilterCollection queryFilters = null, bool timeSelected = false)
        {
            var sb = new StringBuilder();
            sb.AppendLine("SELECT  D.REG_DATE, LEFT(H.CHECK_LINK, 8) + '-' + RIGHT(H.CHECK_LINK, 5) AS ReceiptNo,");
            // Unlike the header report, the labels here are fixed English text, not values from
            // clsConfig.getmsg.
            sb.AppendLine("CASE WHEN H.BUSI_TYPE = 'E' OR H.BUSI_TYPE = 'T' THEN N'Take out'");
            sb.AppendLine("ELSE CASE");
            sb.AppendLine("WHEN H.BUSI_TYPE = 'R' THEN N'Delivery'");
            sb.AppendLine("WHEN H.TAB_CODE = '1000' AND H.BUSI_TYPE = 'C' THEN N'Drive-Thru'");
            sb.AppendLine("WHEN H.TAB_CODE = '1000' AND H.BUSI_TYPE = 'A' AND DEL.HDATE IS NULL THEN N'Catering'");
            sb.AppendLine("WHEN H.TAB_CODE = '1000' AND H.BUSI_TYPE = 'A' AND DEL.HDATE IS NOT NULL THEN N'Catering (Delivery)'");
            sb.AppendLine("ELSE B.NAME");
            sb.AppendLine("END");
            // If there is no size row, MS.NAME is NULL and the concatenation is NULL, so ISNULL
            // falls back to the bare item name. A line shows Coffee - Large with a size row and
            // Coffee without one.
            sb.AppendLine("END AS [NAME], ISNULL(I.NAME1 + ' - ' + MS.[NAME], I.NAME1) ItemName, D.QTY, D.OriginalPrice AS PRICE,");
            // Quantity times OriginalPrice gives the value of the line before its price was set to
            // zero. For example, 2 × 3.50 gives 7.00.
            sb.AppendLine("D.QTY * D.OriginalPrice AS SPRICE, SUBSTRING(I.Unit, 3, 3) Unit, dbo.F_GETEMPNAME(D.REG_EMPCODE) PlacedBy,");
            sb.AppendLine("dbo.F_GETEMPNAME(H.REG_EMPCODE) TenderedBy, dbo.F_GETEMPNAME(H.SERVER_EMPCODE) ServerEmp, D.COST");
            sb.AppendLine("INTO #Result FROM SALE_D D");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU");
            sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE = D.HDATE AND H.HNO = D.HNO");
            sb.AppendLine("LEFT JOIN SALE_DEL DEL ON DEL.HDATE = H.HDATE AND DEL.HNO = H.HNO");
            sb.AppendLine("LEFT JOIN TAB B ON H.TAB_CODE = B.TAB_CODE");
            sb.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE + CAST(MS.BASD_CODE AS VARCHAR) = D.ItemSize");
            sb.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode = D.ITEM_SUBMENU AND S.SizeCode = D.ItemSize");
            sb.AppendLine("WHERE");
            // A line counts as complimentary when either SPRICE or PRICE is zero and it is not a
            // staff meal, not an entertainer line and has LNO 0.
            sb.AppendLine("(D.SPRICE = 0 OR D.PRICE = 0) AND D.StaffMeal IS NULL AND D.IsEntertainer = 0 AND D.LNO = 0");
            sb.AppendLine(Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", from, to, timeSelected) ?? "");
            sb.AppendLine("AND D.DisableInventoryDeduction = 0");
            // This marks the end of the first branch's WHERE. The filters are inserted here later,
            // and the offset stays valid because only text after it is added in the meantime.
            var firstBranchEnd = sb.Length;
            sb.AppendLine();
            sb.AppendLine("UNION");
            sb.AppendLine();
            sb.AppendLine("SELECT");
            sb.AppendLine("D.REG_DATE, LEFT(H.CHECK_LINK, 8) + '-' + RIGHT(H.CHECK_LINK, 5) AS ReceiptNo,");
            sb.AppendLine("CASE WHEN H.BUSI_TYPE = 'E' OR H.BUSI_TYPE = 'T' THEN N'Take out'");
            sb.AppendLine("ELSE CASE");
            sb.AppendLine("WHEN H.BUSI_TYPE = 'R' THEN N'Delivery'");
            sb.AppendLine("WHEN H.TAB_CODE = '1000' AND H.BUSI_TYPE = 'C' THEN N'Drive-Thru'");
            sb.AppendLine("WHEN H.TAB_CODE = '1000' AND H.BUSI_TYPE = 'A' AND DEL.HDATE IS NULL THEN N'Catering'");
            sb.AppendLine("WHEN H.TAB_CODE = '1000' AND H.BUSI_TYPE = 'A' AND DEL.HDATE IS NOT NULL THEN N'Catering (Delivery)'");
            sb.AppendLine("ELSE B.NAME");
            sb.AppendLine("END");
            sb.AppendLine("END AS [NAME], ISNULL(I.NAME1 + ' - ' + MS.[NAME], I.NAME1) ItemName, D.QTY, D.OriginalPrice AS PRICE,");
            sb.AppendLine("D.QTY * D.OriginalPrice AS SPRICE, SUBSTRING(I.Unit, 3, 3) Unit, dbo.F_GETEMPNAME(D.REG_EMPCODE) PlacedBy,");
            sb.AppendLine("dbo.F_GETEMPNAME(H.REG_EMPCODE) TenderedBy, dbo.F_GETEMPNAME(H.SERVER_EMPCODE) ServerEmp, D.COST");
            sb.AppendLine("FROM SALE_D D");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU");
            sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE = D.HDATE AND H.HNO = D.HNO");
            sb.AppendLine("LEFT JOIN SALE_DEL DEL ON DEL.HDATE = H.HDATE AND DEL.HNO = H.HNO");
            sb.AppendLine("LEFT JOIN TAB B ON H.TAB_CODE = B.TAB_CODE");
            sb.AppendLine("LEFT JOIN BAS_D MS ON MS.BASH_CODE + CAST(MS.BASD_CODE AS VARCHAR) = D.ItemSize");
            sb.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode = D.ITEM_SUBMENU AND S.SizeCode = D.ItemSize");
            sb.AppendLine("WHERE");
            sb.AppendLine("(D.SPRICE = 0 OR D.PRICE = 0) AND D.StaffMeal IS NULL AND D.IsEntertainer = 0 AND D.LNO = 0");
            sb.AppendLine(Util.FromToClause("AND", "D.HDATE", "D.REG_DATE", from, to, timeSelected) ?? "");
            // The second branch leaves out lines whose item appears on an original receipt with a
            // split check that points to it.
            sb.AppendLine("AND D.ITEM_SUBMENU NOT IN (");
            sb.AppendLine("SELECT DISTINCT ITEM_CODE");
            sb.AppendLine("FROM SALE_D dd");
            sb.AppendLine("JOIN SALE_H original ON original.HDATE = dd.HDATE AND original.HNO = dd.HNO");
            // The original is matched to a split receipt by comparing its CHECK_LINK with
            // OrgSplitCheckNo characters 1–8 followed by characters from position 10 on. Character
            // 9 is skipped.
            sb.AppendLine("INNER JOIN SALE_H splitted ON original.CHECK_LINK = SUBSTRING(splitted.OrgSplitCheckNo, 1, 8) + SUBSTRING(splitted.OrgSplitCheckNo, 10, 14)");
            sb.AppendLine("WHERE dd.DisableInventoryDeduction = 0");
            sb.AppendLine(")");
            // The filters are written once and added to both branches.
            var filters = new StringBuilder();


            if (queryFilters != null)
            {
                foreach (var x in queryFilters.QueryFilters)
                {
                    if (x.CanFilter())
                    {
                        switch (x)
                        {
                            case InvoiceNumberQueryFilter invoiceNumberQueryFilter:
                                if (invoiceNumberQueryFilter.MustEqual)
                                {
                                    filters.AppendLine("AND H.CHECK_LINK = '" + EscapeSqlLiteral(invoiceNumberQueryFilter.InvoiceNumber.Replace("-", "")) + "'");
                                }
                                else
                                {
                                    filters.AppendLine("AND SUBSTRING(H.CHECK_LINK, 9, 5) LIKE '" + EscapeSqlLiteral(invoiceNumberQueryFilter.InvoiceNumber) + "%'");
                                }
                                break;
                            case ItemNameQueryFilter itemNameQueryFilter:
                                // The match is a prefix test on the same name expression shown as
                                // ItemName.
                                filters.AppendLine("AND ISNULL(I.NAME1 + ' - ' + MS.[NAME], I.NAME1) LIKE '" + EscapeSqlLiteral(itemNameQueryFilter.ItemName) + "%'");
                                break;
                        }
                    }
                }
            }

            // The text goes into the first branch at the saved offset, and is then appended to the
            // end of the second branch.
            sb.Insert(firstBranchEnd, filters.ToString());
            sb.Append(filters);
            // The semicolon ends the SELECT INTO before the final SELECT reads #Result.
            sb.AppendLine(";");
            sb.AppendLine();
            sb.AppendLine("SELECT *, QTY * PRICE AS SPRICE FROM #Result");

            var dt = new DataTable();
            // The query runs as a single string with no parameters, which is why each value
            // spliced into it goes through EscapeSqlLiteral.
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
            return dt;
        }

        /// <summary>
        /// Turns the value into text with the invariant culture, so a decimal such as 1.5 never
        /// becomes 1,5. It then doubles single quotes, so O'Brien becomes O''Brien.
        /// Convert.ToString gives an empty string for null.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture)?.Replace("'", "''");
        }
    }
}
