/*
 * Builds and runs one multi-statement SQL batch that loads everything needed to print the bill of
 * a single check, from either the open-order tables or the sale tables. The caller picks the
 * source through the table prefix and the date and check-number column names, and gets back a
 * DataSet whose result sets are renamed by position. Small helpers sit beside it: the
 * item-to-print-type lookup, two-way conversion between one-letter process codes and their words,
 * and receipt-line alignment. BillToEmail hands arguments to a BackgroundWorker through instance
 * fields. The worker asks for an address, renders the receipt to a temporary PDF, mails it and
 * deletes the file.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PRINTHILL;
using PrintXP.POSPrinter;
using DorteRel.Senders;
using DorteRel.Helper;

namespace DorteRel.Common
{
    public partial class OrdCommon
    {
        #region Private method
        /// <summary>
        /// Every table name is tableName plus a suffix (_H, _D, _M, _K, _AC, _DEL, _CATERING,
        /// _D_TAXES, _H_TAXES), and the column names are pasted into the text as given. Only the
        /// date and check number go in as parameters. isSale switches each expression between the
        /// sale and open-order column layouts. printVoid keeps zero-quantity lines. Returns null
        /// when the select fails or no header row matches.
        /// </summary>
        private DataSet GetOrderBillDataSet(bool isSale, string saleDateCol, string checkNoCol, string tableName, string _strsaledate, string _check_no, bool printVoid = false)
        {
            DataSet _dataSet = new DataSet();
            StringBuilder _strsql = new StringBuilder();

            /* HEADER */
            _strsql.AppendLine("SELECT dbo.F_GETEMPNAME(OH.SERVER_EMPCODE) as EMPNAME," + (isSale ? "SUBSTRING(OH.CHECK_LINK,9,5)" : "OH.CHECK_NO") + " CHECK_NO, OH." + saleDateCol + " " + (isSale ? ", OH." + checkNoCol : "") + " ");
            _strsql.AppendLine(", dbo.F_GETEMPNAME(D.DEL_EMPCODE) AS DRIVER_NAME ");
            _strsql.AppendLine(", dbo.F_GETTABLENAME(OH.TAB_CODE) as TABLENAME, OH.TAB_CODE, OH.CUSTOMERPHONE ");
            _strsql.AppendLine(", dbo.F_GETCUSTOMERNAME(OH.CUSTOMER_CODE) AS CUSTOMERNAME ");
            _strsql.AppendLine(", OH.CUSTOMER_CODE");
            // SUBTOTAL is AMT less the discount. The discount comes from DC_AMT for sales and
            // DC_ALL for open orders, and both are exposed under the name DC_ALL.
            _strsql.AppendLine(", (OH.AMT-" + (isSale ? "OH.DC_AMT" : "OH.DC_ALL") + ") as SUBTOTAL, " + (isSale ? "OH.DC_AMT" : "OH.DC_ALL") + " as DC_ALL,OH.TAX ");
            // Sales take the stored TAMT. Open orders add up discount-adjusted amount, tax,
            // rounding, surcharge, delivery charge, tip and table charge, with a NULL table charge
            // counted as 0.
            _strsql.AppendLine(", " + (isSale ? "OH.TAMT" : "(OH.AMT-OH.DC_ALL+OH.TAX+OH.ROUND_OFF+SURCHARGE+OH.DEL_CHARGE+OH.TIP_AMT+ISNULL(OH.TABLE_CHARGE,0))") + " AS TOTALDUE ");
            _strsql.AppendLine(", " + (isSale ? "DC.BAS_DC" : "OH.DC_RATE_BAS") + " DC_RATE_BAS,OH.DC_AMT, OH.BUSI_TYPE, OH.DEL_CHARGE, OH.SURCHARGE");
            _strsql.AppendLine(", OH.TIP_AMT, OH.PAGER_NO,(SELECT Mail FROM CUSTOMER C WHERE C.CUSTOMER_CODE=OH.CUSTOMER_CODE) AS CustomerEmail,OH.Coupon, OH.CAR_NUMBER, OH.TicketNumber, OH.SOURCE_TYPE ");
            _strsql.AppendLine(", OH.FIRST_DATE, C.CollectDate, OH.SPROVIDER_CODE, OH.PAID,OH.PAYCARD,OH.TABLE_CHARGE, OH.OLD_TABLE_CHARGE, OH.TABLE_CHARGE_DC, OH.SP_RefNo, OH.NOTE");
            // SUB_TOTAL sums main lines (LNO = 0) only, each rounded to 3 places. Weighed items
            // add the modifier price once to price × qty. Other items multiply the summed unit
            // prices by qty, e.g. (4.00 + 0.50 + 0) × 2 = 9.00 for an open order.
            _strsql.AppendLine(", (SELECT SUM(ROUND(CASE WHEN I.WEIGHTCHK = 1 THEN (OD.PRICE * OD.QTY) + " + (isSale ? "dbo.SALE_D_MPRICE(OD.HDATE, OD.HNO, OD.SNO, OD.LNO)" : "OD.MPRICE") + " ");
            _strsql.AppendLine("\t\t\t\t    ELSE (" + (isSale ? "OD.SPRICE + OD.DC_AMT" : "OD.PRICE + OD.MPRICE + OD.SPRICE") + ") * OD.QTY END, 3))");
            _strsql.AppendLine("\t\t\t\t    FROM " + tableName + "_D OD WITH (NOLOCK)");
            _strsql.AppendLine("\t\t\t\t\tJOIN ITEM I WITH (NOLOCK) ON I.ITEM_CODE = OD.ITEM_SUBMENU");
            _strsql.AppendLine("\t\t\t\t\tWHERE OD." + saleDateCol + " = OH." + saleDateCol + " AND OD." + checkNoCol + " = OH." + checkNoCol + " AND OD.LNO = 0");
            _strsql.AppendLine("  )  AS SUB_TOTAL");
            // CombinedItems counts the check's detail rows whose OLD_LINK ends in 'C'.
            _strsql.AppendLine(", (SELECT COUNT(" + saleDateCol + ") FROM " + tableName + "_D WHERE " + saleDateCol + "=OH." + saleDateCol + " AND " + checkNoCol + "=OH." + checkNoCol + " AND RIGHT(OLD_LINK, 1)='C') AS CombinedItems");
            _strsql.AppendLine(", ROUND_OFF,GrossSales");
            // CancelPending exists only in the open-order layout, so code reading HeaderTbl for a
            // sale will not find that column.
            if (!isSale)
            {
                _strsql.AppendLine(", CancelPending");
            }
            _strsql.AppendLine("FROM " + tableName + "_H OH");
            // Delivery and catering rows are LEFT JOINed so a check without them still returns its
            // header row, with NULL driver and collect date.
            _strsql.AppendLine("LEFT JOIN " + tableName + "_DEL D ON D." + saleDateCol + "=OH." + saleDateCol + " AND D." + checkNoCol + "=OH." + checkNoCol);
            if (isSale)
            {
                // Sales read the discount basis from the SALE_DC row with SALE_DID = 0, which is
                // the check-level discount row.
                _strsql.AppendLine("LEFT JOIN SALE_DC DC WITH (NOLOCK) ON DC.HDATE=OH.HDATE AND DC.HNO=OH.HNO AND DC.SALE_DID=0");
            }
            _strsql.AppendLine("LEFT JOIN " + tableName + "_CATERING C WITH (NOLOCK) ON C." + saleDateCol + "=OH." + saleDateCol + " AND C." + checkNoCol + "=OH." + checkNoCol);
            _strsql.AppendLine("WHERE OH." + saleDateCol + " = @saledate and OH." + checkNoCol + " = @check_no");

            /* DETAILS */
            _strsql.AppendLine("");
            _strsql.AppendLine("/* LNO = 0 */");
            // A non-weighed line with QTY 0.5 is shown as quantity 1 with " (Half)" appended to
            // both names, and HALF is set to 1. For example, 0.5 of "Pizza" prints as 1 "Pizza
            // (Half)". NAME2 gets the suffix only when it is non-empty.
            _strsql.AppendLine("SELECT OD.ITEM_SUBMENU AS 'ITEM_CODE', CASE WHEN IT.WEIGHTCHK = 0 AND OD.QTY = 0.5 THEN 1 ELSE OD.QTY END AS QTY ");
            _strsql.AppendLine(", CASE WHEN IT.WEIGHTCHK = 0 AND OD.QTY = 0.5 THEN NAME1 + ' (Half)' ELSE NAME1 END AS NAME1 ");
            _strsql.AppendLine(", CASE WHEN IT.WEIGHTCHK = 0 AND OD.QTY = 0.5 AND IT.NAME2 <> '' AND IT.name2 IS NOT NULL THEN IT.NAME2 + ' (Half)' ELSE IT.NAME2 END AS NAME2 ");
            // PRICE is the line's tax-included gross less its discount, not unit price × qty.
            _strsql.AppendLine(", OD.GrossSalesTaxIncluded - OD.DC_AMT AS PRICE");
            _strsql.AppendLine(", LNO, OD.DC_AMT, BD.NAME, BD.FILED1, BD.FILED2 , OD.ManualDC , OD.SNO, IT.WEIGHTCHK ");
            // An empty SEAT_NO becomes NULL so that the cast to INT does not fail on blank seats.
            _strsql.AppendLine(", CASE WHEN OD.SEAT_NO = '' THEN NULL ELSE CAST(OD.SEAT_NO AS INT) END  AS SEAT_NO, SEAT_NAME, OD.REG_DATE AS REG_DATE ");
            _strsql.AppendLine(", CASE WHEN IT.WEIGHTCHK = 0 AND OD.QTY = 0.5 THEN 1 ELSE 0 END AS HALF, OD.IsEntertainer,SUBSTRING(IT.UNIT,3,3) UnitCode, IT.UNIT");
            // For sales MPRICE is the sum of the line's SALE_M rows. For open orders a non-weighed
            // line's MPRICE is multiplied by QTY, and a weighed line's is used as stored.
            _strsql.AppendLine(", " + (isSale ? "(SELECT SUM(MPRICE) FROM SALE_M WHERE HDATE=OD.HDATE AND HNO=OD.HNO AND SNO=OD.SNO AND LNO=OD.LNO)" : "CASE WHEN IT.WEIGHTCHK = 0 THEN OD.MPRICE * OD.QTY ELSE OD.MPRICE END") + " MPRICE");
            _strsql.AppendLine(", OD.SPRICE AS UnitMPRICE");
            _strsql.AppendLine(", OD.OriginalPrice, OD.PrintOriginalPrice, OD.ItemEventType, OD.ItemEventAmount, OD.TAX, IT.Calories");
            _strsql.AppendLine(", ST.HasModifier, ST.HasKitchenMemo, ST.HasCombo, OD.DC_BAS");
            _strsql.AppendLine(", IC.CATEGORY_NAME, OD.ItemSize, OD.TaxState");
            _strsql.AppendLine(",A.NAME2 AS UserDefinedType_NAME2");
            _strsql.AppendLine("FROM " + tableName + "_D OD ");
            _strsql.AppendLine("JOIN ITEM IT ON OD.ITEM_SUBMENU = IT.ITEM_CODE ");
            _strsql.AppendLine("LEFT JOIN ITEM_CATEGORY IC on IC.CATEGORY_CODE = IT.CATEGORY_CODE");
            _strsql.AppendLine("LEFT JOIN ACCOUNT A on IT.ACCOUNT_CODE = A.ACCOUNT_CODE");
            // DC_BAS holds the discount basis code. Its first two characters match BASH_CODE and
            // its last three match BASD_CODE.
            _strsql.AppendLine("LEFT OUTER JOIN BAS_D BD on BD.BASH_CODE = LEFT(OD.DC_BAS, 2) AND BD.BASD_CODE = RIGHT(OD.DC_BAS, 3) ");
            // Three existence probes per line, scoped to the same SNO. A modifier row sets
            // HasModifier, any kitchen-memo row sets HasKitchenMemo, and a kitchen-memo row with
            // LNO > 0 sets HasCombo.
            _strsql.AppendLine("OUTER APPLY");
            _strsql.AppendLine("(");
            _strsql.AppendLine("    SELECT CASE WHEN (SELECT TOP 1 1 FROM " + tableName + "_M WHERE " + saleDateCol + " = @saledate AND " + checkNoCol + " = @check_no AND SNO = OD.SNO) = 1 THEN 1 ELSE 0 END AS HasModifier");
            _strsql.AppendLine("        ,  CASE WHEN (SELECT TOP 1 1 FROM " + tableName + "_K WHERE " + saleDateCol + " = @saledate AND " + checkNoCol + " = @check_no AND SNO = OD.SNO) = 1 THEN 1 ELSE 0 END AS HasKitchenMemo");
            _strsql.AppendLine("        ,  CASE WHEN (SELECT TOP 1 1 FROM " + tableName + "_K WHERE " + saleDateCol + " = @saledate AND " + checkNoCol + " = @check_no AND SNO = OD.SNO AND LNO > 0) = 1 THEN 1 ELSE 0 END AS HasCombo");
            _strsql.AppendLine(") ST");
            _strsql.AppendLine("WHERE " + saleDateCol + " = @saledate AND " + checkNoCol + " = @check_no AND LNO = 0 ");
            // Without printVoid, lines with zero or negative quantity are dropped from the
            // details.
            if (!printVoid)
            {
                _strsql.AppendLine("AND OD.QTY > 0");
            }
            // Any line whose SNO is named as another row's CANCEL_SNO is excluded, so cancelled
            // items do not print.
            _strsql.AppendLine("    AND SNO NOT IN (SELECT CANCEL_SNO FROM " + tableName + "_D WITH (NOLOCK)");
            _strsql.AppendLine("    \t\t\t\tWHERE " + saleDateCol + " = @saledate AND " + checkNoCol + " = @check_no AND CANCEL_SNO IS NOT NULL) ");
            // Rows without a seat sort first because SQL Server orders NULL before values
            // ascending. Within a seat, lines follow registration time.
            _strsql.AppendLine("ORDER BY SEAT_NO, OD.REG_DATE ");

            _strsql.AppendLine("");
            // Size names for every line of the check, matched through ITEM_SIZE and the BAS_D code
            // formed by concatenating BASH_CODE and BASD_CODE.
            _strsql.AppendLine("SELECT LNO,SNO,B.NAME FROM " + tableName + "_D OD WITH (NOLOCK)");
            _strsql.AppendLine("JOIN ITEM_SIZE MS WITH (NOLOCK) ON MS.ItemCode = OD.ITEM_CODE AND OD.ItemSize = MS.SizeCode");
            _strsql.AppendLine("JOIN BAS_D B WITH (NOLOCK) ON B.BASH_CODE + CONVERT(varchar,B.BASD_CODE) = MS.SizeCode");
            _strsql.AppendLine("WHERE OD." + saleDateCol + " = @saledate");
            _strsql.AppendLine("AND OD." + checkNoCol + " = @check_no");

            /* LNO > 0 */
            _strsql.AppendLine("");
            // Sub-item price is SPRICE alone for sales and the sum of the three price columns for
            // open orders.
            string orderPrice = "";
            if (isSale)
            {
                orderPrice = "OD.SPRICE";
            }
            else
            {
                orderPrice = "OD.PRICE + OD.MPRICE + OD.SPRICE";
            }

            // When the line has a size, NAME1 becomes "size - item name". ISNULL falls back to the
            // plain item name when no size row joins.
            _strsql.AppendLine("SELECT OD.QTY, ISL.LEVEL_NAME, ISNULL(B.[NAME] + ' - ' + IT.NAME1, IT.NAME1) NAME1, dbo.GetItemSecNameWithSize(IT.NAME2,B.[NAME]) NAME2, " + orderPrice + " AS PRICE, OD.LNO, OD.SNO, OD.DC_AMT,SUBSTRING(IT.UNIT,3,3) UnitCode");
            // PARENT_QTY is the quantity of the main line (LNO = 0) of the same SNO.
            _strsql.AppendLine(", SI.QTY AS PARENT_QTY, IT.WEIGHTCHK");

            _strsql.AppendLine("FROM " + tableName + "_D OD WITH (NOLOCK)");
            _strsql.AppendLine("LEFT JOIN ITEM IT WITH (NOLOCK) ON OD.ITEM_SUBMENU = IT.ITEM_CODE ");
            _strsql.AppendLine("LEFT JOIN " + tableName + "_D SI WITH (NOLOCK) ON OD." + saleDateCol + " = SI." + saleDateCol + " AND OD." + checkNoCol + " = SI." + checkNoCol + " AND OD.SNO = SI.SNO AND SI.LNO = 0");
            // Submenu level is found by matching the submenu's trimmed size code to the line's
            // size, with NULL on either side treated as an empty string.
            _strsql.AppendLine("LEFT JOIN ITEM_SUBMENU IM WITH (NOLOCK) ON IM.ITEM_CODE = OD.ITEM_CODE AND IM.SUBMENU_CODE = OD.ITEM_SUBMENU AND RTRIM(LTRIM(ISNULL(IM.SIZECODE, ''))) = ISNULL(OD.ITEMSIZE, '')");
            _strsql.AppendLine("LEFT JOIN ITEM_SUBMENU_LEVEL ISL WITH (NOLOCK) ON ISL.SUBMENU_LEVEL = IM.SUBMENU_LEVEL AND ISL.ITEM_CODE = IM.ITEM_CODE");
            _strsql.AppendLine("LEFT JOIN BAS_D B WITH (NOLOCK) ON B.BASH_CODE + CONVERT(varchar,B.BASD_CODE) = OD.ItemSize");

            // All rows other than the main line of each SNO count as sub-items here.
            _strsql.AppendLine("WHERE OD." + saleDateCol + " = @saledate AND OD." + checkNoCol + " = @check_no AND NOT(OD.LNO = 0)");

            if (!printVoid)
            {
                _strsql.AppendLine("AND OD.QTY > 0");
            }
            _strsql.AppendLine("AND OD.SNO NOT IN (SELECT CANCEL_SNO FROM " + tableName + "_D WITH (NOLOCK)");
            _strsql.AppendLine("WHERE " + saleDateCol + " = @saledate AND " + checkNoCol + " = @check_no AND CANCEL_SNO IS NOT NULL)");

            /* MODIFIER */
            _strsql.AppendLine("");
            _strsql.AppendLine("SELECT OM." + saleDateCol + ", OM." + checkNoCol + ", OM.SNO, OM.LNO, ISNULL(MH.SORT_NO, 0) AS 'SORT_NO', OM.MPRICE");
            // Display name is "group - option". The group is the modifier header's name for
            // standalone modifiers and otherwise the BAS_D name from ADDITIONAL_CODE. The option
            // is MODIFIER_ENTITY_UNAME for the 9999/999999 code pair and the entity name
            // otherwise.
            _strsql.AppendLine(", (CASE WHEN MODE.IsStandaloneModifier = 1 THEN MH.NAME ELSE BD.NAME END) + ' - ' +  CASE WHEN OM.MODIFIER_HCODE = '9999' AND OM.MODIFIER_ECODE = '999999' THEN MODIFIER_ENTITY_UNAME ELSE MODE.NAME END  AS NAME ");
            _strsql.AppendLine(", (CASE WHEN MODE.IsStandaloneModifier = 1 THEN MH.NAME2 ELSE BD.NAME2 END) + ' - ' +  CASE WHEN OM.MODIFIER_HCODE = '9999' AND OM.MODIFIER_ECODE = '999999' THEN MODIFIER_ENTITY_UNAME ELSE MODE.SecondaryName END AS NAME2");
            _strsql.AppendLine(", MH.NAME AS 'TNAME', MODE.NAME AS 'INAME' ");
            // When the line the modifier belongs to is not weighed, the modifier price is scaled
            // by that line's quantity, e.g. qty 2 × 0.50 = 1.00. Weighed parents keep MPRICE and
            // report PARENT_QTY 1.
            _strsql.AppendLine(", CASE WHEN IP.WEIGHTCHK = 1 THEN OM.MPRICE ELSE SII.QTY * OM.MPRICE END PRICE");
            _strsql.AppendLine(", CASE WHEN IP.WEIGHTCHK = 1 THEN 1 ELSE SII.QTY END AS PARENT_QTY");
            _strsql.AppendLine(", IP.WEIGHTCHK");

            _strsql.AppendLine("FROM " + tableName + "_M OM WITH (NOLOCK)");
            _strsql.AppendLine("JOIN MODIFIER_ENTITY MODE ON OM.MODIFIER_ECODE = MODE.MODIFIER_ECODE ");
            _strsql.AppendLine("JOIN " + tableName + "_D SI WITH (NOLOCK) ON SI." + saleDateCol + " = OM." + saleDateCol + " AND SI." + checkNoCol + " = OM." + checkNoCol + " AND SI.SNO = OM.SNO AND SI.LNO = 0");
            _strsql.AppendLine("JOIN " + tableName + "_D SII WITH (NOLOCK) ON SII." + saleDateCol + " = OM." + saleDateCol + " AND SII." + checkNoCol + " = OM." + checkNoCol + " AND SII.SNO = OM.SNO AND SII.LNO = OM.LNO");
            _strsql.AppendLine("JOIN ITEM I WITH (NOLOCK) ON MODE.ITEM_CODE = I.ITEM_CODE");
            _strsql.AppendLine("JOIN ITEM IP WITH (NOLOCK) ON SII.ITEM_SUBMENU = IP.ITEM_CODE");
            _strsql.AppendLine("LEFT JOIN MODIFIER_D MD ON MODE.MODIFIER_ECODE = MD.MODIFIER_ECODE AND OM.MODIFIER_HCODE = MD.MODIFIER_HCODE");
            _strsql.AppendLine("LEFT JOIN MODIFIER_H MH ON MH.MODIFIER_HCODE = MD.MODIFIER_HCODE ");
            _strsql.AppendLine("LEFT JOIN BAS_D BD WITH (NOLOCK) ON OM.ADDITIONAL_CODE = BD.BASH_CODE + CONVERT(VARCHAR(4), BD.BASD_CODE) ");
            // Modifiers are dropped both for lines that were cancelled and for the cancelling
            // lines themselves, meaning rows that carry a CANCEL_SNO.
            _strsql.AppendLine("WHERE OM." + saleDateCol + " = @saledate AND OM." + checkNoCol + " = @check_no AND OM.SNO NOT IN (SELECT CANCEL_SNO FROM " + tableName + "_D WITH (NOLOCK)");
            _strsql.AppendLine("WHERE " + saleDateCol + " = @saledate AND " + checkNoCol + " = @check_no AND CANCEL_SNO IS NOT NULL) AND OM.SNO NOT IN (SELECT SNO FROM " + tableName + "_D");
            _strsql.AppendLine("WHERE " + saleDateCol + " = @saledate AND " + checkNoCol + " = @check_no AND CANCEL_SNO IS NOT NULL)");
            // Modifiers without a header sort number come first as 0. Then groups follow by sort
            // number with names descending, then by line.
            _strsql.AppendLine("ORDER BY CASE WHEN MH.SORT_NO IS NULL THEN 0 ELSE MH.SORT_NO END, ISNULL(MH.SORT_NO, 0) ASC, MH.NAME DESC, OM.SNO, OM.LNO ASC");

            /* ACCOUNT */
            _strsql.AppendLine("/* 선결제가 존재할 경우, 선결제에 대한 내용이 추가적으로 나와야 한다. */");
            // Payment rows, with the pay-type name and FILED20 looked up in BAS_D through the
            // concatenated code.
            _strsql.AppendLine("SELECT BD.NAME, BD.FILED20, OA.APPAMT, OA.APPTYPE, OA.IDSTR, OA.APPNO, OA.COMPANYNO, OA.CARDCOMPANY_NAME, OA.CASH_PAID, OA.CASH_CHANGE, OA.PAY_TYPE");
            _strsql.AppendLine("FROM " + tableName + "_AC OA WITH (NOLOCK)");
            _strsql.AppendLine("JOIN BAS_D BD WITH (NOLOCK) ON OA.PAY_TYPE = BASH_CODE + CONVERT(VARCHAR(4), BASD_CODE) ");
            _strsql.AppendLine("WHERE OA." + saleDateCol + " = @saledate AND OA." + checkNoCol + " = @check_no ");

            /* DELIVERY ADDR */
            _strsql.AppendLine("");
            // The INNER JOIN to CUSTOMER means a check with no matching customer yields no address
            // row. The address itself is LEFT JOINed through the delivery row.
            _strsql.AppendLine("SELECT OH." + checkNoCol);
            _strsql.AppendLine("    , CA.Address, CA.City, CA.State, CA.Zip, CA.Street,CA.[Floor],CA.Department,CA.Extension,CA.ContactPerson,CA.Branch");
            _strsql.AppendLine("\t, ISNULL(CU.PHONE, CU.MOBILE) AS CUSTOMERPHONE");
            _strsql.AppendLine("\t, dbo.F_GETCUSTOMERNAME(CU.CUSTOMER_CODE) AS NAME");
            // The sale layout returns DEL_MEMO as NULL.
            _strsql.AppendLine("\t," + (isSale ? "NULL" : "OD.DEL_MEMO") + " DEL_MEMO");
            _strsql.AppendLine("\tFROM " + tableName + "_H OH WITH (NOLOCK)");
            _strsql.AppendLine("INNER JOIN CUSTOMER CU WITH (NOLOCK)");
            _strsql.AppendLine("ON CU.CUSTOMER_CODE = OH.CUSTOMER_CODE");
            _strsql.AppendLine("LEFT JOIN " + tableName + "_DEL OD WITH (NOLOCK)");
            _strsql.AppendLine("ON OD." + checkNoCol + " = OH." + checkNoCol + " AND OD." + saleDateCol + " = OH." + saleDateCol);
            _strsql.AppendLine("LEFT JOIN CUSTOMER_ADDRESS CA WITH (NOLOCK)");
            _strsql.AppendLine("ON OD.ADDRESS_CODE = CA.ADDRESS_CODE");
            _strsql.AppendLine("WHERE OH." + saleDateCol + " = @saledate");
            _strsql.AppendLine("AND OH." + checkNoCol + " = @check_no");

            _strsql.AppendLine("");
            // Per-line tax rows for the check, with all columns.
            _strsql.AppendLine("select * from " + tableName + "_D_TAXES WHERE " + saleDateCol + "=@saledate AND " + checkNoCol + "=@check_no");

            _strsql.AppendLine("");
            // Single-value result: the number of delivery rows for the check.
            _strsql.AppendLine("SELECT COUNT(*) FROM " + tableName + "_DEL WHERE " + saleDateCol + "=@saledate AND " + checkNoCol + "=@check_no");
            _strsql.AppendLine();
            // The kitchen-memo query is built by the shared helper with the same table prefix,
            // columns and parameter names.
            _strsql.AppendLine(GetKitchenMemoQuery(tableName, saleDateCol, checkNoCol, "@saledate", "@check_no"));
            _strsql.AppendLine("select * from " + tableName + "_H_TAXES WHERE " + saleDateCol + "=@saledate AND " + checkNoCol + "=@check_no");

            // The customer code is captured into a variable so the balance query below can run
            // against all of that customer's sales, not just this check.
            _strsql.AppendLine("DECLARE @customerCode CHAR(8)");
            _strsql.AppendLine("SELECT @customerCode = OH.CUSTOMER_CODE FROM " + tableName + "_H OH");
            _strsql.AppendLine("WHERE OH." + saleDateCol + " = @saledate AND OH." + checkNoCol + " = @check_no");

            // The inner query adds up the customer's PY104 payments across SALE_H/SALE_AC as
            // HOUSEACCOUNT and their CUSTOMER_AC amounts as SETTLEMENT. The outer SUMs collapse
            // the UNION ALL into one row. With no customer or no rows, both sums come back NULL.
            _strsql.AppendLine("SELECT SUM(HOUSEACCOUNT) AS HOUSEACCOUNT, SUM(SETTLEMENT) AS SETTLEMENT");
            _strsql.AppendLine("FROM");
            _strsql.AppendLine("(");
            _strsql.AppendLine("SELECT SA.HDATE, SUM(SA.APPAMT) AS HOUSEACCOUNT, 0 AS SETTLEMENT");
            _strsql.AppendLine("FROM SALE_H SH");
            _strsql.AppendLine("INNER JOIN SALE_AC SA");
            _strsql.AppendLine("ON SH.HDATE = SA.HDATE");
            _strsql.AppendLine("AND SH.HNO = SA.HNO");
            _strsql.AppendLine("WHERE SH.CUSTOMER_CODE = @customerCode");
            _strsql.AppendLine("AND SA.PAY_TYPE = 'PY104'");
            _strsql.AppendLine("GROUP BY SA.HDATE");
            _strsql.AppendLine("UNION ALL");
            _strsql.AppendLine("SELECT HDATE, 0, SUM(APPAMT) AS SETTLEMENT");
            _strsql.AppendLine("FROM CUSTOMER_AC");
            _strsql.AppendLine("WHERE CUSTOMER_CODE = @customerCode");
            _strsql.AppendLine("GROUP BY HDATE");
            _strsql.AppendLine(") A");

            // Only @saledate and @check_no are referenced in the batch text. The value assigned
            // through .Value is what each parameter carries.
            SqlCommand sqlComm = new SqlCommand();
            sqlComm.Parameters.AddWithValue("@saledate", SqlDbType.Char).Value = _strsaledate;
            sqlComm.Parameters.AddWithValue("@check_no", SqlDbType.Char).Value = _check_no;
            sqlComm.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Util.Round;

            sqlComm.CommandText = _strsql.ToString();
            // A non-zero return from DBSelect is treated as failure: it is logged and the method
            // returns null.
            if (clsDBProcess.DBSelect(sqlComm, _dataSet, true) != 0)
            {
                clsUtil.writeerrlog("Error", true);
                return null;
            }

            // No header row means the check was not found in this table set, which is also
            // reported as null.
            if (_dataSet.Tables[0].Rows.Count == 0)
            {
                clsUtil.writeerrlog("Error", true);
                return null;
            }

            // Names are assigned purely by result-set position. Inserting or reordering a SELECT
            // above, including inside the kitchen-memo helper, shifts every later name.
            _dataSet.Tables[0].TableName = "HeaderTbl";
            _dataSet.Tables[1].TableName = "DetailsTbl";
            _dataSet.Tables[2].TableName = "SizeTbl";
            _dataSet.Tables[3].TableName = "SubItemsTbl";
            _dataSet.Tables[4].TableName = "ModifiersTbl";
            _dataSet.Tables[5].TableName = "AccountTbl";
            _dataSet.Tables[6].TableName = "HouseAccountTbl";
            _dataSet.Tables[7].TableName = "ItemTaxesTbl";
            _dataSet.Tables[8].TableName = "DeliveryCntTbl";
            _dataSet.Tables[9].TableName = "KitchenMemoTbl";
            _dataSet.Tables[10].TableName = "TaxSummaryTbl";
            _dataSet.Tables[11].TableName = "HouseAccounBalanceTbl";

            return _dataSet;
        }

        /// <summary>
        /// Loads the ITEM_CODE to BAS_PT rows of ITEM_PRINT in one table. Returns null if the
        /// select fails.
        /// </summary>
        private DataTable Item_Print_Table()
        {
            DataTable retDt = new DataTable();
            StringBuilder sqlTmp = new StringBuilder();

            sqlTmp.AppendLine("SELECT ITEM_CODE, BAS_PT FROM ITEM_PRINT");

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = sqlTmp.ToString();

            if (clsDBProcess.DBSelect(sqlCmd, retDt, true) != 0)
            {
                clsUtil.writeerrlog("Error", true);
                return null;
            }

            return retDt;
        }
        /// <summary>
        /// Converts in both directions. A one-character code becomes its word ("T" gives
        /// "TAKEOUT"), and a longer string becomes its code. Unknown input returns an empty string,
        /// and null input throws on the Length check.
        /// </summary>
        public string convprocess(string _strprocess)
        {
            string _strretprocess = "";

            if (_strprocess.Length == 1)
            {
                switch (_strprocess)
                {
                    case "D":
                        _strretprocess = "DINEIN";
                        break;

                    case "T":
                        _strretprocess = "TAKEOUT";
                        break;

                    case "E":
                        _strretprocess = "EATIN";
                        break;

                    case "C":
                        _strretprocess = "DRIVETHRU";
                        break;

                    case "R":
                        _strretprocess = "DELIVERY";
                        break;

                    case "A":
                        _strretprocess = "CATERING";
                        break;
                }
            }
            else
            {
                switch (_strprocess)
                {
                    case "DINEIN":
                        _strretprocess = "D";
                        break;

                    case "TAKEOUT":
                        // "TAKEOUT" maps back to "E" instead of "T" when m_takeProcess is "E", so
                        // the reverse direction depends on that field.
                        if (m_takeProcess == "E")
                        {
                            _strretprocess = "E";
                        }
                        else
                        {
                            _strretprocess = "T";
                        }
                        break;

                    case "EATIN":
                        _strretprocess = "E";
                        break;

                    case "DELIVERY":
                        _strretprocess = "R";
                        break;

                    case "DRIVETHRU":
                        _strretprocess = "C";
                        break;

                    case "CATERING":
                        _strretprocess = "A";
                        break;
                }
            }
            return _strretprocess;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Stores the receipt lines, check keys, address and title in instance fields, then runs
        /// the email flow on a new BackgroundWorker. printFunc travels as the worker argument.
        /// Returns immediately, before anything is sent.
        /// </summary>
        public void BillToEmail(List<string[]> arr, string saledate, string check_num, string CustomerEmail, string Title, Action printFunc)
        {
            // A new worker is created and wired on every call. The handler reads the shared
            // fields, so they hold whatever the latest call stored.
            bWorker = new BackgroundWorker();
            bWorker.DoWork += BWorker_DoWork;
            bWorker.RunWorkerCompleted += BWorker_RunWorkerCompleted;

            arrayList = arr;
            SaleDate = saledate;
            CheckNumber = check_num;
            CustEmail = CustomerEmail;
            EmailTitle = Title;

            bWorker.RunWorkerAsync(printFunc);
        }

        private void BWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The finished worker is disposed here; bWorker is not reused.
            bWorker.Dispose();
        }

        /// <summary>
        /// Runs on the worker thread. Inside the lock it shows the address dialog, then renders,
        /// mails and cleans up the PDF through the local function.
        /// </summary>
        private void BWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            #region local method - GenerateReciptAndSend
            void GenerateReciptAndSend()
            {
                // The receipt lines are drawn to a bitmap by a receipt-type printer on port R00,
                // with 570-wide barcodes and a 570×300 logo. The bitmap is converted to bytes and
                // then to a PDF image.
                iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(Util.ImageToByte(
                    new DocumentPrinter(clsConfig.GetPORT("R00"), clsPOSPrint.PRINTTYPE.Receipt, "R00")
                    {
                        barcode_width = 570,
                        shortbarcode_width = 520,
                        custom_logo_size = new Size(570, 300)
                    }.GetBitmap(arrayList)));

                // The page is the image size plus 100 in each dimension, e.g. a 570×1200 image
                // gives a 670×1300 page.
                Document doc = new Document(new iTextSharp.text.Rectangle(image.Width + 100, image.Height + 100));

                // The file name is the sale date followed by the check number in the temp
                // directory, so the same check overwrites its earlier file.
                string path = Path.GetTempPath() + "\\" + SaleDate + CheckNumber + ".pdf";
                FileStream stream = new FileStream(path, FileMode.Create);

                // The single image is added between Open and Close, which writes the one-page PDF
                // before the file is mailed.
                using (PdfWriter writer = PdfWriter.GetInstance(doc, stream))
                {
                    doc.Open();

                    doc.Add(image);

                    doc.Close();

                    doc.Dispose();
                }

                string[] fileName = new string[1];

                fileName[0] = path;

                try
                {
                    // An empty address skips sending, but the finally block below still deletes
                    // the file.
                    if (!string.IsNullOrEmpty(CustEmail))
                    {
                        EmailSender.Send(
                            EmailTitle,
                            CustEmail,
                            fileName,
                            "This is an automatic email. please do not reply to this email.",
                            false);
                    }
                }
                catch (Exception ex)
                {
                    // One specific message text is replaced by configured message 6077. Any other
                    // failure shows its own message.
                    if (ex.Message == "Email Server does not Configured")
                    {
                        using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("6077"), clsConfig.getmsg("6077")))
                        {
                            msg.ShowDialog(); msg.TopMost = true;
                        }
                    }
                    else
                    {
                        using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(ex.Message, ex.Message))
                        {
                            msg.ShowDialog();
                        }
                    }
                }
                finally
                {
                    // The temp PDF is removed whether or not sending succeeded. A delete failure
                    // is only logged, so it never reaches the dialog path.
                    try
                    {
                        if (File.Exists(path))
                        {
                            File.Delete(path);
                        }
                    }
                    catch (Exception ex)
                    {
                        clsUtil.L4NLogger.AppendLog("Receipt Email Error", Log4NetLogger.LogType.Error, ex);
                    }                            
                }
            }
            #endregion

            // WorkerLock makes overlapping email requests run one at a time, each showing its own
            // dialog in turn.
            lock (WorkerLock)
            {
                Action printFunc = e.Argument as Action;

                // The dialog receives the print callback, so printing can be triggered from it as
                // well.
                using (F_BAS_EMAIL_X1 email = new F_BAS_EMAIL_X1(printFunc))
                {
                    email.TopMost = true;
                    email.TopLevel = true;

                    email.ShowDialog();

                    if (email.DialogResult == DialogResult.OK)
                    {
                        // The typed address replaces the one passed to BillToEmail. An empty entry
                        // ends the flow without sending.
                        CustEmail = email.InputText;

                        if (!string.IsNullOrEmpty(CustEmail))
                        {
                            // When sending is not configured, message 6077 is shown and the PDF is
                            // never generated.
                            if (!EmailSender.CanSendEmail)
                            {
                                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(clsConfig.getmsg("6077"), clsConfig.getmsg("6077")))
                                {
                                    msg.ShowDialog(); msg.TopMost = true;
                                    return;
                                }
                            }

                            GenerateReciptAndSend();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Builds a fixed-width line with the left text flush left and the right text flush right,
        /// measuring widths with clsUtil.GetByteLen.
        /// </summary>
        public string aligndouble(string _leftstr, string _rightstr, int _maxlength)
        {
            string _retCLen = "";

            // The condition is true when both parts together fit in _maxlength, equal included, in
            // which case zero spaces are inserted.
            if (clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_rightstr) < _maxlength + 1)
            {

                // Padding is whatever width remains, e.g. "Total" (5) and "9.99" (4) at width 20
                // get 11 spaces, giving exactly 20.
                int dsize = _maxlength - clsUtil.GetByteLen(_leftstr) - clsUtil.GetByteLen(_rightstr);

                string tmpl = "";
                for (int idx = 0; idx < dsize; idx++)
                {
                    tmpl = tmpl + " ";
                }
                _retCLen = _leftstr + tmpl + _rightstr;
            }
            else
            {
                // When the parts do not fit they are joined with no gap and cut to _maxlength
                // characters, which can drop the end of the right-hand text.
                _retCLen = _leftstr + _rightstr;

                if (_retCLen.Length > _maxlength)
                {
                    _retCLen = _retCLen.Substring(0, _maxlength);
                }
            }

            return _retCLen;
        }
        #endregion
    }
}
