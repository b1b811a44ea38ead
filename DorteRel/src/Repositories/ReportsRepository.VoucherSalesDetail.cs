/*
 * Builds T-SQL report queries over sales data in a StringBuilder, binds their values on a
 * SqlCommand and runs them through clsDBProcess.DBSelect, returning a DataTable or DataSet. Each
 * method first writes a fixed SELECT, then adds AND conditions from optional filters or arguments,
 * and last binds @round from config code FM101 so the ROUND calls share one precision. The header
 * queries return one row per check. REP_SalesDetail2_Details returns the item lines and modifiers
 * of a single check, read either from sale tables or from order tables. The methods share no
 * state, and each one builds and runs its own command.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using ZENMETOR.Util;
using DorteRel.Helper;
using Models;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// Returns one row per check that has a SALE_VOUCHER row, because that join is INNER. The
        /// voucher value and RefNo are added beside the check totals and the summed VOUCHERAMT and
        /// OTHERTAMT from VIEW_SALE_ACSUM_VOUCHER.
        /// </summary>
        public static DataTable REP_SalesDetailsGenVoucher_Header(string From, string To, QueryFilterCollection queryFilters = null, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            sb.AppendLine("SELECT A.HDATE, A.HNO, A.REG_DATE");
            // Joins characters 1–8 and 9–13 of CHECK_LINK with a dash, so "ABCDEFGH12345" becomes
            // "ABCDEFGH-12345". The invoice filter below matches against the second part.
            sb.AppendLine(", SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
            sb.AppendLine(", TicketNumber AS TICKET_NUMBER");
            // Sets the NAME column. Type 'E' gives 'Take Out', 'R' gives message 1137, and table
            // '1000' with type 'C' gives message 1136. Anything else uses the TAB name. Single
            // quotes in the messages are doubled so the text stays inside its SQL string literal.
            sb.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' THEN 'Take Out' ELSE CASE WHEN A.BUSI_TYPE = 'R' THEN '" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN '" + clsConfig.getmsg("1136").Replace("'", "''") + "' ELSE B.NAME END END AS NAME");
            sb.AppendLine(", AMT, DC_AMT ");
            sb.AppendLine(", Person");
            sb.AppendLine(", TAX ");
            sb.AppendLine(", ROUND(TIP_AMT, @round) AS TIP_AMT, ROUND(SURCHARGE, @round) AS SURCHARGE");
            sb.AppendLine(", ROUND(DEL_CHARGE, @round) AS DEL_CHARGE, ROUND(TAMT, @round) AS TAMT");
            sb.AppendLine(
                ", SUM(C.VOUCHERAMT) VOUCHERAMT, SUM(C.OTHERTAMT) OTHERTAMT, V.VoucherAmt VoucherValue, V.RefNo");
            sb.AppendLine("FROM SALE_H A");
            sb.AppendLine("LEFT OUTER JOIN TAB B ON A.TAB_CODE = B.TAB_CODE");
            sb.AppendLine(
                "LEFT OUTER JOIN VIEW_SALE_ACSUM_VOUCHER C ON A.HDATE = C.HDATE AND A.HNO = C.HNO");
            sb.AppendLine("INNER JOIN SALE_VOUCHER V ON V.HDATE=A.HDATE AND V.HNO=A.HNO");
            // Starts the WHERE clause. Every filter condition below begins with AND, so each one
            // relies on this clause being present.
            sb.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected));

            if (queryFilters is not null)
            {
                foreach (var filter in queryFilters.QueryFilters)
                {
                    // A filter that reports it cannot filter adds no SQL and no parameter.
                    if (!filter.CanFilter())
                    {
                        continue;
                    }

                    if (filter is InvoiceNumberQueryFilter invoiceNumberFilter)
                    {
                        // Matches the invoice part of CHECK_LINK by prefix. For example, "12" is
                        // bound as "12%" and matches "12345". The continue skips the remaining
                        // type checks.
                        sb.AppendLine("AND SUBSTRING(CHECK_LINK, 9, 5) LIKE @invoiceNumber");
                        cmd.Parameters.AddWithValue("@invoiceNumber", invoiceNumberFilter.InvoiceNumber + "%");
                        continue;
                    }

                    if (filter is TicketNumberQueryFilter ticketNumberFilter)
                    {
                        sb.AppendLine("AND TicketNumber = @ticketNumber");
                        // A null ticket number is bound as an empty string, so the parameter
                        // always carries a value.
                        cmd.Parameters.AddWithValue("@ticketNumber", (object)ticketNumberFilter.TicketNumber ?? string.Empty);
                        continue;
                    }

                    if (filter is OrderTypeQueryFilter orderTypeQueryFilter)
                    {
                        // Each order type is mapped by OrderHelper.FromProcType, wrapped in quotes
                        // and written into the IN list as literal SQL text, not as a parameter.
                        IEnumerable<string> orderTypes = orderTypeQueryFilter.Types.Select(x => "'" + OrderHelper.FromProcType(x) + "'");
                        sb.AppendLine("AND A.BUSI_TYPE in (" + string.Join(",", orderTypes) + ")");
                    }
                    // Keeps a check only if at least one of its top-level lines (LNO = 0) has
                    // SPRICE 0, a null StaffMeal and IsEntertainer 0.
                    if (filter is ComplimentaryQueryFilter complimentaryQueryFilter)
                    {
                        sb.AppendLine("AND (");
                        sb.AppendLine(" SELECT COUNT(*) FROM SALE_D D WHERE D.HDATE = A.HDATE AND D.HNO = A.HNO");
                        sb.AppendLine(" AND D.SPRICE = 0 AND D.StaffMeal is null AND D.IsEntertainer = 0 AND D.LNO = 0");
                        sb.AppendLine(" ) > 0");
                    }
                    if (filter is RefNoQueryFilter refNoQueryFilter)
                    {
                        // RefNo must match exactly here, whereas REP_SalesDetailsVoucher_Header
                        // matches it with a LIKE substring.
                        sb.AppendLine("AND V.RefNo=@refNo");
                        cmd.Parameters.AddWithValue("@refNo", (object)refNoQueryFilter.RefNo ?? string.Empty);
                    }
                }
            }

            // The list must name every non-aggregated selected column so the SUMs collapse to one
            // row per check. A column added to the SELECT has to be added here too.
            sb.AppendLine(
                "GROUP BY A.HDATE, A.HNO, A.REG_DATE, CHECK_LINK, TicketNumber, A.BUSI_TYPE, AMT, DC_AMT, Person, TAX, SURCHARGE_TAX,TABLE_CHARGE_TAX, DEL_CHARGE_TAX, TIP_AMT");
            sb.AppendLine(", SURCHARGE, DEL_CHARGE, TAMT, A.TAB_CODE, B.[NAME], V.VoucherAmt, V.RefNo");
            sb.AppendLine("ORDER BY RECEIPT_NUMBER, A.HDATE, B.NAME");

            // Sets the number of decimals used by every ROUND(..., @round) in the query. The value
            // is read from config code FM101 and converted to int, replacing the placeholder
            // passed to AddWithValue.
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value =
                Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }
        
        /// <summary>
        /// Runs one batch of three statements. First it collects the checks that have a SALE_AC row
        /// whose FIELD1 equals a SALE_VOUCHER RefNo. Next it computes their totals into #Result.
        /// Last it selects from #Result with the filters applied. Because of that, the filters use
        /// the #Result column names (TICKET_NUMBER, BUSI_TYPE, CHECK_LINK), which is why CHECK_LINK
        /// and BUSI_TYPE are carried through.
        /// </summary>
        public static DataTable REP_SalesDetailsVoucher_Header(string From, string To, QueryFilterCollection queryFilters = null, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            sb.AppendLine("SELECT AC.HDATE, AC.HNO");
            sb.AppendLine("INTO #Checks FROM SALE_AC AC");
            sb.AppendLine("INNER JOIN SALE_VOUCHER V ON V.RefNo=AC.FIELD1");
            sb.AppendLine("INNER JOIN SALE_H A ON A.HDATE=AC.HDATE AND A.HNO=AC.HNO");
            sb.AppendLine("WHERE AC.FIELD1 IS NOT NULL");
            // Uses "and" because the statement already has its own WHERE.
            sb.AppendLine(Util.FromToClause("and", "A.HDATE", "A.REG_DATE", From, To, timeSelected));
            // Grouping leaves one #Checks row per check even when several SALE_AC rows match, so
            // the join into #Result does not multiply the check's rows.
            sb.AppendLine("GROUP BY AC.HDATE, AC.HNO");
            
            sb.AppendLine("SELECT A.HDATE, A.HNO, A.REG_DATE, A.CHECK_LINK, A.BUSI_TYPE");
            sb.AppendLine(", SUBSTRING(A.CHECK_LINK, 1, 8) + '-' + SUBSTRING(A.CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
            sb.AppendLine(", A.TicketNumber AS TICKET_NUMBER");
            sb.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' THEN 'Take Out' ELSE CASE WHEN A.BUSI_TYPE = 'R' THEN '" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN '" + clsConfig.getmsg("1136").Replace("'", "''") + "' ELSE B.NAME END END AS NAME");
            sb.AppendLine(", A.AMT, A.DC_AMT ");
            sb.AppendLine(", A.Person");
            sb.AppendLine(", A.TAX ");
            sb.AppendLine(", ROUND(A.TIP_AMT, @round) AS TIP_AMT, ROUND(A.SURCHARGE, @round) AS SURCHARGE");
            sb.AppendLine(", ROUND(A.DEL_CHARGE, @round) AS DEL_CHARGE, ROUND(A.TAMT, @round) AS TAMT");
            sb.AppendLine(", SUM(C.VOUCHERAMT) VOUCHERAMT, SUM(C.OTHERTAMT) OTHERTAMT");
            // Concatenates every non-null FIELD1 of the check, including rows that match no
            // voucher. STUFF then removes only the first character. For example, values X and Y
            // give ", X, Y" and become " X, Y", with a leading space.
            sb.AppendLine(", STUFF((SELECT ', ' + FIELD1 FROM SALE_AC WHERE HDATE=A.HDATE AND HNO=A.HNO FOR XML PATH('')), 1, 1, '') AS RefNo");
            sb.AppendLine("INTO #Result FROM SALE_H A");
            sb.AppendLine("INNER JOIN #Checks AC ON AC.HDATE = A.HDATE AND AC.HNO = A.HNO");
            sb.AppendLine("LEFT OUTER JOIN TAB B ON A.TAB_CODE = B.TAB_CODE");
            sb.AppendLine("LEFT OUTER JOIN VIEW_SALE_ACSUM_VOUCHER C ON A.HDATE = C.HDATE AND A.HNO = C.HNO");
            // Applies the same date range again, on SALE_H.
            sb.AppendLine(Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected));
            
            sb.AppendLine("GROUP BY A.HDATE, A.HNO, A.REG_DATE, A.CHECK_LINK, A.TicketNumber, A.BUSI_TYPE, A.AMT, A.DC_AMT, A.Person, A.TAX, A.SURCHARGE_TAX, A.DEL_CHARGE_TAX,A.TABLE_CHARGE_TAX, A.TIP_AMT");
            sb.AppendLine(", A.SURCHARGE, A.DEL_CHARGE, A.TAMT, A.TAB_CODE, B.[NAME]");
            sb.AppendLine();
            
            sb.AppendLine("SELECT A.HDATE, A.HNO, A.REG_DATE, A.RECEIPT_NUMBER, A.TICKET_NUMBER, A.[NAME], A.AMT, A.DC_AMT, A.Person, A.TAX, A.TIP_AMT, A.SURCHARGE");
            sb.AppendLine(", A.DEL_CHARGE, A.TAMT, A.VOUCHERAMT, A.OTHERTAMT, A.RefNo, A.CHECK_LINK, A.BUSI_TYPE");
            sb.AppendLine( "FROM #Result A");
            // Makes every following filter able to start with AND, whether or not any filter is
            // added.
            sb.AppendLine( "WHERE 1=1");
            
            if (queryFilters is not null)
            {
                foreach (var filter in queryFilters.QueryFilters)
                {
                    if (!filter.CanFilter())
                    {
                        continue;
                    }

                    if (filter is InvoiceNumberQueryFilter invoiceNumberFilter)
                    {
                        sb.AppendLine("AND SUBSTRING(CHECK_LINK, 9, 5) LIKE @invoiceNumber");
                        cmd.Parameters.AddWithValue("@invoiceNumber", invoiceNumberFilter.InvoiceNumber + "%");
                        continue;
                    }

                    if (filter is TicketNumberQueryFilter ticketNumberFilter)
                    {
                        sb.AppendLine("AND TICKET_NUMBER = @ticketNumber");
                        cmd.Parameters.AddWithValue("@ticketNumber", (object)ticketNumberFilter.TicketNumber ?? string.Empty);
                        continue;
                    }

                    if (filter is OrderTypeQueryFilter orderTypeQueryFilter)
                    {
                        IEnumerable<string> orderTypes = orderTypeQueryFilter.Types.Select(x => "'" + OrderHelper.FromProcType(x) + "'");
                        sb.AppendLine("AND BUSI_TYPE in (" + string.Join(",", orderTypes) + ")");
                    }
                    if (filter is ComplimentaryQueryFilter complimentaryQueryFilter)
                    {
                        sb.AppendLine("AND (");
                        // A here is the #Result alias, so the subquery correlates on the HDATE and
                        // HNO copied from SALE_H.
                        sb.AppendLine(" SELECT COUNT(*) FROM SALE_D D WHERE D.HDATE = A.HDATE AND D.HNO = A.HNO");
                        sb.AppendLine(" AND D.SPRICE = 0 AND D.StaffMeal is null AND D.IsEntertainer = 0 AND D.LNO = 0");
                        sb.AppendLine(" ) > 0");
                    }
                    if (filter is RefNoQueryFilter refNoQueryFilter)
                    {
                        // Substring match on the joined RefNo list. A null RefNo gives "%%", which
                        // matches every non-null list.
                        sb.AppendLine("AND RefNo LIKE @refNo");
                        cmd.Parameters.AddWithValue("@refNo", "%" + refNoQueryFilter.RefNo + "%");
                    }
                }
            }
            
            // Every column in this ORDER BY comes from #Result, where RECEIPT_NUMBER and NAME are
            // already stored columns.
            sb.AppendLine("ORDER BY RECEIPT_NUMBER, A.HDATE, A.NAME");

            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value =
                Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        /// <summary>
        /// Returns item lines and then modifiers for one check identified by hdate and hno. When
        /// isSale is true it reads SALE_D and SALE_M. Otherwise it reads ORDER_D and ORDER_M,
        /// aliasing SALEDATE and CHECK_NO to HDATE and HNO so both sources give the same column
        /// names.
        /// </summary>
        public static DataSet REP_SalesDetail2_Details(string hdate, string hno, QueryFilterCollection queryFilters = null, bool isSale = true)
        {
            StringBuilder sb = new StringBuilder();
            // Records where the item SELECT's WHERE ends, so filter conditions can be inserted
            // there after the modifier SELECT has been written.
            int detailEnd = 0;

            if (isSale)
            {
                // Items with Half = 1 get message 1224 in parentheses appended to NAME1. The N
                // prefix keeps the message as Unicode.
                sb.AppendLine(
                    "SELECT D.HDATE, D.HNO, D.SNO, D.LNO , I.NAME1 + (CASE WHEN D.Half = 1 THEN (N' (" +
                    clsConfig.getmsg("1224").Replace("'", "''") + ")') ELSE '' END) as MENU, ");
                sb.AppendLine("I.ITEM_CODE,");
                sb.AppendLine(" B.NAME AS SIZE");
                sb.AppendLine(", D.QTY");
                sb.AppendLine(", D.PRICE");
                sb.AppendLine(", D.SPRICE");
                sb.AppendLine(", D.TaxState");
                sb.AppendLine(", D.DC_AMT as ItemDiscount");

                // AMT is D.TotalAmount whichever branch runs.
                if (queryFilters is null || queryFilters.ContainsFilterType<SubMenuQueryFilter>())
                {
                    sb.AppendLine(", D.TotalAmount AS AMT");
                }
                else
                {
                    sb.AppendLine(", D.TotalAmount AS AMT");
                }
                
                sb.AppendLine(", I.Unit, D.TAX, 0 TAX2, 0 TAX3, D.POS_ID, D.GrossSales, D.NetSales, D.TotalDiscount");
                sb.AppendLine(", D.DC_BAS, D.DCAMT_BY_BILL");
                // The flag is 1 for manual discount code 'DC998' or when the discount's BAS_D row
                // has a non-blank FILED1. DiscountPercentage is then ManualDC for 'DC998', FILED1
                // for the others, or else NULL. For example, 'DC998' with ManualDC 10 gives 1 and
                // 10.
                sb.AppendLine(", CASE WHEN D.DC_BAS = 'DC998' OR NULLIF(LTRIM(RTRIM(BDC.FILED1)), '') IS NOT NULL THEN 1 ELSE 0 END AS IsDiscountPercentage");
                sb.AppendLine(", CASE WHEN D.DC_BAS = 'DC998' THEN D.ManualDC");
                sb.AppendLine("       WHEN D.DC_BAS IS NOT NULL AND NULLIF(LTRIM(RTRIM(BDC.FILED1)), '') IS NOT NULL THEN BDC.FILED1");
                sb.AppendLine("       ELSE NULL END AS DiscountPercentage");
                sb.AppendLine("FROM SALE_D D");
                sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU");
                // Size and discount rows are found by joining BASH_CODE with BASD_CODE cast to
                // text, so 'AB' and 5 match the value 'AB5'.
                sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR) = D.ItemSize");
                sb.AppendLine("LEFT JOIN BAS_D BDC ON BDC.BASH_CODE + CAST(BDC.BASD_CODE AS VARCHAR) = D.DC_BAS");
                sb.AppendLine("WHERE D.HDATE = @hdate AND D.HNO = @hno");

                // With a SubMenu filter every line (LNO >= 0) is returned. Otherwise, including
                // when queryFilters is null, only top-level lines with LNO = 0 are returned.
                if (queryFilters?.ContainsFilterType<SubMenuQueryFilter>() == true)
                {
                    sb.AppendLine("AND D.LNO >= 0");
                }
                else
                {
                    sb.AppendLine("AND D.LNO = 0");
                }

                // Captured before the blank line, so inserted conditions land right after this
                // WHERE and before the modifier SELECT.
                detailEnd = sb.Length;
                sb.AppendLine();
                sb.AppendLine("SELECT HDATE, HNO, SNO, LNO, TNO");
                // Code '999999' uses the free-text MODIFIER_ENTITY_UNAME. Any other code joins the
                // entity name and option name with " - ", which is NULL if either join misses.
                sb.AppendLine("    , CASE WHEN M.MODIFIER_ECODE = '999999' THEN M.MODIFIER_ENTITY_UNAME ELSE ME.NAME + ' - ' + B.NAME END AS NAME");
                sb.AppendLine("    , ROUND(M.MPRICE, @ROUND) AS MPRICE");
                sb.AppendLine("FROM SALE_M M");
                sb.AppendLine("LEFT JOIN MODIFIER_ENTITY ME ON ME.MODIFIER_ECODE = M.MODIFIER_ECODE");
                // The first two characters of ADDITIONAL_CODE are compared with BASH_CODE and the
                // last three with BASD_CODE.
                sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE = LEFT(M.ADDITIONAL_CODE, 2) AND B.BASD_CODE = RIGHT(M.ADDITIONAL_CODE, 3)");
                // Modifiers are never restricted by LNO or by the complimentary filter. Only the
                // item SELECT receives those conditions.
                sb.AppendLine("WHERE M.HDATE = @hdate AND M.HNO = @hno");
            }
            else
            {
                sb.AppendLine("SELECT D.SALEDATE AS HDATE, D.CHECK_NO AS HNO, D.SNO, D.LNO , I.NAME1 as MENU");
                sb.AppendLine(", I.ITEM_CODE");
                sb.AppendLine(", B.NAME AS SIZE");
                sb.AppendLine(", D.QTY");
                sb.AppendLine(", D.PRICE");
                sb.AppendLine(", D.SPRICE");
                sb.AppendLine(", D.TaxState");
                sb.AppendLine(", D.DC_AMT as ItemDiscount");

                if (queryFilters is null || queryFilters.ContainsFilterType<SubMenuQueryFilter>())
                {
                    sb.AppendLine(", D.TotalAmount AS AMT");
                }
                else
                {
                    sb.AppendLine(", D.TotalAmount AS AMT");
                }

                sb.AppendLine(", I.Unit, D.TAX, 0 TAX2, 0 TAX3, D.POS_ID, D.GrossSales, D.NetSales, D.TotalDiscount");
                sb.AppendLine(", D.DC_BAS, D.DCAMT_BY_BILL");
                sb.AppendLine(", CASE WHEN D.DC_BAS = 'DC998' OR NULLIF(LTRIM(RTRIM(BDC.FILED1)), '') IS NOT NULL THEN 1 ELSE 0 END AS IsDiscountPercentage");
                sb.AppendLine(", CASE WHEN D.DC_BAS = 'DC998' THEN D.ManualDC");
                sb.AppendLine("       WHEN D.DC_BAS IS NOT NULL AND NULLIF(LTRIM(RTRIM(BDC.FILED1)), '') IS NOT NULL THEN BDC.FILED1");
                sb.AppendLine("       ELSE NULL END AS DiscountPercentage");
                sb.AppendLine("FROM ORDER_D D");
                sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU");
                sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR) = D.ItemSize");
                sb.AppendLine("LEFT JOIN BAS_D BDC ON BDC.BASH_CODE + CAST(BDC.BASD_CODE AS VARCHAR) = D.DC_BAS");
                sb.AppendLine("WHERE D.SALEDATE = @hdate AND D.CHECK_NO = @hno");

                // Unlike the sale branch, a null queryFilters adds no LNO condition here, so all
                // order lines are returned.
                if (queryFilters is not null && !queryFilters.ContainsFilterType<SubMenuQueryFilter>())
                {
                    sb.AppendLine("AND D.LNO = 0");
                }

                detailEnd = sb.Length;
                sb.AppendLine();
                sb.AppendLine("SELECT SALEDATE AS HDATE, CHECK_NO AS HNO, SNO, LNO, TNO");
                sb.AppendLine("    , CASE WHEN M.MODIFIER_ECODE = '999999' THEN M.MODIFIER_ENTITY_UNAME ELSE ME.NAME + ' - ' + B.NAME END AS NAME");
                sb.AppendLine("    , ROUND(M.MPRICE, @ROUND) AS MPRICE");
                sb.AppendLine("FROM ORDER_M M");
                sb.AppendLine("LEFT JOIN MODIFIER_ENTITY ME ON ME.MODIFIER_ECODE = M.MODIFIER_ECODE");
                sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE = LEFT(M.ADDITIONAL_CODE, 2) AND B.BASD_CODE = RIGHT(M.ADDITIONAL_CODE, 3)");
                sb.AppendLine("WHERE M.SALEDATE = @hdate AND M.CHECK_NO = @hno");
            }
            
            // These conditions are inserted at the end of the item line SELECT, before the
            // modifier SELECT.
            if (queryFilters is not null)
            {
                foreach (var filter in queryFilters.QueryFilters)
                {
                    if (!filter.CanFilter())
                    {
                        continue;
                    }

                    // Each complimentary filter inserts its condition at detailEnd. Inserting at
                    // that fixed position leaves the modifier SELECT untouched.
                    if (filter is ComplimentaryQueryFilter cqf)
                    {
                        if (isSale)
                        {
                            // Repeats LNO = 0, so even with a SubMenu filter (LNO >= 0) only
                            // top-level lines with SPRICE 0 that are not staff or entertainer
                            // meals remain.
                            sb.Insert(detailEnd, "AND D.SPRICE = 0 AND D.StaffMeal is null AND D.IsEntertainer = 0 AND D.LNO = 0" + Environment.NewLine);
                        }
                        else
                        {
                            // Order lines are kept when their net price is zero. For example,
                            // PRICE 5, SPRICE 0, MPRICE 0 and DC_AMT 5 sum to 0, so the line is
                            // kept.
                            sb.Insert(detailEnd, "AND (D.PRICE + D.SPRICE + D.MPRICE - D.DC_AMT) = 0 AND D.StaffMeal is null AND D.IsEntertainer = 0 AND D.LNO = 0" + Environment.NewLine);
                        }
                    }
                }
            }
            
            SqlCommand cmd = new SqlCommand();
            // Null keys are bound as empty strings, so the parameters always carry a value.
            cmd.Parameters.AddWithValue("@hdate", hdate ?? string.Empty);
            cmd.Parameters.AddWithValue("@hno", hno ?? string.Empty);
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value =
                Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.CommandText = sb.ToString();

            DataSet ds = new DataSet();
            // The batch returns item lines first and modifiers second.
            clsDBProcess.DBSelect(cmd, ds);
            return ds;
        }

        /// <summary>
        /// Returns one row per grouped item line of checks with BUSI_TYPE 'C'. Each row repeats the
        /// check's header totals and payment sums from VIEW_SALE_ACSUM.
        /// </summary>
        public static DataTable REP_DriveThru(string From, string To, bool SubMenu = false, string InvNo = null, string ticketNo = null)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT A.REG_DATE");
            sb.AppendLine(", SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
            sb.AppendLine(", TicketNumber");
            sb.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' THEN 'Take Out' ELSE CASE WHEN A.BUSI_TYPE = 'R' THEN '" + clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN '" + clsConfig.getmsg("1136").Replace("'", "''") + "' ELSE B.NAME END END AS NAME");
            sb.AppendLine(", PERSON, NAME1 MENU, D.QTY, SPRICE, MAMT, AMT, DC_AMT ");
            sb.AppendLine(", TAX ");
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

            // Groups the check's lines by item. Lines whose ITEM_CODE differs from ITEM_SUBMENU
            // get a "  - " prefix. MAMT is the summed QTY times SPRICE, so quantities 1 and 2 at 3
            // give QTY 3 and MAMT 9.
            sb.AppendLine(
                "SELECT HDATE, HNO, LNO, A.ITEM_CODE, (CASE WHEN A.ITEM_CODE = A.ITEM_SUBMENU THEN NAME1 ELSE '  - ' + NAME1 END) AS NAME1");
            sb.AppendLine(", SUM(A.QTY) QTY, SPRICE, (SUM(A.QTY)*SPRICE) MAMT");
            sb.AppendLine("FROM SALE_D A LEFT OUTER JOIN ITEM B ON A.ITEM_SUBMENU = B.ITEM_CODE");

            // Without SubMenu only top-level lines with LNO = 0 are grouped.
            if (!SubMenu)
            {
                sb.AppendLine("WHERE LNO = 0");
            }

            sb.AppendLine(
                "GROUP BY HDATE, HNO, LNO, A.ITEM_CODE, NAME1, SPRICE, A.ITEM_SUBMENU");
            // Drops items whose quantities cancel out, for example +1 and -1.
            sb.AppendLine("HAVING SUM(A.QTY) <> 0");
            sb.AppendLine(") D");
            sb.AppendLine("ON A.HDATE = D.HDATE AND A.HNO = D.HNO");
            // HDATE is compared with the yyyyMMdd strings bound from ReportDateTime.
            sb.AppendLine("WHERE A.HDATE BETWEEN @datefrom AND @dateto AND A.BUSI_TYPE='C'");

            // The REG_DATE range is added only when both bounds are longer than ten characters. It
            // is written as literal text to minute precision, which drops the seconds.
            if (From.Length > 10 && To.Length > 10)
            {
                sb.AppendLine("AND A.REG_DATE BETWEEN CONVERT(DATETIME,'" +
                              ReportDateTime(From).ToString("yyyy-MM-dd HH:mm") + "') AND CONVERT(DATETIME,'" +
                              ReportDateTime(To).ToString("yyyy-MM-dd HH:mm") + "')");
            }
            
            if(!string.IsNullOrEmpty(InvNo))
            {
                // Prefix match on the invoice part of CHECK_LINK, bound below as InvNo + "%".
                sb.AppendLine("AND SUBSTRING(CHECK_LINK, 9, 5) LIKE @invNo");
            }
            
            if (!string.IsNullOrEmpty(ticketNo))
            {
                sb.AppendLine("AND TicketNumber = @ticketNo");
            }

            sb.AppendLine("ORDER BY RECEIPT_NUMBER,TicketNumber, A.HDATE, D.LNO, B.NAME");

            SqlCommand cmd = new SqlCommand();
            // The SqlDbType argument is only a placeholder. Value is replaced right away with the
            // formatted date.
            cmd.Parameters.AddWithValue("@datefrom", SqlDbType.VarChar).Value = ReportDateTime(From).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@dateto", SqlDbType.VarChar).Value = ReportDateTime(To).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value =
                Convert.ToInt32(clsConfig.codevals("FM101", 3));

            if (!string.IsNullOrEmpty(InvNo))
            {
                cmd.Parameters.AddWithValue("@invNo", InvNo + "%");
            }

            if (!string.IsNullOrEmpty(ticketNo))
            {
                cmd.Parameters.AddWithValue("@ticketNo", ticketNo);
            }

            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }

        /// <summary>
        /// Returns one row per SALE_DEL row joined to its check, so checks without a delivery row
        /// are left out. OrderType is message 1137 for 'R', message 6661 for 'A' and NULL for other
        /// types.
        /// </summary>
        public static DataTable REP_DeliveryReport(string From, string To, string InvNo = null, string EmployeeCode = null, bool timeSelected = false)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT H.HDATE, H.HNO, (SUBSTRING(H.CHECK_LINK, 1, 8) + '-' + SUBSTRING(H.CHECK_LINK, 9, 5)) AS RECEIPT_NO, TicketNumber");
            sb.AppendLine(", CASE WHEN H.BUSI_TYPE='R' THEN N'" + clsConfig.getmsg(1137).Replace("'", "''") + "' WHEN H.BUSI_TYPE='A' THEN N'" + clsConfig.getmsg(6661).Replace("'", "''") + "' END AS OrderType, H.AMT ");
            // The delivery charge comes from SALE_DEL, and its tax comes from SALE_H.
            // DelChargeInclVat adds the two before rounding, so 5.00 and 0.50 give 5.50.
            sb.AppendLine(", ROUND(DEL.DEL_CHARGE, @round) AS DEL_CHARGE, H.DEL_CHARGE_TAX, ROUND(DEL.DEL_CHARGE + H.DEL_CHARGE_TAX, @round) AS DelChargeInclVat, ROUND(SURCHARGE, @round) Surcharge, ROUND(TAX, @round) Tax");
            sb.AppendLine(", ROUND(H.TAMT, @round) AS TAMT ");
            sb.AppendLine(", dbo.F_GETEMPNAME(EMPLOYEE_CODE) AS NAME, dbo.F_GETEMPNAME(H.REG_EMPCODE) CashierName, H.REG_DATE, H.FIRST_DATE, H.DEL_CHARGE_TAX_INCLUSIVE");
            sb.AppendLine("FROM SALE_H H ");
            sb.AppendLine("INNER JOIN SALE_DEL DEL ON H.HDATE = DEL.HDATE AND H.HNO = DEL.HNO ");
            sb.AppendLine("LEFT JOIN EMPLOYEE E ON DEL.DEL_EMPCODE = E.EMPLOYEE_CODE ");
            sb.AppendLine(Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", From, To, timeSelected));

            if (!string.IsNullOrEmpty(InvNo))
            {
                sb.AppendLine("AND SUBSTRING(H.CHECK_LINK, 9, 5) LIKE @invNo");
            }
            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                // EMPLOYEE_CODE comes from the LEFT JOIN to EMPLOYEE, so rows whose delivery
                // employee has no match are excluded whenever this filter is used.
                sb.AppendLine(" AND EMPLOYEE_CODE = @employee_code ");
            }
            SqlCommand cmd = new SqlCommand();

            if (!string.IsNullOrEmpty(InvNo))
            {
                cmd.Parameters.AddWithValue("@invNo", InvNo + "%");
            }

            if (!string.IsNullOrEmpty(EmployeeCode))
            {
                // The employee code is bound as a parameter instead of written into the SQL text.
                cmd.Parameters.AddWithValue("@employee_code", SqlDbType.VarChar).Value = EmployeeCode;
            }
            
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value =
                Convert.ToInt32(clsConfig.codevals("FM101", 3));
            cmd.CommandText = sb.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt);
            return dt;
        }
    }
}
