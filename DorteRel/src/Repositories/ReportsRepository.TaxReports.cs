/*
 * Builds and runs the SQL behind the tax, service-provider, customer-evaluation and cash-drawer
 * reports. Each REP_ method assembles one SQL batch in a StringBuilder and passes it to
 * clsDBProcess.DBSelect, which reads the results into the returned DataTable or DataSet. Optional
 * filters are appended only when their argument is non-empty, and user values reach the SQL either
 * as SqlCommand parameters or through EscapeSqlValue and QuoteSqlIdentifier at the end of the
 * class. Several batches stage rows in #Result and #Result2 with SELECT INTO so that later
 * statements in the same batch can regroup them or work out discounts. REP_SalesTaxDetail_Details
 * takes the HDATE and HNO of a header row to list that sale's individual tax lines.
 */
using Models;
using DorteRel.Helper;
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
        #region TaxCompare

        /// <summary>
        /// Returns debit rows (VAT from the SAH/SAD lines) and credit rows (header tax from SALE_H)
        /// in one table. UNION ALL stacks the two kinds, and the outer query applies the invoice
        /// and ticket filters to both.
        /// </summary>
        public static DataTable REP_TaxCompare(string From, string To, string InvNo = null, string ticketNo = null, bool timeSelected = false)
        {
            StringBuilder cmdSql = new StringBuilder();
            // Number of decimal places used by ROUND on the credit-side tax total. A non-numeric
            // config value is passed through clsUtil.str2int32.
            int round = clsUtil.str2int32(clsConfig.codevals("FM101", 3));
            string msg2307 = clsConfig.getmsg(2307);

            // Debit side. TAXRATE is multiplied by 100, so a stored 0.15 shows as 15. Account is
            // the same BAS_D lookup for every row.
            cmdSql.AppendLine("SELECT SH.HDATE,SD.TAXRATE*100 TAXRATE,(SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '101') Account");
            cmdSql.AppendLine(", InvNo, NULL As TicketNumber, SUM(SD.VAT) AS TotalAmt,'Debit' AS TranType,TaxNo ");
            // #Result groups by SD.SNO, so each detail line keeps its own VAT. The regrouping
            // below, which leaves SNO out, adds up lines that share a date, rate, invoice and tax
            // number. For example, two lines with VAT 5 and 7 become one row of 12.
            cmdSql.AppendLine("INTO #Result FROM SAH SH");
            cmdSql.AppendLine("INNER JOIN SAD SD ON SD.HDATE=SH.HDATE AND SD.HNO=SH.HNO AND SD.HTYPE=SH.HTYPE");
            cmdSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=SD.ITEM_CODE");
            cmdSql.AppendLine("INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE=SH.CUSTOMER_CODE");
            // FromToClause gets "WHERE" here because it opens the clause, and the AND lines that
            // follow depend on it.
            cmdSql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected, false));
            cmdSql.AppendLine(" AND SH.HTYPE='23' AND I.TaxId IS NOT NULL");
            if (!string.IsNullOrEmpty(InvNo))
            {
                cmdSql.AppendLine("AND InvNo LIKE '" + EscapeSqlValue(InvNo) + "%'");
            }
            cmdSql.AppendLine("GROUP BY SH.HDATE,SD.TAXRATE,SH.InvNo, SD.SNO,C.TaxNo");

            cmdSql.AppendLine("select * from (SELECT HDATE, TAXRATE, Account, InvNo, TicketNumber, SUM(TotalAmt) AS TotalAmt, TranType, TaxNo");
            cmdSql.AppendLine("FROM #Result");
            cmdSql.AppendLine("GROUP BY HDATE, TAXRATE, Account, InvNo, TicketNumber, TranType, TaxNo");

            cmdSql.AppendLine("UNION ALL");
            // Credit side. TaxRate is the literal 0 and Account is message 2307, so these rows
            // cannot share a group with debit rows.
            cmdSql.AppendLine(string.Format("SELECT H.HDATE,N'{0}' TaxRate,N'{1}' Account,", 0, msg2307));
            // Column names come from the first SELECT of the UNION, so CHECK_LINK is returned as
            // InvNo and the config value appears as TaxNo.
            cmdSql.AppendLine(string.Format("H.CHECK_LINK,H.TicketNumber,ROUND(SUM(H.TAX), {0}) AS TotalAmt,'Credit' AS TranType,'", round) + clsConfig.codevals("CF109", 9) + "' TaxNo");
            cmdSql.AppendLine("FROM SALE_H H");
            // Joining to the distinct HDATE/HNO pairs of SALE_D keeps only sales that have at
            // least one detail line, without multiplying the header tax by the number of lines.
            cmdSql.AppendLine("INNER JOIN (SELECT DISTINCT HDATE, HNO FROM SALE_D) D ON D.HDATE=H.HDATE AND D.HNO=H.HNO");
            cmdSql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "H.HDATE", "H.REG_DATE", From, To, timeSelected, false));
            cmdSql.AppendLine("GROUP BY H.HDATE,H.CHECK_LINK,H.TicketNumber, H.DEL_CHARGE_TAX, H.SURCHARGE_TAX, H.TABLE_CHARGE_TAX");
            // Groups whose summed tax is zero or negative are dropped from the credit side.
            cmdSql.AppendLine("HAVING SUM(H.TAX) > 0");
            cmdSql.AppendLine(") A");
            // "WHERE 1 = 1" lets every optional filter start with AND. Because this filter sits
            // outside the UNION, InvNo matches debit invoice numbers and credit CHECK_LINK values
            // by prefix.
            cmdSql.AppendLine("WHERE 1 = 1");
            if (!string.IsNullOrEmpty(InvNo))
            {
                cmdSql.AppendLine("AND InvNo LIKE '" + EscapeSqlValue(InvNo) + "%'");
            }
            if (!string.IsNullOrEmpty(ticketNo))
            {
                // Debit rows carry a NULL TicketNumber, so giving a ticket number leaves only
                // credit rows.
                cmdSql.AppendLine("AND TicketNumber IS NOT NULL AND TicketNumber = '" + EscapeSqlValue(ticketNo) + "'");
            }

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmdSql.ToString(), dt, true, true);
            return dt;
        }
        #endregion

        #region ServiceProvider

        /// <summary>
        /// Returns a DataSet built from two SELECTs in one batch. The first gives per-provider,
        /// per-pay-type rows; the second gives one 'TOTAL' row per provider and HDATE.
        /// </summary>
        public static DataSet REP_ServiceProvider(string From, string To, string ServiceProvider = null, bool timeSelected = false)
        {
            StringBuilder cmdSql = new StringBuilder();
            cmdSql.AppendLine("SELECT SH.REG_DATE AS DATE, SH.SPROVIDER_CODE AS EMPCODE, SV.NAME AS EMPNAME ");
            cmdSql.AppendLine(", (CASE WHEN SA.PAY_TYPE = 'PY100' THEN N'CASH' ");
            // Message texts become N'...' literals, so any single quotes in them are doubled
            // first.
            cmdSql.AppendLine("		WHEN SA.PAY_TYPE = 'PY101' THEN N'" + clsConfig.getmsg(5198).Replace("'", "''") + "' ");
            cmdSql.AppendLine("		WHEN SA.PAY_TYPE = 'PY102' THEN N'" + clsConfig.getmsg(1586).Replace("'", "''") + "' ");
            cmdSql.AppendLine("		WHEN SA.PAY_TYPE = 'PY103' THEN N'" + clsConfig.getmsg(1735).Replace("'", "''") + "' ");
            cmdSql.AppendLine("		WHEN SA.PAY_TYPE = 'PY104' THEN N'" + clsConfig.getmsg(1644).Replace("'", "''") + "' ");
            cmdSql.AppendLine("		WHEN SA.PAY_TYPE = 'PY105' THEN N'" + clsConfig.getmsg(5066).Replace("'", "''") + "' ELSE N'" + clsConfig.getmsg(5067).Replace("'", "''") + "' END) AS PAY_TYPE ");
            // A group whose paid total is positive counts all its rows. Otherwise the count is
            // negated and includes only rows with a non-null SALETYPE. For example, a group with a
            // total of -20 and two such rows gives -2.
            cmdSql.AppendLine(", CASE WHEN SUM(SA.TAPPAMT) > 0 THEN COUNT(*) ELSE - COUNT(SH.SALETYPE) END AS CNT");
            // The join to VIEW_SALE_AC can give one sale several SNO rows. Header amounts are
            // therefore taken only from the row with SNO 1 or less. A sale with AMT 50 split into
            // SNO 1 and 2 adds 50, not 100.
            cmdSql.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.AMT END) AS AMT ");
            cmdSql.AppendLine(", ISNULL(SUM(SD.DC_AMT),0) DC_AMT ");
            cmdSql.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.TIP_AMT END) TIP_AMT ");
            cmdSql.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SA.TIP_AMT END) TIP_ADJ ");
            cmdSql.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.SURCHARGE END) SURCHARGE ");
            cmdSql.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.TAX END) AS TAX ");
            cmdSql.AppendLine(", SUM(SA.TAPPAMT) AS TOTAL_AMOUNT, SH.HDATE");
            cmdSql.AppendLine("FROM SALE_H SH ");
            cmdSql.AppendLine("JOIN SERVICE_PROVIDER SV ON SV.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            cmdSql.AppendLine("JOIN VIEW_SALE_AC SA ON SH.HDATE = SA.HDATE AND SH.HNO = SA.HNO ");
            // Discounts are joined per SNO, so each discount row lines up with its matching
            // VIEW_SALE_AC row before DC_AMT is summed.
            cmdSql.AppendLine("LEFT JOIN SALE_DC SD ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO AND SA.SNO = SD.SNO ");
            cmdSql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected, false));
            if (!string.IsNullOrEmpty(ServiceProvider))
            {
                // This is the only place @employee_code is referenced, so the parameter added
                // below has an effect only when ServiceProvider is given.
                cmdSql.AppendLine(" AND SH.SPROVIDER_CODE = @employee_code ");
            }
            cmdSql.AppendLine("GROUP BY SH.REG_DATE, SH.SPROVIDER_CODE, SA.PAY_TYPE, SV.NAME, SH.HDATE");
            cmdSql.AppendLine("ORDER BY EMPNAME, PAY_TYPE ");

            // A blank line separates the two statements, and each SELECT produces its own result
            // set.
            cmdSql.AppendLine(" ");

            cmdSql.AppendLine("SELECT SH.HDATE AS DATE, SH.SPROVIDER_CODE AS EMPCODE, SV.NAME AS EMPNAME ");
            cmdSql.AppendLine(", 'TOTAL' AS PAY_TYPE ");
            // This count is a correlated subquery over SALE_H for the same provider and HDATE
            // where SALETYPE is NULL. It does not use the From/To time bounds or the joins of the
            // outer query.
            cmdSql.AppendLine(", (SELECT COUNT(HDATE) FROM SALE_H ");
            cmdSql.AppendLine("WHERE SPROVIDER_CODE=SH.SPROVIDER_CODE AND SALETYPE IS NULL");
            cmdSql.AppendLine("AND HDATE=SH.HDATE");
            cmdSql.AppendLine(") AS CNT");
            cmdSql.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.AMT END) AMT ");
            cmdSql.AppendLine(", ISNULL(SUM(SD.DC_AMT),0) DC_AMT ");
            cmdSql.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.TIP_AMT END) TIP_AMT ");
            cmdSql.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SA.TIP_AMT END) TIP_ADJ ");
            cmdSql.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.SURCHARGE END) SURCHARGE ");
            cmdSql.AppendLine(", SUM(CASE WHEN SA.SNO > 1 THEN 0 ELSE SH.TAX END) AS TAX ");
            cmdSql.AppendLine(", SUM(SA.TAPPAMT) AS TOTAL_AMOUNT ");
            cmdSql.AppendLine("FROM SALE_H SH ");
            cmdSql.AppendLine("JOIN VIEW_SALE_AC SA ON SH.HDATE = SA.HDATE AND SH.HNO = SA.HNO ");
            cmdSql.AppendLine("LEFT JOIN SALE_DC SD ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO AND SA.SNO = SD.SNO ");
            cmdSql.AppendLine("JOIN SERVICE_PROVIDER SV ON SV.SPROVIDER_CODE=SH.SPROVIDER_CODE");
            cmdSql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", From, To, timeSelected, false));
            if (!string.IsNullOrEmpty(ServiceProvider))
            {
                cmdSql.AppendLine(" AND SH.SPROVIDER_CODE = @employee_code ");
            }
            cmdSql.AppendLine("GROUP BY SH.HDATE, SH.SPROVIDER_CODE, SV.NAME ");
            cmdSql.AppendLine("ORDER BY EMPNAME ");

            SqlCommand cmd = new SqlCommand();
            // The parameter is always added, with its value set to ServiceProvider afterwards.
            cmd.Parameters.AddWithValue("@employee_code", SqlDbType.VarChar).Value = ServiceProvider;
            cmd.CommandText = cmdSql.ToString();

            DataSet ds = new DataSet();
            clsDBProcess.DBSelect(cmd, ds, true);
            return ds;
        }

        #endregion

        #region Sales Tax Detail

        /// <summary>
        /// Returns one row per SALE_H sale in the period, with receipt number, invoice references,
        /// tax, exempted amount and discount.
        /// </summary>
        public static DataTable REP_SalesTaxDetail_Header(string From, string To, string InvNo = null, string ticketNumber = null, bool timeSelected = true, string refNumber = null)
        {
            StringBuilder cmdSql = new StringBuilder();
            // RECEIPT_NUMBER joins characters 1–8 and 9–13 of CHECK_LINK with a dash, so
            // 'ABCDEFGH12345' becomes 'ABCDEFGH-12345'.
            cmdSql.AppendLine("SELECT A.HDATE, A.HNO, A.REG_DATE, SUBSTRING(A.CHECK_LINK, 1, 8) + '-' + SUBSTRING(A.CHECK_LINK, 9, 5) AS RECEIPT_NUMBER, TicketNumber");
            // For SALETYPE 'V' or 'R' with no REFUND_LINK, the view's InvoiceSequence and AgenstTo
            // are swapped. Other V/R rows keep InvoiceSequence, and their AgenstTo is NULL because
            // the CASE has no ELSE. A NULL SALETYPE matches neither test, so it also gets
            // S.InvoiceSequence and a NULL AgenstTo.
            cmdSql.AppendLine(", CASE WHEN (A.SALETYPE = 'V' OR SALETYPE = 'R') AND A.REFUND_LINK IS NULL THEN S.AgenstTo ELSE S.InvoiceSequence END AS InvoiceSequence");
            cmdSql.AppendLine(", CASE WHEN (A.SALETYPE <> 'V' AND SALETYPE <> 'R') THEN S.AgenstTo WHEN (A.SALETYPE = 'V' OR SALETYPE = 'R') AND A.REFUND_LINK IS NULL THEN S.InvoiceSequence END AS AgenstTo");
            cmdSql.AppendLine(", ISNULL(A.TAX, 0) AS TaxAmount");
            // If either AMT or TAX is NULL, the sum is NULL and the column shows 0.
            cmdSql.AppendLine(", ISNULL(A.AMT + A.TAX, 0) AS TotalWithTax");
            // ExemptedAmount is the TaxableAmount summed over the sale's SALE_H_TAXES rows whose
            // SnapshotFlag is '1'. Rows with other flags are grouped separately and never joined.
            cmdSql.AppendLine(", ISNULL(E.TaxableAmount, 0) AS ExemptedAmount");
            cmdSql.AppendLine(", ISNULL(D.DC_AMT, 0) As Discount");
            cmdSql.AppendLine(", A.TAMT AS TotalAmount");
            cmdSql.AppendLine("FROM SALE_H A ");
            cmdSql.AppendLine("LEFT OUTER JOIN VIEW_INVOICE_SEQUENCE S ON S.CHECK_LINK = A.CHECK_LINK");
            cmdSql.AppendLine("LEFT OUTER JOIN");
            cmdSql.AppendLine("(");
            cmdSql.AppendLine("     SELECT HDATE, HNO, SnapshotFlag, SUM(TaxableAmount) AS TaxableAmount");
            cmdSql.AppendLine("     FROM SALE_H_TAXES ");
            cmdSql.AppendLine("     GROUP BY HDATE, HNO, SnapshotFlag");
            cmdSql.AppendLine(string.Format(") E ON E.HDATE = A.HDATE AND E.HNO = A.HNO AND E.SnapshotFlag = '{0}'", 1));
            cmdSql.AppendLine("LEFT OUTER JOIN");
            cmdSql.AppendLine("(");
            // Discounts are summed per sale before the join, so a sale with several SALE_DC rows
            // still appears once.
            cmdSql.AppendLine("     SELECT HDATE, HNO, SUM(DC_AMT) AS DC_AMT");
            cmdSql.AppendLine("     FROM SALE_DC ");
            cmdSql.AppendLine("     GROUP BY HDATE, HNO");
            cmdSql.AppendLine(") D ON D.HDATE = A.HDATE AND D.HNO = A.HNO");

            cmdSql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "A.HDATE", "A.REG_DATE", From, To, timeSelected, false));

            if (!string.IsNullOrEmpty(InvNo))
            {
                // The invoice filter matches the second CHECK_LINK segment by prefix, which is the
                // part after the dash in RECEIPT_NUMBER.
                cmdSql.AppendLine(" AND SUBSTRING(A.CHECK_LINK, 9, 5) LIKE @invNo + '%'");
            }

            if (!string.IsNullOrEmpty(ticketNumber))
            {
                cmdSql.AppendLine(" AND A.TicketNumber = @ticketNumber");
            }
            if (!string.IsNullOrEmpty(refNumber))
            {
                cmdSql.AppendLine(" AND S.InvoiceSequence LIKE @refNumber + '%'");
            }
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@round", SqlDbType.Int).Value = Convert.ToInt32(clsConfig.codevals("FM101", 3));
            // Null filters are sent as DBNull.Value, because every parameter is added whether or
            // not the SQL references it.
            cmd.Parameters.AddWithValue("@invNo", (object)InvNo ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@ticketNumber", (object)ticketNumber ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@refNumber", (object)refNumber ?? DBNull.Value);
            cmd.CommandText = cmdSql.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt, true);
            return dt;
        }

        /// <summary>
        /// Lists the tax lines of the single sale identified by hdate and hno. Sale-level taxes
        /// from SALE_H_TAXES come first, then per-item taxes from SALE_D_TAXES.
        /// </summary>
        public static DataTable REP_SalesTaxDetail_Details(string hdate, string hno)
        {
            StringBuilder cmdSql = new StringBuilder();
            // Sale-level rows have '--' as ItemName.
            cmdSql.AppendLine("SELECT '--' AS ItemName, SnapshotTaxId, SnapshotTaxName");
            cmdSql.AppendLine("	, SnapshotCode");
            cmdSql.AppendLine("	, TaxFor");
            cmdSql.AppendLine("	, SnapshotRate");
            cmdSql.AppendLine("	, TaxableAmount");
            cmdSql.AppendLine("	, TaxAmount");
            cmdSql.AppendLine("FROM SALE_H_TAXES");
            // NotTaxableFlagsSQL is inserted verbatim inside NOT IN (...), so it must already be a
            // valid SQL list. Sale-level rows with TaxFor 0 are excluded here, which means TaxFor
            // 0 in the output comes only from item rows.
            cmdSql.AppendLine(string.Format("WHERE HDATE = '{0}' AND HNO = '{1}' AND SnapshotFlag NOT IN ({2}) AND TaxFor <> '{3}' ", EscapeSqlValue(hdate), EscapeSqlValue(hno), Constants.NotTaxableFlagsSQL, 0));
            cmdSql.AppendLine("	UNION ALL");
            cmdSql.AppendLine("SELECT I.NAME1 AS ItemName, T.SnapshotTaxId, T.SnapshotTaxName");
            cmdSql.AppendLine("	, T.SnapshotCode");
            // Item rows have TaxFor fixed at 0.
            cmdSql.AppendLine(string.Format(", {0}", 0));
            cmdSql.AppendLine("	, T.SnapshotRate");
            cmdSql.AppendLine("	, T.TaxableAmount");
            cmdSql.AppendLine("	, T.TaxAmount");
            cmdSql.AppendLine("FROM SALE_D_TAXES T");
            cmdSql.AppendLine("INNER JOIN SALE_D D ON D.HDATE = T.HDATE AND D.HNO = T.HNO AND D.SNO = T.SNO AND D.LNO = T.LNO");
            // The item name is looked up through D.ITEM_SUBMENU, not D.ITEM_CODE. A line whose
            // submenu matches no ITEM row is dropped by the inner join.
            cmdSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU");
            cmdSql.AppendLine("WHERE T.HDATE = '" + EscapeSqlValue(hdate) + "' AND T.HNO = '" + EscapeSqlValue(hno) + "' AND T.SnapshotFlag NOT IN (" + Constants.NotTaxableFlagsSQL + ")");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmdSql.ToString(), dt, true, true);
            return dt;
        }
        #endregion

        #region PurchaseTaxEnquiry
        /// <summary>
        /// Returns a DataSet. The SELECT INTO statements produce no result sets, so only two
        /// SELECTs return rows: the vendor list first, then the discounted purchase lines.
        /// </summary>
        public static DataSet REP_PurchaseTaxVendor(string From, string To, string Vendor = null, string InvNo = null, bool timeSelected = false)
        {
            DataSet ds = new DataSet();
            StringBuilder cmdSql = new StringBuilder();
            // The vendor list applies the period and Vendor filters but not InvNo, so it can list
            // vendors that have no lines in the second result.
            cmdSql.AppendLine("SELECT S.CUSTOMER_CODE,C.LASTNAME,C.TaxNo");
            cmdSql.AppendLine("FROM SAH S");
            cmdSql.AppendLine("INNER JOIN SAD D ON D.HDATE=S.HDATE AND D.HNO=S.HNO");
            cmdSql.AppendLine("INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE=S.CUSTOMER_CODE");
            cmdSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            cmdSql.AppendLine("WHERE S.HTYPE='23' ");
            cmdSql.AppendLine(DorteRel.Helper.Util.FromToClause("AND","S.HDATE", "S.REG_DATE", From, To, timeSelected, false));
            if (!string.IsNullOrEmpty(Vendor))
            {
                cmdSql.AppendLine("AND S.CUSTOMER_CODE='" + EscapeSqlValue(Vendor) + "'");
            }
            cmdSql.AppendLine("GROUP BY S.CUSTOMER_CODE, C.LASTNAME,C.TaxNo;");

            // Quantity is multiplied by PACKSIZE and price is divided by it, with a NULL or 0
            // PACKSIZE treated as 1. Quantity 2 with pack size 12 and price 24 gives quantity 24
            // at price 2.
            cmdSql.AppendLine("SELECT S.REG_DATE, S.HDATE, S.HNO, D.SNO, S.HTYPE, D.QTY*(CASE WHEN D.PACKSIZE IS NULL OR D.PACKSIZE = 0 THEN 1 ELSE D.PACKSIZE END) QTY");
            cmdSql.AppendLine(", D.PRICE/(CASE WHEN D.PACKSIZE IS NULL OR D.PACKSIZE = 0 THEN 1 ELSE D.PACKSIZE END) PRICE");
            cmdSql.AppendLine(", D.VAT,S.InvNo,I.NAME1,TaxNo ");
            cmdSql.AppendLine(", S.CUSTOMER_CODE,C.LASTNAME,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode");
            cmdSql.AppendLine("INTO #Result FROM SAH S");
            cmdSql.AppendLine("INNER JOIN SAD D ON D.HDATE=S.HDATE AND D.HNO=S.HNO AND D.HTYPE=S.HTYPE");
            cmdSql.AppendLine("INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE=S.CUSTOMER_CODE");
            cmdSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE");
            cmdSql.AppendLine("WHERE S.HTYPE='23'");
            cmdSql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "S.HDATE", "S.REG_DATE", From, To, timeSelected, false));
            if (!string.IsNullOrEmpty(Vendor))
            {
                cmdSql.AppendLine("AND S.CUSTOMER_CODE='" + EscapeSqlValue(Vendor) + "'");
            }
            if (!string.IsNullOrEmpty(InvNo))
            {
                cmdSql.AppendLine("AND S.InvNo LIKE '" + EscapeSqlValue(InvNo) + "%'");
            }
            
            // Blank lines only separate the statements. #Result must exist before the next
            // statement reads it.
            cmdSql.AppendLine();
            // DiscountPer is the invoice-level discount as a fraction, used only when the line has
            // no discount of its own. With DiscType 1 and DISCOUNT 10 it is 0.10. Otherwise, with
            // TOTALAMT 90 and DISCOUNT 10, it is 1 - 90/100 = 0.10. A line discount that is
            // non-zero, or NULL on that second path, leaves DiscountPer NULL or 0, which counts as
            // 0 below.
            cmdSql.AppendLine("SELECT R.*, CASE WHEN ISNULL(D.DISCOUNT,0)=0 THEN CASE WHEN S.DiscType=1 AND ISNULL(S.DISCOUNT,0)>0 THEN (S.DISCOUNT/100)");
            cmdSql.AppendLine("ELSE CASE WHEN S.DISCOUNT>0 AND D.DISCOUNT=0 THEN (1-(S.TOTALAMT/(S.TOTALAMT+S.DISCOUNT))) ELSE 0 END END END AS DiscountPer, D.DISCOUNT AS ItemDisc, D.AMT");
            cmdSql.AppendLine("INTO #Result2 FROM #Result R");
            cmdSql.AppendLine("INNER JOIN SAH S ON S.HDATE=R.HDATE AND S.HNO=R.HNO AND S.HTYPE=R.HTYPE");
            cmdSql.AppendLine("INNER JOIN SAD D ON D.HDATE=R.HDATE AND D.HNO=R.HNO AND D.HTYPE=R.HTYPE AND D.SNO=R.SNO");
            cmdSql.AppendLine();
            // Discount = ItemDisc + AMT × DiscountPer. AMT = (AMT + VAT) less the item discount
            // and less (AMT + VAT) × DiscountPer. With AMT 100, VAT 15, no item discount and
            // DiscountPer 0.1, Discount is 10 and AMT is 115 - 11.5 = 103.5.
            cmdSql.AppendLine("SELECT REG_DATE, HDATE, QTY, PRICE, ISNULL(ItemDisc, 0)+(AMT*ISNULL(DiscountPer, 0)) AS Discount, VAT, AMT+VAT-ISNULL(ItemDisc, 0)-((AMT+VAT)*ISNULL(DiscountPer, 0)) AS AMT, InvNo, NAME1, TaxNo, CUSTOMER_CODE, LASTNAME, UnitCode FROM #Result2");
            
            clsDBProcess.DBSelect(cmdSql.ToString(), ds, true, true, false);
            return ds;
        }

        /// <summary>
        /// Returns the same purchase lines and discount fraction as REP_PurchaseTaxVendor, for all
        /// vendors, as one table that also includes the line's TAXRATE.
        /// </summary>
        public static DataTable REP_PurchaseTaxDetail(string From, string To, string InvNo = null, bool timeSelected = false)
        {
            StringBuilder cmdSql = new StringBuilder();
            // PACKSIZE scales the figures exactly as in REP_PurchaseTaxVendor: NULL or 0 counts as
            // 1.
            cmdSql.AppendLine("SELECT S.REG_DATE, S.HDATE, S.HNO, D.SNO, S.HTYPE, D.QTY*(CASE WHEN D.PACKSIZE IS NULL OR D.PACKSIZE = 0 THEN 1 ELSE D.PACKSIZE END) QTY,");
            cmdSql.AppendLine("D.PRICE/(CASE WHEN D.PACKSIZE IS NULL OR D.PACKSIZE = 0 THEN 1 ELSE D.PACKSIZE END) PRICE");
            cmdSql.AppendLine(",D.VAT,S.InvNo,I.NAME1,TaxNo,SUBSTRING(I.UNIT,3,LEN(I.UNIT)) UnitCode");
            cmdSql.AppendLine("INTO #Result FROM SAH S ");
            cmdSql.AppendLine("INNER JOIN SAD D ON D.HDATE=S.HDATE AND D.HNO=S.HNO AND D.HTYPE=S.HTYPE");
            cmdSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ITEM_CODE ");
            cmdSql.AppendLine("INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE=S.CUSTOMER_CODE");
            cmdSql.AppendLine("WHERE S.HTYPE='23' ");
            cmdSql.AppendLine(DorteRel.Helper.Util.FromToClause("AND", "S.HDATE", "S.REG_DATE", From, To, timeSelected, false));
            if (!string.IsNullOrEmpty(InvNo))
            {
                cmdSql.AppendLine(" AND S.InvNo LIKE '" + EscapeSqlValue(InvNo) + "%'");
            }

            cmdSql.AppendLine();
            // Same DiscountPer rules as the vendor report. S.TOTALAMT is also carried into
            // #Result2 but is not selected in the final statement.
            cmdSql.AppendLine("SELECT R.*, CASE WHEN ISNULL(D.DISCOUNT,0)=0 THEN CASE WHEN S.DiscType=1 AND ISNULL(S.DISCOUNT,0)>0 THEN (S.DISCOUNT/100)");
            cmdSql.AppendLine("ELSE CASE WHEN S.DISCOUNT>0 AND D.DISCOUNT=0 THEN (1-(S.TOTALAMT/(S.TOTALAMT+S.DISCOUNT))) ELSE 0 END END END AS DiscountPer, D.DISCOUNT AS ItemDisc, D.AMT, S.TOTALAMT, D.TAXRATE");
            cmdSql.AppendLine("INTO #Result2 FROM #Result R");
            cmdSql.AppendLine("INNER JOIN SAH S ON S.HDATE=R.HDATE AND S.HNO=R.HNO AND S.HTYPE=R.HTYPE");
            cmdSql.AppendLine("INNER JOIN SAD D ON D.HDATE=R.HDATE AND D.HNO=R.HNO AND D.HTYPE=R.HTYPE AND D.SNO=R.SNO");
            cmdSql.AppendLine();
            // AMT here uses AMT - VAT and TOTALAMT uses AMT + VAT. With AMT 100, VAT 15 and
            // DiscountPer 0.1, AMT is 85 - 8.5 = 76.5 and TOTALAMT is 115 - 11.5 = 103.5. Discount
            // is 10 in both reports.
            cmdSql.AppendLine("SELECT REG_DATE, HDATE, QTY, PRICE, ISNULL(ItemDisc, 0)+(AMT*ISNULL(DiscountPer, 0)) AS Discount, VAT, AMT-VAT-ISNULL(ItemDisc, 0)-((AMT-VAT)*ISNULL(DiscountPer, 0)) AS AMT, AMT+VAT-ISNULL(ItemDisc, 0)-((AMT+VAT)*ISNULL(DiscountPer, 0)) AS TOTALAMT, InvNo, NAME1, TaxNo, UnitCode, TAXRATE AS TAXRATE");
            cmdSql.AppendLine("FROM #Result2");
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmdSql.ToString(), dt, true, true);
            return dt;
        }
        #endregion


        #region Customer Evaluation


        /// <summary>
        /// Lists customer evaluation answers in the From/To range, optionally limited to questions
        /// whose text in the column named by FiledLang starts with Question.
        /// </summary>
        public static DataTable REP_CustomerEvaluation(string From, string To, string FiledLang = null, string Question = null)
        {
            StringBuilder cmdSql = new StringBuilder();
            cmdSql.AppendLine("SELECT CE.REG_DATE,Answer,NAME,NAME2,C.LASTNAME FROM CUSTOMER_EVALUATION CE");
            cmdSql.AppendLine("INNER JOIN QuestionsTbl Q ON Q.ID=CE.QuesID");
            // Evaluations with no customer code are joined to the fixed code '10000000'. The LEFT
            // JOIN keeps the answer even if that customer does not exist.
            cmdSql.AppendLine("LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE=CASE WHEN CE.CUSTOMER_CODE IS NULL THEN '10000000' ELSE CE.CUSTOMER_CODE END");
            // Style 112 turns REG_DATE into a yyyyMMdd string. The comparison is therefore by
            // whole day and includes both end dates.
            cmdSql.AppendLine("WHERE CONVERT(varchar,CE.REG_DATE,112) BETWEEN '" + ReportDateTime(From).ToString("yyyyMMdd") + "' AND '" + ReportDateTime(To).ToString("yyyyMMdd") + "' ");
            // Only when both strings are longer than 10 characters, which is more than a bare
            // date, is a minute-precision range added on top of the day range.
            if (From.Length > 10 && To.Length > 10)
            {
                cmdSql.AppendLine("AND CE.REG_DATE BETWEEN CONVERT(DATETIME,'" + ReportDateTime(From).ToString("yyyy-MM-dd HH:mm") + "') AND CONVERT(DATETIME,'" + ReportDateTime(To).ToString("yyyy-MM-dd HH:mm") + "')");
            }
            if (!string.IsNullOrEmpty(Question))
            {
                // FiledLang is a column name, not a value, so it is bracket-quoted rather than
                // escaped. It must be non-null whenever Question is given, because
                // QuoteSqlIdentifier splits it.
                cmdSql.AppendLine("AND " + QuoteSqlIdentifier(FiledLang) + " LIKE N'" + EscapeSqlValue(Question) + "%'");
            }

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmdSql.ToString(), dt, true, true);
            return dt;
        }
        #endregion

        #region CashDrawOpen  
        /// <summary>
        /// Lists cash drawer log entries in the period, with POS name, a localized open-type label,
        /// employee name and note, sorted by HDATE and REG_DATE.
        /// </summary>
        public static DataTable REP_DrawerOpen(string From, string To, bool timeSelected = false)
        {
            StringBuilder cmdSql = new StringBuilder();
            cmdSql.AppendLine("SELECT CONVERT(DATETIME, C.HDATE) HDATE, C.REG_DATE REGDATE, P.NAME NAME");
            // OPEN_TYPE 0 gets the @type0 text. Any other value, including NULL, gets @type1.
            cmdSql.AppendLine(", CASE WHEN OPEN_TYPE = 0 THEN @type0 ELSE @type1 END TYPE");
            cmdSql.AppendLine(", E.EMPLOYEE_NAME EMP, C.NOTE NOTE");
            cmdSql.AppendLine("FROM CASHDRAW_LOG [C]");
            // LEFT JOINs keep log rows whose POS or employee code has no match, with NULL names.
            cmdSql.AppendLine("LEFT JOIN POS [P] ON C.POSID = P.POS_ID");
            cmdSql.AppendLine("LEFT JOIN VIEW_EMPLOYEE [E] ON C.REG_EMPCODE = E.EMPLOYEE_CODE");
            cmdSql.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "C.HDATE", "C.REG_DATE", From, To, timeSelected, false));
            cmdSql.AppendLine("ORDER BY HDATE, REGDATE");

            SqlCommand cmd = new SqlCommand();
            // Label texts are sent as parameters, so quotes in the messages need no escaping.
            cmd.Parameters.AddWithValue("@type0", SqlDbType.VarChar).Value = clsConfig.getmsg("1981");
            cmd.Parameters.AddWithValue("@type1", SqlDbType.VarChar).Value = clsConfig.getmsg("1984");

            cmd.CommandText = cmdSql.ToString();

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(cmd, dt, true);
            return dt;
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' literal, turning a'b into a''b.
        /// Null stays null. Only quotes are changed, so % and _ keep their wildcard meaning in the
        /// LIKE filters above.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps each dot-separated part in brackets and doubles any ] inside it. 'Q.NAME2' becomes
        /// '[Q].[NAME2]' and 'a]b' becomes '[a]]b]'. A null name throws on Split.
        /// </summary>
        private static string QuoteSqlIdentifier(string name)
        {
            return string.Join(".", name.Split('.').Select(p => "[" + p.Replace("]", "]]") + "]"));
        }
    }
}
