/*
 * Builds one T-SQL query for a report of cancelled, voided and refunded line items, runs it and
 * returns the rows as a DataTable. The IsSale flag picks the source tables: the
 * ORDER_H/ORDER_D/ORDER_CANCEL group when false, the SALE_H/SALE_D group when true. ShowAll and
 * ShowCancelled then decide which SELECT blocks are appended, with UNION ALL between them. Each
 * block repeats the same invoice-number filters as indexed @invoiceNumberN placeholders. The
 * binding loop near the end must number the filters in the same order so every placeholder gets a
 * value. Only after the whole text is built is the command handed to clsDBProcess.DBSelect.
 */
using ZENMETOR.Util;
using Models;
using DorteRel.Helper;
using QRCoder;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DorteRel.Repositories
{
    public partial class ReportsRepository
    {
        /// <summary>
        /// 주문내역조회
        /// </summary>
        /// <param name="from">조회시작일</param>
        /// <param name="to">조회종료일</param>
        /// <param name="InvNo">전표번호</param>
        /// <param name="ShowAll">[true]전체/[false]정상</param>
        /// <param name="ShowCancelled">[true]취소만/[false]반품 제거</param>
        /// <param name="ShowVoid">정상 보기시 정상만/취소만 보이고 페기보이게하는 처리</param>         
        /// <returns>표준화된 DataTable Type</returns>
        public static DataTable REP_CancelledOrderHistory(string from, string to, string InvNo = null, string ticketNo = null, bool ShowAll = true, bool ShowCancelled = false, bool ShowVoid = false, bool ShowRefund = false, bool timeSelected = false, QueryFilterCollection queryFilters = null, bool IsSale = true)
        {
            // The query is built here as plain text, block by block. Nothing reaches the database
            // until the finished text is assigned to the command at the end.
            StringBuilder sb = new StringBuilder();
            // Reads the configured business-day start time. It is only used by the ORDER_CANCEL
            // block, whose rows are filtered by cancel time rather than by a stored sale date.
            string businessDayStart = ZENMETOR.Util.clsConfig.codevals("CF110", 2);
            // Assumes the value has at least four characters and turns, for example, "0600" into
            // "06:00". A shorter value makes Substring throw ArgumentOutOfRangeException before
            // any SQL runs.
            businessDayStart = businessDayStart.Substring(0, 2) + ":" + businessDayStart.Substring(2, 2);

            // First section: the rows that count as explicit cancellations.
            if (ShowAll || ShowCancelled)
            {
                // Order-table variant. The second section has no order-table branch, so with
                // IsSale false this block is the whole query.
                if(!IsSale)
                {
                    // First half of a UNION ALL. It takes negative ORDER_D lines that carry a
                    // cancel sequence number, so it must produce its columns in the same count and
                    // order as the ORDER_CANCEL half below.
                    sb.AppendLine("SELECT OD.REG_DATE AS CANCEL_DATE");
                    sb.AppendLine(", OH.SALEDATE + '-' + OH.CHECK_NO AS CHECK_NUMBER, OH.SALEDATE + '-' + OH.CHECK_NO AS RECEIPT_NUMBER");
                    sb.AppendLine(", OH.TicketNumber");
                    sb.AppendLine(",P.NAME AS POS_NAME, CASE WHEN OH.TAB_CODE!='1000' THEN dbo.F_GETTABLENAME(OH.TAB_CODE) WHEN OH.TAB_CODE='1000' AND (OH.BUSI_TYPE='T' OR OH.BUSI_TYPE='E') THEN dbo.F_GETTABLENAME(OH.TAB_CODE)");
                    // TABLENAME resolves the table name through F_GETTABLENAME except for
                    // takeaway-style codes. With TAB_CODE '1000', BUSI_TYPE 'R' and 'C' get the
                    // configured message texts, with quotes doubled so they stay valid inside the
                    // N'' literal. Any other BUSI_TYPE gives NULL because the CASE has no ELSE.
                    // QTY is forced negative whatever its stored sign.
                    sb.AppendLine("WHEN OH.TAB_CODE='1000' AND OH.BUSI_TYPE='R' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN OH.TAB_CODE='1000' AND OH.BUSI_TYPE='C' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("1136").Replace("'", "''") + "' END AS TABLENAME, I.NAME1, ABS(OD.QTY) * -1 AS QTY ");
                    // SPRICE flips the sign of a negative line. For example, QTY -2 and SPRICE 5
                    // give -2 * 5 * -1 = 10.
                    sb.AppendLine(",  dbo.F_CALC_UNIT_PRICE(OD.TaxState, OD.PRICE, OD.TAX, OD.QTY, OD.SURCHARGE) AS PRICE, ABS(OD.TAX) AS TAX , OD.QTY * OD.SPRICE * (-1) AS SPRICE ");
                    sb.AppendLine(", '0' AS GUBUN ");
                    // NOTE prefers the header's REASON_H text and falls back to the line's own
                    // CANCEL_REASON. The extra OD.REG_DATE column lines up with OC.CANCEL_DATE in
                    // the second half.
                    sb.AppendLine(", dbo.F_GETEMPNAME(OD.REG_EMPCODE) AS EMPNAME, dbo.F_GETEMPNAME(EmpAdd.REG_EMPCODE) AS EmpNameAdd, ISNULL(RH.NOTE,OD.CANCEL_REASON) NOTE, OD.REG_DATE, SUBSTRING(I.UNIT,3,3) UnitCode ");
                    sb.AppendLine("FROM ORDER_H OH  ");
                    sb.AppendLine("INNER JOIN ORDER_D OD  ");
                    sb.AppendLine("ON OH.SALEDATE = OD.SALEDATE AND OH.CHECK_NO = OD.CHECK_NO ");
                    sb.AppendLine("LEFT JOIN ITEM I ");
                    sb.AppendLine("ON OD.ITEM_CODE = I.ITEM_CODE ");
                    // LEFT JOIN, so lines without a reason record are kept.
                    sb.AppendLine("LEFT JOIN REASON_H RH ON OH.SALEDATE+OH.CHECK_NO = RH.HDATE_LINK ");
                    sb.AppendLine("LEFT JOIN POS P ON OD.POS_ID = P.POS_ID");
                    // Looks up who registered the matching positive line with the same item, SNO
                    // and LNO on the same order. Both headers here join on the same SALEDATE and
                    // CHECK_NO. OUTER APPLY keeps the row with a NULL EmpNameAdd when nothing
                    // matches, and repeats the row once per distinct employee code found.
                    sb.AppendLine("OUTER APPLY (");
                    sb.AppendLine("SELECT DISTINCT sd1.REG_EMPCODE");
                    sb.AppendLine("FROM ORDER_H original");
                    sb.AppendLine("INNER JOIN  ORDER_H refunded ON refunded.SALEDATE = original.SALEDATE AND refunded.CHECK_NO = original.CHECK_NO");
                    sb.AppendLine("LEFT JOIN ORDER_D sd1 ON original.SALEDATE = sd1.SALEDATE AND original.CHECK_NO = sd1.CHECK_NO");
                    sb.AppendLine("WHERE sd1.QTY>0 AND sd1.ITEM_CODE=OD.ITEM_CODE AND sd1.SNO=OD.SNO AND sd1.LNO = OD.LNO AND ((refunded.SALEDATE = OD.SALEDATE AND refunded.CHECK_NO = OD.CHECK_NO) OR (original.SALEDATE = OD.SALEDATE AND original.CHECK_NO = OD.CHECK_NO))");
                    sb.AppendLine(") EmpAdd");
                    // Order lines are limited by the header's sale date, with REG_DATE as the time
                    // column.
                    sb.AppendLine(Helper.Util.FromToClause("WHERE", "OH.SALEDATE", "OH.REG_DATE", from, to, timeSelected, false));
                    // Only negative lines that carry a cancel sequence number count here.
                    sb.AppendLine("AND OD.CANCEL_SNO is not null AND OD.QTY < 0 ");
                    if (!string.IsNullOrEmpty(InvNo))
                    {
                        // Prefix match on the check number. For example, InvNo "12" matches
                        // "12345".
                        sb.AppendLine("AND OH.CHECK_NO LIKE @InvNo + '%'");
                    }

                    if (!string.IsNullOrEmpty(ticketNo))
                    {
                        sb.AppendLine("AND OH.TicketNumber = @ticketNo");
                    }
                    // Restricts this half to headers with a positive PERSON value.
                    sb.AppendLine("AND OH.PERSON > 0 ");
                    if (queryFilters != null)
                    {
                        // The counter starts at 0 in every block and counts only filters that pass
                        // CanFilter and are invoice-number filters. That is the same order the
                        // binding loop at the end uses, so the placeholder names match.
                        int invoiceIndex = 0;
                        foreach (var i in queryFilters.QueryFilters)
                        {
                            if (i.CanFilter())
                            {
                                if (i is InvoiceNumberQueryFilter)
                                {
                                    InvoiceNumberQueryFilter f = (InvoiceNumberQueryFilter)i;
                                    if (f.MustEqual)
                                    {
                                        // MustEqual compares the concatenated SALEDATE+CHECK_NO
                                        // exactly. The bound value has its hyphens removed so that
                                        // it can match this concatenation.
                                        sb.AppendLine("AND OH.SALEDATE+OH.CHECK_NO = @invoiceNumber" + invoiceIndex);
                                    }
                                    else
                                    {
                                        // Otherwise the filter acts as a prefix, so a partial
                                        // invoice number still matches.
                                        sb.AppendLine("AND OH.SALEDATE+OH.CHECK_NO LIKE @invoiceNumber" + invoiceIndex + " + '%'");
                                    }
                                    invoiceIndex++;
                                }
                            }
                        }
                    }
                    // Second half: cancelled items stored in ORDER_CANCEL.
                    sb.AppendLine("UNION ALL ");
                    sb.AppendLine("SELECT OC.CANCEL_DATE ");
                    sb.AppendLine(", OC.SALEDATE + '-' + OC.CHECK_NO AS CHECK_NUMBER, OC.SALEDATE + '-' + OC.CHECK_NO AS RECEIPT_NUMBER ");
                    sb.AppendLine(", OC.TicketNumber AS TicketNumber ");
                    sb.AppendLine(", PS.NAME AS POS_NAME, CASE WHEN OC.TAB_CODE!='1000' THEN dbo.F_GETTABLENAME(OC.TAB_CODE) WHEN OC.TAB_CODE='1000' AND (OC.BUSI_TYPE='T' OR OC.BUSI_TYPE='E') THEN dbo.F_GETTABLENAME(OC.TAB_CODE)");
                    sb.AppendLine("WHEN OC.TAB_CODE='1000' AND OC.BUSI_TYPE='R' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN OC.TAB_CODE='1000' AND OC.BUSI_TYPE='C' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("1136").Replace("'", "''") + "' END AS TABLENAME, I.NAME1, ABS(OC.QTY) * -1 AS QTY");
                    // Here the quantity is stored positive. SPRICE is built from unit price plus
                    // MPRICE, for example QTY 2, PRICE 10, MPRICE 1 gives ABS(2 * 11) = 22.
                    sb.AppendLine(", dbo.F_CALC_UNIT_PRICE(OC.TaxState, OC.PRICE, OC.TAX, OC.QTY, OC.SURCHARGE) AS PRICE, OC.TAX , ABS(OC.QTY * (OC.PRICE + OC.MPRICE)) AS SPRICE, '0' AS GUBUN  ");
                    sb.AppendLine(", dbo.F_GETEMPNAME(OC.CANCEL_EMP) AS EMPNAME, dbo.F_GETEMPNAME(OC.REG_EMPCODE) AS EmpNameAdd, R.NOTE, OC.CANCEL_DATE, SUBSTRING(I.UNIT,3,3) UnitCode ");
                    sb.AppendLine("FROM ORDER_CANCEL OC  ");
                    sb.AppendLine("INNER JOIN ITEM I ");
                    sb.AppendLine("ON OC.ITEM_CODE = I.ITEM_CODE ");
                    // These joins are INNER, unlike the first half. A cancellation without a
                    // REASON_H row keyed by TAB_CODE+SALEDATE+CHECK_NO, or without a matching ITEM
                    // or POS row, is left out.
                    sb.AppendLine("INNER JOIN REASON_H R ON OC.TAB_CODE+OC.SALEDATE+OC.CHECK_NO = R.HDATE_LINK ");
                    sb.AppendLine("INNER JOIN POS PS ON OC.POS_ID = PS.POS_ID");
                    // The date range is applied to the value F_HDATE derives from the cancel
                    // timestamp and the business-day start formatted above, rather than to
                    // OC.SALEDATE.
                    sb.AppendLine(Helper.Util.FromToClause("WHERE", "DBO.F_HDATE(OC.CANCEL_DATE, '" + businessDayStart + "')", "OC.CANCEL_DATE", from, to, timeSelected, false));
                    // Only positive stored quantities are taken. QTY is negated in the SELECT list
                    // so it reads like the first half.
                    sb.AppendLine("AND OC.QTY > 0 ");
                    if (!string.IsNullOrEmpty(InvNo))
                    {
                        sb.AppendLine("AND OC.CHECK_NO LIKE @InvNo + '%'");
                    }

                    if (!string.IsNullOrEmpty(ticketNo))
                    {
                        sb.AppendLine("AND OC.TicketNumber = @ticketNo");
                    }
                    if (queryFilters != null)
                    {
                        // Restarts at 0 so this block reuses the same @invoiceNumberN parameters
                        // as the first half; SQL Server lets one parameter be referenced many
                        // times.
                        int invoiceIndex = 0;
                        foreach (var i in queryFilters.QueryFilters)
                        {
                            if (i.CanFilter())
                            {
                                if (i is InvoiceNumberQueryFilter)
                                {
                                    InvoiceNumberQueryFilter f = (InvoiceNumberQueryFilter)i;
                                    if (f.MustEqual)
                                    {
                                        sb.AppendLine("AND OC.SALEDATE + OC.CHECK_NO = @invoiceNumber" + invoiceIndex);
                                    }
                                    else
                                    {
                                        sb.AppendLine("AND OC.SALEDATE + OC.CHECK_NO LIKE @invoiceNumber" + invoiceIndex + " + '%'");
                                    }
                                    invoiceIndex++;
                                }
                            }
                        }
                    }
                }

                // Sale-table variant of the cancelled rows.
                if (IsSale)
                {
                    sb.AppendLine("SELECT SD.REG_DATE AS CANCEL_DATE");
                    // CHECK_LINK is split into its first 8 characters and the next 5, joined by a
                    // hyphen. For example, "1234567800012" becomes "12345678-00012".
                    sb.AppendLine(", SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS CHECK_NUMBER, SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
                    sb.AppendLine(", SH.TicketNumber");
                    sb.AppendLine(",P.NAME AS POS_NAME, CASE WHEN SH.TAB_CODE!='1000' THEN dbo.F_GETTABLENAME(SH.TAB_CODE) WHEN SH.TAB_CODE='1000' AND (SH.BUSI_TYPE='T' OR SH.BUSI_TYPE='E') THEN dbo.F_GETTABLENAME(SH.TAB_CODE)");
                    // Lines with a cancel sequence number get a negative QTY. Lines included only
                    // through IsCancelled = 1 get a positive one. For example, stored QTY -2 shows
                    // -2 in the first case and 2 in the second.
                    sb.AppendLine("WHEN SH.TAB_CODE='1000' AND SH.BUSI_TYPE='R' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN SH.TAB_CODE='1000' AND SH.BUSI_TYPE='C' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("1136").Replace("'", "''") + "' END AS TABLENAME, I.NAME1, (ABS(SD.QTY) * (CASE WHEN (SD.CANCEL_SNO IS NOT NULL) THEN -1 ELSE 1 END)) AS QTY ");
                    // SPRICE uses that signed quantity negated, so a -2 line at 5 gives 10 and a
                    // +2 line gives -10.
                    sb.AppendLine(",  dbo.F_CALC_UNIT_PRICE(SD.TaxState, SD.PRICE, SD.TAX, SD.QTY, SD.SURCHARGE) AS PRICE, ABS(SD.TAX) AS TAX , (ABS(SD.QTY) * (CASE WHEN (SD.CANCEL_SNO IS NOT NULL) THEN -1 ELSE 1 END)) * SD.SPRICE * (-1) AS SPRICE ");
                    // GUBUN '1' marks sale rows from this block. The order blocks use '0', and the
                    // second section uses '2' or '3' for voids and refunds.
                    sb.AppendLine(", '1'  AS GUBUN ");
                    sb.AppendLine(", dbo.F_GETEMPNAME(SD.REG_EMPCODE) AS EMPNAME, dbo.F_GETEMPNAME(EmpAdd.REG_EMPCODE) AS EmpNameAdd, ISNULL(RH.NOTE,SD.CANCEL_REASON) NOTE, SUBSTRING(I.UNIT,3,3) UnitCode ");
                    sb.AppendLine("FROM SALE_H SH  ");
                    sb.AppendLine("INNER JOIN SALE_D SD  ");
                    sb.AppendLine("ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO ");
                    sb.AppendLine("LEFT JOIN ITEM I ");
                    sb.AppendLine("ON SD.ITEM_CODE = I.ITEM_CODE ");
                    sb.AppendLine("LEFT JOIN REASON_H RH ON SH.HDATE+SH.HNO = RH.HDATE_LINK ");
                    sb.AppendLine("LEFT JOIN POS P ON SD.POS_ID = P.POS_ID");
                    sb.AppendLine("OUTER APPLY (");
                    sb.AppendLine("SELECT DISTINCT sd1.REG_EMPCODE");
                    sb.AppendLine("FROM SALE_H original");
                    // Pairs a receipt with the original receipt whose REFUND_LINK holds its
                    // HDATE+HNO. The lookup then takes the registering employee of the positive
                    // original line with the same item, SNO and LNO, whether the current line sits
                    // on the original or on the refund receipt.
                    sb.AppendLine("INNER JOIN  SALE_H refunded ON refunded.HDATE + refunded.HNO = original.REFUND_LINK");
                    sb.AppendLine("LEFT JOIN SALE_D sd1 ON original.HDATE = sd1.HDATE AND original.HNO = sd1.HNO");
                    sb.AppendLine("WHERE sd1.QTY>0 AND sd1.ITEM_CODE=SD.ITEM_CODE AND sd1.SNO=SD.SNO AND sd1.LNO = SD.LNO AND ((refunded.HDATE = SD.HDATE AND refunded.HNO = SD.HNO) OR (original.HDATE = SD.HDATE AND original.HNO = SD.HNO))");
                    sb.AppendLine(") EmpAdd");
                    sb.AppendLine(Helper.Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", from, to, timeSelected, false));
                    // Lines that are negative, marked cancelled by either column, and not tied to
                    // a refund sequence.
                    sb.AppendLine("AND (SD.CANCEL_SNO is not null OR SD.IsCancelled = 1) AND SD.REFUND_SNO is null AND SD.QTY < 0 ");
                    if (!string.IsNullOrEmpty(InvNo))
                    {
                        // InvNo is matched as a prefix of the 5-character check number part of
                        // CHECK_LINK.
                        sb.AppendLine("AND SUBSTRING(CHECK_LINK, 9, 5) LIKE @InvNo + '%'");
                    }

                    if (!string.IsNullOrEmpty(ticketNo))
                    {
                        sb.AppendLine("AND SH.TicketNumber = @ticketNo");
                    }
                    if (queryFilters != null)
                    {
                        int invoiceIndex = 0;
                        foreach (var i in queryFilters.QueryFilters)
                        {
                            if (i.CanFilter())
                            {
                                if (i is InvoiceNumberQueryFilter)
                                {
                                    InvoiceNumberQueryFilter f = (InvoiceNumberQueryFilter)i;
                                    if (f.MustEqual)
                                    {
                                        // CHECK_LINK is compared directly. This works because the
                                        // bound invoice value has its hyphens removed.
                                        sb.AppendLine("AND SH.CHECK_LINK = @invoiceNumber" + invoiceIndex);
                                    }
                                    else
                                    {
                                        sb.AppendLine("AND SH.CHECK_LINK LIKE @invoiceNumber" + invoiceIndex + " + '%'");
                                    }
                                    invoiceIndex++;
                                }
                            }
                        }
                    }
                    // UNION ALL is only appended when the second section will also emit a SELECT;
                    // otherwise the text would end in a dangling UNION ALL.
                    if (ShowAll || !ShowCancelled)
                    {
                        sb.AppendLine("UNION ALL ");
                    }
                }

            }

            // Second section: negative sale lines that are not cancellations, which covers void
            // and refund receipts.
            if (ShowAll || !ShowCancelled)
            {
                if (IsSale)
                {
                    sb.AppendLine("SELECT SD.REG_DATE AS CANCEL_DATE");
                    sb.AppendLine(", SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS CHECK_NUMBER, SUBSTRING(CHECK_LINK, 1, 8) + '-' + SUBSTRING(CHECK_LINK, 9, 5) AS RECEIPT_NUMBER");
                    sb.AppendLine(", SH.TicketNumber");
                    sb.AppendLine(",P.NAME AS POS_NAME, CASE WHEN SH.TAB_CODE!='1000' THEN dbo.F_GETTABLENAME(SH.TAB_CODE) WHEN SH.TAB_CODE='1000' AND (SH.BUSI_TYPE='T' OR SH.BUSI_TYPE='E') THEN dbo.F_GETTABLENAME(SH.TAB_CODE)");
                    // QTY is always shown negative.
                    sb.AppendLine("WHEN SH.TAB_CODE='1000' AND SH.BUSI_TYPE='R' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("1137").Replace("'", "''") + "' WHEN SH.TAB_CODE='1000' AND SH.BUSI_TYPE='C' THEN N'" + ZENMETOR.Util.clsConfig.getmsg("1136").Replace("'", "''") + "' END AS TABLENAME, I.NAME1, ABS(SD.QTY) * -1 AS QTY ");
                    sb.AppendLine(",  dbo.F_CALC_UNIT_PRICE(SD.TaxState, SD.PRICE, SD.TAX, SD.QTY, SD.SURCHARGE) AS PRICE, ABS(SD.TAX) AS TAX , SD.QTY * SD.SPRICE * (-1) AS SPRICE ");
                    // GUBUN tells voids ('2') and refunds ('3') apart from other sale types ('1').
                    sb.AppendLine(", CASE WHEN SH.SALETYPE = 'V' THEN '2' WHEN SH.SALETYPE = 'R' THEN '3' ELSE '1' END AS GUBUN ");
                    sb.AppendLine(", dbo.F_GETEMPNAME(SD.REG_EMPCODE) AS EMPNAME, dbo.F_GETEMPNAME(EmpAdd.REG_EMPCODE) AS EmpNameAdd, ISNULL(RH.NOTE,SD.CANCEL_REASON) NOTE, SUBSTRING(I.UNIT,3,3) UnitCode ");
                    sb.AppendLine("FROM SALE_H SH  ");
                    sb.AppendLine("INNER JOIN SALE_D SD  ");
                    sb.AppendLine("ON SH.HDATE = SD.HDATE AND SH.HNO = SD.HNO ");
                    sb.AppendLine("LEFT JOIN ITEM I ");
                    sb.AppendLine("ON SD.ITEM_CODE = I.ITEM_CODE ");
                    sb.AppendLine("LEFT JOIN REASON_H RH ON SH.HDATE+SH.HNO = RH.HDATE_LINK ");
                    sb.AppendLine("LEFT JOIN POS P ON SD.POS_ID = P.POS_ID");
                    sb.AppendLine("OUTER APPLY (");
                    sb.AppendLine("SELECT DISTINCT sd1.REG_EMPCODE");
                    sb.AppendLine("FROM SALE_H original");
                    sb.AppendLine("INNER JOIN  SALE_H refunded ON refunded.HDATE + refunded.HNO = original.REFUND_LINK");
                    sb.AppendLine("LEFT JOIN SALE_D sd1 ON original.HDATE = sd1.HDATE AND original.HNO = sd1.HNO");
                    sb.AppendLine("WHERE sd1.QTY>0 AND sd1.ITEM_CODE=SD.ITEM_CODE AND sd1.SNO=SD.SNO AND sd1.LNO = SD.LNO AND ((refunded.HDATE = SD.HDATE AND refunded.HNO = SD.HNO) OR (original.HDATE = SD.HDATE AND original.HNO = SD.HNO))");
                    sb.AppendLine(") EmpAdd");
                    sb.AppendLine(Helper.Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", from, to, timeSelected, false));
                    // This condition is the complement of the cancelled block's flags, so a line
                    // does not appear in both blocks.
                    sb.AppendLine("AND SD.CANCEL_SNO is null AND  SD.IsCancelled = 0 AND SD.QTY < 0 ");
                    if (!string.IsNullOrEmpty(InvNo))
                    {
                        sb.AppendLine("AND SUBSTRING(CHECK_LINK, 9, 5) LIKE @InvNo + '%'");
                    }

                    if (!string.IsNullOrEmpty(ticketNo))
                    {
                        sb.AppendLine("AND SH.TicketNumber = @ticketNo");
                    }
                    if (queryFilters != null)
                    {
                        int invoiceIndex = 0;
                        foreach (var i in queryFilters.QueryFilters)
                        {
                            if (i.CanFilter())
                            {
                                if (i is InvoiceNumberQueryFilter)
                                {
                                    InvoiceNumberQueryFilter f = (InvoiceNumberQueryFilter)i;
                                    if (f.MustEqual)
                                    {
                                        sb.AppendLine("AND SH.CHECK_LINK = @invoiceNumber" + invoiceIndex);
                                    }
                                    else
                                    {
                                        sb.AppendLine("AND SH.CHECK_LINK LIKE @invoiceNumber" + invoiceIndex + " + '%'");
                                    }
                                    invoiceIndex++;
                                }
                            }
                        }
                    }
                    // Only the first true flag in this chain applies. With ShowAll false, ShowVoid
                    // wins over ShowRefund, and if neither is set no PERSON or SALETYPE condition
                    // is added at all.
                    if (ShowAll)
                    {
                        sb.AppendLine("AND (SH.PERSON > 0 OR SH.SALETYPE = 'V' OR SH.SALETYPE = 'R') ");
                    }
                    else if (ShowCancelled)
                    {
                        sb.AppendLine("AND SH.PERSON > 0 ");
                    }
                    else if (ShowVoid)
                    {
                        // Voids are taken from headers with a negative PERSON value and SALETYPE
                        // 'V'.
                        sb.AppendLine("AND SH.PERSON < 0 AND SH.SALETYPE = 'V' ");
                    }
                    else if (ShowRefund)
                    {
                        sb.AppendLine("AND SH.PERSON < 0 AND SH.SALETYPE = 'R' ");
                    }

                }
            }

            // Parameters are bound only after the text is complete. Each name used in the text
            // needs a value here.
            SqlCommand cmd = new SqlCommand();
            // Both dates are bound as yyyyMMdd strings taken from ReportDateTime. They are added
            // whichever blocks were emitted.
            cmd.Parameters.AddWithValue("@datefrom", SqlDbType.VarChar).Value = ReportDateTime(from).ToString("yyyyMMdd");
            cmd.Parameters.AddWithValue("@dateto", SqlDbType.VarChar).Value = ReportDateTime(to).ToString("yyyyMMdd");
            if (!string.IsNullOrEmpty(InvNo))
            {
                cmd.Parameters.AddWithValue("@InvNo", InvNo);
            }
            if (!string.IsNullOrEmpty(ticketNo))
            {
                cmd.Parameters.AddWithValue("@ticketNo", ticketNo);
            }
            if (queryFilters != null)
            {
                // Must count filters exactly as each SQL block did, passing CanFilter and being an
                // invoice-number filter, or @invoiceNumberN would get the wrong value or none.
                int invoiceIndex = 0;
                foreach (var i in queryFilters.QueryFilters)
                {
                    if (i.CanFilter() && i is InvoiceNumberQueryFilter)
                    {
                        // Hyphens are stripped, so "12345678-00012" binds as "1234567800012". That
                        // matches CHECK_LINK and the SALEDATE+CHECK_NO concatenations.
                        cmd.Parameters.AddWithValue("@invoiceNumber" + invoiceIndex, ((InvoiceNumberQueryFilter)i).InvoiceNumber.Replace("-", ""));
                        invoiceIndex++;
                    }
                }
            }


            // With IsSale false and both ShowAll and ShowCancelled false, no block was appended
            // and the text is empty.
            cmd.CommandText = sb.ToString();
            DataTable dt = new DataTable();
            // An empty command is not sent. The caller then gets a DataTable with no columns and
            // no rows.
            if (!string.IsNullOrEmpty(cmd.CommandText))
            {
                clsDBProcess.DBSelect(cmd, dt, true);
            }

            // The table's columns are whatever the emitted SELECT blocks define: the order variant
            // has one more column than the sale variant.
            return dt;
        }
    }
}
