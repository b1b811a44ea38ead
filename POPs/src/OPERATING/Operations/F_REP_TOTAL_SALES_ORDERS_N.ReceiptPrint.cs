/*
 * Backs a sales-totals report form with a refresh action, an Excel export, grid paging, a close
 * button and two receipt-printer reports. Refresh makes sure the start date is not after the end
 * date and then reloads through Get_SaleData. The export copies the visible columns and data rows
 * of grdProduct into a throwaway grid and saves that grid. Each print method first runs Set_Label
 * and Get_SaleData, then reads the text of the form's total labels and turns it into a list of
 * printer commands. That list is sent to the printer configured as R00; the first report covers
 * dine-in, quick-serve eat-in and take-out, the second covers delivery and drive-thru.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using DorteRel.Helper;
using PrintXP.POSPrinter;
using Models.Enum;
using Models;
using RenneRix;
using DorteRel;
using QRCoder;
#endregion

namespace POPs.OPERATING.Operations
{
    public partial class F_REP_TOTAL_SALES_ORDERS_N : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Reloads the report for the dates shown in lbFrom and lbTo, after making sure the range
        /// is not reversed.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // Both label texts must parse as dates under the current culture, because
            // DateTime.Parse throws otherwise and nothing here catches it. If the start date is
            // later than the end date, the start takes the end's value, so a reversed range
            // collapses to that single end day.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                lbFrom.Text = lbTo.Text;
            // Runs after the clamp, so the query always sees a start date no later than the end
            // date.
            Get_SaleData();
        }

        /// <summary>
        /// Exports what the user sees in grdProduct: only visible columns, with their widths,
        /// styles and captions, plus each data row's style and height.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // A separate grid is built so hidden columns can be left out without changing the
            // on-screen grid.
            POSGrid grdTemp = new POSGrid();
            // Starting from zero columns means the temporary grid's column i is exactly the i-th
            // visible source column, which the row copy below depends on.
            grdTemp.Cols.Count = 0;
            // Column layout and caption are copied in the grid's own column order, filtered to
            // visible columns only.
            foreach (Column c in grdProduct.Cols.OfType<Column>().Where(m => m.Visible))
            {
                Column col = grdTemp.Cols.Add();
                col.Name = c.Name;
                col.Width = c.Width;
                col.WidthDisplay = c.WidthDisplay;
                col.Style = c.Style;
                col.StyleFixed = c.StyleFixed;
                col.Caption = c.Caption;
            }

            // The first source row is skipped and not copied as data.
            foreach (Row srow in grdProduct.Rows.OfType<Row>().Skip(1))
            {
                List<object> items = new List<object>();
                // Values are gathered with the same visible-column filter and order used for the
                // header, so each cell lands under its matching caption.
                foreach (Column scol in grdProduct.Cols.OfType<Column>().Where(m => m.Visible))
                {
                    items.Add(srow[scol.Index]);
                }
                grdTemp.AddItem(items.ToArray());
                // Finding the new row by the source row's index assumes the temporary grid holds
                // exactly one row ahead of its data, matching the one row skipped in the source.
                // If that count differed, styles and heights would be copied onto the wrong rows.
                Row trow = grdTemp.Rows[srow.Index];
                trow.Style = srow.Style;
                trow.StyleFixed = srow.StyleFixed;
                trow.Height = srow.Height;
                trow.HeightDisplay = srow.HeightDisplay;
            }

            // The file name is message 6918 plus a timestamp to the minute (yyyyMMddHHmm), so two
            // exports within the same minute get the same name. A copy of the same message with
            // every slash replaced by an underscore is passed as a separate argument, along with
            // the displayed date range.
            MenuUtil.SaveGridToFiles(grdTemp, clsConfig.getmsg("6918") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6918").Replace("/", "_"), lbFrom.Text, lbTo.Text);
        }

        /// <summary>
        /// Pages down 19 rows at a time by moving the grid's first visible row.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdProduct.TopRow += 19;
        }

        /// <summary>
        /// Pages up by the same 19-row step, so one up undoes one down.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdProduct.TopRow -= 19;
        }

        /// <summary>
        /// When the form is shown with ShowDialog, setting DialogResult closes it and returns
        /// Cancel to the caller.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Prints the first half of the report: a receipt header, then the dine-in, quick-serve
        /// eat-in and quick-serve take-out blocks, then a print-time footer.
        /// </summary>
        private void DirectSaleReportFirstHalf()
        {
            // Each entry is one command array made by DocumentPrinter.GetContent, as a kind
            // (FORMAT, FONT or STR), an option, and text. The whole list is passed to PrintData in
            // the order it was built.
            var lines = new List<string[]>();

            string[,] strInfo;

            string strF1 = "{0,10}";
            string strF2 = "{0,16}";
            // Labels and data are refreshed before any label text is read, so the receipt shows
            // current totals for the chosen range. This runs even when printing is switched off.
            Set_Label();
            Get_SaleData();

            try
            {
                // When the printer mode is NoPrint, the method returns before any receipt is
                // built, but after the data refresh above has already run.
                if (DorteRel.Helper.Util.GetPrintMode(PrintTo.Printer) == PrintModeEnum.NoPrint) return;

                strInfo = new string[6, 2];

                // The builder writes the shop header and a blank line into the same list, so they
                // come before every block added below.
                var recProc = new ReceiptBuilder<DocumentPrinter>(lines);
                recProc.AddHeader();
                recProc.AddEmptyLine();
                // Each block title follows the same pattern: centred alignment, the BOLD4 font for
                // the title, back to FONT1, then an empty line.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5271")));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));


                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("1134")));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));


                // Arabic (CFLang "ARA") selects FAR alignment and every other language selects
                // NEAR. This choice stays in effect for the rows that follow, since no other
                // FORMAT entry appears until the next block title.
                if (clsConfig.CFLang == "ARA")

                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "FAR", ""));
                else
                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "NEAR", ""));

                // The caption is passed through cmm.Print_String with width 13 before the date
                // range, so the date range lines up from a fixed column.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", cmm.Print_String(clsConfig.getmsg("5293"), 13) + " : " + this.lbFrom.Text + " ~ " + this.lbTo.Text));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                // Only the total-amount row changes order for Arabic. The value goes in the first
                // slot, and the letter is written as " .A" after the caption instead of "A. "
                // before it.
                if (clsConfig.CFLang == "ARA")
                {
                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(dineInTotalAmt.Text, clsConfig.getmsg("5461") + " .A")));
                }
                else
                {
                    // Str2Content turns a caption and a value into the text of one ALIGNDOUBLE
                    // line; here the caption goes first and the dine-in total second.
                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("A. " + clsConfig.getmsg("5461"), dineInTotalAmt.Text)));
                }
                // The item-discount row takes its caption from LBLDCINAME at run time and is
                // indented three spaces with no letter, like the tax row below it.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + LBLDCINAME.Text, dineInItemDiscount.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("2307"), dineInTotalTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("C. " + clsConfig.getmsg("1612"), dineInDiscount.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("E. " + clsConfig.getmsg("1376"), dineInSurcharge.Text)));
                // Table charge is printed only in the dine-in block, indented under the E row with
                // no LINE1 rule between them.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("6631"), dineInTableCharge.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("G. " + clsConfig.getmsg("5257"), dineInGratuity.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                // The "(A + C + E + G)" and "(A + B + C + E + G)" texts are printed captions only.
                // Nothing is added up here; the F and H values are whatever the two labels already
                // hold.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("F. " + clsConfig.getmsg("6846") + "(A + C + E + G)", dineInTotalWithoutTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("H. " + clsConfig.getmsg("6847") + "(A + B + C + E + G)", dineInTotalWithTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                // Two empty lines separate this block from the next block title.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                // The quick-serve eat-in block repeats the dine-in layout, but reads the
                // quickServeEatIn labels.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("6844")));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                if (clsConfig.CFLang == "ARA")
                {
                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(quickServeEatInTotalAmt.Text, clsConfig.getmsg("5461") + " .A")));
                }
                else
                {
                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("A. " + clsConfig.getmsg("5461"), quickServeEatInTotalAmt.Text)));
                }
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + LBLDCINAME.Text, quickServeEatInItemDiscount.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("2307"), quickServeEatInTotalTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("C. " + clsConfig.getmsg("1612"), quickServeEatInDiscount.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                // Unlike dine-in, a LINE1 rule follows the E row directly here, because this block
                // has no extra charge row.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("E. " + clsConfig.getmsg("1376"), quickServeEatInSurcharge.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("G. " + clsConfig.getmsg("5257"), quickServeEatInGratuity.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("F. " + clsConfig.getmsg("6846") + "(A + C + E + G)", quickServeEatInTotalWithoutTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("H. " + clsConfig.getmsg("6847") + "(A + B + C + E + G)", quickServeEatInTotalWithTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                // The quick-serve take-out block uses the same layout again, reading the
                // quickServeTakeOut labels.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("6845")));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                if (clsConfig.CFLang == "ARA")
                {
                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(quickServeTakeOutTotalAmt.Text, clsConfig.getmsg("5461") + " .A")));
                }
                else
                {
                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("A. " + clsConfig.getmsg("5461"), quickServeTakeOutTotalAmt.Text)));
                }
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + LBLDCINAME.Text, quickServeTakeOutItemDiscount.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("2307"), quickServeTakeOutTotalTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("C. " + clsConfig.getmsg("1612"), quickServeTakeOutDiscount.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("E. " + clsConfig.getmsg("1376"), quickServeTakeOutSurcharge.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("G. " + clsConfig.getmsg("5257"), quickServeTakeOutGratuity.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("F. " + clsConfig.getmsg("6846") + "(A + C + E + G)", quickServeTakeOutTotalWithoutTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("H. " + clsConfig.getmsg("6847") + "(A + B + C + E + G)", quickServeTakeOutTotalWithTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

                // The footer stamps the time of printing, DateTime.Now in the current culture's
                // default format, and not the report range.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
                // Five empty lines end the receipt after the footer.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));


                // The printer is opened on the port that clsConfig returns for R00, as a USB
                // direct connection, and is disposed of once PrintData returns.
                DocumentPrinter docprn = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.USB_DIRECT, "R00");
                docprn.PrintData(lines);
                docprn.Dispose();
            }

            catch
            {

            }

        }

        /// <summary>
        /// Prints the second half of the report, using the same structure as the first half, for
        /// the delivery and drive-thru blocks.
        /// </summary>
        private void DirectSaleReportSecondHalf()
        {
            var lines = new List<string[]>();

            string[,] strInfo;

            string strF1 = "{0,10}";
            string strF2 = "{0,16}";
            // Runs the same refresh as the first half, so each half can be printed on its own with
            // current figures.
            Set_Label();
            Get_SaleData();

            try
            {
                // The same NoPrint check returns early, after the data refresh has already run.
                if (DorteRel.Helper.Util.GetPrintMode(PrintTo.Printer) == PrintModeEnum.NoPrint) return;

                strInfo = new string[6, 2];

                // The header and blank line again open the list, so each half prints as its own
                // complete receipt.
                ReceiptBuilder<DocumentPrinter> rbHeader = new ReceiptBuilder<DocumentPrinter>(lines);
                rbHeader.AddHeader();
                rbHeader.AddEmptyLine();

                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                // The delivery block title is message 1137. Three empty lines follow it here,
                // where the first-half blocks use one.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("1137")));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                if (clsConfig.CFLang == "ARA")
                {
                    // For Arabic the value comes first and the letter is written after the
                    // caption, the same mirroring used in the first half.
                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(deliveryTotalAmt.Text, clsConfig.getmsg("5461") + " .A")));
                }
                else
                {
                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("A. " + clsConfig.getmsg("5461"), deliveryTotalAmt.Text)));
                }
                // The item-discount row uses the same LBLDCINAME caption, indented three spaces,
                // with the delivery figure.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + LBLDCINAME.Text, deliveryItemDiscount.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("2307"), deliveryTotalTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("C. " + clsConfig.getmsg("1612"), deliveryDiscount.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("E. " + clsConfig.getmsg("1376"), deliverySurcharge.Text)));
                // Delivery charge (message 1517) sits under the E row with no rule between them,
                // in the same place the dine-in block puts its table charge.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("1517"), deliveryDeliveryCharge.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("G. " + clsConfig.getmsg("5257"), deliveryGratuity.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                // As in the first half, the formula texts are only captions; the printed values
                // come straight from the delivery F and H labels.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("F. " + clsConfig.getmsg("6846") + "(A + C + E + G)", deliveryTotalWithoutTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("H. " + clsConfig.getmsg("6847") + "(A + B + C + E + G)", deliveryTotalWithTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                // The drive-thru block title is message 1136. From here on the layout matches the
                // quick-serve blocks, with no extra charge row.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("1136")));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("FONT", "FONT1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                // The language check is repeated for each block, because each block builds its
                // total row on its own.
                if (clsConfig.CFLang == "ARA")
                {
                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(driveThruTotalAmt.Text, clsConfig.getmsg("5461") + " .A")));
                }
                else
                {
                    lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("A. " + clsConfig.getmsg("5461"), driveThruTotalAmt.Text)));
                }
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + LBLDCINAME.Text, driveThruItemDiscount.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("2307"), driveThruTotalTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("C. " + clsConfig.getmsg("1612"), driveThruDiscount.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("E. " + clsConfig.getmsg("1376"), driveThruSurcharge.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("G. " + clsConfig.getmsg("5257"), driveThruGratuity.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));
                // The drive-thru F and H rows print whatever text the two labels hold, with
                // nothing computed here.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("F. " + clsConfig.getmsg("6846") + "(A + C + E + G)", driveThruTotalWithoutTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("H. " + clsConfig.getmsg("6847") + "(A + B + C + E + G)", driveThruTotalWithTax.Text)));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "LINE1", ""));

                // The footer shows the time of printing, followed by the same five empty lines
                // that end the receipt.
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));
                lines.Add(PrintXP.POSPrinter.DocumentPrinter.GetContent("STR", "", ""));

                // The printer is set up the same way as in the first half: R00's port, USB direct,
                // disposed of after PrintData.
                DocumentPrinter docprn = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.USB_DIRECT, "R00");
                docprn.PrintData(lines);
                docprn.Dispose();
            }
            catch
            {

            }

        }
    }
}
