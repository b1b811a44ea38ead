/*
 * Builds and runs read-only SQL report queries over audit logs, deleted or voided orders, modifier
 * inventory usage, customer evaluations and inventory counts, and returns the rows as a DataTable
 * or DataSet. Most methods assemble SQL text in a StringBuilder, add a date-range clause from
 * Helper.Util.FromToClause, and pass either the text or a parameterized SqlCommand to
 * clsDBProcess.DBSelect. The deleted/unsettled header query lists orders, and the details query
 * reads the lines of one order by the SALEDATE and CHECK_NO values the header returns.
 * ExcludeCancelledPayment and PaidOrdersJoin only return SQL fragments: the first creates #ExList,
 * which the second reads, so the first must come earlier in the same batch.
 */
using ZENMETOR.Util;
using Models.CSharp;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories {
    public partial class ReportsRepository {
        /// <summary>
        /// Eight SELECT statements go out as one batch into a single DataSet, so the position of
        /// each SELECT here decides its place among the results.
        /// </summary>
        public static System.Data.DataSet REP_Audit_Accounting_Log(string from, string to, bool timeSelected = false) {
            StringBuilder SQL = new StringBuilder();
            DataSet ds = new DataSet();

            // The sale is found by comparing SH.HDATE + SH.HNO with SaleLink. The LEFT JOIN keeps
            // log rows with no matching sale, and their TicketNumber is null.
            SQL.AppendLine("SELECT H.*, I.*, SH.TicketNumber, (select [dbo].[F_GETEMPNAME](EmpCode)) as EMPNAME FROM ACT_SYS_INTEGRATION_LOG_INVOICE I");
            SQL.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            SQL.AppendLine("LEFT JOIN SALE_H SH ON SH.HDATE + SH.HNO = I.SaleLink");
            SQL.AppendLine("WHERE h.hide = 0 ");
            // The first 8 characters of SaleLink are used as the date column, matching the HDATE
            // part that the join above compares.
            SQL.AppendLine(Helper.Util.FromToClause("AND", "LEFT(SaleLink, 8)", "REG_DATE", from, to, timeSelected));

            // The inner join to CUSTOMER drops HA log rows whose CUSTOMER_CODE has no customer
            // row.
            SQL.AppendLine("SELECT I.*, H.*, C.LASTNAME, (select [dbo].[F_GETEMPNAME](EmpCode)) as EMPNAME FROM ACT_SYS_INTEGRATION_LOG_HA I");
            SQL.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            SQL.AppendLine("JOIN CUSTOMER C ON C.CUSTOMER_CODE = I.CUSTOMER_CODE");
            SQL.AppendLine("WHERE h.hide = 0 ");
            SQL.AppendLine(Helper.Util.FromToClause("AND", "LEFT(LocalPaymentID, 8)", "RegDate", from, to, timeSelected));

            // This query and the next two differ only in h.Operation (5, 6 and 7), so each
            // operation gets its own result table.
            SQL.AppendLine("SELECT I.*, H.*, (select [dbo].[F_GETEMPNAME](EmpCode)) as EMPNAME FROM ACT_SYS_INTEGRATION_LOG_CASH I");
            SQL.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            SQL.AppendLine("WHERE h.Operation = 5 and h.hide = 0");
            SQL.AppendLine(Helper.Util.FromToClause("AND", "LEFT(CashLink, 8)", "RegDate", from, to, timeSelected));

            SQL.AppendLine("SELECT I.*, H.*, (select [dbo].[F_GETEMPNAME](EmpCode)) as EMPNAME FROM ACT_SYS_INTEGRATION_LOG_CASH I");
            SQL.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            SQL.AppendLine("WHERE h.Operation = 6 and h.hide = 0 ");
            SQL.AppendLine(Helper.Util.FromToClause("AND", "LEFT(CashLink, 8)", "RegDate", from, to, timeSelected));

            SQL.AppendLine("SELECT I.*, H.*, (select [dbo].[F_GETEMPNAME](EmpCode)) as EMPNAME FROM ACT_SYS_INTEGRATION_LOG_CASH I");
            SQL.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            SQL.AppendLine("WHERE h.Operation = 7 and h.hide = 0 ");
            SQL.AppendLine(Helper.Util.FromToClause("AND", "LEFT(CashLink, 8)", "RegDate", from, to, timeSelected));

            SQL.AppendLine("SELECT I.*, H.*, (select [dbo].[F_GETEMPNAME](EmpCode)) as EMPNAME FROM ACT_SYS_INTEGRATION_LOG_SUMMERY I");
            SQL.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            SQL.AppendLine("WHERE h.hide = 0 ");
            SQL.AppendLine(Helper.Util.FromToClause("AND", "LEFT(CashierLink, 8)", "RegDate", from, to, timeSelected));

            SQL.AppendLine("SELECT I.*, H.*, (select [dbo].[F_GETEMPNAME](EmpCode)) as EMPNAME FROM ACT_SYS_INTEGRATION_LOG_S_SPEXPENSE I");
            SQL.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            SQL.AppendLine("WHERE h.hide = 0 ");
            SQL.AppendLine(Helper.Util.FromToClause("AND", "LEFT(CashierLink, 8)", "RegDate", from, to, timeSelected));

            // The payment rows get empty LASTNAME and CUSTOMER_CODE columns, and CheckNumber and
            // TotalAmountPOPs are renamed to RefNumber and TotalAmount, so this table carries
            // those column names.
            SQL.AppendLine("SELECT I.*, H.*, '' AS LASTNAME, '' AS CUSTOMER_CODE, I.CheckNumber AS RefNumber, TotalAmountPOPs AS TotalAmount, (select [dbo].[F_GETEMPNAME](EmpCode)) as EMPNAME FROM ACT_SYS_INTEGRATION_LOG_PAYMENT I");
            SQL.AppendLine("JOIN ACT_SYS_INTEGRATION_LOG_H H ON H.SYSTEM_CODE = I.SYSTEM_CODE AND H.LOGID = I.LOGID");
            SQL.AppendLine("WHERE h.hide = 0 ");
            SQL.AppendLine(Helper.Util.FromToClause("AND", "LEFT(SaleLink, 8)", "RegDate", from, to, timeSelected));

            clsDBProcess.DBSelect(SQL.ToString(), ds, suppress: true);
            return ds;
        }

        /// <summary>
        /// With deleted true, this reads DELETED_ORDER_H and DELETED_ORDER_D, filters on REG_DATE
        /// and adds Reason. With deleted false, it reads the voided tables, filters on FIRST_DATE
        /// and builds a Status text.
        /// </summary>
        public static DataTable REP_DeletedUnsettled_Header(string From, string To, bool SubMenu, Models.QueryFilterCollection queryFilters, bool timeSelected = false, bool deleted = true) {

            string orderHeaderTbl = deleted ? "DELETED_ORDER_H" : "ORDER_H_VOID";
            string orderDetailTbl = deleted ? "DELETED_ORDER_D" : "ORDER_D_VOID";

            StringBuilder SQL = new StringBuilder();
            // For voided orders, #CheckLink maps a receipt number "SALEDATE-CHECK_NO" to OLD_LINK
            // from three sources. The 'J' status branch below uses it to name the check that took
            // over the voided one.
            if (!deleted) {
                SQL.AppendLine("SELECT SALEDATE+'-'+CHECK_NO CHECK_NO, OLD_LINK INTO #CheckLink FROM ORDER_D WHERE OLD_LINK IS NOT NULL");
                SQL.AppendLine("UNION ALL");
                SQL.AppendLine("SELECT SALEDATE+'-'+CHECK_NO CHECK_NO, OLD_LINK FROM ORDER_D_LOG WHERE OLD_LINK IS NOT NULL");
                SQL.AppendLine("UNION ALL");
                // T-SQL SUBSTRING starting at 0 with length 9 returns characters 1 to 8, so a link
                // 'AAAAAAAABBBBB' becomes 'AAAAAAAA-BBBBB', the same shape as
                // SALEDATE+'-'+CHECK_NO above.
                SQL.AppendLine("SELECT SUBSTRING(CHECK_LINK,0,9)+'-'+SUBSTRING(CHECK_LINK,9,5), D.OLD_LINK FROM SALE_D D");
                SQL.AppendLine("INNER JOIN SALE_H H ON H.HDATE=D.HDATE AND H.HNO=D.HNO");
                SQL.AppendLine("WHERE D.OLD_LINK IS NOT NULL");
                SQL.AppendLine();
            }

            // The date column is aliased REG_DATE in both modes, so the result has the same column
            // name either way.
            SQL.AppendLine("SELECT A.SALEDATE, A.CHECK_NO, " + (deleted ? "A.REG_DATE" : "A.FIRST_DATE") + " REG_DATE");
            SQL.AppendLine(", SALEDATE + '-' + CHECK_NO AS RECEIPT_NUMBER");
            SQL.AppendLine(", TicketNumber AS TICKET_NUMBER");
            // 'E' gives the literal 'Take Out', 'R' gives message 1137, TAB_CODE '1000' with 'C'
            // gives message 1136, and anything else gives the table name. That name is null when
            // TAB has no row. Single quotes in the messages are doubled so the text stays inside
            // the SQL literal.
            SQL.AppendLine(", CASE WHEN A.BUSI_TYPE = 'E' THEN 'Take Out' ELSE CASE WHEN A.BUSI_TYPE = 'R' THEN '" + ZENMETOR.Util.clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN A.TAB_CODE = '1000' AND A.BUSI_TYPE = 'C' THEN '" + ZENMETOR.Util.clsConfig.getmsg("1136").Replace("'", "''") + "' ELSE B.NAME END END AS NAME");
            SQL.AppendLine(", AMT, DC_AMT ");
            SQL.AppendLine(", Person");
            SQL.AppendLine(", TAX");
            SQL.AppendLine(", ROUND(TIP_AMT, @round) AS TIP_AMT, ROUND(SURCHARGE, @round) AS SURCHARGE");
            SQL.AppendLine(", ROUND(DEL_CHARGE, @round) AS DEL_CHARGE");
            // TAMT adds every charge to the discounted amount; only TABLE_CHARGE is null-guarded,
            // so a NULL in any other term makes TAMT NULL. Example: AMT 100, DC_ALL 10, TIP 5, DEL
            // 0, TAX 9, ROUND_OFF 0.01, SURCHARGE 0, TABLE_CHARGE null gives 104.01.
            SQL.AppendLine(", ROUND((AMT-DC_ALL+TIP_AMT+DEL_CHARGE+TAX+ROUND_OFF+SURCHARGE+ISNULL(TABLE_CHARGE,0)), @round) AS TAMT" +
                ",dbo.F_GETEMPNAME(A.REG_EMPCODE) EmpName");
            if (deleted) {
                SQL.AppendLine(",A.Reason");

            } else {
                // 'R' shows message 7590. 'J' shows message 7592 plus one CHECK_NO from #CheckLink
                // whose OLD_LINK equals TAB_CODE+SALEDATE+CHECK_NO. 'C' shows message 7591 plus
                // SP_RefNo. Any other state, or a missing link, yields NULL.
                SQL.AppendLine(", CASE WHEN ISNULL(A.[STATE],'') = 'R' THEN N'" + ZENMETOR.Util.clsConfig.getmsg(7590).Replace("'", "''") + "'");
                SQL.AppendLine("WHEN ISNULL(A.[STATE],'') = 'J' THEN '" + ZENMETOR.Util.clsConfig.getmsg(7592).Replace("'", "''") + " ' + (SELECT TOP 1 CHECK_NO FROM #CheckLink WHERE OLD_LINK=A.TAB_CODE+A.SALEDATE+A.CHECK_NO)");
                SQL.AppendLine("WHEN ISNULL(A.[STATE],'') = N'C' THEN N'" + ZENMETOR.Util.clsConfig.getmsg(7591).Replace("'", "''") + " ' + A.SP_RefNo END AS [Status]");

            }
            SQL.AppendLine("FROM " + orderHeaderTbl + " A");
            SQL.AppendLine("LEFT OUTER JOIN TAB B ON A.TAB_CODE = B.TAB_CODE");
            // The range clause starts with WHERE, so every later condition begins with AND.
            SQL.AppendLine(Helper.Util.FromToClause("WHERE", "A.SALEDATE", deleted ? "A.REG_DATE" : "A.FIRST_DATE", From, To, timeSelected));
            if (!deleted) {
                // Voided header rows with no STATE are left out.
                SQL.AppendLine("AND A.[STATE] IS NOT NULL");
            }
            // These stay null unless their filter applies, and null means the matching parameter
            // is never added. A filter whose value is null binds "" instead, so a clause that was
            // added always has its parameter. Example: invoice "12" gives CHECK_NO LIKE '12%'.
            string invoiceNumber = null;
            string ticketNumber = null;
            if (queryFilters != null) {
                foreach (var filter in queryFilters.QueryFilters) {
                    if (filter.CanFilter()) {
                        if (filter is Models.InvoiceNumberQueryFilter invoiceNumberQueryFilter) {
                            invoiceNumber = invoiceNumberQueryFilter.InvoiceNumber ?? "";
                            SQL.AppendLine("AND CHECK_NO LIKE @invoiceNumber + '%'");
                        } else if (filter is Models.TicketNumberQueryFilter ticketNumberQueryFilter) {
                            ticketNumber = ticketNumberQueryFilter.TicketNumber ?? "";
                            SQL.AppendLine("AND TicketNumber = @ticketNumber");
                        } else if (filter is Models.OrderTypeQueryFilter orderTypeQueryFilter) {
                            // Each order type goes through OrderHelper.FromProcType and is wrapped
                            // in quotes, giving for example "IN ('E','R')".
                            IEnumerable<string> filteredTypes = orderTypeQueryFilter.Types.Select(x => $"'{DorteRel.Helper.OrderHelper.FromProcType(x)}'");
                            SQL.AppendLine("AND A.BUSI_TYPE in (" + string.Join(",", filteredTypes) + ")");
                        } else if (filter is Models.ComplimentaryQueryFilter) {
                            // The complimentary filter keeps only orders that have at least one
                            // line in the matching detail table with SPRICE 0, no StaffMeal,
                            // IsEntertainer 0 and LNO 0.
                            SQL.AppendLine("AND (");
                            SQL.AppendLine(" SELECT COUNT(*) FROM " + orderDetailTbl + " D WHERE D.SALEDATE = A.SALEDATE AND D.CHECK_NO = A.CHECK_NO");
                            SQL.AppendLine(" AND D.SPRICE = 0 AND D.StaffMeal is null AND D.IsEntertainer = 0 AND D.LNO = 0");
                            SQL.AppendLine(" ) > 0");
                        }
                    }
                }
            }
            // SQL Server lets ORDER BY use the RECEIPT_NUMBER alias from the select list.
            SQL.AppendLine("ORDER BY RECEIPT_NUMBER, A.SALEDATE, B.NAME");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@datefrom", SqlDbType.VarChar).Value = From.ToHdateFormat();
            cmd.Parameters.AddWithValue("@dateto", SqlDbType.VarChar).Value = To.ToHdateFormat();
            // @round comes from configuration code FM101 at index 3. A value that is not numeric
            // makes Convert.ToInt32 throw before any query runs.
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(ZENMETOR.Util.clsConfig.codevals("FM101", 3));
            // The parameters are added only when their clause was appended above, so the command
            // never carries a parameter it does not use.
            if (invoiceNumber != null) {
                cmd.Parameters.AddWithValue("@invoiceNumber", invoiceNumber);
            }
            if (ticketNumber != null) {
                cmd.Parameters.AddWithValue("@ticketNumber", ticketNumber);
            }
            cmd.CommandText = SQL.ToString();
            DataTable dt = new DataTable();

            ZENMETOR.Util.clsDBProcess.DBSelect(cmd, dt, suppress: true);
            return dt;
        }
        /// <summary>
        /// Returns the lines of one deleted or voided order. AMT is (PRICE + MPRICE) * QTY -
        /// DC_AMT, so PRICE 10, MPRICE 2, QTY 3 and DC_AMT 5 give 31. The unit price comes from
        /// F_CALC_UNIT_PRICE.
        /// </summary>
        public static DataTable REP_DeletedUnsettled_Details(string SaleDate, string CheckNo, Models.QueryFilterCollection queryFilters = null, bool deleted = true) {
            string orderDetailTbl = deleted ? "DELETED_ORDER_D" : "ORDER_D_VOID";

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT I.NAME1 as MENU, ");
            SQL.AppendLine(" B.NAME AS SIZE");
            SQL.AppendLine(", D.QTY");
            SQL.AppendLine(", dbo.F_CALC_UNIT_PRICE(D.TaxState, D.PRICE, D.TAX, D.QTY, 0) AS SPRICE");
            SQL.AppendLine(", DC_AMT as ItemDiscount");
            SQL.AppendLine(", ((D.PRICE + D.MPRICE) * D.QTY) - DC_AMT AS AMT  ");
            SQL.AppendLine(", I.Unit,TAX");
            SQL.AppendLine("FROM " + orderDetailTbl + " D");
            // The inner join to ITEM drops lines whose ITEM_SUBMENU has no item. The size is
            // matched on BASH_CODE followed by BASD_CODE as text.
            SQL.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU");
            SQL.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE + CAST(B.BASD_CODE AS VARCHAR) = D.ItemSize");
            SQL.AppendLine("WHERE D.SALEDATE = @saleDate AND D.CHECK_NO = @checkNo");
            // Lines with LNO other than 0 are hidden only when a filter collection is given
            // without a SubMenuQueryFilter. With the default null collection, every line is
            // returned.
            if (queryFilters != null && !queryFilters.ContainsFilterType<Models.SubMenuQueryFilter>()) {
                SQL.AppendLine("AND D.LNO = 0");
            }
            if (queryFilters != null) {
                foreach (var filter in queryFilters.QueryFilters) {
                    if (filter.CanFilter()) {
                        if (filter is Models.ComplimentaryQueryFilter) {
                            // The complimentary filter narrows the result to the lines that
                            // qualify an order in the header query.
                            SQL.AppendLine("AND D.SPRICE = 0 AND D.StaffMeal is null AND D.IsEntertainer = 0 AND LNO = 0");
                        }
                    }
                }
            }
            SqlCommand cmd = new SqlCommand();
            // Null keys are bound as "", so the parameters always carry a value.
            cmd.Parameters.AddWithValue("@saleDate", SaleDate ?? "");
            cmd.Parameters.AddWithValue("@checkNo", CheckNo ?? "");
            cmd.CommandText = SQL.ToString();
            DataTable dt = new DataTable();

            ZENMETOR.Util.clsDBProcess.DBSelect(cmd, dt, suppress: true);
            return dt;
        }
        /// <summary>
        /// Fills two result tables: first the inventory categories used by modifiers in the range,
        /// then the per-receipt detail. The SELECT INTO in between returns no rows to the DataSet.
        /// </summary>
        public static DataSet REP_ModifierInvUsage(string From, string To, string InvCategory = null, bool timeSelected = false) {
            DataSet DS = new DataSet();
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT IC.CATEGORY_CODE InvCategoryCode,IC.CATEGORY_NAME InvCategoryName");
            SQL.AppendLine("FROM IV_SALE IV");
            SQL.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE+SH.HNO=IV.SH_LINK");
            // SH_LINK is split into characters 1 to 8 for HDATE and 9 to 12 for HNO.
            SQL.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SUBSTRING(IV.SH_LINK, 1, 8) AND SD.HNO=SUBSTRING(IV.SH_LINK,9,4) AND SD.SNO=IV.SNO AND SD.LNO=IV.LNO");
            SQL.AppendLine("INNER JOIN SALE_M SM ON SD.HDATE=SUBSTRING(IV.SH_LINK, 1, 8) AND SM.HNO=SUBSTRING(IV.SH_LINK,9,4) AND SM.SNO=IV.SNO AND SM.LNO=IV.LNO AND SM.TNO=IV.TNO");
            SQL.AppendLine("INNER JOIN ITEM INV ON INV.ITEM_CODE=IV.ITEM_CODE");
            SQL.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=INV.CATEGORY_CODE");
            SQL.AppendLine("WHERE IV.ITEM_CODE!='999999' AND IV.IVTYPE='M'");
            SQL.AppendLine(Helper.Util.FromToClause("AND", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected));
            // The category is inlined as a literal with its single quotes doubled. The same check
            // is repeated for the detail query.
            if (!string.IsNullOrEmpty(InvCategory)) {
                SQL.AppendLine("AND IC.CATEGORY_CODE='" + InvCategory.Replace("'", "''") + "'");
            }
            // Grouping gives one row per inventory category found in the period.
            SQL.AppendLine("GROUP BY IC.CATEGORY_CODE,IC.CATEGORY_NAME");
            SQL.AppendLine();
            // Style 103 formats HDATE as dd/mm/yyyy. ItemName joins item, additional and modifier
            // names, for example 'Burger - Large Cheese'. InvQty is the absolute value of the
            // summed quantity, or 0 when null. SUBSTRING from 3 drops the first two characters of
            // each unit.
            SQL.AppendLine("SELECT convert(varchar, CONVERT(DATETIME,SD.HDATE), 103) HDATE ,SUBSTRING(SH.CHECK_LINK, 1, 8) + '-' + SUBSTRING(SH.CHECK_LINK, 9, 5) AS RECEIPT_NUMBER,TicketNumber,");
            SQL.AppendLine("I.ITEM_CODE ItemCode,I.NAME1 + ' - ' + AD.NAME + ' ' + M.NAME ItemName,IC.CATEGORY_CODE InvCategoryCode,IC.CATEGORY_NAME InvCategoryName,IV.ITEM_CODE InvCode,INV.NAME1 InvItem,SUM(SD.QTY) ItemQty,ISNULL(ABS(SUM(IV.QTY)),0) InvQty,SD.SPRICE,");
            SQL.AppendLine("ISNULL(IV.Cost,0) Cost,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) ItemUnit,SUBSTRING(INV.UNIT,3,LEN(INV.UNIT)) InvUnit");
            SQL.AppendLine("INTO #Result FROM IV_SALE IV");
            SQL.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE = LEFT(IV.SH_LINK, 8) AND SH.HNO = RIGHT(IV.SH_LINK, 4)");
            SQL.AppendLine("INNER JOIN SALE_D SD ON SD.HDATE=SH.HDATE AND SD.HNO=SH.HNO AND SD.SNO=IV.SNO AND SD.LNO=IV.LNO");
            SQL.AppendLine("INNER JOIN SALE_M SM ON SM.HDATE=SD.HDATE AND SM.HNO=SD.HNO AND SM.SNO=IV.SNO AND SM.LNO=IV.LNO AND SM.TNO=IV.TNO");
            SQL.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=SD.ITEM_SUBMENU");
            SQL.AppendLine("INNER JOIN ITEM INV ON INV.ITEM_CODE=IV.ITEM_CODE");
            SQL.AppendLine("INNER JOIN ITEM_CATEGORY IC ON IC.CATEGORY_CODE=INV.CATEGORY_CODE");
            // These inner joins drop rows without a modifier or additional entry, so a category in
            // the first table may have no detail rows.
            SQL.AppendLine("INNER JOIN MODIFIER_ENTITY M ON M.MODIFIER_ECODE=SM.MODIFIER_ECODE");
            SQL.AppendLine("INNER JOIN BAS_D AD ON AD.BASH_CODE+CONVERT(varchar,AD.BASD_CODE)=SM.ADDITIONAL_CODE");
            SQL.AppendLine("WHERE IV.ITEM_CODE!='999999' AND IV.IVTYPE='M'");
            SQL.AppendLine(Helper.Util.FromToClause("AND", "SD.HDATE", "SD.REG_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(InvCategory)) {
                SQL.AppendLine("AND IC.CATEGORY_CODE='" + InvCategory.Replace("'", "''") + "'");
            }
            SQL.AppendLine("GROUP BY SD.HDATE,SH.CHECK_LINK,SH.TicketNumber,I.ITEM_CODE,I.NAME1,IC.CATEGORY_CODE,IC.CATEGORY_NAME,IV.ITEM_CODE,INV.NAME1,SD.SPRICE,");
            SQL.AppendLine("IV.Cost,AD.NAME,M.NAME,I.UNIT,INV.UNIT");
            SQL.AppendLine();
            // Grouping on every column collapses duplicate rows. Cost is grouped raw but shown as
            // ABS, so rows with Cost 5 and -5 stay separate and both show 5.
            SQL.AppendLine("SELECT HDATE,RECEIPT_NUMBER,TicketNumber,ItemCode,ItemName,InvCategoryCode,InvCategoryName,InvCode,InvItem,ItemQty,InvQty,SPRICE,ABS(Cost) Cost,ItemUnit,InvUnit");
            SQL.AppendLine("FROM #Result");
            SQL.AppendLine("GROUP BY HDATE,RECEIPT_NUMBER,TicketNumber,ItemCode,ItemName,InvCategoryCode,InvCategoryName,InvCode,InvItem,ItemQty,InvQty,SPRICE,Cost,ItemUnit,InvUnit");
            ZENMETOR.Util.clsDBProcess.DBSelect(SQL.ToString(), DS, suppress: true);
            return DS;
        }

        /// <summary>
        /// dateIn and dateOut are pasted into the text as they are, so the caller must pass ready
        /// SQL expressions such as parameter names or quoted literals. FilterCol defaults to
        /// REG_DATE and is bracket-quoted.
        /// </summary>
        public static string ExcludeCancelledPayment(string dateIn, string dateOut, string FilterCol = null) {
            if (string.IsNullOrEmpty(FilterCol)) {
                FilterCol = "REG_DATE";
            }
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT HDATE + HNO + CONVERT(VARCHAR, CANCEL_SNO) AS Reciept");
            SQL.AppendLine("INTO #ExList FROM SALE_AC");
            // The IS NOT NULL check keeps NULL keys out of #ExList. PaidOrdersJoin tests keys with
            // NOT IN against this table, and one NULL there would make NOT IN reject every row.
            // Running this twice in one session fails because #ExList already exists.
            SQL.AppendLine("WHERE " + QuoteColumnName(FilterCol) + " BETWEEN " + dateIn + " and " + dateOut + " AND HDATE + HNO + CONVERT(VARCHAR, CANCEL_SNO) IS NOT NULL ");
            return SQL.ToString();
        }

        /// <summary>
        /// Joins each sale SH to its payments as one row SA (PayAmount, in the local currency),
        /// leaving out cancelled payments and those in #ExList, so per-order values joined beside
        /// it are counted once.
        /// </summary>
        public static string PaidOrdersJoin() {
            // The surrounding query must alias the sale header as SH. Because this is an inner
            // join, sales with no payment left after exclusion drop out. Example: APPAMT 50 at
            // rate 2 plus APPAMT 30 with no rate gives PayAmount 55.
            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("INNER JOIN (SELECT SA.HDATE, SA.HNO, SUM(SA.APPAMT/ISNULL(SA.CurrencyConvRate,1)) PayAmount FROM SALE_AC SA");
            SQL.AppendLine("WHERE ISNULL(SA.CANCEL_SNO, '0') = '0' ");
            // The payment key uses SNO while #ExList holds CANCEL_SNO keys, so a payment named as
            // cancelled by another row is excluded.
            SQL.AppendLine("AND SA.HDATE + SA.HNO + CONVERT(VARCHAR,SA.SNO)  NOT IN (SELECT Reciept FROM #ExList)");
            SQL.AppendLine("GROUP BY SA.HDATE, SA.HNO) SA ON SA.HDATE=SH.HDATE AND SA.HNO=SH.HNO");
            return SQL.ToString();
        }

        /// <summary>
        /// A null CUSTOMER_CODE is looked up as '10000000', so LASTNAME comes from that customer
        /// row when one exists.
        /// </summary>
        public static DataTable F_REP_OTHER_CUSTEVALUATION(string From, string To, string question = null, string Field = "NAME",bool timeSelected = false) {

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT CE.REG_DATE,Answer,NAME,NAME2,C.LASTNAME FROM CUSTOMER_EVALUATION CE");
            SQL.AppendLine("INNER JOIN QuestionsTbl Q ON Q.ID=CE.QuesID");
            SQL.AppendLine("LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE=CASE WHEN CE.CUSTOMER_CODE IS NULL THEN '10000000' ELSE CE.CUSTOMER_CODE END");
            // Style 112 turns REG_DATE into yyyymmdd text for the date-range comparison.
            SQL.AppendLine(Helper.Util.FromToClause("WHERE", "CONVERT(varchar,CE.REG_DATE,112)", "CE.REG_DATE", From, To,timeSelected));
            if (!string.IsNullOrEmpty(question)) {
                // The question is used as a prefix, so % or _ in it act as wildcards. Field is
                // bracket-quoted before it goes into the text.
                SQL.AppendLine("AND " + QuoteColumnName(Field) + " LIKE N'" + question.Replace("'", "''") + "%'");
            }
            DataTable DT = new DataTable();
            ZENMETOR.Util.clsDBProcess.DBSelect(SQL.ToString(), DT, suppress: true);
            return DT;
        }

        /// <summary>
        /// Splits the name on '.', trims each part, removes existing brackets, then re-quotes it so
        /// any ']' is doubled. Examples: "CE.REG_DATE" becomes "[CE].[REG_DATE]", "[NAME]" stays
        /// "[NAME]", and null becomes "[]".
        /// </summary>
        private static string QuoteColumnName(string name) {
            SqlCommandBuilder builder = new SqlCommandBuilder();
            return string.Join(".", (name ?? "").Split('.').Select(part => {
                string p = part.Trim();
                return builder.QuoteIdentifier(p.StartsWith("[") ? builder.UnquoteIdentifier(p) : p);
            }));
        }

        /// <summary>
        /// Lists the non-hidden items in categories of type 'I' other than '9999', with stock from
        /// IV and 0 when there is no IV row.
        /// </summary>
        public static DataTable F_REP_INVENTORYCNT(string category_code = "", string usechk = "") {

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT I.ITEM_CODE AS ITEMCODE");
            SQL.AppendLine("     , C.CATEGORY_NAME AS CATEGORYNAME");
            SQL.AppendLine("     , I.BARCODE AS BARCODE");
            SQL.AppendLine("     , I.NAME1 AS NAME");
            SQL.AppendLine("     , I.SIZETEXT AS SIZE");
            SQL.AppendLine("     , CONVERT(DECIMAL(18, 5), ISNULL(Q.QTY, 0.00)) AS IV");
            SQL.AppendLine("     , U.NAME AS UNIT");
            SQL.AppendLine("     , CONVERT(DECIMAL(18, 5), ISNULL(I.SAFEIV, 0.00)) AS SAFEIV");
            // SHORTIV is SAFEIV minus stock, floored at 0: SAFEIV 10 with stock 3 gives 7, and
            // with stock 12 gives 0.
            SQL.AppendLine("     , CASE WHEN CONVERT(DECIMAL(18, 5), ISNULL(I.SAFEIV, 0.00)) - CONVERT(DECIMAL(18, 5), ISNULL(Q.QTY, 0.00)) < 0 THEN 0 ELSE CONVERT(DECIMAL(18, 5), ISNULL(I.SAFEIV, 0.00)) - CONVERT(DECIMAL(18, 5), ISNULL(Q.QTY, 0.00)) END AS SHORTIV");
            SQL.AppendLine("     , V.LASTNAME AS VENDOR");
            SQL.AppendLine("     , L.NAME AS LOCATION");
            // Example: COST 2.5 with stock 4 gives TotalCost 10.
            SQL.AppendLine("     , I.COST * ISNULL(Q.QTY, 0.00) AS TotalCost");
            SQL.AppendLine("     , I.COST");
            SQL.AppendLine("  FROM ITEM AS I");
            SQL.AppendLine("  LEFT JOIN ITEM_CATEGORY AS C");
            SQL.AppendLine("    ON I.CATEGORY_CODE = C.CATEGORY_CODE");
            SQL.AppendLine("  LEFT JOIN BAS_D AS U");
            // Units and locations are matched on BASH_CODE followed by BASD_CODE as VARCHAR(3).
            SQL.AppendLine("    ON I.UNIT = U.BASH_CODE + CONVERT(VARCHAR(3), U.BASD_CODE)");
            SQL.AppendLine("  LEFT JOIN CUSTOMER AS V");
            SQL.AppendLine("    ON I.VENDOR = V.CUSTOMER_CODE");
            SQL.AppendLine("  LEFT JOIN BAS_D AS L");
            SQL.AppendLine("    ON I.LOCATION = L.BASH_CODE + CONVERT(VARCHAR(3), L.BASD_CODE)");
            SQL.AppendLine("  LEFT JOIN IV AS Q");
            SQL.AppendLine("    ON I.ITEM_CODE = Q.ITEM_CODE");
            SQL.AppendLine(" WHERE I.HIDE = 0");
            // Testing C.CATEGORY_TYPE in WHERE drops items with no category row, even though the
            // join is LEFT.
            SQL.AppendLine("   AND C.CATEGORY_TYPE = 'I'");
            SQL.AppendLine("   AND C.CATEGORY_CODE <> '9999'");
            // An empty or null category_code makes the inlined text '' = '', which lists all
            // categories.
            SQL.AppendLine("   AND ('" + category_code?.Replace("'", "''") + "' = '' OR I.CATEGORY_CODE = '" + category_code?.Replace("'", "''") + "')");
            // A null usechk is not equal to "", so it still adds the condition, with an empty
            // value: I.USECHK = ''.
            if (usechk != "") {
                SQL.AppendLine("   AND I.USECHK = '" + usechk?.Replace("'", "''") + "'");
            }
            SQL.AppendLine(" ORDER BY C.CATEGORY_NAME ,I.NAME1");
            System.Data.DataTable dt = new System.Data.DataTable();

            ZENMETOR.Util.clsDBProcess.DBSelect(SQL.ToString(), dt, suppress: true);

            return dt;
        }
    }
}
