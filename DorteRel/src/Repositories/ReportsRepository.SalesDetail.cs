/*
 * Builds the SQL for a sales-detail report, a sales-header report and two EMAAR transfer-log
 * lookups, runs each through clsDBProcess.DBSelect and returns the filled DataTable.
 * REP_SalesDetail joins each SALE_H check to its aggregated item lines. REP_SalesDetail2_Header
 * reads either SALE_H or ORDER_H into a #Result temp table with matching columns, then a second
 * select adds Balance and NetAmount. Query filters append AND clauses and parameters to the same
 * SqlCommand, and InListParameters turns a parenthesized list into numbered parameters. Each
 * method sets the command text only after every clause and parameter has been added.
 */
using DorteRel.Helper;
using Models;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using ZENMETOR.Util;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Returns one row per check and item line in the date range. From and To bound HDATE as
        /// yyyyMMdd strings and, when both are longer than ten characters, also bound REG_DATE to
        /// the minute. SubMenu false keeps only LNO = 0 lines. InvNo is a prefix of the
        /// five-character check suffix and ticketNo an exact ticket match; each adds its clause and
        /// its parameter only when non-empty, so those paired checks must stay in step.
        /// </summary>
        public static DataTable REP_SalesDetail(string From, string To, bool SubMenu = false, string InvNo = null, string ticketNo = null)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT A.REG_DATE");
            // Joins the first eight characters of CHECK_LINK and the next five with a dash, e.g.
            // ABCDEFGH12345 becomes ABCDEFGH-12345; the final ORDER BY sorts on this alias.
            sb.AppendLine(", SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
            sb.AppendLine(", TicketNumber AS TICKET_NUMBER");
            // Configured message texts are inlined as SQL literals, so each single quote is
            // doubled first; the nested CASE tests 'E', then 'R', then table code '1000' with 'C',
            // and otherwise falls back to the table name from TAB.
            sb.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' THEN 'Take Out' ELSE CASE WHEN A.BUSI_TYPE = 'R' THEN '" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN '" + clsConfig.getmsg("1136").Replace("'", "''") + "' ELSE B.NAME END END AS NAME");
            // DC_AMT adds the header discount to the sum of every detail-line discount of the same
            // check, e.g. 2 on the header and 1.5 across lines gives 3.5; since D repeats the
            // header once per item, each row of the check shows this total.
            sb.AppendLine(", PERSON, NAME1 MENU, D.SizeName, D.QTY, SPRICE, MAMT, AMT, A.DC_AMT+(SELECT SUM(DC_AMT) FROM SALE_D WHERE HDATE=A.HDATE AND HNO=A.HNO) DC_AMT ");
            sb.AppendLine(", TAX ");
            // @round is the configured digit count given to ROUND, so with 2 a tip of 3.456
            // becomes 3.46.
            sb.AppendLine(", ROUND(TIP_AMT, @round) AS TIP_AMT, ROUND(SURCHARGE, @round) AS SURCHARGE");
            sb.AppendLine(", ROUND(DEL_CHARGE, @round) AS DEL_CHARGE, ROUND(TAMT, @round) AS TAMT");
            sb.AppendLine(", CASHAMT, CARDAMT, CHECKAMT, GIFTAMT, HOUSEACCOUNTAMT");
            sb.AppendLine(", POINTAMT, OTHERTAMT, QtyFormat");
            sb.AppendLine("FROM SALE_H A");
            sb.AppendLine("LEFT OUTER JOIN TAB B");
            sb.AppendLine("ON A.TAB_CODE = B.TAB_CODE");
            sb.AppendLine("LEFT OUTER JOIN VIEW_SALE_ACSUM C");
            sb.AppendLine("ON A.HDATE = C.HDATE AND A.HNO = C.HNO");
            // D aggregates SALE_D per line number and item; being an inner join, it drops headers
            // left with no line after the HAVING.
            sb.AppendLine("JOIN (");
            // Lines whose ITEM_CODE differs from ITEM_SUBMENU are prefixed with '  - ' so they
            // read as children of their parent line.
            sb.AppendLine("SELECT HDATE, HNO, LNO, A.ITEM_CODE, (CASE WHEN A.ITEM_CODE = A.ITEM_SUBMENU THEN NAME1 ELSE '  - ' + NAME1 END) AS NAME1");
            // MAMT multiplies the summed quantity by the unit price, e.g. quantities 2 and 1 at
            // 4.00 give 12.00.
            sb.AppendLine(",SUM(A.QTY) QTY, SPRICE, SUM((A.QTY))*SPRICE MAMT,BD.[NAME] SizeName,BF.FILED2 AS QtyFormat");
            sb.AppendLine("FROM SALE_D A ");
            sb.AppendLine("LEFT OUTER JOIN ITEM B ON A.ITEM_SUBMENU = B.ITEM_CODE");
            // Sizes and units match on BASH_CODE concatenated with the text of BASD_CODE, so
            // ItemSize and UNIT must hold that combined code.
            sb.AppendLine("LEFT JOIN BAS_D BD ON BD.BASH_CODE+CONVERT(varchar,BD.BASD_CODE)=A.ItemSize");
            sb.AppendLine("LEFT JOIN BAS_D BF ON BF.BASH_CODE+CONVERT(varchar,BF.BASD_CODE)=B.UNIT");
            // This WHERE has to be appended before the GROUP BY that follows.
            if (!SubMenu) { sb.AppendLine("WHERE LNO = 0"); }
            sb.AppendLine("GROUP BY HDATE, HNO, LNO, A.ITEM_CODE, NAME1, SPRICE, A.ITEM_SUBMENU,BD.[NAME],BF.FILED2,SPRICE");
            // Removes item groups whose quantities net to zero, e.g. +1 and -1 on the same line
            // and price.
            sb.AppendLine("HAVING SUM(A.QTY) <> 0");
            sb.AppendLine(") D");
            sb.AppendLine("ON A.HDATE = D.HDATE AND A.HNO = D.HNO");
            sb.AppendLine("WHERE A.HDATE BETWEEN @datefrom AND @dateto");

            // Inputs longer than ten characters are taken as carrying a time, and REG_DATE is then
            // narrowed to the minute on top of the HDATE day range.
            if (From.Length > 10 && To.Length > 10)
            {
                sb.AppendLine("AND A.REG_DATE BETWEEN CONVERT(DATETIME,'" + ReportDateTime(From).ToString("yyyy-MM-dd HH:mm") + "') AND CONVERT(DATETIME,'" + ReportDateTime(To).ToString("yyyy-MM-dd HH:mm") + "')");
            }

            // InvNo is matched as a prefix of the five characters starting at position 9, so '12'
            // matches any suffix beginning with 12.
            if (!string.IsNullOrEmpty(InvNo)) { sb.AppendLine("AND SUBSTRING(CHECK_LINK, 9, 5) LIKE @invNo"); }
            if (!string.IsNullOrEmpty(ticketNo)) { sb.AppendLine("AND TicketNumber = @ticketNo"); }

            sb.AppendLine("ORDER BY RECEIPT_NUMBER, A.HDATE, D.LNO, B.NAME");

            SqlCommand cmd = new SqlCommand();
            // HDATE is compared as a yyyyMMdd string, so both day bounds are formatted the same
            // way.
            cmd.Parameters.AddWithValue("@datefrom", SqlDbType.VarChar).Value = ReportDateTime(From).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@dateto", SqlDbType.VarChar).Value = ReportDateTime(To).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            // The trailing % turns the LIKE into a prefix match.
            if (!string.IsNullOrEmpty(InvNo)) { cmd.Parameters.AddWithValue("@invNo", InvNo + "%"); }
            if (!string.IsNullOrEmpty(ticketNo)) { cmd.Parameters.AddWithValue("@ticketNo", ticketNo); }

            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }

        /// <summary>
        /// Returns one row per check for the header report. isSale picks SALE_H, or else ORDER_H
        /// with SALEDATE, CHECK_NO and LAST_DATE aliased to HDATE, HNO and REG_DATE so both
        /// branches fill #Result with matching columns. isDineIn pins BUSI_TYPE to 'D' and enables
        /// the table filters; timeSelected is passed to FromToClause. Text is appended as select,
        /// WHERE, filter clauses, GROUP BY, then a second select from #Result, and that order has
        /// to hold.
        /// </summary>
        public static DataTable REP_SalesDetail2_Header(
            string From,
            string To,
            QueryFilterCollection queryFilters = null,
            bool timeSelected = false,
            bool isSale = true,
            bool isDineIn = false)
        {
            StringBuilder sb = new StringBuilder();

            if (isSale)
            {
                sb.AppendLine("SELECT A.HDATE, A.HNO, A.REG_DATE, A.Counter");
                sb.AppendLine(", SUBSTRING(A.CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
                sb.AppendLine(", A.TicketNumber AS TICKET_NUMBER");
                sb.AppendLine(", A.RefNumber");

                // N'' literals keep non-Latin message text intact; quotes are doubled because the
                // text is inlined.
                sb.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' OR A.BUSI_TYPE = 'T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + "' ELSE");
                sb.AppendLine("CASE WHEN A.BUSI_TYPE = 'R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + "'");
                // For code 'A' on table '1000', the label depends on whether a SALE_DEL row
                // exists: message 6660 without one, 6661 with one.
                sb.AppendLine("WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.HDATE IS NULL THEN N'" + clsConfig.getmsg("6660").Replace("'", "''") + "'");
                sb.AppendLine("WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.HDATE IS NOT NULL THEN N'" + clsConfig.getmsg("6661").Replace("'", "''") + "'");
                sb.AppendLine("ELSE B.NAME END END AS NAME");

                sb.AppendLine(", A.AMT, A.DC_AMT ");
                sb.AppendLine(", A.Person");
                sb.AppendLine(", A.TAX");
                sb.AppendLine(", A.ROUND_OFF");
                sb.AppendLine(", ROUND(A.TIP_AMT, @round) AS TIP_AMT, ROUND(A.SURCHARGE, @round) AS SURCHARGE");
                sb.AppendLine(", ROUND(A.DEL_CHARGE, @round) AS DEL_CHARGE, ROUND(A.TAMT, @round) AS TAMT");
                // Tender columns are summed from VIEW_SALE_ACSUM, which is why the select is
                // grouped; every other selected column must also appear in the GROUP BY below.
                sb.AppendLine(", SUM(C.CASHAMT) CASHAMT, SUM(C.CARDAMT) CARDAMT, SUM(C.CHECKAMT) CHECKAMT, SUM(C.GIFTAMT) GIFTAMT, SUM(C.HOUSEACCOUNTAMT) HOUSEACCOUNTAMT");
                sb.AppendLine(", SUM(C.POINTAMT) POINTAMT, SUM(C.OTHERTAMT) OTHERTAMT, A.FIRST_DATE, A.OrgSplitCheckNo, CA.CollectDate");
                sb.AppendLine(", A.BUSI_TYPE, A.SERVER_EMPCODE, A.REG_EMPCODE");
                sb.AppendLine(", CASE WHEN DEL.HDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery");
                sb.AppendLine(", FJ.INVOICE_NUMBER AS FIJI_INV, dbo.F_GETEMPNAME(A.SERVER_EMPCODE) EmployeeServer, dbo.F_GETEMPNAME(A.REG_EMPCODE) EmployeeSettled");
                sb.AppendLine(", ROUND(A.TABLE_CHARGE, @round) AS TABLE_CHARGE, A.CAR_NUMBER");
                // RecordType is 'N' when SALETYPE is 'V' or 'R' and REFUND_LINK is null, otherwise
                // 'I'; the final select numbers rows separately within each value.
                sb.AppendLine(", CASE WHEN((A.SALETYPE = 'V' OR A.SALETYPE = 'R') AND REFUND_LINK IS NULL) THEN 'N' ELSE 'I' END AS RecordType");
                // ShiftLink and Id concatenate a date column and a number column into one text
                // key; ShiftLink is null when no cashier shift matched.
                sb.AppendLine(", A.POS_ID, cb.HDATE+cb.HNO AS ShiftLink, A.HDATE+A.HNO AS Id, A.CUSTOMER_CODE, A.GrossSales, A.NetSales, A.TotalDiscount");
                sb.AppendLine(", CASE WHEN A.DC_RATE != 0 THEN 1 ELSE 0 END AS IsDiscountPercentage");
                sb.AppendLine(", A.DC_RATE DiscountPercentage, A.SPROVIDER_CODE, A.PAID, A.PAYCARD");
                // SELECT INTO creates #Result, which the second statement in the same command text
                // reads, so both must run in one batch.
                sb.AppendLine("INTO #Result FROM SALE_H A");
                sb.AppendLine("LEFT OUTER JOIN TAB B ON A.TAB_CODE = B.TAB_CODE");
                sb.AppendLine("LEFT OUTER JOIN TAB_INFORMATION TI ON TI.TAB_CODE = B.TAB_CODE");
                sb.AppendLine("LEFT OUTER JOIN VIEW_SALE_ACSUM C ON A.HDATE = C.HDATE AND A.HNO = C.HNO");
                sb.AppendLine("LEFT JOIN SALE_CATERING CA ON CA.HDATE=A.HDATE AND CA.HNO=A.HNO");
                sb.AppendLine("LEFT JOIN SALE_DEL DEL ON DEL.HDATE=A.HDATE AND DEL.HNO=A.HNO");
                sb.AppendLine("LEFT JOIN SALE_FIJI FJ ON FJ.HDATE=A.HDATE AND FJ.HNO=A.HNO");
                // Picks a cashier shift on the same cashbox and POS whose in/out interval covers
                // REG_DATE, or an open shift (no CASHIEROUT) that began before it.
                sb.AppendLine("OUTER APPLY (SELECT TOP 1 HDATE, HNO FROM CASHIER_BANK cb WHERE ((A.REG_DATE BETWEEN cb.CASHIERIN AND cb.CASHIEROUT) OR (A.REG_DATE > cb.CASHIERIN AND cb.CASHIEROUT IS NULL)) AND A.CASHBOX = cb.CASHBOX AND A.POS_ID = cb.POS_ID) cb");

                // FromToClause supplies the WHERE, so every clause appended after it begins with
                // AND.
                sb.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected, false));

                // BUSI_TYPE is fixed to 'D' here, which is why the order-type filter below is
                // skipped for dine-in.
                if (isDineIn)
                {
                    sb.AppendLine("AND A.BUSI_TYPE = 'D'");
                }
            }
            else
            {
                sb.AppendLine("SELECT A.SALEDATE AS HDATE, A.CHECK_NO AS HNO, A.LAST_DATE AS REG_DATE");
                sb.AppendLine(", A.SALEDATE + '-' + A.CHECK_NO AS RECEIPT_NUMBER");
                sb.AppendLine(", TicketNumber AS TICKET_NUMBER, NULL AS RefNumber");
                sb.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' OR A.BUSI_TYPE = 'T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + "' ELSE");
                sb.AppendLine("CASE WHEN A.BUSI_TYPE = 'R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + "'");
                sb.AppendLine("WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.SALEDATE IS NULL THEN N'" + clsConfig.getmsg("6660").Replace("'", "''") + "'");
                sb.AppendLine("WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'A' AND DEL.SALEDATE IS NOT NULL THEN N'" + clsConfig.getmsg("6661").Replace("'", "''") + "'");
                sb.AppendLine("ELSE B.NAME END END AS NAME");
                sb.AppendLine(", AMT, A.DC_ALL AS DC_AMT");
                sb.AppendLine(", A.Person");
                sb.AppendLine(", A.TAX");
                sb.AppendLine(", A.ROUND_OFF");
                sb.AppendLine(", ROUND(A.TIP_AMT, @round) AS TIP_AMT, ROUND(A.SURCHARGE, @round) AS SURCHARGE");
                sb.AppendLine(", ROUND(A.DEL_CHARGE, @round) AS DEL_CHARGE");
                // TAMT is computed here rather than read: AMT minus DC_ALL plus tip, surcharge,
                // tax, delivery charge, round-off and both table charges (null as 0), e.g. 100 -
                // 10 + 5 + 0 + 9 + 0 + 0 + 0 = 104.
                sb.AppendLine(", ROUND(A.AMT-A.DC_ALL+A.TIP_AMT+A.SURCHARGE+A.TAX+A.DEL_CHARGE+A.ROUND_OFF+ISNULL(A.TABLE_CHARGE,0)+(ISNULL(A.OLD_TABLE_CHARGE,0)), @round) AS TAMT");
                // ISNULL turns missing tender sums into 0, so Balance in the final select is
                // computed from numbers in this branch.
                sb.AppendLine(", ISNULL(SUM(CASHAMT),0) CASHAMT, ISNULL(SUM(CARDAMT),0) CARDAMT, ISNULL(SUM(CHECKAMT),0) CHECKAMT, ISNULL(SUM(GIFTAMT),0) GIFTAMT, ISNULL(SUM(HOUSEACCOUNTAMT),0) HOUSEACCOUNTAMT");
                sb.AppendLine(", ISNULL(SUM(POINTAMT),0) POINTAMT, ISNULL(SUM(OTHERTAMT),0) OTHERTAMT, A.FIRST_DATE, A.OrgSplitCheckNo, CA.CollectDate");
                sb.AppendLine(", A.BUSI_TYPE, A.SERVER_EMPCODE, A.REG_EMPCODE");
                sb.AppendLine(", CASE WHEN DEL.SALEDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery");
                sb.AppendLine(", NULL AS FIJI_INV, dbo.F_GETEMPNAME(A.SERVER_EMPCODE) EmployeeServer, dbo.F_GETEMPNAME(A.REG_EMPCODE) EmployeeSettled");
                sb.AppendLine(", ROUND(A.TABLE_CHARGE, @round) AS TABLE_CHARGE, A.CAR_NUMBER, FIRST_ITEM_INFO.POS_ID, cb.HDATE+cb.HNO AS ShiftLink, A.SALEDATE+A.CHECK_NO AS Id, A.CUSTOMER_CODE, A.GrossSales, A.NetSales, A.TotalDiscount");
                sb.AppendLine(", CASE WHEN A.DC_RATE != 0 THEN 1 ELSE 0 END AS IsDiscountPercentage");
                sb.AppendLine(", A.DC_RATE DiscountPercentage, A.SPROVIDER_CODE, A.PAID, A.PAYCARD");
                sb.AppendLine("INTO #Result FROM ORDER_H A");
                sb.AppendLine("LEFT OUTER JOIN TAB B ON A.TAB_CODE = B.TAB_CODE");
                sb.AppendLine("LEFT OUTER JOIN TAB_INFORMATION TI ON TI.TAB_CODE = B.TAB_CODE");
                sb.AppendLine("LEFT OUTER JOIN VIEW_ORDER_ACSUM C ON A.SALEDATE = C.SALEDATE AND A.CHECK_NO = C.CHECK_NO");
                sb.AppendLine("LEFT JOIN ORDER_CATERING CA ON CA.SALEDATE=A.SALEDATE AND CA.CHECK_NO=A.CHECK_NO");
                sb.AppendLine("LEFT JOIN ORDER_DEL DEL ON DEL.SALEDATE=A.SALEDATE AND DEL.CHECK_NO=A.CHECK_NO");
                // In this branch POS_ID is taken from one ORDER_D line of the order.
                sb.AppendLine("OUTER APPLY (SELECT TOP 1 POS_ID FROM ORDER_D WHERE SALEDATE = A.SALEDATE AND CHECK_NO = A.CHECK_NO) FIRST_ITEM_INFO");
                // Unlike the sale branch, the shift is matched on LAST_DATE alone, without cashbox
                // or POS.
                sb.AppendLine("OUTER APPLY (SELECT TOP 1 HDATE, HNO FROM CASHIER_BANK cb WHERE ((A.LAST_DATE BETWEEN cb.CASHIERIN AND cb.CASHIEROUT) OR (A.LAST_DATE > cb.CASHIERIN AND cb.CASHIEROUT IS NULL)) ) cb");

                sb.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "A.SALEDATE", "A.LAST_DATE", From, To, timeSelected, false));

                if (isDineIn)
                {
                    sb.AppendLine("AND A.BUSI_TYPE = 'D'");
                }
            }

            SqlCommand cmd = new SqlCommand();

            // Each filter whose CanFilter() is true appends one AND clause, plus parameters where
            // values are bound; this loop must run after the WHERE and before the GROUP BY.
            if (queryFilters != null)
            {
                foreach (var qf in queryFilters.QueryFilters)
                {
                    if (qf.CanFilter())
                    {
                        if (qf is InvoiceNumberQueryFilter)
                        {
                            var filter = qf as InvoiceNumberQueryFilter;
                            if (isSale)
                            {
                                // An exact match removes dashes so a displayed ABCDEFGH-12345
                                // compares with CHECK_LINK ABCDEFGH12345; otherwise the text is a
                                // prefix of the five-character suffix.
                                if (filter.MustEqual == true)
                                {
                                    sb.AppendLine("AND A.CHECK_LINK = @invoiceNumber");
                                    cmd.Parameters.AddWithValue("@invoiceNumber", filter.InvoiceNumber.Replace("-", string.Empty));
                                }
                                else
                                {
                                    sb.AppendLine("AND SUBSTRING(A.CHECK_LINK, 9, 5) LIKE @invoiceNumber");
                                    cmd.Parameters.AddWithValue("@invoiceNumber", filter.InvoiceNumber + "%");
                                }
                            }
                            else
                            {
                                if (filter.MustEqual == true)
                                {
                                    // In the order branch the full key is SALEDATE followed by
                                    // CHECK_NO, so the dash-free number is compared with that
                                    // concatenation.
                                    sb.AppendLine("AND A.SALEDATE + A.CHECK_NO = @invoiceNumber");
                                    cmd.Parameters.AddWithValue("@invoiceNumber", filter.InvoiceNumber.Replace("-", string.Empty));
                                }
                                else
                                {
                                    sb.AppendLine("AND A.CHECK_NO LIKE @invoiceNumber");
                                    cmd.Parameters.AddWithValue("@invoiceNumber", filter.InvoiceNumber + "%");
                                }
                            }
                        }
                        else if (qf is TicketNumberQueryFilter)
                        {
                            var filter = qf as TicketNumberQueryFilter;
                            sb.AppendLine("AND A.TicketNumber = @ticketNumber");
                            // Concatenating with an empty string makes the value text and turns a
                            // null ticket into an empty string.
                            cmd.Parameters.AddWithValue("@ticketNumber", "" + filter.TicketNumber);
                        }
                        else if (qf is OrderTypeQueryFilter)
                        {
                            // Dine-in already fixes BUSI_TYPE to 'D', so no type list is added on
                            // top.
                            if (isDineIn) { continue; }

                            var filter = qf as OrderTypeQueryFilter;
                            // Each selected type is mapped to its BUSI_TYPE code by
                            // OrderHelper.FromProcType and quoted inline, so two types yield an IN
                            // list of two quoted codes.
                            var types = filter.Types.Select(x => "'" + OrderHelper.FromProcType(x).ToString() + "'");
                            sb.AppendLine("AND A.BUSI_TYPE in (" + string.Join(",", types) + ")");
                        }
                        else if (qf is ComplimentaryQueryFilter)
                        {
                            // The clause reads SALE_D by HDATE and HNO, so it applies only to
                            // sales.
                            if (!isSale) { continue; }

                            // Keeps checks with at least one top-level line (LNO = 0) priced at
                            // zero that is neither a staff meal nor flagged IsEntertainer.
                            sb.AppendLine("AND (");
                            sb.AppendLine(" SELECT COUNT(*) FROM SALE_D D WHERE D.HDATE = A.HDATE AND D.HNO = A.HNO");
                            sb.AppendLine(" AND D.SPRICE = 0 AND D.StaffMeal is null AND D.IsEntertainer = 0 AND D.LNO = 0");
                            sb.AppendLine(" ) > 0");
                        }
                        else if (qf is DrawerQueryFilter)
                        {
                            // CASHBOX is filtered only on SALE_H; the order branch skips this
                            // filter.
                            if (!isSale) { continue; }

                            var filter = qf as DrawerQueryFilter;
                            sb.AppendLine("AND A.CASHBOX=@cashbox");
                            cmd.Parameters.AddWithValue("@cashbox", "" + filter.CASHBOX);
                        }
                        else if (qf is MachineQueryFilter)
                        {
                            var filter = qf as MachineQueryFilter;
                            // A POSID of '0' makes the second test true for every row, so it
                            // selects all machines.
                            sb.AppendLine("AND (A.POS_ID=@posId OR @posId='0')");
                            cmd.Parameters.AddWithValue("@posId", "" + filter.POSID);
                        }
                        else if (qf is ChargeTypeQueryFilter)
                        {
                            // Table filters use TAB_INFORMATION and TAB columns and are applied
                            // only to dine-in reports.
                            if (!isDineIn) { continue; }

                            var filter = qf as ChargeTypeQueryFilter;

                            // '()' is an empty selection; passing it on would bind one
                            // empty-string parameter, so it is skipped.
                            if (filter.ChargeType.ToString() == "()") { continue; }

                            // InListParameters binds each item as @chargeType0, @chargeType1 and
                            // so on, and the clause uses the returned parenthesized names.
                            sb.AppendLine("AND TI.CHARGETYPE IN " + InListParameters(cmd, "chargeType", filter.ChargeType.ToString()));
                        }
                        else if (qf is TableGroupQueryFilter)
                        {
                            if (!isDineIn) { continue; }

                            var filter = qf as TableGroupQueryFilter;

                            if (filter.TableGroup.ToString() == "()") { continue; }

                            sb.AppendLine("AND TI.TABG_CODE IN " + InListParameters(cmd, "tableGroup", filter.TableGroup.ToString()));
                        }
                        else if (qf is TableNameQueryFilter)
                        {
                            if (!isDineIn) { continue; }

                            var filter = qf as TableNameQueryFilter;

                            if (filter.TableName.ToString() == "()") { continue; }

                            sb.AppendLine("AND B.TAB_CODE IN " + InListParameters(cmd, "tableName", filter.TableName.ToString()));
                        }
                        else if (qf is TableTypeQueryFilter)
                        {
                            if (!isDineIn) { continue; }

                            var filter = qf as TableTypeQueryFilter;

                            if (filter.TableType.ToString() == "()") { continue; }

                            // Strips the parentheses, splits on commas and removes surrounding
                            // quotes, so ('0','2') yields 0 and 2.
                            var items = filter.TableType.Trim('(').Trim(')').Split(',').Select(element => element.Trim('\'')).ToArray();

                            // Each selected type adds its own AND, so a check must match every
                            // chosen flag: with 0 and 2 both SMOKING and BOOTH must be '1'. Items
                            // other than 0 to 3 add nothing.
                            foreach (var item in items)
                            {
                                switch (item)
                                {
                                    case "0":
                                        sb.AppendLine("AND SMOKING = '1'");
                                        break;

                                    case "1":
                                        sb.AppendLine("AND WINDOW = '1'");
                                        break;

                                    case "2":
                                        sb.AppendLine("AND BOOTH = '1'");
                                        break;

                                    case "3":
                                        sb.AppendLine("AND PRIVACY = '1'");
                                        break;
                                }
                            }
                        }
                        else if (qf is SeatsQueryFilter)
                        {
                            if (!isDineIn) { continue; }

                            var filter = qf as SeatsQueryFilter;

                            // An empty or '0' seat count means no seat filter.
                            if (string.IsNullOrEmpty(filter.Seats.ToString()) || filter.Seats.ToString() == "0") { continue; }

                            sb.AppendLine("AND TI.MAXGUEST = @seats");
                            cmd.Parameters.AddWithValue("@seats", filter.Seats.ToString());
                        }
                    }
                }
            }

            // Each GROUP BY lists the non-aggregated columns of its own select; a column added to
            // one select must be added here too.
            if (isSale)
            {
                sb.AppendLine("GROUP BY A.HDATE, A.HNO, A.REG_DATE, A.FIRST_DATE, A.CHECK_LINK, A.TicketNumber, A.RefNumber, FJ.INVOICE_NUMBER, A.BUSI_TYPE, A.AMT, A.DC_AMT, A.Person, A.TAX, A.ROUND_OFF");
                sb.AppendLine(", A.TIP_AMT, A.SURCHARGE, A.DEL_CHARGE, A.TAMT,A.TAB_CODE,B.[NAME], A.OrgSplitCheckNo, CA.CollectDate, DEL.HDATE");
                sb.AppendLine(", A.BUSI_TYPE, A.SERVER_EMPCODE, A.REG_EMPCODE, A.TABLE_CHARGE, A.CAR_NUMBER");
                sb.AppendLine(", CASE WHEN((A.SALETYPE = 'V' OR A.SALETYPE = 'R') AND REFUND_LINK IS NULL) THEN 'N' ELSE 'I' END");
                sb.AppendLine(", A.POS_ID, cb.HDATE+cb.HNO, A.HDATE+A.HNO, A.CUSTOMER_CODE, A.Counter, A.GrossSales, A.NetSales, A.TotalDiscount, A.DC_RATE, A.SPROVIDER_CODE, A.PAID, A.PAYCARD");
            }
            else
            {
                sb.AppendLine("GROUP BY A.SALEDATE, A.CHECK_NO, A.FIRST_DATE, A.LAST_DATE, TicketNumber, A.BUSI_TYPE,AMT, A.DC_AMT, A.TIP_AMT, A.TAX, A.ROUND_OFF");
                sb.AppendLine(", A.SURCHARGE, A.DEL_CHARGE, DEL.SALEDATE, A.TAB_CODE, B.[NAME], A.DC_ALL, A.TABLE_CHARGE, A.OLD_TABLE_CHARGE, A.TABLE_CHARGE_DC, A.OrgSplitCheckNo, CA.CollectDate");
                sb.AppendLine(", A.BUSI_TYPE, A.SERVER_EMPCODE, A.REG_EMPCODE, A.Person, A.CAR_NUMBER, FIRST_ITEM_INFO.POS_ID, cb.HDATE+cb.HNO, A.SALEDATE+A.CHECK_NO, A.CUSTOMER_CODE, A.GrossSales, A.NetSales, A.TotalDiscount, A.DC_RATE, A.SPROVIDER_CODE, A.PAID, A.PAYCARD");
            }

            sb.AppendLine();
            // Balance is the total left after all tenders, e.g. TAMT 110 with 50 cash and 40 card
            // gives 20; NetAmount is TAMT minus TAX.
            sb.AppendLine("SELECT *, TAMT-CASHAMT-CARDAMT-CHECKAMT-GIFTAMT-HOUSEACCOUNTAMT-POINTAMT-OTHERTAMT AS Balance, TAMT-TAX AS NetAmount");

            if (isSale)
            {
                // Sales get a sequence per RecordType ordered by Counter, so 'N' and 'I' rows are
                // numbered independently; only the order branch sorts by RECEIPT_NUMBER.
                sb.AppendLine(", ROW_NUMBER() OVER(");
                sb.AppendLine("    PARTITION BY RecordType");
                sb.AppendLine("    ORDER BY [Counter])");
                sb.AppendLine("FROM #Result");
            }
            else
            {
                sb.AppendLine("FROM #Result");
                sb.AppendLine("ORDER BY RECEIPT_NUMBER");
            }

            // @round is added after the filter parameters and serves the ROUND calls of either
            // branch.
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }

        /// <summary>
        /// Lists EMAAR_TRANS_H rows ordered by REG_DATE. With timeSelected the formatted bounds are
        /// used as given; otherwise the range widens to whole days.
        /// </summary>
        public static DataTable REP_EMAAR_PROCESSES_Header(string From, string To, bool timeSelected)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT REG_DATE, TRANS_FROM, TRANS_TO, TRIES, SENT, TYPE,RES_CODE,RES_DESC FROM EMAAR_TRANS_H");

            if (timeSelected)
            {
                sb.AppendLine("WHERE REG_DATE BETWEEN '" + Models.CSharp.StringExtensions.ToSQLDateTime(From) + "' AND '" + Models.CSharp.StringExtensions.ToSQLDateTime(To) + "'");
            }
            else
            {
                // The lower bound is midnight of From's day; the upper is midnight after To's day
                // minus one millisecond, i.e. 23:59:59.999 of To's day.
                sb.AppendLine("WHERE REG_DATE BETWEEN '" + Models.CSharp.StringExtensions.ToHdateDateTime(From).Date.ToSQLDateTime() + "' AND '" + Models.CSharp.StringExtensions.ToHdateDateTime(To).AddDays(1).Date.AddMilliseconds(-1).ToSQLDateTime() + "'");
            }

            sb.AppendLine("ORDER BY REG_DATE");

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = sb.ToString();


            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }

        /// <summary>
        /// Returns the EMAAR_LOGS rows whose TRANS_FROM and TRANS_TO both equal the given values,
        /// the same pair of columns the header query lists.
        /// </summary>
        public static DataTable REP_EMAAR_PROCESSES_Details(string From, string To)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT REG_DATE, [LOG] FROM EMAAR_LOGS WHERE TRANS_FROM = @transFrom AND TRANS_TO = @transTo");

            SqlCommand cmd = new SqlCommand();
            // A null From is bound as an empty string and a null To as DBNull.
            cmd.Parameters.AddWithValue("@transFrom", (object)From ?? string.Empty);
            cmd.Parameters.AddWithValue("@transTo", (object)To ?? DBNull.Value);
            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt, true);

            return dt;
        }

        private static string InListParameters(SqlCommand cmd, string prefix, string list)
        {
            var items = list.Trim().Trim('(').Trim(')').Split(',').Select(element => element.Trim().Trim('\'')).ToArray();
            var names = new string[items.Length];
            for (int i = 0; i < items.Length; i++)
            {
                names[i] = "@" + prefix + i;
                cmd.Parameters.AddWithValue(names[i], items[i]);
            }
            return "(" + string.Join(",", names) + ")";
        }
    }
}
