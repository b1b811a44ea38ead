/*
 * Builds T-SQL report queries as text and runs them through clsDBProcess. These queries cover
 * sales price changes, bundle builds, rejected orders and purchases. One extra method resets the
 * e-invoice status flags of a sale. The methods are static, share no state and need no call order.
 * Most caller text is pasted into the SQL with single quotes doubled, and the result comes back as
 * a DataSet or DataTable. The price change report is the most involved: it writes grouped sale
 * lines into a temp table, then reuses that table's check dates and numbers to fetch matching
 * order log rows in the same batch.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using DorteRel.Helper;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        #region Price Change Report

        /// <summary>
        /// This method generates the price change report.
        /// </summary>
        public static DataSet REP_PriceChangeReport(string from, string to, QueryFilterCollection filters = null)
        {
            #region Language

            // Picks a language in a fixed order: the employee's language, then the POS language,
            // then "ENG" if both are blank.
            var lang = clsConfig.GeteEmployeeLang();
            if (string.IsNullOrWhiteSpace(lang))
                lang = clsConfig.GetPOSLang();
            if (string.IsNullOrWhiteSpace(lang))
                lang = "ENG";

            #endregion

            #region Build Query

            // The query has two levels. The inner derived table reads sale lines with their item,
            // header, POS, size, payment and pay-type names. The outer select adds a localized
            // order type and stores the rows in #PriceChangeResult.
            var sql = new StringBuilder();
            sql.AppendLine(@"SELECT H.CheckLink, H.NAME, H.ItemName, H.SizeName, H.QTY, H.HDATE, H.HNO, H.SNO, H.ITEM_SUBMENU, H.ItemTotalPrice, H.ItemDiscount");
            sql.AppendLine(@", H.BillDiscount, H.OriginalPrice, H.EmpName, H.REG_DATE, H.BillPaid, H.PayType, H.ClosedBy, H.OldSaleDate, H.OldCheckNo");
            sql.AppendLine(@", H.OldSNO, H.OldLNO, H.ItemEmployeeCode, H.CloseEmployeeCode");
            // Each message text has its quotes doubled because it is embedded as an N'' literal. E
            // and T types share one label, and R has its own. C and A get their labels only on
            // TAB_CODE 1000. All other rows fall back to the table name from TAB.
            sql.AppendLine(@", CASE WHEN H.BUSI_TYPE = 'E' OR H.BUSI_TYPE = 'T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + @"' ELSE");
            sql.AppendLine(@"CASE WHEN H.BUSI_TYPE = 'R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + @"' WHEN H.TAB_CODE = '1000' AND H.BUSI_TYPE = 'C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + @"'");
            sql.AppendLine(@"WHEN H.TAB_CODE = '1000' AND H.BUSI_TYPE = 'A' THEN N'" + clsConfig.getmsg("6660").Replace("'", "''") + @"'");
            sql.AppendLine(@"ELSE T.NAME END END AS OrderType");
            sql.AppendLine(@"INTO #PriceChangeResult FROM");
            sql.AppendLine(@"(");
            // Shows the 13-character check link as date part and number with a dash, so
            // "1234567800042" becomes "12345678-00042". The later LEFT(…, 8) and RIGHT(…, 5) steps
            // split it back apart.
            sql.AppendLine(@"SELECT LEFT(H.CHECK_LINK, 8) + '-' + RIGHT(H.CHECK_LINK, 5) CheckLink, P.NAME, I.NAME1 ItemName, MS.NAME SizeName, D.QTY, D.HDATE, D.HNO, D.SNO, D.ITEM_SUBMENU");
            // ItemTotalPrice is the line's SPRICE minus its share of the bill discount, so 50 with
            // DCAMT_BY_BILL 5 gives 45. A null share is treated as 0, which leaves 50.
            sql.AppendLine(@", D.SPRICE - ISNULL(D.DCAMT_BY_BILL, 0) ItemTotalPrice, D.DC_AMT ItemDiscount, H.DC_AMT BillDiscount, D.OriginalPrice, dbo.F_GETEMPNAME(D.REG_EMPCODE) EmpName, D.REG_DATE");
            sql.AppendLine(@", PY.AMT BillPaid, BP.NAME PayType, dbo.F_GETEMPNAME(H.REG_EMPCODE) ClosedBy");
            // Reads characters 5–12 of OLD_LINK as the old sale date and characters 13–17 as the
            // old check number. These feed the log lookup further down.
            sql.AppendLine(@", SUBSTRING(D.OLD_LINK, 5, 8) OldSaleDate, SUBSTRING(D.OLD_LINK, 13, 5) OldCheckNo, D.OldSNO, D.OldLNO");
            sql.AppendLine(@", D.REG_EMPCODE ItemEmployeeCode, H.REG_EMPCODE CloseEmployeeCode, H.BUSI_TYPE, H.TAB_CODE");
            sql.AppendLine(@"FROM SALE_D D");
            sql.AppendLine(@"INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_SUBMENU");
            sql.AppendLine(@"INNER JOIN SALE_H H ON H.HDATE=D.HDATE AND H.HNO=D.HNO");
            // This left join keeps lines with no SALE_M row. The HAVING COUNT(M.HDATE) = 0 below
            // then drops every grouped line that has one, because COUNT ignores the nulls of
            // unmatched rows.
            sql.AppendLine(@"LEFT JOIN SALE_M M ON M.HDATE=D.HDATE AND M.HNO=D.HNO AND M.SNO=D.SNO AND M.LNO=D.LNO");
            sql.AppendLine(@"INNER JOIN POS P ON P.POS_ID=D.POS_ID");
            sql.AppendLine(@"LEFT JOIN BAS_D MS ON MS.BASH_CODE+CONVERT(varchar, MS.BASD_CODE)=D.ItemSize");
            sql.AppendLine(@"LEFT JOIN VIEW_SALE_AC_PAYTYPE PY ON PY.HDATE=H.HDATE AND PY.HNO=H.HNO");
            sql.AppendLine(@"LEFT JOIN BAS_D BP ON BP.BASH_CODE+CONVERT(varchar, BP.BASD_CODE)=PY.PAY_TYPE");
            // A null from ToHdateFormat becomes an empty string before quoting, and BETWEEN
            // includes both ends.
            sql.AppendLine(@"WHERE D.HDATE BETWEEN '" + (from.ToHdateFormat() ?? "").Replace("'", "''") + @"' AND '" + (to.ToHdateFormat() ?? "").Replace("'", "''") + @"'");
            // A line with inventory deduction enabled always passes. Any other line passes only if
            // its item is missing from the subquery's item codes. The subquery rebuilds an
            // original check link from a split check's OrgSplitCheckNo by dropping its ninth
            // character.
            sql.AppendLine(@"AND (D.DisableInventoryDeduction = 0 OR D.ITEM_SUBMENU NOT IN (");
            sql.AppendLine(@"SELECT DISTINCT ITEM_CODE");
            sql.AppendLine(@"FROM SALE_D dd");
            sql.AppendLine(@"JOIN SALE_H original ON original.HDATE = dd.HDATE AND original.HNO = dd.HNO");
            sql.AppendLine(@"INNER JOIN SALE_H splitted ON original.CHECK_LINK = SUBSTRING(splitted.OrgSplitCheckNo, 1, 8) + SUBSTRING(splitted.OrgSplitCheckNo, 10, 14)");
            sql.AppendLine(@"WHERE dd.DisableInventoryDeduction = 0)");
            sql.AppendLine(@")");

            // Filters are appended to the inner WHERE, so they must come before the GROUP BY added
            // below. Filters that report CanFilter false are skipped, and filter types not listed
            // here are ignored.
            if (filters != null)
            {
                foreach (var filter in filters.QueryFilters)
                {
                    if (!filter.CanFilter()) continue;

                    switch (filter)
                    {
                        case InvoiceNumberQueryFilter typedFilter:
                            // An exact match strips dashes to compare against the raw CHECK_LINK.
                            // Otherwise the text prefix-matches the five characters after the
                            // first eight, so "00042" becomes LIKE '00042%'.
                            if (typedFilter.MustEqual)
                                sql.AppendLine(@"AND H.CHECK_LINK = '" + typedFilter.InvoiceNumber.Replace("-", "").Replace("'", "''") + "'");
                            else
                                sql.AppendLine(@"AND SUBSTRING(H.CHECK_LINK, 9, 5) LIKE '" + (typedFilter.InvoiceNumber ?? "").Replace("'", "''") + "%'");
                            break;
                        case TicketNumberQueryFilter typedFilter:
                            // Appending "" turns a null ticket number into an empty string.
                            sql.AppendLine(@"AND H.TicketNumber = '" + (typedFilter.TicketNumber + "").Replace("'", "''") + "'");
                            break;
                        case OrderTypeQueryFilter typedFilter:
                            // Maps each requested type to its BUSI_TYPE code through
                            // OrderHelper.FromProcType. The codes are quoted into an IN list.
                            var orderTypes = typedFilter.Types.Select(x => "'" + OrderHelper.FromProcType(x).ToString() + "'");
                            sql.AppendLine(@"AND H.BUSI_TYPE in (" + string.Join(",", orderTypes) + ")");
                            break;
                        case ItemSoldWithDifferentPriceQueryFilter typedFilter:
                            sql.AppendLine(@"AND D.OriginalPrice!=D.PRICE");
                            break;
                        default:
                            break;
                    }
                }
            }

            // Groups on every inner column plus some that are not output, such as D.PRICE, I.PRICE
            // and D.SizePrice. This makes HAVING possible and keeps lines that differ only in
            // those columns apart.
            sql.AppendLine(@"GROUP BY H.CHECK_LINK, P.NAME, I.NAME1, D.QTY, D.PRICE, D.SPRICE, D.DC_AMT, H.DC_AMT, D.OriginalPrice, I.PRICE");
            sql.AppendLine(@",D.ItemSize, D.SizePrice, D.REG_EMPCODE, D.REG_DATE, MS.NAME, D.OldSNO, D.OldLNO");
            sql.AppendLine(@", D.HDATE, D.HNO, D.SNO, D.ITEM_SUBMENU, PY.AMT, BP.NAME, H.REG_EMPCODE, D.OLD_LINK, H.BUSI_TYPE, H.TAB_CODE, D.DCAMT_BY_BILL");
            sql.AppendLine(@"HAVING COUNT(M.HDATE) = 0");
            sql.AppendLine(@") AS H");
            // TAB supplies the table name that the order type CASE uses as its fallback.
            sql.AppendLine(@"LEFT JOIN TAB T ON T.TAB_CODE=H.TAB_CODE");
            // Groups again on the output columns only. Inner rows that differed only in
            // unprojected columns collapse into one here.
            sql.AppendLine(@"GROUP BY H.CheckLink, H.NAME, H.ItemName, H.SizeName, H.QTY, H.HDATE, H.HNO, H.SNO, H.ITEM_SUBMENU, H.ItemTotalPrice, H.ItemDiscount");
            sql.AppendLine(@", H.BillDiscount, H.OriginalPrice, H.EmpName, H.REG_DATE, H.BillPaid, H.PayType, H.ClosedBy, H.OldSaleDate, H.OldCheckNo, H.ItemEmployeeCode, H.CloseEmployeeCode");
            sql.AppendLine(@", H.BUSI_TYPE, H.TAB_CODE, T.NAME, H.OldSNO, H.OldLNO");
            sql.AppendLine(@"ORDER BY H.CheckLink");
            sql.AppendLine();
            // Returns the price change rows as the batch's first result set.
            sql.AppendLine(@"SELECT * FROM #PriceChangeResult");
            sql.AppendLine();
            // Collects the sale dates to look up in the log. These are the current checks' date
            // parts plus any non-blank old sale dates. UNION ALL may repeat a value, which does
            // not change the IN test below.
            sql.AppendLine(@"SELECT LEFT(CheckLink, 8) SaleDate INTO #FilterSaleDates FROM #PriceChangeResult GROUP BY LEFT(CheckLink, 8)");
            sql.AppendLine(@"UNION ALL");
            sql.AppendLine(@"SELECT OldSaleDate FROM #PriceChangeResult WHERE ISNULL(OldSaleDate, '')!= '' GROUP BY OldSaleDate");
            sql.AppendLine();
            // Collects check numbers the same way, from current check numbers and non-blank old
            // check numbers.
            sql.AppendLine(@"SELECT RIGHT(CheckLink, 5) CheckNo INTO #FilterCheckNumbers FROM #PriceChangeResult GROUP BY RIGHT(CheckLink, 5)");
            sql.AppendLine(@"UNION ALL");
            sql.AppendLine(@"SELECT OldCheckNo FROM #PriceChangeResult WHERE ISNULL(OldCheckNo, '')!='' GROUP BY OldCheckNo");
            sql.AppendLine();
            // Returns the second result set: order log lines whose sale date is in one list and
            // whose check number is in the other. The two conditions are tested separately, not as
            // pairs.
            sql.AppendLine(@"SELECT L.SALEDATE, L.CHECK_NO, L.SNO, L.ITEM_SUBMENU, I.NAME1, dbo.F_GETEMPNAME(L.REG_EMPCODE) EmpName, L.QTY, L.REG_DATE, L.PRICE, L.MPRICE, L.SPRICE, L.DC_AMT, P.NAME, L.REG_EMPCODE");
            sql.AppendLine(@"FROM ORDER_D_LOG L");
            sql.AppendLine(@"INNER JOIN POS P ON P.POS_ID=L.POS_ID");
            sql.AppendLine(@"INNER JOIN ITEM I ON I.ITEM_CODE=L.ITEM_SUBMENU");
            sql.AppendLine(@"WHERE L.SALEDATE IN (SELECT SaleDate FROM #FilterSaleDates) AND L.CHECK_NO IN (SELECT CheckNo FROM #FilterCheckNumbers)");
            sql.AppendLine(@"GROUP BY L.SALEDATE, L.CHECK_NO, L.SNO, L.ITEM_SUBMENU, I.NAME1, L.REG_EMPCODE, L.QTY, L.REG_DATE, L.PRICE, L.MPRICE, L.SPRICE, L.DC_AMT, P.NAME");

            #endregion

            #region Get Data

            var dataSet = new DataSet();
            // The SELECT INTO statements return no rows, so the DataSet receives the price change
            // rows and then the log rows.
            clsDBProcess.DBSelect(sql.ToString(), dataSet, true, true, false);

            #endregion

            return dataSet;
        }

        #endregion Price Change Report

        public static DataSet REP_BUNDLE_ITEM(string From, string To, string bundleItemCode = null, bool timeSelected = false)
        {
            DataSet ds = new DataSet();
            StringBuilder sqlBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(bundleItemCode))
            {
                sqlBuilder.AppendLine("Declare @RECIPE_CODE char(6)");
                sqlBuilder.AppendLine("SET @RECIPE_CODE = '" + bundleItemCode.Replace("'", "''") + "'");
                sqlBuilder.AppendLine();
            }
            sqlBuilder.AppendLine(@"SELECT bundle.BUNDLE_CODE");
            sqlBuilder.AppendLine(@", RECIPE_CODE");
            sqlBuilder.AppendLine(@", Concat(RIN.Name1 , ' ', RIN.Name2) AS BundleItemName");
            sqlBuilder.AppendLine(@", BUNDLE_DATE as BundleDate");
            sqlBuilder.AppendLine(@", bundle.PREVIOUS_QTY AS QtyBeforeBuilding");
            sqlBuilder.AppendLine(@", QTY_BUNDLED AS QtyBuilding");
            sqlBuilder.AppendLine(@", (bundle.PREVIOUS_QTY + QTY_BUNDLED) AS QtyAfterBuilding");
            sqlBuilder.AppendLine(@"FROM BUNDLE bundle");
            sqlBuilder.AppendLine(@"INNER JOIN ITEM RIN ON RIN.ITEM_CODE = BUNDLE.RECIPE_CODE");
            // Helper.Util.FromToClause supplies the WHERE clause for the date range. The optional
            // AND below must follow it.
            sqlBuilder.AppendLine(Helper.Util.FromToClause("WHERE", "BUNDLE_DATE", "BUNDLE_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(bundleItemCode))
            {
                sqlBuilder.AppendLine("AND RECIPE_CODE=@RECIPE_CODE");
            }
            sqlBuilder.AppendLine();
            sqlBuilder.AppendLine(@"SELECT bundle.BUNDLE_CODE");
            sqlBuilder.AppendLine(@", RECIPE_CODE");
            sqlBuilder.AppendLine(@", Concat(RIN.Name1 , ' ', RIN.Name2) AS BundleItemName");
            sqlBuilder.AppendLine(@", BUNDLE_DATE as BundleDate");
            sqlBuilder.AppendLine(@", Concat(BIN.Name1 , ' ', BIN.Name2) AS UsedItemName");
            sqlBuilder.AppendLine(@", bitems.REQ_QTY AS UsedQuantity");
            sqlBuilder.AppendLine(@"FROM ITEM_BUNDLE bitems");
            sqlBuilder.AppendLine(@"INNER JOIN BUNDLE bundle ON bitems.BUNDLE_CODE = bundle.BUNDLE_CODE");
            sqlBuilder.AppendLine(@"INNER JOIN ITEM RIN ON RIN.ITEM_CODE = BUNDLE.RECIPE_CODE");
            sqlBuilder.AppendLine(@"INNER JOIN ITEM BIN ON BIN.ITEM_CODE = bitems.ITEM_CODE");
            // Repeats the same date clause so the component list covers the same bundles as the
            // header list.
            sqlBuilder.AppendLine(Helper.Util.FromToClause("WHERE", "BUNDLE_DATE", "BUNDLE_DATE", From, To, timeSelected));
            if (!string.IsNullOrEmpty(bundleItemCode))
            {
                sqlBuilder.AppendLine("AND RECIPE_CODE=@RECIPE_CODE");
            }
            clsDBProcess.DBSelect(sqlBuilder.ToString(), ds, true, true, false);
            return ds;
        }

        /// <summary>
        /// Resets ReportStatus and ValidationStatus to 0 for the e-invoice row of one sale, keyed
        /// by HDATE and HNO. Null keys become empty strings before quoting.
        /// </summary>
        public static void ChangeReportStatus(string hdate, string hno)
        {
            clsDBProcess.DBExec(string.Format(@"UPDATE SALE_EINVOICE_EGYPT SET ReportStatus = '{0}', ValidationStatus = '{1}' WHERE HDATE = '{2}' AND HNO = '{3}'", 0, 0, (hdate ?? "").Replace("'", "''"), (hno ?? "").Replace("'", "''")), true, false);
        }

        /// <summary>
        /// Lists rejected orders with their server's last name and a localized order type. This
        /// uses the same CASE as the price change report, except A orders on table 1000 get one
        /// label when SALEDATE is null and another when it is set. From and To are compared as
        /// yyyyMMdd text against the formatted REJECT_DATE. Because that text has a fixed width,
        /// BETWEEN selects whole days inclusively.
        /// </summary>
        public static DataTable REP_RejectedOrdersReport(string From, string To)
        {
            StringBuilder strBuild = new StringBuilder();
            strBuild.AppendLine(@"SELECT rej.TAB_CODE, SALEDATE, CHECK_NO, PERSON, AMT, FIRST_DATE, TicketNumber, SOURCE_INVOICE_ID");
            strBuild.AppendLine(@", BUSI_TYPE, SOURCE_DATA, REJECT_DATE, e.LASTNAME AS Server, rej.SERVER_EMPCODE, rej.REG_EMPCODE, rej.SOURCE_TYPE");
            strBuild.AppendLine(@", CASE WHEN BUSI_TYPE = 'E' OR BUSI_TYPE = 'T' THEN N'" + clsConfig.getmsg("5452").Replace("'", "''") + @"' ELSE");
            strBuild.AppendLine(@"CASE WHEN BUSI_TYPE = 'R' THEN N'" + clsConfig.getmsg("1137").Replace("'", "''") + @"' WHEN rej.TAB_CODE = '1000' AND BUSI_TYPE = 'C' THEN N'" + clsConfig.getmsg("1136").Replace("'", "''") + @"'");
            strBuild.AppendLine(@"WHEN rej.TAB_CODE = '1000' AND BUSI_TYPE = 'A' AND rej.SALEDATE IS NULL THEN N'" + clsConfig.getmsg("6660").Replace("'", "''") + @"'");
            strBuild.AppendLine(@"WHEN rej.TAB_CODE = '1000' AND BUSI_TYPE = 'A' AND rej.SALEDATE IS NOT NULL THEN N'" + clsConfig.getmsg("6661").Replace("'", "''") + @"'");
            strBuild.AppendLine(@"ELSE T.NAME END END AS NAME");
            strBuild.AppendLine(@", rej.DC_AMT,rej.DC_ALL,rej.SURCHARGE,rej.DEL_CHARGE,rej.TABLE_CHARGE,rej.TIP_AMT,rej.TAX,rej.ROUND_OFF,rej.OrgSplitCheckNo");
            strBuild.AppendLine(@"FROM ORDER_H_REJECTED rej");
            strBuild.AppendLine(@"LEFT JOIN EMPLOYEE e on e.EMPLOYEE_CODE=rej.SERVER_EMPCODE");
            strBuild.AppendLine(@"LEFT JOIN TAB T ON T.TAB_CODE=rej.TAB_CODE");
            strBuild.AppendLine(@"WHERE FORMAT(REJECT_DATE,'yyyyMMdd') BETWEEN '" + (From ?? "").Replace("'", "''") + "' AND '" + (To ?? "").Replace("'", "''") + "'");
            var table = new DataTable();
            clsDBProcess.DBSelect(strBuild.ToString(), table, true, true);
            return table;
        }

        /// <summary>
        /// Lists purchase headers of type 24 for returns and 23 otherwise, with the amount paid so
        /// far. NetAmount is AMT minus DISCOUNT, so 100 − 10 gives 90, and VAT is shown as an
        /// absolute value.
        /// </summary>
        public static DataTable REP_Purchase_Header(string From, string To, Models.Enum.LoadPurchaseDataIntent purchaseType, bool timeSelected = false)
        {
            StringBuilder strBuild = new StringBuilder();
            strBuild.AppendLine(@"SELECT s.HTYPE, s.HDATE, s.HNO, s.CUSTOMER_CODE, s.InvNo, s.DiscType, s.DISCOUNT, ABS(s.VAT) VAT");
            strBuild.AppendLine(@", s.AMT , (s.AMT - s.DISCOUNT) NetAmount , s.TOTALAMT");
            // The vendor payment join can give several rows per purchase, so the GROUP BY folds
            // them back and SUM adds the four payment kinds. A payment row with any null kind adds
            // nothing, and ISNULL shows 0 when no payment exists.
            strBuild.AppendLine(@", ISNULL(SUM(VP.Cash + VP.BankTransfer + VP.TerminalCard + VP.Cheque), 0) AS PaidAmount, s.REG_DATE AS CreatedDate,s.POS_ID");
            strBuild.AppendLine(@"FROM SAH s");
            strBuild.AppendLine("LEFT OUTER JOIN VendorPayment vp ON s.HDATE = vp.HDATE AND s.HNO = vp.HNO AND s.HTYPE = vp.HTYPE");
            strBuild.AppendLine(Helper.Util.FromToClause("WHERE", "s.HDATE", "s.REG_DATE", From, To, timeSelected));
            strBuild.AppendLine(" AND s.HTYPE = '" + (purchaseType == Models.Enum.LoadPurchaseDataIntent.PurchaseReturn ? "24" : "23") + "'");
            strBuild.AppendLine("GROUP BY s.HDATE, s.HNO, s.CUSTOMER_CODE, s.InvNo,s.AMT, s.DiscType, s.DISCOUNT, s.TOTALAMT, s.VAT, s.HTYPE,s.REG_DATE,s.POS_ID");
            var table = new DataTable();
            clsDBProcess.DBSelect(strBuild.ToString(), table, true, true);
            return table;
        }

        /// <summary>
        /// Returns the item lines of one purchase, chosen by HDATE, HNO and the same 24/23 type
        /// rule as the header query. A null discount counts as 0. TOTALAMT adds VAT back, so AMT
        /// 100, VAT 14 and discount 10 give 104.
        /// </summary>
        public static DataTable REP_Purchase_Details(string hdate, string hno, Models.Enum.LoadPurchaseDataIntent purchaseType)
        {
            StringBuilder strBuild = new StringBuilder();
            strBuild.AppendLine(@"SELECT s.HTYPE, s.HDATE, s.HNO, s.SNO, s.ITEM_CODE,I.NAME1, s.PACKSIZE, s.QTY, s.PRICE, s.DISCOUNT");
            strBuild.AppendLine(@", s.VAT, s.TAXRATE, s.AMT, (s.AMT - ISNULL(s.DISCOUNT,0)) NetAmount");
            strBuild.AppendLine(@", (s.AMT + s.VAT - ISNULL(s.DISCOUNT,0)) TOTALAMT");
            strBuild.AppendLine(@"FROM SAD s");
            strBuild.AppendLine(@"JOIN ITEM I ON I.ITEM_CODE = S.ITEM_CODE");
            strBuild.AppendLine(@"WHERE s.HDATE = '" + (hdate ?? "").Replace("'", "''") + "' AND s.HNO = '" + (hno ?? "").Replace("'", "''") + "' AND s.HTYPE = '" + (purchaseType == Models.Enum.LoadPurchaseDataIntent.PurchaseReturn ? "24" : "23") + "'");
            var table = new DataTable();
            clsDBProcess.DBSelect(strBuild.ToString(), table, true, true);
            return table;
        }
    }
}
