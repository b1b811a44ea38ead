/*
 * Shows a sales summary for a chosen date range on a Windows Forms report screen, and turns that
 * summary into a receipt printout, a file export or an email attachment. Get_SaleData is the only
 * place data comes in. It reads one summary row through ReportsRepository, formats it into the
 * summary labels, and then builds the rows of grdProduct from those labels. All later output reads
 * the labels or the grid, not the data table, so each output must follow a load. Both print paths
 * reload first and print nothing when the grid holds only its header row. The print handler checks
 * the R00 port and then uses either a driver-based DocumentPrinter layout or a PRTF command list
 * passed to Printout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1FlexGrid.Util.BaseControls;
using ZENMETOR.Util;
using POPs.ETC;
using POPs.OPERATING.Reports;
using DorteRel.Common;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using PrintXP.POSPrinter;
using PRINTHILL;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// Back-office report form that shows sales totals for the date range in lbFrom and lbTo. It
    /// fills the summary labels and grdProduct, and can print, export or email the result.
    /// </summary>
    public class F_REP_SALES_TOTAL_N : F_BASE
    {
        /// <summary>
        /// Shared helper. FN_Qty_Display formats the label values and Print_String pads the receipt
        /// captions to a fixed width.
        /// </summary>
        private readonly CLS_COMMON cmm = new CLS_COMMON();
        private readonly clsConfig.TAXINFOS m_conf;
        /// <summary>
        /// Number format for the net sales and tax cells in the grid, looked up under key 101 in
        /// the constructor. An empty format string makes double.ToString use the general format.
        /// </summary>
        private readonly string strformat_price;

        public F_REP_SALES_TOTAL_N()
        {
            m_conf = clsConfig.getTaxinfo();

            // A readonly field can be passed by ref only inside a constructor, so the getformat
            // lookup below must stay here.
            strformat_price = string.Empty;
            // Creates the controls. Every statement after this one touches controls, so it must
            // come first.
            InitializeComponent();
            clsConfig.getformat("101", ref strformat_price);
            // Moves pnlCenter to the back of the form's z-order after the designer's SetChildIndex
            // calls, so other panels draw on top where they overlap.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, false);
            // Save is hidden here, although the designer wires its click to the print handler.
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
        }

        /// <summary>
        /// Sets the default dates, loads the data once, and only then attaches the button handlers,
        /// so no click can run before the first load.
        /// </summary>
        private void F_OPER_CASHOUT_N_Load(object sender, EventArgs e)
        {
            // Get_SaleData parses lbFrom and lbTo with Convert.ToDateTime, so both labels need a
            // valid date before the first load.
            InitNowDate();
            pnCashOut.Visible = true;
            // Wraps the item-discount caption in parentheses. This runs only on Load, so the
            // caption is wrapped once, and the grid uses the wrapped text.
            LBLDCINAME.Text = $"( {LBLDCINAME.Text} )";
            Get_SaleData();
            BtnEventList();
        }

        /// <summary>
        /// Adds one handler per button. Calling this a second time would add each handler again, so
        /// one click would run the report or print twice.
        /// </summary>
        private void BtnEventList()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnPrint.MouseClick += btnPrint_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            // Both the From and To buttons reload the report, so changing either date refreshes
            // the figures.
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;

            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
        }

        /// <summary>
        /// Opens the email dialog for the current grid content. No reload happens, so the email
        /// carries the last loaded range.
        /// </summary>
        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // "/" in the report title is replaced because it is not allowed in a file name. A
            // timestamp down to the minute keeps each file name different.
            var fileName = clsConfig.getmsg("5271").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm");
            // Only grdProduct is handed to the dialog. The summary labels on the left panel are
            // not passed.
            ReportEmailButton.OpenEmailDialog(fileName, new POSGrid[] { grdProduct });
        }

        /// <summary>
        /// Blanks the summary labels so a failed load does not leave the previous range's figures
        /// on screen. LBLSCH, LBLDCH, LBLDCITEM, LBLCOUPON and LBLCOUPONCNT are left unchanged.
        /// </summary>
        private void Set_Label()
        {
            LBLCASH.Text = "";
            LBLCARD.Text = "";
            LBLMISU.Text = "";
            LBLPOINT.Text = "";
            LBLPSN.Text = "";
            LBLPSNDG.Text = "";
            LBLCASHCNT.Text = "";
            LBLCARDCNT.Text = "";
            LBLMISUCNT.Text = "";
            LBLPOINTCNT.Text = "";
            LBLRATE.Text = "";
            LBLTOTCNT.Text = "";
            LBLTABLE.Text = "";
            LBLCHECK.Text = "";
            LBLCHECKCNT.Text = "";

            LBLALL2.Text = "";
            LBLDC2.Text = "";
            LBLAMT2.Text = "";

            LBLTAX12.Text = "";
            LBLTAX22.Text = "";
            LBLTAX32.Text = "";
            LBLTIP2.Text = "";
        }

        /// <summary>
        /// Reads one summary row for the date range and fills every label and the grid from it. The
        /// grid rows are built from label text, so the labels must be filled before the rows are
        /// added.
        /// </summary>
        private void Get_SaleData()
        {
            // Every step of the load runs inside this try: parsing the dates, the query, reading
            // columns and building the rows. Any exception goes to the single catch at the end.
            try
            {
                // Holds the raw total table count for the rotation-rate division. It stays "0"
                // only until the result row is read.
                var TOT_TABLE = "0";

                var dt_RST = new DataTable();
                var dt_SALE = new DataTable();
                var dt_DISC = new DataTable();
                var dt_TEMP = new DataSet();
                var arrDAT = new ArrayList();

                // The yyyyMMdd format drops any time of day, so the repository receives whole days
                // for both ends. Text that does not parse as a date throws here.
                var strfrom = Convert.ToDateTime(lbFrom.Text).ToString("yyyyMMdd");
                var strTodt = Convert.ToDateTime(lbTo.Text).ToString("yyyyMMdd");

                // Each column used below must exist in the returned table. A missing column
                // throws, and the catch clears the screen.
                dt_RST = ReportsRepository.Rep_Sales_Total(strfrom, strTodt);
                // Only row 0 is used. If the result has no rows, this throws and the catch below
                // clears the labels.
                TOT_TABLE = dt_RST.Rows[0]["TOTAL_TABLE"].ToString();
                LBLTABLE.Text = dt_RST.Rows[0]["SOLD_TABLE"].ToString();

                // Money columns use BASQTY.Amount and count columns use BASQTY.Point. These
                // formatted strings are later parsed back for the average, the rotation rate, the
                // tax sum and both receipts, so changing the format here affects all of them.
                LBLALL2.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["TOTAMT"].ToString(), BASQTY.Amount, false);
                LBLDC2.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["DC_AMT"].ToString(), BASQTY.Amount, false);
                LBLTIP2.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["TIP_AMT"].ToString(), BASQTY.Amount, false);
                LBLTAX12.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["TAX1"].ToString(), BASQTY.Amount, false);
                LBLTAX22.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["TAX2"].ToString(), BASQTY.Amount, false);
                LBLTAX32.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["TAX3"].ToString(), BASQTY.Amount, false);
                LBLSCH.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["SURCHARGE"].ToString(), BASQTY.Amount, false);
                LBLDCH.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["DEL_CHARGE"].ToString(), BASQTY.Amount, false);
                LBLAMT2.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["SUBTOT"].ToString(), BASQTY.Amount, false);

                // Guest, sale and payment counts use the Point format. LBLPSN is also the divisor
                // for the average per guest below.
                LBLPSN.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["PSN"].ToString(), BASQTY.Point, false);
                LBLTOTCNT.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["CNT"].ToString(), BASQTY.Point, false);
                LBLCASHCNT.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["CASHCNT"].ToString(), BASQTY.Point, false);
                LBLCARDCNT.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["CARDCNT"].ToString(), BASQTY.Point, false);
                LBLCHECKCNT.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["CHECKCNT"].ToString(), BASQTY.Point, false);
                LBLMISUCNT.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["HOUSECNT"].ToString(), BASQTY.Point, false);
                LBLPOINTCNT.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["POINTCNT"].ToString(), BASQTY.Point, false);
                LBLCOUPONCNT.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["GIFTCNT"].ToString(), BASQTY.Point, false);

                // The average per guest is worked out from the label text after it has been
                // formatted, so thousands separators are removed first. With no guests it shows 0
                // instead of dividing by zero. For example, 1,250.00 across 50 guests gives 25.
                if (clsUtil.str2float(LBLPSN.Text.Replace(",", "")) != 0)
                    LBLPSNDG.Text = Convert.ToString(clsUtil.str2float(LBLAMT2.Text.Replace(",", "")) / clsUtil.str2float(LBLPSN.Text.Replace(",", "")));
                else
                    LBLPSNDG.Text = "0";

                // Runs the raw quotient, or the "0" fallback, through the same amount formatting
                // as the other money labels, so 25 and 33.3333 both come out in that format.
                LBLPSNDG.Text = cmm.FN_Qty_Display(LBLPSNDG.Text, BASQTY.Amount, false);

                // This is the rotation rate: tables sold divided by total tables, with a total of
                // 0 shown as "0". For example, 30 sold with 12 tables gives 2.50.
                if (clsUtil.str2float(TOT_TABLE.Replace(",", "")) != 0)
                    LBLRATE.Text = (clsUtil.str2float(LBLTABLE.Text.Replace(",", "")) / clsUtil.str2float(TOT_TABLE.Replace(",", ""))).ToString("#,##0.00");
                else
                    LBLRATE.Text = "0";

                // Payment totals by type. SaleReport and DirectSaleReport pair each one with its
                // count from above.
                LBLCASH.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["TCASH"].ToString(), BASQTY.Amount, false);
                LBLCARD.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["TCARD"].ToString(), BASQTY.Amount, false);
                LBLCHECK.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["TCHECK"].ToString(), BASQTY.Amount, false);
                LBLMISU.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["THOUSE"].ToString(), BASQTY.Amount, false);
                LBLPOINT.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["TPOINT"].ToString(), BASQTY.Amount, false);
                LBLCOUPON.Text = cmm.FN_Qty_Display(dt_RST.Rows[0]["TGIFT"].ToString(), BASQTY.Amount, false);
                // The item discount is shown in parentheses to mark it as a deduction from net
                // sales.
                LBLDCITEM.Text = $"({cmm.FN_Qty_Display(dt_RST.Rows[0]["saledc_amt"].ToString(), BASQTY.Amount, false)})";

                // The net sales cell in the grid is formatted from the raw TOTAMT value with
                // strformat_price, not copied from LBLALL2. The grid and the label can therefore
                // differ in format.
                double Amount = clsUtil.str2float(dt_RST.Rows[0]["TOTAMT"].ToString());
                double Sub = clsUtil.str2float(dt_RST.Rows[0]["SUPTOT"].ToString());

                // Setting the count to 1 keeps only the header row, so a refresh replaces the data
                // rows instead of adding to them. SaleReport and DirectSaleReport depend on this:
                // a count of 1 means no data was loaded.
                grdProduct.Rows.Count = 1;
                // Each data row has five cells. The caption goes first, the value goes last, and
                // the three cells in between stay blank. Rows run in this order: net sales, item
                // discount, tax, discount, optional surcharge and delivery, tips, total.
                grdProduct.AddItem(new object[] { clsConfig.getmsg("5461"), "", "", "", Amount.ToString(strformat_price) });
                // Uses the caption that Load wrapped in parentheses, together with the already
                // parenthesised item discount value.
                grdProduct.AddItem(new object[] { LBLDCINAME.Text, "", "", "", LBLDCITEM.Text });

                // The grid's tax row is the sum of the three tax labels.
                var tot_Tax = clsUtil.str2float(LBLTAX12.Text) + clsUtil.str2float(LBLTAX22.Text) + clsUtil.str2float(LBLTAX32.Text);

                grdProduct.AddItem(new object[] { clsConfig.getmsg("1360"), "", "", "", tot_Tax.ToString(strformat_price) });
                // Discounts are shown as a negative amount. A zero discount is written as plain
                // "0.00" so it never shows as "-0.00".
                grdProduct.AddItem(new object[] { clsConfig.getmsg("1612"), "", "", "", clsUtil.str2float(LBLDC2.Text) == 0 ? "0.00" : "-" + LBLDC2.Text });

                // Character 4 of config CF118 controls the surcharge row and character 3 controls
                // the delivery charge row. The printed receipts always include both lines.
                if (clsConfig.codevals("CF118", 4) == "1")
                    grdProduct.AddItem(new object[] { clsConfig.getmsg("1376"), "", "", "", LBLSCH.Text });
                if (clsConfig.codevals("CF118", 3) == "1")
                    grdProduct.AddItem(new object[] { clsConfig.getmsg("1517"), "", "", "", LBLDCH.Text });

                // The tips row is always added, whatever CF118 says about surcharge and delivery.
                grdProduct.AddItem(new object[] { clsConfig.getmsg("5257"), "", "", "", LBLTIP2.Text });
                // The last row is the total. Its handle is kept so the row can be given the
                // black-and-white total style.
                var rowt = grdProduct.AddItem(new object[] { clsConfig.getmsg("1868"), "", "", "", LBLAMT2.Text });


                // The style makes the total row black with white text. All other rows keep the
                // grid's StyleInfo look.
                CellStyle style = grdProduct.Styles.Add("totalAmount");
                style.BackColor = Color.Black;
                style.ForeColor = Color.White;
                rowt.Style = style;
            }
            catch
            {
                // No message is shown on failure. The cleared labels and the header-only grid are
                // the only sign that the load failed.
                Set_Label();
                grdProduct.Rows.Count = 1;
            }

        }

        /// <summary>
        /// Runs after the From or To button. The date is presumably picked before this handler
        /// reads the labels.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If the start date is after the end date, the start is moved to the end date, so the
            // query always covers at least one day.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            // Rebuilds both the labels and the grid for the corrected range.
            Get_SaleData();
        }

        /// <summary>
        /// Exports the current grid without reloading, using the date labels exactly as they are
        /// shown.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The first name argument keeps any "/" from the title and adds a minute timestamp.
            // The fourth argument is the title with "/" replaced. The date labels are passed last
            // as display text.
            MenuUtil.SaveGridToFiles(grdProduct, $"{clsConfig.getmsg("5271")}_{DateTime.Now:yyyyMMddHHmm}", true, clsConfig.getmsg("5271").Replace("/", "_"),
                lbFrom.Text, lbTo.Text);
        }

        /// <summary>
        /// A receipt printer that has a print driver gets the DocumentPrinter layout. Any other
        /// printer gets the PRTF command list sent through Printout.
        /// </summary>
        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            // Decides which receipt builder runs, based on the port configured for R00.
            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
            {
                DirectSaleReport();
                return;
            }
            // Collects plain text lines and PRTF(...) control entries in the order they print. If
            // nothing is loaded, it stays empty and Printout receives an empty list.
            var arrDAT = new ArrayList();
            SaleReport(arrDAT);
            Program.clsOrdCommon.Printout(arrDAT);
        }

        /// <summary>
        /// Moves the top visible row forward by one page of 19 rows.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Each scroll click moves the grid 19 rows.
            grdProduct.TopRow = grdProduct.TopRow + 19;
        }
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls back by the same 19 rows that btnDown moves forward.
            grdProduct.TopRow = grdProduct.TopRow - 19;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form that was shown modally, and the caller sees
            // Cancel.
            DialogResult = DialogResult.Cancel;
        }

        //Receipt
        private void SaleReport(ArrayList _al)
        {
            // Six payment types, each stored as a count column followed by an amount column.
            string[,] arrData;
            // Counts are right-aligned in 10 characters and amounts in 16, so the columns line up
            // under the header on the line below. For example, "5" becomes nine spaces followed by
            // 5.
            const string strcash = "{0,10}";
            const string strdata = "{0,16}";

            // The labels are cleared and the data reloaded so the receipt shows the current date
            // range, not values left over from an earlier load.
            Set_Label();

            // Get_SaleData also resets and refills grdProduct, so printing rebuilds the on-screen
            // grid too.
            Get_SaleData();

            // An exception while building the list stops further lines and is swallowed. btnPrint
            // still sends whatever was already added to the list.
            try
            {
                // Only the header row means no data was loaded, so nothing is added and nothing
                // prints.
                if (grdProduct.Rows.Count == 1)
                    return;

                arrData = new string[6, 2];
                // Separator placed between receipt sections.
                var l_line = "------------------------------------------";

                _al.Add("CHECK");
                _al.Add("PRTF(@)");
                _al.Add("PRTF(BOLD1,1)");
                _al.Add("PRTF(ALIGN,C)");

                // The title prints in FONT 2, and the font then returns to 0 for the body.
                _al.Add("PRTF(FONT,2)");
                _al.Add(clsConfig.getmsg("5271"));
                _al.Add("PRTF(FONT,0)");

                _al.Add("");
                // The title was centred, and everything after this command is left-aligned.
                _al.Add("PRTF(ALIGN,L)");
                // The caption is padded to width 13 so the " : " separators line up with the
                // payment lines further down.
                _al.Add(cmm.Print_String(clsConfig.getmsg("5293"), 13) + " : " + lbFrom.Text + " ~ " + lbTo.Text);
                _al.Add(l_line);
                // aligndouble puts the caption on the left and the value at the right edge of
                // PRTMAXWITH characters.
                _al.Add(Program.clsOrdCommon.aligndouble("A. " + clsConfig.getmsg("5461"), LBLALL2.Text, PRTMAXWITH)); //TOTAL AMOUNT
                _al.Add(Program.clsOrdCommon.aligndouble("   " + LBLDCINAME.Text, LBLDCITEM.Text, PRTMAXWITH));//ITEM
                _al.Add(l_line);
                _al.Add(Program.clsOrdCommon.aligndouble("B. " + clsConfig.getmsg("1701"), LBLTAX12.Text, PRTMAXWITH));//TAX 1
                _al.Add(Program.clsOrdCommon.aligndouble("   " + clsConfig.getmsg("1702"), LBLTAX22.Text, PRTMAXWITH));//TAX 2
                _al.Add(Program.clsOrdCommon.aligndouble("   " + clsConfig.getmsg("1703"), LBLTAX32.Text, PRTMAXWITH));//TAX 3
                _al.Add(l_line);
                _al.Add(Program.clsOrdCommon.aligndouble("C. " + clsConfig.getmsg("1612"), LBLDC2.Text, PRTMAXWITH));//DC AMOUNT
                _al.Add(l_line);
                _al.Add(Program.clsOrdCommon.aligndouble("D. " + clsConfig.getmsg("1376"), LBLSCH.Text, PRTMAXWITH));//SURCHARGE
                _al.Add(Program.clsOrdCommon.aligndouble("   " + clsConfig.getmsg("1517"), LBLDCH.Text, PRTMAXWITH));//Delivery
                _al.Add(l_line);
                // The E total is labelled A + B - C + D here. The form's own labels use different
                // letters, because the form inserts a tips line (G) before the total.
                _al.Add(Program.clsOrdCommon.aligndouble("E. " + clsConfig.getmsg("1868") + "(A + B - C + D)", LBLAMT2.Text, PRTMAXWITH));//TOTAL AMOUNT
                _al.Add(l_line);
                _al.Add(Program.clsOrdCommon.aligndouble("F. " + clsConfig.getmsg("5257") + "", LBLTIP2.Text, PRTMAXWITH));//TIP AMOUNT
                _al.Add(l_line);

                _al.Add("");

                // Spaces place the count and amount headings above the 10- and 16-character
                // columns that follow.
                _al.Add("                      " + clsConfig.getmsg("1911") + "      " + clsConfig.getmsg("1523")); // 건수 금액
                _al.Add(l_line);

                // With a count of "12" and an amount of "1,250.00", this gives eight spaces and
                // 12, then eight spaces and 1,250.00.
                arrData[0, 0] = string.Format(strcash, LBLCASHCNT.Text);
                arrData[0, 1] = string.Format(strdata, LBLCASH.Text);
                arrData[1, 0] = string.Format(strcash, LBLCARDCNT.Text);
                arrData[1, 1] = string.Format(strdata, LBLCARD.Text);
                arrData[2, 0] = string.Format(strcash, LBLCHECKCNT.Text);
                arrData[2, 1] = string.Format(strdata, LBLCHECK.Text);
                arrData[3, 0] = string.Format(strcash, LBLMISUCNT.Text);
                arrData[3, 1] = string.Format(strdata, LBLMISU.Text);
                arrData[4, 0] = string.Format(strcash, LBLPOINTCNT.Text);
                arrData[4, 1] = string.Format(strdata, LBLPOINT.Text);
                arrData[5, 0] = string.Format(strcash, LBLCOUPONCNT.Text);
                arrData[5, 1] = string.Format(strdata, LBLCOUPON.Text);

                // A 13-character caption, plus " : ", plus the 10- and 16-character columns, gives
                // 13 + 3 + 10 + 16 = 42 characters, which matches PRTMAXWITH.
                _al.Add(cmm.Print_String(clsConfig.getmsg("1584"), 13) + " : " + arrData[0, 0] + arrData[0, 1]);
                _al.Add(cmm.Print_String(clsConfig.getmsg("5198"), 13) + " : " + arrData[1, 0] + arrData[1, 1]);
                _al.Add(cmm.Print_String(clsConfig.getmsg("1586"), 13) + " : " + arrData[2, 0] + arrData[2, 1]);
                _al.Add(cmm.Print_String(clsConfig.getmsg("1644"), 13) + " : " + arrData[3, 0] + arrData[3, 1]);
                _al.Add(cmm.Print_String(clsConfig.getmsg("5308"), 13) + " : " + arrData[4, 0] + arrData[4, 1]);
                _al.Add(cmm.Print_String(clsConfig.getmsg("1886"), 13) + " : " + arrData[5, 0] + arrData[5, 1]);

                _al.Add(l_line);

                // The tab separates the 25-character padded caption from its right-aligned value.
                _al.Add(cmm.Print_String(clsConfig.getmsg("5296") + "", 25) + "\t" + string.Format(strcash, LBLTOTCNT.Text));
                _al.Add(cmm.Print_String(clsConfig.getmsg("5297") + "", 25) + "\t" + string.Format(strcash, LBLPSN.Text));
                _al.Add(cmm.Print_String(clsConfig.getmsg("1913"), 25) + "\t" + string.Format(strcash, LBLPSNDG.Text));
                _al.Add(cmm.Print_String(clsConfig.getmsg("2332"), 25) + "\t" + string.Format(strcash, LBLTABLE.Text));
                _al.Add(cmm.Print_String(clsConfig.getmsg("5298"), 25) + "\t" + string.Format(strcash, LBLRATE.Text));

                _al.Add(l_line);

                // The print time comes from the local clock in a fixed month-day-year format with
                // a 24-hour time.
                _al.Add(cmm.Print_String(clsConfig.getmsg("5299"), 12) + DateTime.Now.ToString("MM-dd-yyyy HH:mm"));
                // Five blank lines are sent before the cut command.
                _al.Add(" ");
                _al.Add(" ");
                _al.Add(" ");
                _al.Add(" ");
                _al.Add(" ");
                // The cut command comes before END, which is the last entry in the list.
                _al.Add("PRTF(CUT,H)");
                _al.Add("PRTF(END)");
            }
            catch
            {
            }

        }

        /// <summary>
        /// Builds the same receipt for a printer with a driver. Each line is a GetContent entry
        /// that DocumentPrinter lays out itself.
        /// </summary>
        private void DirectSaleReport()
        {
            // Each entry is a string array from GetContent. ReceiptBuilder writes its header
            // entries into this same list.
            var _al = new List<string[]>();
            string[,] arrData;
            const string strcash = "{0,10}";
            const string strdata = "{0,16}";

            // Same reload as SaleReport, so this printout also rebuilds the on-screen grid.
            Set_Label();

            Get_SaleData();

            try
            {
                // A header-only grid means the load failed. The method returns before any printer
                // is opened.
                if (grdProduct.Rows.Count == 1)
                    return;

                arrData = new string[6, 2];

                // The builder shares _al, so the header it adds comes before the report title.
                var build = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(_al);
                build.AddHeader();
                build.AddEmptyLine(1);

                // The title is centred and bold, then FONT1 and an empty STR entry add a blank
                // body line.
                _al.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                _al.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                _al.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5271")));

                _al.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                _al.Add(DocumentPrinter.GetContent("STR", "", ""));
                // For Arabic, text is aligned to the far side. On the first amount line, the value
                // and caption swap sides and the letter is moved to the end as " .A", so the line
                // reads right to left.
                if (clsConfig.CFLang == "ARA")
                    _al.Add(DocumentPrinter.GetContent("FORMAT", "FAR", ""));
                else
                    _al.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));

                // The date range line keeps the 13-character caption padding used in SaleReport.
                _al.Add(DocumentPrinter.GetContent("STR", "", cmm.Print_String(clsConfig.getmsg("5293"), 13) + " : " + lbFrom.Text + " ~ " + lbTo.Text));
                // LINE1 entries are the separators that DocumentPrinter draws between sections.
                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));


                if (clsConfig.CFLang == "ARA")
                    _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(LBLALL2.Text, (clsConfig.getmsg("5461") + " .A")))); //TOTAL AMOUNT
                else
                    _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("A. " + clsConfig.getmsg("5461"), LBLALL2.Text))); //TOTAL AMOUNT
                // This line and every line after it use the same order on every language setting.
                // Only the first amount line is swapped for Arabic.
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + LBLDCINAME.Text, LBLDCITEM.Text)));//ITEM
                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("B. " + clsConfig.getmsg("1701"), LBLTAX12.Text)));//TAX 1
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("1702"), LBLTAX22.Text))); //TAX 2
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("1703"), LBLTAX32.Text))); //TAX 3
                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("C. " + clsConfig.getmsg("1612"), LBLDC2.Text))); //DC AMOUNT
                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("D. " + clsConfig.getmsg("1376"), LBLSCH.Text))); //SURCHARGE
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("   " + clsConfig.getmsg("1517"), LBLDCH.Text))); //Delivery
                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                // Unlike SaleReport, the E caption here comes from message 6016 and not 1868.
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("E. " + clsConfig.getmsg("6016") + "(A + B -C + D)", LBLAMT2.Text))); //TOTAL AMOUNT
                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("F. " + clsConfig.getmsg("5257") + "", LBLTIP2.Text))); //TIP AMOUNT
                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                _al.Add(DocumentPrinter.GetContent("STR", "", ""));
                // The column headings pass as the right half of an aligned pair, padded to 10 and
                // 14 characters to sit over the count and amount columns.
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("", string.Format("{0,10}", clsConfig.getmsg("1911")) + string.Format("{0,14}", clsConfig.getmsg("1523")))));
                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                // Same 10- and 16-character padding as in SaleReport. Here the padded pair becomes
                // the right half of an ALIGNDOUBLE entry.
                arrData[0, 0] = string.Format(strcash, LBLCASHCNT.Text);
                arrData[0, 1] = string.Format(strdata, LBLCASH.Text);
                arrData[1, 0] = string.Format(strcash, LBLCARDCNT.Text);
                arrData[1, 1] = string.Format(strdata, LBLCARD.Text);
                arrData[2, 0] = string.Format(strcash, LBLCHECKCNT.Text);
                arrData[2, 1] = string.Format(strdata, LBLCHECK.Text);
                arrData[3, 0] = string.Format(strcash, LBLMISUCNT.Text);
                arrData[3, 1] = string.Format(strdata, LBLMISU.Text);
                arrData[4, 0] = string.Format(strcash, LBLPOINTCNT.Text);
                arrData[4, 1] = string.Format(strdata, LBLPOINT.Text);
                arrData[5, 0] = string.Format(strcash, LBLCOUPONCNT.Text);
                arrData[5, 1] = string.Format(strdata, LBLCOUPON.Text);

                // Captions are passed without the 13-character padding, because ALIGNDOUBLE
                // separates caption and value itself.
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((clsConfig.getmsg("1584")), arrData[0, 0] + arrData[0, 1])));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((clsConfig.getmsg("5198")), arrData[1, 0] + arrData[1, 1])));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((clsConfig.getmsg("1586")), arrData[2, 0] + arrData[2, 1])));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((clsConfig.getmsg("1644")), arrData[3, 0] + arrData[3, 1])));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((clsConfig.getmsg("5308")), arrData[4, 0] + arrData[4, 1])));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((clsConfig.getmsg("1886")), arrData[5, 0] + arrData[5, 1])));

                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                // The summary counts go through ALIGNDOUBLE without the tab and the 10-character
                // padding used in SaleReport.
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((clsConfig.getmsg("5296") + ""), LBLTOTCNT.Text)));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((clsConfig.getmsg("5297") + ""), (LBLPSN.Text))));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((clsConfig.getmsg("1913")), LBLPSNDG.Text)));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((clsConfig.getmsg("2332")), LBLTABLE.Text)));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content((clsConfig.getmsg("5298")), LBLRATE.Text)));

                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                // DateTime.Now is converted with the current culture's default format, unlike the
                // fixed format used in SaleReport.
                _al.Add(DocumentPrinter.GetContent("STR", "", (clsConfig.getmsg("5299")) + " : " + DateTime.Now));
                _al.Add(DocumentPrinter.GetContent("STR", "", ""));
                _al.Add(DocumentPrinter.GetContent("STR", "", ""));
                _al.Add(DocumentPrinter.GetContent("STR", "", ""));
                _al.Add(DocumentPrinter.GetContent("STR", "", ""));
                _al.Add(DocumentPrinter.GetContent("STR", "", ""));
                // The printer is opened on the R00 port for this one job and disposed as soon as
                // the data has been sent.
                var doc = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.XP500, "R00");
                // Sends the whole entry list in one call. Any exception from opening or printing
                // goes to the empty catch below.
                doc.PrintData(_al, 1);
                doc.Dispose();
            }
            catch { }

        }


        /// <summary>
        /// Joins the left and right text with "|" for ALIGNDOUBLE entries, so the left text comes
        /// before the bar and the right text after it.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            // Str2Content("A. Net Sales", "1,250.00") returns "A. Net Sales|1,250.00", and
            // Str2Content("", headings) returns "|" followed by the headings.
            return string.Format("{0}|{1}", _str1, _str2);

        }


        #region Designer

        /// <summary>
        /// Releases the designer container when it is present, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. It also connects btnSave to the print handler,
        /// btnClose to btnClose_Click, and the form's Load to F_OPER_CASHOUT_N_Load. The other
        /// buttons are connected later in BtnEventList.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_SALES_TOTAL_N));
            label4 = new Label();
            pnlCenter = new POSPanel();
            grdProduct = new POSGrid();
            pnCashOut = new Panel();
            LBLTIP2 = new Label();
            label21 = new Label();
            label20 = new Label();
            label91 = new Label();
            LBLDCITEM = new Label();
            LBLDCINAME = new Label();
            label22 = new Label();
            label19 = new Label();
            label7 = new Label();
            LBLDCH = new Label();
            label18 = new Label();
            label3 = new Label();
            LBLSCH = new Label();
            label5 = new Label();
            label2 = new Label();
            label1 = new Label();
            label6 = new Label();
            label39 = new Label();
            label40 = new Label();
            label41 = new Label();
            label42 = new Label();
            label43 = new Label();
            LBLAMT2 = new Label();
            LBLCOUPONCNT = new Label();
            label51 = new Label();
            LBLCOUPON = new Label();
            LBLTAX22 = new Label();
            label31 = new Label();
            label53 = new Label();
            LBLCHECKCNT = new Label();
            LBLCHECK = new Label();
            label26 = new Label();
            LBLTAX12 = new Label();
            LBLTAX32 = new Label();
            LBLDC2 = new Label();
            LBLALL2 = new Label();
            LBLTOTCNT = new Label();
            label12 = new Label();
            LBLPOINTCNT = new Label();
            LBLMISUCNT = new Label();
            LBLCARDCNT = new Label();
            LBLRATE = new Label();
            LBLTABLE = new Label();
            label93 = new Label();
            LBLPSNDG = new Label();
            label94 = new Label();
            LBLPSN = new Label();
            label95 = new Label();
            LBLCASHCNT = new Label();
            label96 = new Label();
            LBLPOINT = new Label();
            label8 = new Label();
            LBLMISU = new Label();
            label9 = new Label();
            LBLCARD = new Label();
            label10 = new Label();
            LBLCASH = new Label();
            label11 = new Label();
            label13 = new Label();
            label14 = new Label();
            label15 = new Label();
            label16 = new Label();
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            pnlTopLine = new Panel();
            label17 = new Label();
            pnTop.SuspendLayout();
            pnKeyboard.SuspendLayout();
            pnlCenter.SuspendLayout();
            ((ISupportInitialize)grdProduct).BeginInit();
            pnCashOut.SuspendLayout();
            pnlTopLine.SuspendLayout();
            SuspendLayout();
            // 
            // btnRefresh
            // 
            btnRefresh.TabStop = false;
            btnRefresh.Visible = false;
            // 
            // pnRight
            // 
            pnRight.Size = new Size(65, 513);
            // 
            // pnKeyboard
            // 
            pnKeyboard.Location = new Point(895, 5);
            // 
            // btnSave
            // 
            btnSave.MouseClick += btnPrint_MouseClick;
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            label4.ForeColor = Color.White;
            label4.Location = new Point(11, 5);
            label4.Name = "label4";
            label4.Size = new Size(637, 32);
            label4.TabIndex = 327;
            label4.Tag = "5271";
            label4.Text = "Sales Total";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            pnlCenter.BackColor = Color.Gainsboro;
            pnlCenter.Controls.Add(grdProduct);
            pnlCenter.Controls.Add(pnCashOut);
            pnlCenter.Location = new Point(8, 54);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Size = new Size(1008, 705);
            pnlCenter.TabIndex = 329;
            // 
            // grdProduct
            // 
            grdProduct.AllowDragging = AllowDraggingEnum.Both;
            grdProduct.AllowResizing = AllowResizingEnum.Both;
            grdProduct.AllowSorting = AllowSortingEnum.None;
            grdProduct.BackColor = Color.White;
            grdProduct.BorderStyle = BorderStyleEnum.FixedSingle;
            grdProduct.BRightSearch = false;
            grdProduct.ColumnInfo = resources.GetString("grdProduct.ColumnInfo");
            grdProduct.ExtendLastCol = true;
            grdProduct.FocusRect = FocusRectEnum.None;
            grdProduct.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            grdProduct.KeyActionEnter = KeyActionEnum.None;
            grdProduct.Location = new Point(422, 68);
            grdProduct.Margin = new Padding(0);
            grdProduct.Name = "grdProduct";
            grdProduct.Rows.Count = 1;
            grdProduct.Rows.DefaultSize = 18;
            grdProduct.Rows.MinSize = 30;
            grdProduct.ScrollBars = ScrollBars.Horizontal;
            grdProduct.SelectionMode = SelectionModeEnum.Row;
            grdProduct.Size = new Size(513, 630);
            grdProduct.StyleInfo = resources.GetString("grdProduct.StyleInfo");
            grdProduct.SubtotalPosition = SubtotalPositionEnum.BelowData;
            grdProduct.TabIndex = 344;
            grdProduct.Tag = "5357|5209|1344|1104|1523";
            grdProduct.TagEx = null;
            grdProduct.Tree.Style = TreeStyleFlags.CompleteLeaf;
            grdProduct.UseAutoSizeCol = false;
            grdProduct.UserData2 = null;
            grdProduct.VisualStyle = VisualStyle.Office2007Silver;
            // 
            // pnCashOut
            // 
            pnCashOut.BackColor = Color.Azure;
            pnCashOut.Controls.Add(LBLTIP2);
            pnCashOut.Controls.Add(label21);
            pnCashOut.Controls.Add(label20);
            pnCashOut.Controls.Add(label91);
            pnCashOut.Controls.Add(LBLDCITEM);
            pnCashOut.Controls.Add(LBLDCINAME);
            pnCashOut.Controls.Add(label22);
            pnCashOut.Controls.Add(label19);
            pnCashOut.Controls.Add(label7);
            pnCashOut.Controls.Add(LBLDCH);
            pnCashOut.Controls.Add(label18);
            pnCashOut.Controls.Add(label3);
            pnCashOut.Controls.Add(LBLSCH);
            pnCashOut.Controls.Add(label5);
            pnCashOut.Controls.Add(label2);
            pnCashOut.Controls.Add(label1);
            pnCashOut.Controls.Add(label6);
            pnCashOut.Controls.Add(label39);
            pnCashOut.Controls.Add(label40);
            pnCashOut.Controls.Add(label41);
            pnCashOut.Controls.Add(label42);
            pnCashOut.Controls.Add(label43);
            pnCashOut.Controls.Add(LBLAMT2);
            pnCashOut.Controls.Add(LBLCOUPONCNT);
            pnCashOut.Controls.Add(label51);
            pnCashOut.Controls.Add(LBLCOUPON);
            pnCashOut.Controls.Add(LBLTAX22);
            pnCashOut.Controls.Add(label31);
            pnCashOut.Controls.Add(label53);
            pnCashOut.Controls.Add(LBLCHECKCNT);
            pnCashOut.Controls.Add(LBLCHECK);
            pnCashOut.Controls.Add(label26);
            pnCashOut.Controls.Add(LBLTAX12);
            pnCashOut.Controls.Add(LBLTAX32);
            pnCashOut.Controls.Add(LBLDC2);
            pnCashOut.Controls.Add(LBLALL2);
            pnCashOut.Controls.Add(LBLTOTCNT);
            pnCashOut.Controls.Add(label12);
            pnCashOut.Controls.Add(LBLPOINTCNT);
            pnCashOut.Controls.Add(LBLMISUCNT);
            pnCashOut.Controls.Add(LBLCARDCNT);
            pnCashOut.Controls.Add(LBLRATE);
            pnCashOut.Controls.Add(LBLTABLE);
            pnCashOut.Controls.Add(label93);
            pnCashOut.Controls.Add(LBLPSNDG);
            pnCashOut.Controls.Add(label94);
            pnCashOut.Controls.Add(LBLPSN);
            pnCashOut.Controls.Add(label95);
            pnCashOut.Controls.Add(LBLCASHCNT);
            pnCashOut.Controls.Add(label96);
            pnCashOut.Controls.Add(LBLPOINT);
            pnCashOut.Controls.Add(label8);
            pnCashOut.Controls.Add(LBLMISU);
            pnCashOut.Controls.Add(label9);
            pnCashOut.Controls.Add(LBLCARD);
            pnCashOut.Controls.Add(label10);
            pnCashOut.Controls.Add(LBLCASH);
            pnCashOut.Controls.Add(label11);
            pnCashOut.Controls.Add(label13);
            pnCashOut.Controls.Add(label14);
            pnCashOut.Controls.Add(label15);
            pnCashOut.Controls.Add(label16);
            pnCashOut.Location = new Point(12, 68);
            pnCashOut.Margin = new Padding(0);
            pnCashOut.Name = "pnCashOut";
            pnCashOut.Size = new Size(403, 630);
            pnCashOut.TabIndex = 337;
            // 
            // LBLTIP2
            // 
            LBLTIP2.BackColor = Color.Azure;
            LBLTIP2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLTIP2.ForeColor = SystemColors.ControlText;
            LBLTIP2.ImeMode = ImeMode.NoControl;
            LBLTIP2.Location = new Point(252, 259);
            LBLTIP2.Name = "LBLTIP2";
            LBLTIP2.Size = new Size(139, 18);
            LBLTIP2.TabIndex = 15;
            LBLTIP2.Text = "0.00";
            LBLTIP2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label21.ImeMode = ImeMode.NoControl;
            label21.Location = new Point(10, 258);
            label21.Name = "label21";
            label21.Size = new Size(20, 16);
            label21.TabIndex = 80;
            label21.Tag = "";
            label21.Text = "G.";
            label21.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            label20.BackColor = Color.Black;
            label20.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label20.ImeMode = ImeMode.NoControl;
            label20.Location = new Point(9, 320);
            label20.Name = "label20";
            label20.Size = new Size(384, 1);
            label20.TabIndex = 79;
            label20.Text = "____________________________________________________________";
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label91.ImeMode = ImeMode.NoControl;
            label91.Location = new Point(32, 259);
            label91.Name = "label91";
            label91.Size = new Size(61, 16);
            label91.TabIndex = 37;
            label91.Tag = "5257";
            label91.Text = "Gratuity";
            label91.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLDCITEM
            // 
            LBLDCITEM.BackColor = Color.Azure;
            LBLDCITEM.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLDCITEM.ForeColor = Color.OrangeRed;
            LBLDCITEM.ImeMode = ImeMode.NoControl;
            LBLDCITEM.Location = new Point(253, 40);
            LBLDCITEM.Name = "LBLDCITEM";
            LBLDCITEM.Size = new Size(139, 18);
            LBLDCITEM.TabIndex = 78;
            LBLDCITEM.Text = "(0.00)";
            LBLDCITEM.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLDCINAME
            // 
            LBLDCINAME.AutoSize = true;
            LBLDCINAME.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            LBLDCINAME.ForeColor = Color.OrangeRed;
            LBLDCINAME.ImeMode = ImeMode.NoControl;
            LBLDCINAME.Location = new Point(35, 42);
            LBLDCINAME.Name = "LBLDCINAME";
            LBLDCINAME.Size = new Size(110, 16);
            LBLDCINAME.TabIndex = 77;
            LBLDCINAME.Tag = "5443";
            LBLDCINAME.Text = "(Item Discount)";
            LBLDCINAME.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            label22.BackColor = Color.Black;
            label22.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label22.ImeMode = ImeMode.NoControl;
            label22.Location = new Point(9, 473);
            label22.Name = "label22";
            label22.Size = new Size(384, 1);
            label22.TabIndex = 76;
            label22.Text = "____________________________________________________________";
            // 
            // label19
            // 
            label19.BackColor = Color.Black;
            label19.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label19.ImeMode = ImeMode.NoControl;
            label19.Location = new Point(9, 286);
            label19.Name = "label19";
            label19.Size = new Size(384, 1);
            label19.TabIndex = 73;
            label19.Text = "____________________________________________________________";
            // 
            // label7
            // 
            label7.BackColor = Color.Black;
            label7.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ImeMode = ImeMode.NoControl;
            label7.Location = new Point(9, 248);
            label7.Name = "label7";
            label7.Size = new Size(384, 1);
            label7.TabIndex = 72;
            label7.Text = "____________________________________________________________";
            // 
            // LBLDCH
            // 
            LBLDCH.BackColor = Color.Azure;
            LBLDCH.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLDCH.ForeColor = SystemColors.ControlText;
            LBLDCH.ImeMode = ImeMode.NoControl;
            LBLDCH.Location = new Point(253, 215);
            LBLDCH.Name = "LBLDCH";
            LBLDCH.Size = new Size(139, 18);
            LBLDCH.TabIndex = 70;
            LBLDCH.Text = "0.00";
            LBLDCH.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label18.ImeMode = ImeMode.NoControl;
            label18.Location = new Point(35, 215);
            label18.Name = "label18";
            label18.Size = new Size(111, 16);
            label18.TabIndex = 71;
            label18.Tag = "1517";
            label18.Text = "Delivery Charge";
            label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label3.ImeMode = ImeMode.NoControl;
            label3.Location = new Point(11, 191);
            label3.Name = "label3";
            label3.Size = new Size(19, 16);
            label3.TabIndex = 69;
            label3.Tag = "";
            label3.Text = "E.";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLSCH
            // 
            LBLSCH.BackColor = Color.Azure;
            LBLSCH.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLSCH.ForeColor = SystemColors.ControlText;
            LBLSCH.ImeMode = ImeMode.NoControl;
            LBLSCH.Location = new Point(253, 191);
            LBLSCH.Name = "LBLSCH";
            LBLSCH.Size = new Size(139, 18);
            LBLSCH.TabIndex = 67;
            LBLSCH.Text = "0.00";
            LBLSCH.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label5.ImeMode = ImeMode.NoControl;
            label5.Location = new Point(35, 191);
            label5.Name = "label5";
            label5.Size = new Size(75, 16);
            label5.TabIndex = 68;
            label5.Tag = "1376";
            label5.Text = "Surcharge";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.BackColor = Color.Black;
            label2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new Point(9, 179);
            label2.Name = "label2";
            label2.Size = new Size(384, 1);
            label2.TabIndex = 66;
            label2.Text = "____________________________________________________________";
            // 
            // label1
            // 
            label1.BackColor = Color.Black;
            label1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new Point(9, 142);
            label1.Name = "label1";
            label1.Size = new Size(384, 1);
            label1.TabIndex = 65;
            label1.Text = "____________________________________________________________";
            // 
            // label6
            // 
            label6.BackColor = Color.Black;
            label6.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ImeMode = ImeMode.NoControl;
            label6.Location = new Point(8, 64);
            label6.Name = "label6";
            label6.Size = new Size(384, 1);
            label6.TabIndex = 64;
            label6.Text = "____________________________________________________________";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label39.ImeMode = ImeMode.NoControl;
            label39.Location = new Point(134, 296);
            label39.Name = "label39";
            label39.Size = new Size(132, 16);
            label39.TabIndex = 61;
            label39.Tag = "";
            label39.Text = "(A + B - C + E + G)";
            label39.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label40.ImeMode = ImeMode.NoControl;
            label40.Location = new Point(10, 296);
            label40.Name = "label40";
            label40.Size = new Size(18, 16);
            label40.TabIndex = 56;
            label40.Tag = "";
            label40.Text = "F.";
            label40.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label41.ImeMode = ImeMode.NoControl;
            label41.Location = new Point(11, 153);
            label41.Name = "label41";
            label41.Size = new Size(20, 16);
            label41.TabIndex = 57;
            label41.Tag = "";
            label41.Text = "C.";
            label41.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label42.ImeMode = ImeMode.NoControl;
            label42.Location = new Point(11, 73);
            label42.Name = "label42";
            label42.Size = new Size(20, 16);
            label42.TabIndex = 58;
            label42.Tag = "";
            label42.Text = "B.";
            label42.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label43.ImeMode = ImeMode.NoControl;
            label43.Location = new Point(11, 20);
            label43.Name = "label43";
            label43.Size = new Size(22, 16);
            label43.TabIndex = 59;
            label43.Tag = "";
            label43.Text = "A.";
            label43.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLAMT2
            // 
            LBLAMT2.BackColor = Color.Azure;
            LBLAMT2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLAMT2.ForeColor = SystemColors.ControlText;
            LBLAMT2.ImeMode = ImeMode.NoControl;
            LBLAMT2.Location = new Point(252, 295);
            LBLAMT2.Name = "LBLAMT2";
            LBLAMT2.Size = new Size(139, 18);
            LBLAMT2.TabIndex = 45;
            LBLAMT2.Text = "0.00";
            LBLAMT2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLCOUPONCNT
            // 
            LBLCOUPONCNT.BackColor = Color.Azure;
            LBLCOUPONCNT.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLCOUPONCNT.ForeColor = SystemColors.ControlText;
            LBLCOUPONCNT.ImeMode = ImeMode.NoControl;
            LBLCOUPONCNT.Location = new Point(183, 443);
            LBLCOUPONCNT.Name = "LBLCOUPONCNT";
            LBLCOUPONCNT.Size = new Size(51, 18);
            LBLCOUPONCNT.TabIndex = 50;
            LBLCOUPONCNT.Text = "10";
            LBLCOUPONCNT.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label51.ImeMode = ImeMode.NoControl;
            label51.Location = new Point(35, 115);
            label51.Name = "label51";
            label51.Size = new Size(38, 16);
            label51.TabIndex = 46;
            label51.Tag = "1703";
            label51.Text = "Tax3";
            label51.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLCOUPON
            // 
            LBLCOUPON.BackColor = Color.Azure;
            LBLCOUPON.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLCOUPON.ForeColor = SystemColors.ControlText;
            LBLCOUPON.ImeMode = ImeMode.NoControl;
            LBLCOUPON.Location = new Point(252, 443);
            LBLCOUPON.Name = "LBLCOUPON";
            LBLCOUPON.Size = new Size(139, 18);
            LBLCOUPON.TabIndex = 51;
            LBLCOUPON.Text = "0.00";
            LBLCOUPON.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLTAX22
            // 
            LBLTAX22.BackColor = Color.Azure;
            LBLTAX22.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLTAX22.ForeColor = SystemColors.ControlText;
            LBLTAX22.ImeMode = ImeMode.NoControl;
            LBLTAX22.Location = new Point(253, 94);
            LBLTAX22.Name = "LBLTAX22";
            LBLTAX22.Size = new Size(139, 18);
            LBLTAX22.TabIndex = 43;
            LBLTAX22.Text = "0.00";
            LBLTAX22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label31.ImeMode = ImeMode.NoControl;
            label31.Location = new Point(10, 443);
            label31.Name = "label31";
            label31.Size = new Size(30, 16);
            label31.TabIndex = 52;
            label31.Tag = "1886";
            label31.Text = "Gift";
            label31.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label53.ImeMode = ImeMode.NoControl;
            label53.Location = new Point(35, 94);
            label53.Name = "label53";
            label53.Size = new Size(38, 16);
            label53.TabIndex = 44;
            label53.Tag = "1702";
            label53.Text = "Tax2";
            label53.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLCHECKCNT
            // 
            LBLCHECKCNT.BackColor = Color.Azure;
            LBLCHECKCNT.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLCHECKCNT.ForeColor = SystemColors.ControlText;
            LBLCHECKCNT.ImeMode = ImeMode.NoControl;
            LBLCHECKCNT.Location = new Point(183, 374);
            LBLCHECKCNT.Name = "LBLCHECKCNT";
            LBLCHECKCNT.Size = new Size(51, 18);
            LBLCHECKCNT.TabIndex = 49;
            LBLCHECKCNT.Text = "10";
            LBLCHECKCNT.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLCHECK
            // 
            LBLCHECK.BackColor = Color.Azure;
            LBLCHECK.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLCHECK.ForeColor = SystemColors.ControlText;
            LBLCHECK.ImeMode = ImeMode.NoControl;
            LBLCHECK.Location = new Point(252, 374);
            LBLCHECK.Name = "LBLCHECK";
            LBLCHECK.Size = new Size(139, 18);
            LBLCHECK.TabIndex = 47;
            LBLCHECK.Text = "0.00";
            LBLCHECK.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label26.ImeMode = ImeMode.NoControl;
            label26.Location = new Point(11, 374);
            label26.Name = "label26";
            label26.Size = new Size(46, 16);
            label26.TabIndex = 48;
            label26.Tag = "1586";
            label26.Text = "Check";
            label26.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLTAX12
            // 
            LBLTAX12.BackColor = Color.Azure;
            LBLTAX12.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLTAX12.ForeColor = SystemColors.ControlText;
            LBLTAX12.ImeMode = ImeMode.NoControl;
            LBLTAX12.Location = new Point(253, 73);
            LBLTAX12.Name = "LBLTAX12";
            LBLTAX12.Size = new Size(139, 18);
            LBLTAX12.TabIndex = 17;
            LBLTAX12.Text = "0.00";
            LBLTAX12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLTAX32
            // 
            LBLTAX32.BackColor = Color.Azure;
            LBLTAX32.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLTAX32.ForeColor = SystemColors.ControlText;
            LBLTAX32.ImeMode = ImeMode.NoControl;
            LBLTAX32.Location = new Point(253, 116);
            LBLTAX32.Name = "LBLTAX32";
            LBLTAX32.Size = new Size(139, 18);
            LBLTAX32.TabIndex = 18;
            LBLTAX32.Text = "0.00";
            LBLTAX32.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLDC2
            // 
            LBLDC2.BackColor = Color.Azure;
            LBLDC2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLDC2.ForeColor = Color.OrangeRed;
            LBLDC2.ImeMode = ImeMode.NoControl;
            LBLDC2.Location = new Point(253, 153);
            LBLDC2.Name = "LBLDC2";
            LBLDC2.Size = new Size(139, 18);
            LBLDC2.TabIndex = 19;
            LBLDC2.Text = "0.00";
            LBLDC2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLALL2
            // 
            LBLALL2.BackColor = Color.Azure;
            LBLALL2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLALL2.ForeColor = SystemColors.ControlText;
            LBLALL2.ImeMode = ImeMode.NoControl;
            LBLALL2.Location = new Point(253, 20);
            LBLALL2.Name = "LBLALL2";
            LBLALL2.Size = new Size(139, 18);
            LBLALL2.TabIndex = 20;
            LBLALL2.Text = "0.00";
            LBLALL2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLTOTCNT
            // 
            LBLTOTCNT.BackColor = Color.Azure;
            LBLTOTCNT.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLTOTCNT.ForeColor = SystemColors.ControlText;
            LBLTOTCNT.ImeMode = ImeMode.NoControl;
            LBLTOTCNT.Location = new Point(253, 489);
            LBLTOTCNT.Name = "LBLTOTCNT";
            LBLTOTCNT.Size = new Size(139, 18);
            LBLTOTCNT.TabIndex = 0;
            LBLTOTCNT.Text = "0.00";
            LBLTOTCNT.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label12.ImeMode = ImeMode.NoControl;
            label12.Location = new Point(11, 489);
            label12.Name = "label12";
            label12.Size = new Size(111, 16);
            label12.TabIndex = 1;
            label12.Tag = "5296";
            label12.Text = "Number of sales";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLPOINTCNT
            // 
            LBLPOINTCNT.BackColor = Color.Azure;
            LBLPOINTCNT.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLPOINTCNT.ForeColor = SystemColors.ControlText;
            LBLPOINTCNT.ImeMode = ImeMode.NoControl;
            LBLPOINTCNT.Location = new Point(183, 420);
            LBLPOINTCNT.Name = "LBLPOINTCNT";
            LBLPOINTCNT.Size = new Size(51, 18);
            LBLPOINTCNT.TabIndex = 2;
            LBLPOINTCNT.Text = "10";
            LBLPOINTCNT.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLMISUCNT
            // 
            LBLMISUCNT.BackColor = Color.Azure;
            LBLMISUCNT.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLMISUCNT.ForeColor = SystemColors.ControlText;
            LBLMISUCNT.ImeMode = ImeMode.NoControl;
            LBLMISUCNT.Location = new Point(183, 397);
            LBLMISUCNT.Name = "LBLMISUCNT";
            LBLMISUCNT.Size = new Size(51, 18);
            LBLMISUCNT.TabIndex = 3;
            LBLMISUCNT.Text = "10";
            LBLMISUCNT.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLCARDCNT
            // 
            LBLCARDCNT.BackColor = Color.Azure;
            LBLCARDCNT.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLCARDCNT.ForeColor = SystemColors.ControlText;
            LBLCARDCNT.ImeMode = ImeMode.NoControl;
            LBLCARDCNT.Location = new Point(183, 351);
            LBLCARDCNT.Name = "LBLCARDCNT";
            LBLCARDCNT.Size = new Size(51, 18);
            LBLCARDCNT.TabIndex = 4;
            LBLCARDCNT.Text = "10";
            LBLCARDCNT.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLRATE
            // 
            LBLRATE.BackColor = Color.Azure;
            LBLRATE.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLRATE.ForeColor = SystemColors.ControlText;
            LBLRATE.ImeMode = ImeMode.NoControl;
            LBLRATE.Location = new Point(253, 581);
            LBLRATE.Name = "LBLRATE";
            LBLRATE.Size = new Size(139, 18);
            LBLRATE.TabIndex = 5;
            LBLRATE.Text = "0.00";
            LBLRATE.TextAlign = ContentAlignment.MiddleRight;
            // 
            // LBLTABLE
            // 
            LBLTABLE.BackColor = Color.Azure;
            LBLTABLE.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLTABLE.ForeColor = SystemColors.ControlText;
            LBLTABLE.ImeMode = ImeMode.NoControl;
            LBLTABLE.Location = new Point(253, 558);
            LBLTABLE.Name = "LBLTABLE";
            LBLTABLE.Size = new Size(139, 18);
            LBLTABLE.TabIndex = 6;
            LBLTABLE.Text = "0.00";
            LBLTABLE.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label93.ImeMode = ImeMode.NoControl;
            label93.Location = new Point(35, 73);
            label93.Name = "label93";
            label93.Size = new Size(38, 16);
            label93.TabIndex = 39;
            label93.Tag = "1701";
            label93.Text = "Tax1";
            label93.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLPSNDG
            // 
            LBLPSNDG.BackColor = Color.Azure;
            LBLPSNDG.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLPSNDG.ForeColor = SystemColors.ControlText;
            LBLPSNDG.ImeMode = ImeMode.NoControl;
            LBLPSNDG.Location = new Point(253, 535);
            LBLPSNDG.Name = "LBLPSNDG";
            LBLPSNDG.Size = new Size(139, 18);
            LBLPSNDG.TabIndex = 7;
            LBLPSNDG.Text = "0.00";
            LBLPSNDG.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label94.ImeMode = ImeMode.NoControl;
            label94.Location = new Point(34, 296);
            label94.Name = "label94";
            label94.Size = new Size(95, 16);
            label94.TabIndex = 40;
            label94.Tag = "1868";
            label94.Text = "Total Amount";
            label94.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLPSN
            // 
            LBLPSN.BackColor = Color.Azure;
            LBLPSN.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLPSN.ForeColor = SystemColors.ControlText;
            LBLPSN.ImeMode = ImeMode.NoControl;
            LBLPSN.Location = new Point(253, 512);
            LBLPSN.Name = "LBLPSN";
            LBLPSN.Size = new Size(139, 18);
            LBLPSN.TabIndex = 8;
            LBLPSN.Text = "0.00";
            LBLPSN.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label95.ForeColor = Color.OrangeRed;
            label95.ImeMode = ImeMode.NoControl;
            label95.Location = new Point(35, 153);
            label95.Name = "label95";
            label95.Size = new Size(64, 16);
            label95.TabIndex = 41;
            label95.Tag = "1612";
            label95.Text = "Discount";
            label95.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLCASHCNT
            // 
            LBLCASHCNT.BackColor = Color.Azure;
            LBLCASHCNT.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLCASHCNT.ForeColor = SystemColors.ControlText;
            LBLCASHCNT.ImeMode = ImeMode.NoControl;
            LBLCASHCNT.Location = new Point(184, 330);
            LBLCASHCNT.Name = "LBLCASHCNT";
            LBLCASHCNT.Size = new Size(51, 18);
            LBLCASHCNT.TabIndex = 9;
            LBLCASHCNT.Text = "10";
            LBLCASHCNT.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label96.ImeMode = ImeMode.NoControl;
            label96.Location = new Point(35, 20);
            label96.Name = "label96";
            label96.Size = new Size(68, 16);
            label96.TabIndex = 42;
            label96.Tag = "5461";
            label96.Text = "Net Sales";
            label96.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLPOINT
            // 
            LBLPOINT.BackColor = Color.Azure;
            LBLPOINT.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLPOINT.ForeColor = SystemColors.ControlText;
            LBLPOINT.ImeMode = ImeMode.NoControl;
            LBLPOINT.Location = new Point(252, 420);
            LBLPOINT.Name = "LBLPOINT";
            LBLPOINT.Size = new Size(139, 18);
            LBLPOINT.TabIndex = 10;
            LBLPOINT.Text = "0.00";
            LBLPOINT.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label8.ImeMode = ImeMode.NoControl;
            label8.Location = new Point(11, 330);
            label8.Name = "label8";
            label8.Size = new Size(39, 16);
            label8.TabIndex = 35;
            label8.Tag = "1584";
            label8.Text = "Cash";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLMISU
            // 
            LBLMISU.BackColor = Color.Azure;
            LBLMISU.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLMISU.ForeColor = SystemColors.ControlText;
            LBLMISU.ImeMode = ImeMode.NoControl;
            LBLMISU.Location = new Point(252, 397);
            LBLMISU.Name = "LBLMISU";
            LBLMISU.Size = new Size(139, 18);
            LBLMISU.TabIndex = 11;
            LBLMISU.Text = "0.00";
            LBLMISU.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label9.ImeMode = ImeMode.NoControl;
            label9.Location = new Point(10, 351);
            label9.Name = "label9";
            label9.Size = new Size(38, 16);
            label9.TabIndex = 34;
            label9.Tag = "5198";
            label9.Text = "Card";
            label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLCARD
            // 
            LBLCARD.BackColor = Color.Azure;
            LBLCARD.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLCARD.ForeColor = SystemColors.ControlText;
            LBLCARD.ImeMode = ImeMode.NoControl;
            LBLCARD.Location = new Point(252, 351);
            LBLCARD.Name = "LBLCARD";
            LBLCARD.Size = new Size(139, 18);
            LBLCARD.TabIndex = 12;
            LBLCARD.Text = "0.00";
            LBLCARD.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label10.ImeMode = ImeMode.NoControl;
            label10.Location = new Point(10, 397);
            label10.Name = "label10";
            label10.Size = new Size(106, 16);
            label10.TabIndex = 33;
            label10.Tag = "1644";
            label10.Text = "House Account";
            label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LBLCASH
            // 
            LBLCASH.BackColor = Color.Azure;
            LBLCASH.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            LBLCASH.ForeColor = SystemColors.ControlText;
            LBLCASH.ImeMode = ImeMode.NoControl;
            LBLCASH.Location = new Point(252, 330);
            LBLCASH.Name = "LBLCASH";
            LBLCASH.Size = new Size(139, 18);
            LBLCASH.TabIndex = 13;
            LBLCASH.Text = "0.00";
            LBLCASH.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label11.ImeMode = ImeMode.NoControl;
            label11.Location = new Point(10, 420);
            label11.Name = "label11";
            label11.Size = new Size(102, 16);
            label11.TabIndex = 32;
            label11.Tag = "5308";
            label11.Text = "Point Payment";
            label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label13.ImeMode = ImeMode.NoControl;
            label13.Location = new Point(11, 512);
            label13.Name = "label13";
            label13.Size = new Size(122, 16);
            label13.TabIndex = 31;
            label13.Tag = "5297";
            label13.Text = "number of guests";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label14.ImeMode = ImeMode.NoControl;
            label14.Location = new Point(11, 535);
            label14.Name = "label14";
            label14.Size = new Size(194, 16);
            label14.TabIndex = 30;
            label14.Tag = "1913";
            label14.Text = "Average Amount per Person";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label15.ImeMode = ImeMode.NoControl;
            label15.Location = new Point(11, 558);
            label15.Name = "label15";
            label15.Size = new Size(169, 16);
            label15.TabIndex = 29;
            label15.Tag = "2332";
            label15.Text = "Number of Tables Served";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            label16.ImeMode = ImeMode.NoControl;
            label16.Location = new Point(11, 581);
            label16.Name = "label16";
            label16.Size = new Size(138, 16);
            label16.TabIndex = 28;
            label16.Tag = "5298";
            label16.Text = "number of rotations";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.Transparent;
            btnClose.BackgroundImageLayout = ImageLayout.None;
            btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new Point(964, 0);
            btnClose.Margin = new Padding(0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(60, 42);
            btnClose.TabIndex = 479;
            btnClose.Click += btnClose_Click;
            // 
            // pnlTopLine
            // 
            pnlTopLine.BackgroundImage = (Image)resources.GetObject("pnlTopLine.BackgroundImage");
            pnlTopLine.Controls.Add(btnClose);
            pnlTopLine.Controls.Add(label17);
            pnlTopLine.Controls.Add(label4);
            pnlTopLine.Dock = DockStyle.Top;
            pnlTopLine.Location = new Point(0, 0);
            pnlTopLine.Name = "pnlTopLine";
            pnlTopLine.Size = new Size(1024, 43);
            pnlTopLine.TabIndex = 20052;
            // 
            // label17
            // 
            label17.Image = (Image)resources.GetObject("label17.Image");
            label17.Location = new Point(963, 0);
            label17.Name = "label17";
            label17.Size = new Size(1, 43);
            label17.TabIndex = 205;
            // 
            // F_REP_SALES_TOTAL_N
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = Color.FromArgb(83, 83, 83);
            ClientSize = new Size(1024, 768);
            ControlBox = false;
            Controls.Add(pnlCenter);
            Controls.Add(pnlTopLine);
            Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "F_REP_SALES_TOTAL_N";
            Load += F_OPER_CASHOUT_N_Load;
            Controls.SetChildIndex(pnKeyboard, 0);
            Controls.SetChildIndex(pnlTopLine, 0);
            Controls.SetChildIndex(pnlCenter, 0);
            Controls.SetChildIndex(pnTop, 0);
            Controls.SetChildIndex(pnRight, 0);
            pnTop.ResumeLayout(false);
            pnTop.PerformLayout();
            pnKeyboard.ResumeLayout(false);
            pnlCenter.ResumeLayout(false);
            ((ISupportInitialize)grdProduct).EndInit();
            pnCashOut.ResumeLayout(false);
            pnCashOut.PerformLayout();
            pnlTopLine.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private IContainer components;
        private Label label4;
        private POSPanel pnlCenter;
        private Panel pnCashOut;
        private Label LBLDCITEM;
        private Label LBLDCINAME;
        private Label label22;
        private Label label19;
        private Label label7;
        private Label LBLDCH;
        private Label label18;
        private Label label3;
        private Label LBLSCH;
        private Label label5;
        private Label label2;
        private Label label1;
        private Label label6;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label LBLAMT2;
        private Label LBLCOUPONCNT;
        private Label label51;
        private Label LBLCOUPON;
        private Label LBLTAX22;
        private Label label31;
        private Label label53;
        private Label LBLCHECKCNT;
        private Label LBLCHECK;
        private Label LBLTIP2;
        private Label label26;
        private Label LBLTAX12;
        private Label LBLTAX32;
        private Label LBLDC2;
        private Label LBLALL2;
        private Label LBLTOTCNT;
        private Label label12;
        private Label LBLPOINTCNT;
        private Label LBLMISUCNT;
        private Label LBLCARDCNT;
        private Label LBLRATE;
        private Label label91;
        private Label LBLTABLE;
        private Label label93;
        private Label LBLPSNDG;
        private Label label94;
        private Label LBLPSN;
        private Label label95;
        private Label LBLCASHCNT;
        private Label label96;
        private Label LBLPOINT;
        private Label label8;
        private Label LBLMISU;
        private Label label9;
        private Label LBLCARD;
        private Label label10;
        private Label LBLCASH;
        private Label label11;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        /// <summary>
        /// The single grid that the screen, the email dialog and the file export all read. A row
        /// count of 1 signals a failed load.
        /// </summary>
        private POSGrid grdProduct;
        private PBIconButton btnClose;
        private Panel pnlTopLine;
        private Label label17;
        private Label label20;
        private Label label21;
        #endregion

        /// <summary>
        /// Receipt line width in characters, used by aligndouble to push each value against the
        /// right edge.
        /// </summary>
        private static readonly int PRTMAXWITH = 42;

    }
}
