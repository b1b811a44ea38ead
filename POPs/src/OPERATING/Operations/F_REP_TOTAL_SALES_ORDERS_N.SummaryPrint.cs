/*
 * Prints a sales report to the receipt printer on port R00 and handles several controls on the
 * report form. btnPrint_MouseClick checks the printer driver and print mode, then prints either a
 * grouped summary or the three detail sections. DirectSaleReportSummery builds its rows straight
 * from a database query over SALE_H, optionally joined by UNION ALL with ORDER_H open orders.
 * DirectSaleReportThirdHalf instead prints amounts already shown in form labels, so it refreshes
 * those labels first. Both print paths append printer command rows to a list of string arrays,
 * then hand that list to a new DocumentPrinter.
 */
#define TRACE

using ZENMETOR.Util;
using POPs.UTIL;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Operations
{
    public partial class F_REP_TOTAL_SALES_ORDERS_N : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Prints the catering, catering delivery, other and grand-total sections using the Text of
        /// form labels, not its own query. Set_Label and Get_SaleData run outside the try block, so
        /// their exceptions reach the caller, while anything thrown later is caught and dropped
        /// without a message or log entry.
        /// </summary>
        private void DirectSaleReportThirdHalf()
        {
            // Every row printed by this method lands in this list in the order it is added. The
            // builder below is given this same list, so its header rows come before the section
            // rows.
            List<string[]> printData = new List<string[]>();

            const string fmtTwoColumns = "{0,10}";
            const string fmtLeftColumn = "{0,16}";

            // These calls come before the print-mode check, so the labels are refreshed even when
            // the method returns early in PDF mode.
            Set_Label();
            Get_SaleData();
            try
            {
                // btnPrint_MouseClick already skips PDF mode, so this return only matters when the
                // method is reached some other way.
                if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Printer) == Models.Enum.PrintModeEnum.ToPrintPdf)
                {
                    return;
                }

                string[,] docDetai1 = new string[6, 2];

                // The builder is constructed over printData, and only that list is sent to the
                // printer, which places the header and empty line at the top of the receipt.
                DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> receiptBuilder = new DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(printData);
                receiptBuilder.AddHeader();
                receiptBuilder.AddEmptyLine();

                // Each GetContent call takes a command kind, an option and a text. A section title
                // is centered and set in BOLD4, then the font goes back to FONT1 before the blank
                // rows and the LINE1 separator, so only the title is bold.
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("6660")));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

                // For Arabic the two parts of the A row are swapped: the amount goes on the left
                // and the label, followed by " .A", on the right. Only this row is mirrored; the
                // other rows keep label-left order in every language.
                if (clsConfig.CFLang == "ARA")
                {
                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(this.cateringTotalAmt.Text, clsConfig.getmsg("5461") + " .A")));
                }
                else
                {
                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("A. " + clsConfig.getmsg("5461"), this.cateringTotalAmt.Text)));
                }

                // The item discount row has no letter and is indented by three spaces under row A.
                // Its caption comes from LBLDCINAME, so it matches whatever that label shows on
                // screen.
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + this.LBLDCINAME.Text, this.cateringItemDiscount.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                // The tax row carries no letter in its text, though the H formula below lists a B
                // term.
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("2307"), this.cateringTotalTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("C. " + clsConfig.getmsg("1612"), this.cateringDiscount.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("E. " + clsConfig.getmsg("1376"), this.cateringSurcharge.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("G. " + clsConfig.getmsg("5257"), this.cateringGratuity.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                // The formula text such as "(A + C + E + G)" is only appended to the caption. No
                // arithmetic happens here; the printed amounts are whatever
                // cateringTotalWithoutTax and cateringTotalWithTax currently display.
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("F. " + clsConfig.getmsg("6846") + "(A + C + E + G)", this.cateringTotalWithoutTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("H. " + clsConfig.getmsg("6847") + "(A + B + C + E + G)", this.cateringTotalWithTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                // The catering delivery section repeats the catering layout but reads the
                // cateringDel labels, and it adds a delivery charge row.
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("6661")));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

                if (clsConfig.CFLang == "ARA")
                {
                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(this.cateringDelTotalAmt.Text, clsConfig.getmsg("5461") + " .A")));
                }
                else
                {
                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("A. " + clsConfig.getmsg("5461"), this.cateringDelTotalAmt.Text)));
                }

                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + this.LBLDCINAME.Text, this.cateringDelItemDiscount.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("2307"), this.cateringDelTotalTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("C. " + clsConfig.getmsg("1612"), this.cateringDelDiscount.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("E. " + clsConfig.getmsg("1376"), this.cateringDelSurcharge.Text)));
                // The delivery charge row sits inside the E block with no separator before it, so
                // it prints as part of the surcharge group.
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("1517"), this.cateringDeliveryCharge.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("G. " + clsConfig.getmsg("5257"), this.cateringDelGratuity.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("F. " + clsConfig.getmsg("6846") + "(A + C + E + G)", this.cateringDelTotalWithoutTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("H. " + clsConfig.getmsg("6847") + "(A + B + C + E + G)", this.cateringDelTotalWithTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                // The "other" section reads the others labels in the same layout. It ends with a
                // LINE1 and no blank rows, so the grand-total title follows straight after.
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5199")));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

                if (clsConfig.CFLang == "ARA")
                {
                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(this.othersTotalAmt.Text, clsConfig.getmsg("5461") + " .A")));
                }
                else
                {
                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("A. " + clsConfig.getmsg("5461"), this.othersTotalAmt.Text)));
                }

                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + this.LBLDCINAME.Text, this.othersItemDiscount.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("2307"), this.othersTotalTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("C. " + clsConfig.getmsg("1612"), this.othersDiscount.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("E. " + clsConfig.getmsg("1376"), this.othersSurcharge.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("G. " + clsConfig.getmsg("5257"), this.othersGratuity.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("F. " + clsConfig.getmsg("6846") + "(A + C + E + G)", this.othersTotalWithoutTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("H. " + clsConfig.getmsg("6847") + "(A + B + C + E + G)", this.othersTotalWithTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

                // The grand totals show only tax, total without tax and total with tax, without
                // letters or formula text, taken from the totalTax, totalWithoutTax and
                // totalWithTax labels.
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("1585")));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("2307"), this.totalTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("6846"), this.totalWithoutTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("6847"), this.totalWithTax.Text)));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

                // The stamp is the moment of printing in the current culture's default format, not
                // the report's From/To range.
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
                // Five blank rows end the receipt after the timestamp.
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));



                // The port string comes from the R00 configuration and string.Format only turns it
                // into a string. Dispose follows PrintData directly, so the printer object is
                // released only once printing returns.
                PrintXP.POSPrinter.DocumentPrinter Doc = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.PRINTER, "R00");
                Doc.PrintData(printData, 1);
                Doc.Dispose();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Prints a summary with one row per business type, delivery flag and sale or open-order
        /// source. It queries the database itself and does not read the detail labels. Exceptions
        /// are written to the error log, and nothing is printed when the query returns no rows.
        /// </summary>
        private void DirectSaleReportSummery()
        {
            try
            {
                if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Printer) == Models.Enum.PrintModeEnum.ToPrintPdf)
                {
                    return;
                }

                DataTable dt = new DataTable();
                // Declared as a local function that captures dt and the form's range and checkbox
                // values; it runs once, just below.
                void FillDataTable()
                {
                    // Decimal places come from code value FM101 at index 3, and a blank value
                    // falls back to "3". With a setting of "2", the SQL becomes ROUND(SH.TAMT, 2).
                    // Each sale is rounded before SUM, so the total is the sum of rounded amounts.
                    int precesion = clsUtil.str2int32(string.IsNullOrWhiteSpace(clsConfig.codevals("FM101", 3)) ? "3" : clsConfig.codevals("FM101", 3));
                    StringBuilder sb = new StringBuilder();
                    // SALE is 1 for closed sales here and 0 in the open-order branch, which later
                    // lets each row be marked. CNT counts SALE_H rows, since HDATE is the date
                    // key.
                    sb.AppendLine($"SELECT 1 AS SALE, SH.BUSI_TYPE, COUNT(SH.HDATE) AS CNT, CAST(SUM(ROUND(SH.TAMT, {precesion})) AS DECIMAL(18, 5)) AS TAMT");
                    // A sale counts as delivery only when a matching SALE_DEL row exists. Grouping
                    // by this delivery flag below splits each business type into a delivery row and a
                    // non-delivery row.
                    sb.AppendLine(", CASE WHEN DEL.HDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery");
                    sb.AppendLine("FROM SALE_H SH");
                    sb.AppendLine("LEFT JOIN SALE_DEL DEL ON DEL.HDATE=SH.HDATE AND DEL.HNO=SH.HNO");
                    // The date filter comes from the helper, using the same From/To labels and
                    // TimeSelected that the rest of the form uses, applied to HDATE and REG_DATE.
                    sb.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "SH.HDATE", "SH.REG_DATE", lbFrom.Text, lbTo.Text, TimeSelected, false));
                    // The grouping uses the IsDelivery expression, so delivery sales on different
                    // dates come back as one row for each business type and label.
                    sb.AppendLine("GROUP BY BUSI_TYPE, CASE WHEN DEL.HDATE IS NOT NULL THEN '1' ELSE '0' END");
                    // Open orders join only when the checkbox is ticked. UNION ALL matches columns
                    // by position, so this SELECT must keep the same columns, in the same order,
                    // as the first one. Here the amount is AMT+TAX-DC_ALL, rounded to a fixed 3
                    // places instead of the FM101 setting.
                    if (chkOpenOrders.Checked)
                    {
                        sb.AppendLine("UNION ALL");
                        sb.AppendLine("SELECT 0 AS SALE, BUSI_TYPE, COUNT(*) AS CNT, CAST(SUM(ROUND(AMT+TAX-DC_ALL, 3)) AS DECIMAL(18, 5)) AS TAMT");
                        sb.AppendLine(", CASE WHEN DEL.SALEDATE IS NOT NULL THEN '1' ELSE '0' END AS IsDelivery");
                        sb.AppendLine("FROM ORDER_H SH");
                        // Open orders count as delivery when an ORDER_DEL row matches on both
                        // SALEDATE and CHECK_NO.
                        sb.AppendLine("LEFT JOIN ORDER_DEL DEL ON DEL.SALEDATE=SH.SALEDATE AND DEL.CHECK_NO=SH.CHECK_NO");
                        sb.AppendLine(DorteRel.Helper.Util.FromToClause("WHERE", "SH.SALEDATE", "SH.LAST_DATE", lbFrom.Text, lbTo.Text, TimeSelected, false));
                        sb.AppendLine("GROUP BY SH.BUSI_TYPE, CASE WHEN DEL.SALEDATE IS NOT NULL THEN '1' ELSE '0' END");
                    }

                    // The query text is complete only after the optional union, so it is sent just
                    // once, at this point.
                    clsDBProcess.DBSelect(sb.ToString(), dt, true, true);
                }
                FillDataTable();

                // An empty result skips building and printing entirely, and no message is shown.
                if (dt.Rows.Count > 0)
                {
                    List<string[]> printData = new List<string[]>();

                    DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter> receiptBuilder = new DorteRel.Helper.ReceiptBuilder<PrintXP.POSPrinter.DocumentPrinter>(printData);
                    receiptBuilder.AddHeader();
                    receiptBuilder.AddEmptyLine();

                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5271")));
                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                    receiptBuilder.AddEmptyLine();
                    // The column heading row uses three message captions, one each for the label,
                    // count and amount columns that the rows below follow.
                    receiptBuilder.AddTripleAlignmentRichString(clsConfig.getmsg("1525"), clsConfig.getmsg("1102"), clsConfig.getmsg("1148"), 1, 1);
                    receiptBuilder.AddLine();

                    foreach (DataRow dr in dt.Rows)
                    {
                        // The row caption comes from the business type code and the IsDelivery
                        // text ("1" or "0" from the query), which is passed through ToBool.
                        string rowLabel = DorteRel.Helper.Util.BusiTypeToLanguageString(dr["BUSI_TYPE"].ToString(), Models.CSharp.StringExtensions.ToBool(dr["IsDelivery"].ToString()));
                        // Open-order rows (SALE "0") get message 6276 in parentheses after the
                        // caption. A business type with both closed sales and open orders
                        // therefore prints as two rows, the second marked this way.
                        if (dr["SALE"]?.ToString() == "0")
                        {
                            rowLabel += " (" + clsConfig.getmsg("6276") + ")";
                        }
                        // The count prints as returned, while the amount is re-formatted by
                        // GetNumberByCurrentPrecision, even though SQL already cast it to
                        // DECIMAL(18, 5).
                        receiptBuilder.AddTripleAlignmentRichString(rowLabel, dr["CNT"].ToString(), PME_Common.GetNumberByCurrentPrecision(dr["TAMT"].ToString()), 1, 1);
                    }

                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                    printData.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));



                    PrintXP.POSPrinter.DocumentPrinter Doc = new PrintXP.POSPrinter.DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.PRINTER, "R00");
                    Doc.PrintData(printData, 1);
                    Doc.Dispose();
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
            }
        }

        /// <summary>
        /// Joins two texts with a pipe. This file only uses it for ALIGNDOUBLE rows, where the pipe
        /// separates the left part from the right part. For example, ("C. Discount", "3.00") gives
        /// "C. Discount|3.00". A pipe inside either text adds a further separator.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return String.Format("{0}|{1}", _str1, _str2);
        }

        /// <summary>
        /// Printing happens only when the R00 driver check passes and the print mode is not PDF;
        /// otherwise the click does nothing. Summary mode prints the summary alone and returns.
        /// Otherwise the three detail methods run in order, and the third one builds and sends its
        /// own print job.
        /// </summary>
        private void btnPrint_MouseClick(object sender, EventArgs e)
        {
            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Printer) != Models.Enum.PrintModeEnum.ToPrintPdf)
            {
                if (chkSummery.Checked)
                {
                    DirectSaleReportSummery();
                    return;
                }
                DirectSaleReportFirstHalf();
                DirectSaleReportSecondHalf();
                DirectSaleReportThirdHalf();
            }
        }

        /// <summary>
        /// Toggling open orders reloads the data so the on-screen figures follow the checkbox.
        /// </summary>
        private void chkOpenOrders_CheckedChanged(object sender, EventArgs e)
        {
            Get_SaleData();
        }

        /// <summary>
        /// The two panels are always set to opposite visibility, so exactly one of summary or
        /// details shows. The data is then reloaded for the chosen view.
        /// </summary>
        private void chkSummery_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSummery.Checked)
            {
                pnlSummery.Visible = true;
                pnlDetails.Visible = false;
            }
            else
            {
                pnlSummery.Visible = false;
                pnlDetails.Visible = true;
            }
            Get_SaleData();
        }

        /// <summary>
        /// The handler is async void and is shared by the tax labels. It shows one tax window at a
        /// time and queries it for the section of the label that was clicked.
        /// </summary>
        private async void lblTax_Clicked(object sender, EventArgs e)
        {
            // Any earlier tax window still open is closed first. A failure while closing is
            // ignored so that the new window still opens.
            if (taxForm != null && !taxForm.IsDisposed)
            {
                try
                {
                    taxForm.Close();
                }
                catch { }
            }
            // The new window takes the start date and time setting, is placed next to the clicked
            // control, and is shown with this form as its owner.
            taxForm = new ETC.F_SHOW_TAXES();
            taxForm.SetFromDate(lbFrom.Text, TimeSelected);
            taxForm.SetLocationRelativeToControl(sender as Control);
            taxForm.Focus();
            taxForm.Show(this);
            // DoEvents lets the window paint before the awaited query begins.
            Application.DoEvents();

            // The section codes are D, E, T, R, C, A and AD, one for each tax label. The other-tax
            // label passes null as its section. A sender that matches none of these leaves the
            // window open with no query run.
            if (sender == lblDineInTax)
            {
                await taxForm.QueryByDateForSections(lbFrom.Text, lbTo.Text, TimeSelected, "D", chkOpenOrders.Checked);
            }
            else if (sender == lblEatinTax)
            {
                await taxForm.QueryByDateForSections(lbFrom.Text, lbTo.Text, TimeSelected, "E", chkOpenOrders.Checked);
            }
            else if (sender == lblTakeoutTax)
            {
                await taxForm.QueryByDateForSections(lbFrom.Text, lbTo.Text, TimeSelected, "T", chkOpenOrders.Checked);
            }
            else if (sender == lblDelTax)
            {
                await taxForm.QueryByDateForSections(lbFrom.Text, lbTo.Text, TimeSelected, "R", chkOpenOrders.Checked);
            }
            else if (sender == lblDriveThruTax)
            {
                await taxForm.QueryByDateForSections(lbFrom.Text, lbTo.Text, TimeSelected, "C", chkOpenOrders.Checked);
            }
            else if (sender == lblCateringTax)
            {
                await taxForm.QueryByDateForSections(lbFrom.Text, lbTo.Text, TimeSelected, "A", chkOpenOrders.Checked);
            }
            else if (sender == lblDelCateringTax)
            {
                await taxForm.QueryByDateForSections(lbFrom.Text, lbTo.Text, TimeSelected, "AD", chkOpenOrders.Checked);
            }
            else if (sender == lblOtherTax)
            {
                await taxForm.QueryByDateForSections(lbFrom.Text, lbTo.Text, TimeSelected, null, chkOpenOrders.Checked);
            }
        }

        /// <summary>
        /// The handlers from here to the end have empty bodies, so their events change nothing
        /// beyond the controls' default behavior.
        /// </summary>
        private void cateringTotalWithTax_Click(object sender, EventArgs e)
        {

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {

        }

        private void btnUp_Click(object sender, EventArgs e)
        {

        }

        private void pnTop_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnTo_Click(object sender, EventArgs e)
        {

        }

        private void lbTo_Click_1(object sender, EventArgs e)
        {

        }

        private void btnFrom_Click(object sender, EventArgs e)
        {

        }

        private void lbFrom_Click_1(object sender, EventArgs e)
        {

        }

        private void btnDown_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Printing starts from btnPrint_MouseClick, not from this Click handler.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void btnExcel_Click(object sender, EventArgs e)
        {

        }

        private void btnKeyboard_Click_1(object sender, EventArgs e)
        {

        }

        private void pnRight_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pnKeyboard_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblLine_Click(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {

        }

        private void chkGraphicChart_Click(object sender, EventArgs e)
        {

        }

        private void btnSendEmail_Click(object sender, EventArgs e)
        {

        }

        private void btnFilter_Click(object sender, EventArgs e)
        {

        }

        private void btnSelectColumns_Click(object sender, EventArgs e)
        {

        }

        private void pnlDetails_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pnlCenter_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The summary and open-order checkboxes do their work in their CheckedChanged handlers
        /// above, not in these Click handlers.
        /// </summary>
        private void chkSummery_Click(object sender, EventArgs e)
        {

        }

        private void chkOpenOrders_Click(object sender, EventArgs e)
        {

        }

        private void grdProduct_Click(object sender, EventArgs e)
        {

        }

        private void posLabel17_Click(object sender, EventArgs e)
        {

        }

        private void quickServeTakeOutTotalTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel125_Click(object sender, EventArgs e)
        {

        }

        private void othersTotalTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel103_Click(object sender, EventArgs e)
        {

        }

        private void cateringDelTotalTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel6_Click(object sender, EventArgs e)
        {

        }

        private void cateringTotalTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel19_Click(object sender, EventArgs e)
        {

        }

        private void driveThruTotalTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel40_Click(object sender, EventArgs e)
        {

        }

        private void deliveryTotalTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel4_Click(object sender, EventArgs e)
        {

        }

        private void quickServeEatInTotalTax_Click(object sender, EventArgs e)
        {

        }

        private void label42_Click(object sender, EventArgs e)
        {

        }

        private void dineInTotalTax_Click(object sender, EventArgs e)
        {

        }

        private void cateringDeliveryCharge_Click(object sender, EventArgs e)
        {

        }

        private void posLabel101_Click(object sender, EventArgs e)
        {

        }

        private void posLabel226_Click(object sender, EventArgs e)
        {

        }

        private void posLabel229_Click(object sender, EventArgs e)
        {

        }

        private void othersTotalWithoutTax_Click(object sender, EventArgs e)
        {

        }

        private void posLabel231_Click(object sender, EventArgs e)
        {

        }

        private void posLabel232_Click(object sender, EventArgs e)
        {

        }

        private void othersGratuity_Click(object sender, EventArgs e)
        {

        }

        private void posLabel234_Click(object sender, EventArgs e)
        {

        }

        private void posLabel235_Click(object sender, EventArgs e)
        {

        }

        private void othersItemDiscount_Click(object sender, EventArgs e)
        {

        }

        private void posLabel237_Click(object sender, EventArgs e)
        {

        }

        private void posLabel239_Click(object sender, EventArgs e)
        {

        }

        private void posLabel244_Click(object sender, EventArgs e)
        {

        }

        private void posLabel247_Click(object sender, EventArgs e)
        {

        }

        private void othersSurcharge_Click(object sender, EventArgs e)
        {

        }

        private void posLabel249_Click(object sender, EventArgs e)
        {

        }

        private void posLabel250_Click(object sender, EventArgs e)
        {

        }

        private void posLabel252_Click(object sender, EventArgs e)
        {

        }

        private void posLabel253_Click(object sender, EventArgs e)
        {

        }

        private void posLabel254_Click(object sender, EventArgs e)
        {

        }

        private void posLabel255_Click(object sender, EventArgs e)
        {

        }

        private void posLabel256_Click(object sender, EventArgs e)
        {

        }

        private void posLabel258_Click(object sender, EventArgs e)
        {

        }

        private void othersTotalWithTax_Click(object sender, EventArgs e)
        {

        }

        private void othersDiscount_Click(object sender, EventArgs e)
        {

        }

        private void othersTotalAmt_Click(object sender, EventArgs e)
        {

        }
    }
}
