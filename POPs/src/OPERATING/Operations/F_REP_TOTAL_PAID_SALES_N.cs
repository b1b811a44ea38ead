/*
 * Shows a summary of paid sales for a date range as a panel of labels and a five-column grid, and
 * can print, export or email it. Load and the two date buttons call Get_SaleData, which asks
 * ReportsRepository for one summary row, formats each figure into a label, works out the average
 * spend per guest and the table rate, and rebuilds the grid from those values. The label texts are
 * the shared state: both print paths reload the data first and then read the labels, so screen and
 * paper show the same figures. Printing goes through DocumentPrinter when the receipt port has a
 * print driver, and otherwise builds printer command strings for Printout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using POPs.ETC;
using POPs.OPERATING.Reports;
using ZENMETOR.Util;
using PRINTHILL;
using PrintXP.POSPrinter;
using DorteRel.Helper;
using DorteRel.Repositories;
using C1.Win.C1FlexGrid;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// The form derives from F_BASE, which supplies the controls used here but not declared here,
    /// such as btnUp, btnDown, btnPrint, btnExcel, btnFrom, btnTo, btnSendEmail, btnSave,
    /// chkGraphicChart, lbFrom and lbTo.
    /// </summary>
    public class F_REP_TOTAL_PAID_SALES_N : F_BASE
    {
        /// <summary>
        /// Designer container that Dispose releases when the form is disposed with disposing set.
        /// </summary>
        private IContainer components;

        private POSLabel label4;

        private POSPanel pnlCenter;

        /// <summary>
        /// Holds the summary grid that the Excel export and the email dialog send. Row 0 is the
        /// header row, and every refresh cuts the grid back to that row before adding data rows.
        /// </summary>
        private POSGrid grdProduct;

        private PBIconButton btnClose;

        /// <summary>
        /// Panel holding every figure label. Its captions letter the sections A, B, C, E, F and G,
        /// and the total caption reads "(A + B - C + E)". Both printouts letter the same figures A
        /// to F instead, with D for surcharge and delivery charge.
        /// </summary>
        private Panel pnCashOut;

        private Panel pnlTopLine;

        private POSLabel label17;

        private POSLabel LBLOTHERCNT;

        /// <summary>
        /// The other-tender amount and count are filled on each load. They go into the seventh pair
        /// of the print arrays but are never printed, and Set_Label does not blank this amount.
        /// </summary>
        private POSLabel LBLOTHER;

        private POSLabel label78;

        private POSLabel LBLTIP2;

        private POSLabel label21;

        private POSLabel label20;

        private POSLabel label91;

        private POSLabel LBLDCITEM;

        /// <summary>
        /// Caption for the item discount. Load wraps it in "( )" once. The wrapped text is then
        /// used as the caption of the grid's second row and of the discount line on both printouts.
        /// </summary>
        private POSLabel LBLDCINAME;

        private POSLabel label22;

        private POSLabel label19;

        private POSLabel label7;

        /// <summary>
        /// Delivery charge amount. The grid shows it only when CF118 allows, both printouts always
        /// show it, and Set_Label does not blank it.
        /// </summary>
        private POSLabel LBLDCH;

        private POSLabel label18;

        private POSLabel label3;

        /// <summary>
        /// Surcharge amount. Like the delivery charge, it is filtered by CF118 on the grid only and
        /// is not blanked by Set_Label.
        /// </summary>
        private POSLabel LBLSCH;

        private POSLabel label5;

        private POSLabel label2;

        private POSLabel label1;

        private POSLabel label6;

        private POSLabel label39;

        private POSLabel label40;

        private POSLabel label41;

        private POSLabel label42;

        private POSLabel label43;

        /// <summary>
        /// Total amount taken from SUBTOT. It is the last grid row and the dividend of the
        /// per-guest average, so its formatted text must read back as a number once commas are
        /// removed.
        /// </summary>
        private POSLabel LBLAMT2;

        private POSLabel LBLCOUPONCNT;

        private POSLabel label51;

        /// <summary>
        /// Gift tender amount. It is printed on the sixth tender line, and Set_Label does not blank
        /// it or its count.
        /// </summary>
        private POSLabel LBLCOUPON;

        private POSLabel LBLTAX22;

        private POSLabel label31;

        private POSLabel label53;

        private POSLabel LBLCHECKCNT;

        private POSLabel LBLCHECK;

        private POSLabel LBLTIP22;

        private POSLabel label26;

        /// <summary>
        /// The first of three tax labels. The grid's tax row adds all three after they have been
        /// formatted for display.
        /// </summary>
        private POSLabel LBLTAX12;

        private POSLabel LBLTAX32;

        /// <summary>
        /// Discount amount, shown as a positive number in the label. The grid row adds a leading
        /// "-", while both printouts print the text as it is.
        /// </summary>
        private POSLabel LBLDC2;

        private POSLabel LBLALL2;

        private POSLabel LBLTOTCNT;

        private POSLabel label12;

        private POSLabel LBLPOINTCNT;

        private POSLabel LBLMISUCNT;

        private POSLabel LBLCARDCNT;

        /// <summary>
        /// Table rate: tables sold divided by TOTAL_TABLE. It is always formatted "#,##0.00" rather
        /// than through FN_Qty_Display.
        /// </summary>
        private POSLabel LBLRATE;

        private POSLabel LBLTABLE;

        private POSLabel label93;

        private POSLabel LBLPSNDG;

        private POSLabel label94;

        /// <summary>
        /// Guest count. Its text is read back with commas stripped as the divisor of the per-guest
        /// average, so a zero or blank value yields "0".
        /// </summary>
        private POSLabel LBLPSN;

        private POSLabel label95;

        private POSLabel LBLCASHCNT;

        private POSLabel label96;

        private POSLabel LBLPOINT;

        private POSLabel label8;

        private POSLabel LBLMISU;

        private POSLabel label9;

        private POSLabel LBLCARD;

        private POSLabel label10;

        private POSLabel LBLCASH;

        private POSLabel label11;

        private POSLabel label13;

        private POSLabel label14;

        private POSLabel label15;

        private POSLabel label16;

        /// <summary>
        /// The order of steps matters. strformat_price starts empty, and getformat("101") fills it
        /// only after InitializeComponent, so any format use before then would get the general
        /// format. The base Save button and graph check box are hidden, although the designer still
        /// routes a Save click to printing.
        /// </summary>
        public F_REP_TOTAL_PAID_SALES_N()
        {
            // Shared helper used for display formatting (FN_Qty_Display) and for fixed-width
            // captions (Print_String) in both the grid and the printouts.
            this.cmm = new DorteRel.Common.CLS_COMMON();
            this.m_conf = clsConfig.getTaxinfo();
            this.strformat_price = "";
            this.InitializeComponent();
            // Fills the price format used when the grid's net sales and tax rows are formatted.
            ZENMETOR.Util.clsConfig.getformat("101", ref this.strformat_price);
            this.pnlCenter.SendToBack();
            base.VisiblePanel(true, true, false);
            this.btnSave.Visible = false;
            this.chkGraphicChart.Visible = false;
        }

        /// <summary>
        /// Handles the form's Load event. InitNowDate runs before the first Get_SaleData, which
        /// parses lbFrom and lbTo as dates; if they do not parse, the catch in Get_SaleData blanks
        /// the report instead of showing figures. The button handlers are attached only after that
        /// first load.
        /// </summary>
        private void F_OPER_CASHOUT_N_Load(object sender, EventArgs e)
        {
            this.InitNowDate();
            this.pnCashOut.Visible = true;
            // Wraps the discount caption so it reads as a sub-item under net sales. Load normally
            // runs once per form, so the caption gets only one set of brackets.
            this.LBLDCINAME.Text = "( " + this.LBLDCINAME.Text + " )";
            this.Get_SaleData();
            this.BtnEventList();
        }

        /// <summary>
        /// Attaches the handlers for the base form's buttons. Both date buttons share
        /// btnRefresh_MouseClick, so choosing either end of the range reloads the report.
        /// </summary>
        private void BtnEventList()
        {
            this.btnUp.MouseClick += this.btnUp_MouseClick;
            this.btnDown.MouseClick += this.btnDown_MouseClick;
            this.btnPrint.MouseClick += this.btnPrint_MouseClick;
            this.btnExcel.MouseClick += this.btnExcel_MouseClick;
            this.btnFrom.MouseClick += this.btnRefresh_MouseClick;
            this.btnTo.MouseClick += this.btnRefresh_MouseClick;
            this.btnSendEmail.MouseClick += this.btnSendEmail_MouseClick;
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The attachment name is the report title from message 5271, with '/' turned into '_'
            // so it is usable as a file name, plus a twelve-digit minute stamp. Only grdProduct is
            // sent, not the label panel.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("5271").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), new POSGrid[]{this.grdProduct});
        }

        /// <summary>
        /// Blanks 23 figure labels before a reload or on failure. The surcharge, delivery charge,
        /// gift, gift count, other amount and item discount labels are not in this list and keep
        /// their last text.
        /// </summary>
        private void Set_Label()
        {
            this.LBLCASH.Text = "";
            this.LBLCARD.Text = "";
            this.LBLMISU.Text = "";
            this.LBLPOINT.Text = "";
            this.LBLPSN.Text = "";
            this.LBLPSNDG.Text = "";
            this.LBLCASHCNT.Text = "";
            this.LBLCARDCNT.Text = "";
            this.LBLMISUCNT.Text = "";
            this.LBLPOINTCNT.Text = "";
            this.LBLOTHERCNT.Text = "";
            this.LBLRATE.Text = "";
            this.LBLTOTCNT.Text = "";
            this.LBLTABLE.Text = "";
            this.LBLCHECK.Text = "";
            this.LBLCHECKCNT.Text = "";
            this.LBLALL2.Text = "";
            this.LBLDC2.Text = "";
            this.LBLAMT2.Text = "";
            this.LBLTAX12.Text = "";
            this.LBLTAX22.Text = "";
            this.LBLTAX32.Text = "";
            this.LBLTIP2.Text = "";
        }

        /// <summary>
        /// Loads the summary for the date range in lbFrom to lbTo and fills the labels, then the
        /// grid. Derived figures are computed from the formatted label texts, so the label steps
        /// must run before the grid rows. Any exception, such as a date text that will not parse or
        /// a missing column, ends in the catch, which leaves blank labels and a grid with only its
        /// header.
        /// </summary>
        private void Get_SaleData()
        {
            try
            {
                // Starts at "0", so the table rate shows "0" if TOTAL_TABLE is not read.
                string subtotCNT = "0";
                DataTable dtmp = new DataTable();
                // Both ends are parsed with Convert.ToDateTime and passed as eight-digit year,
                // month, day strings, which drops any time of day.
                string dt_Start = Convert.ToDateTime(this.lbFrom.Text).ToString("yyyyMMdd");
                string dt_End = Convert.ToDateTime(this.lbTo.Text).ToString("yyyyMMdd");
                dtmp = ReportsRepository.Rep_Total_Paid_sales(dt_Start, dt_End);
                // Only the first row of the result is read. An empty result throws here, and the
                // catch blanks the labels and clears the grid back to its header row.
                subtotCNT = dtmp.Rows[0]["TOTAL_TABLE"].ToString();
                // Tables sold are shown without display formatting, because the rate below divides
                // this text after removing commas.
                this.LBLTABLE.Text = dtmp.Rows[0]["SOLD_TABLE"].ToString();
                // Money columns go through FN_Qty_Display in QAMOUT mode and counts in Qnty mode.
                // Later steps parse some of these formatted texts back into numbers.
                this.LBLALL2.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["TOTAMT"].ToString(), BASQTY.QAMOUT, false);
                this.LBLDC2.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["DC_AMT"].ToString(), BASQTY.QAMOUT, false);
                this.LBLTIP2.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["TIP_AMT"].ToString(), BASQTY.QAMOUT, false);
                this.LBLTAX12.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["TAX1"].ToString(), BASQTY.QAMOUT, false);
                this.LBLTAX22.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["TAX2"].ToString(), BASQTY.QAMOUT, false);
                this.LBLTAX32.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["TAX3"].ToString(), BASQTY.QAMOUT, false);
                this.LBLSCH.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["SURCHARGE"].ToString(), BASQTY.QAMOUT, false);
                this.LBLDCH.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["DEL_CHARGE"].ToString(), BASQTY.QAMOUT, false);
                this.LBLAMT2.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["SUBTOT"].ToString(), BASQTY.QAMOUT, false);
                this.LBLPSN.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["PSN"].ToString(), BASQTY.Qnty, false);
                this.LBLTOTCNT.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["CNT"].ToString(), BASQTY.Qnty, false);
                this.LBLCASHCNT.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["CASHCNT"].ToString(), BASQTY.Qnty, false);
                this.LBLCARDCNT.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["CARDCNT"].ToString(), BASQTY.Qnty, false);
                this.LBLCHECKCNT.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["CHECKCNT"].ToString(), BASQTY.Qnty, false);
                this.LBLMISUCNT.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["HOUSECNT"].ToString(), BASQTY.Qnty, false);
                this.LBLPOINTCNT.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["POINTCNT"].ToString(), BASQTY.Qnty, false);
                this.LBLCOUPONCNT.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["GIFTCNT"].ToString(), BASQTY.Qnty, false);
                this.LBLOTHERCNT.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["OTHERCNT"].ToString(), BASQTY.Qnty, false);
                // Average spend per guest is the total amount divided by the guest count, both
                // read back from the formatted labels with thousands separators stripped. For
                // example 1,250.00 over 50 guests gives 25. Any amount over zero guests shows
                // "0".
                this.LBLPSNDG.Text = ((clsUtil.str2float(this.LBLPSN.Text.Replace(",", "")) != 0.0) ? Convert.ToString(clsUtil.str2float(this.LBLAMT2.Text.Replace(",", "")) / clsUtil.str2float(this.LBLPSN.Text.Replace(",", ""))) : "0");
                // The raw quotient from Convert.ToString can carry many decimals. For example,
                // 1000 over 3 guests gives 333.333333333333, so it is passed through the amount
                // display format like the other money labels.
                this.LBLPSNDG.Text = this.cmm.FN_Qty_Display(this.LBLPSNDG.Text.ToString(), BASQTY.QAMOUT, false);
                // The table rate is tables sold divided by TOTAL_TABLE, formatted to two decimals.
                // For example 30 sold over 20 tables gives 1.50. Zero total tables shows "0".
                this.LBLRATE.Text = ((clsUtil.str2float(subtotCNT.Replace(",", "")) != 0.0) ? (clsUtil.str2float(this.LBLTABLE.Text.Replace(",", "")) / clsUtil.str2float(subtotCNT.Replace(",", ""))).ToString("#,##0.00") : "0");
                // Tender totals, in the same order as the count labels above: cash, card, check,
                // house, point, gift and other.
                this.LBLCASH.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["TCASH"].ToString(), BASQTY.QAMOUT, false);
                this.LBLCARD.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["TCARD"].ToString(), BASQTY.QAMOUT, false);
                this.LBLCHECK.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["TCHECK"].ToString(), BASQTY.QAMOUT, false);
                this.LBLMISU.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["THOUSE"].ToString(), BASQTY.QAMOUT, false);
                this.LBLPOINT.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["TPOINT"].ToString(), BASQTY.QAMOUT, false);
                this.LBLCOUPON.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["TGIFT"].ToString(), BASQTY.QAMOUT, false);
                this.LBLOTHER.Text = this.cmm.FN_Qty_Display(dtmp.Rows[0]["TOTHER"].ToString(), BASQTY.QAMOUT, false);
                // The item discount is formatted and wrapped in parentheses. For example, a
                // formatted 12.50 shows as "(12.50)", and that text is copied as it is into the
                // grid and printouts.
                this.LBLDCITEM.Text = "(" + this.cmm.FN_Qty_Display(dtmp.Rows[0]["saledc_amt"].ToString(), BASQTY.QAMOUT, false) + ")";
                // Net sales for the grid is taken from the raw TOTAMT value and formatted with
                // strformat_price. The printouts use the LBLALL2 text instead, so the two can
                // differ in format.
                double dSubTot = clsUtil.str2float(dtmp.Rows[0]["TOTAMT"].ToString());
                double dScTot = clsUtil.str2float(dtmp.Rows[0]["SUPTOT"].ToString());
                // Setting the count back to 1 keeps the header row and drops the rows from the
                // previous load, so each refresh rebuilds the grid rather than appending.
                this.grdProduct.Rows.Count = 1;
                // Each grid row fills the first column with a caption, leaves the middle three
                // empty and puts the amount in the last column.
                this.grdProduct.AddItem(new object[]
                {
                    clsConfig.getmsg("5461"),
                    "",
                    "",
                    "",
                    dSubTot.ToString(this.strformat_price)
                });
                // Item discount row, using the bracketed caption and the bracketed amount text.
                this.grdProduct.AddItem(new object[]
                {
                    this.LBLDCINAME.Text,
                    "",
                    "",
                    "",
                    this.LBLDCITEM.Text
                });
                // Sums the three tax labels after they have been through display formatting. This
                // relies on str2float reading the formatted text back as the same number.
                double msdTaxTot = clsUtil.str2float(this.LBLTAX12.Text) + clsUtil.str2float(this.LBLTAX22.Text) + clsUtil.str2float(this.LBLTAX32.Text);
                this.grdProduct.AddItem(new object[]
                {
                    clsConfig.getmsg("1360"),
                    "",
                    "",
                    "",
                    msdTaxTot.ToString(this.strformat_price)
                });
                // The discount is shown negated in the grid. When it is zero, "0.00" is shown
                // instead of "-0.00".
                this.grdProduct.AddItem(new object[]
                {
                    clsConfig.getmsg("1612"),
                    "",
                    "",
                    "",
                    (clsUtil.str2float(this.LBLDC2.Text) == 0.0) ? "0.00" : ("-" + this.LBLDC2.Text)
                });
                // Character 4 of the CF118 setting controls whether the surcharge row is shown,
                // and character 3 controls the delivery charge row. Both print layouts list these
                // two amounts whatever the setting.
                if (clsConfig.codevals("CF118", 4) == "1")
                {
                    this.grdProduct.AddItem(new object[]
                    {
                        clsConfig.getmsg("1376"),
                        "",
                        "",
                        "",
                        this.LBLSCH.Text
                    });
                }
                if (clsConfig.codevals("CF118", 3) == "1")
                {
                    this.grdProduct.AddItem(new object[]
                    {
                        clsConfig.getmsg("1517"),
                        "",
                        "",
                        "",
                        this.LBLDCH.Text
                    });
                }
                // The gratuity row is always added, whatever the CF118 setting.
                this.grdProduct.AddItem(new object[]
                {
                    clsConfig.getmsg("5257"),
                    "",
                    "",
                    "",
                    this.LBLTIP2.Text
                });
                // The total row is added last, and its Row object is kept so the style below
                // applies only to it.
                Row row = this.grdProduct.AddItem(new object[]
                {
                    clsConfig.getmsg("1868"),
                    "",
                    "",
                    "",
                    this.LBLAMT2.Text
                });
                // The total row gets a black background with white text so it stands out as the
                // last line of the grid.
                CellStyle cs = this.grdProduct.Styles.Add("totalAmount");
                cs.BackColor = Color.Black;
                cs.ForeColor = Color.White;
                row.Style = cs;
            }
            catch
            {
                // On failure, the labels are blanked and the grid is cut back to its header. Both
                // print paths then see one row and print nothing.
                this.Set_Label();
                this.grdProduct.Rows.Count = 1;
            }
        }

        /// <summary>
        /// Runs for clicks on both date buttons.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // When the start date is later than the end date, the start is moved to the end date.
            // A reversed range therefore becomes a single day instead of returning nothing.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                // For example, if lbFrom is later than lbTo, lbFrom takes lbTo's text and the
                // report covers that single day.
                this.lbFrom.Text = this.lbTo.Text;
            }
            this.Get_SaleData();
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Writes the grid under the title plus a minute stamp. The title with '/' replaced and
            // the current from and to texts are also passed to SaveGridToFiles.
            MenuUtil.SaveGridToFiles(this.grdProduct, clsConfig.getmsg("5271") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("5271").Replace("/", "_"), this.lbFrom.Text, this.lbTo.Text);
        }

        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            // When the receipt port has a document print driver, the report goes through
            // DocumentPrinter. Otherwise it is built as printer command strings for the receipt
            // printer.
            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
            {
                this.DirectSaleReport();
                return;
            }
            // SaleReport fills this list. When the reload leaves the grid empty, the list stays
            // empty and is still passed to Printout.
            ArrayList reportLines = new ArrayList();
            this.SaleReport(reportLines);
            Program.clsOrdCommon.Printout(reportLines);
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid 19 rows at a time.
            this.grdProduct.TopRow += 19;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls back by the same 19 rows that btnDown moves forward.
            this.grdProduct.TopRow -= 19;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it, returning Cancel to the
            // caller.
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Builds the receipt as printer command strings, lines like "PRTF(...)". It reloads the
        /// data first so the printout matches the current date range. It stops with nothing added
        /// when the grid holds only its header row. Any error is swallowed, so a partly built list
        /// can still be sent to the printer.
        /// </summary>
        private void SaleReport(ArrayList _al)
        {
            // Seven tender rows, each with a count string and an amount string, in the order cash,
            // card, check, house, point, gift and other.
            string[,] arrSaleInfoR = new string[7, 2];
            // Forty-two dashes, the same width as PRTMAXWITH, so separators span the full aligned
            // line.
            string lin1 = "------------------------------------------";
            // Counts are right-aligned in 10 characters and amounts in 16. For example, "5"
            // becomes nine spaces then "5".
            string txtFormatA = "{0,10}";
            string txtFormatB = "{0,16}";
            // Blanks and then reloads, so the printout reflects the current date range rather than
            // whatever was on screen before.
            this.Set_Label();
            this.Get_SaleData();
            try
            {
                // One row means only the header is left, which happens after a failed or empty
                // load, so nothing is added.
                if (this.grdProduct.Rows.Count == 1)
                {
                    return;
                }
                // Opening commands that Printout interprets, followed by the centred title in a
                // larger font and a return to the normal font.
                _al.Add("CHECK");
                _al.Add("PRTF(@)");
                _al.Add("PRTF(BOLD1,1)");
                _al.Add("PRTF(ALIGN,C)");
                _al.Add("PRTF(FONT,2)");
                _al.Add(clsConfig.getmsg("5271"));
                _al.Add("PRTF(FONT,0)");
                _al.Add("");
                _al.Add("PRTF(ALIGN,L)");
                // The caption is fitted to 13 characters by Print_String, then the range as "from
                // ~ to".
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("5293"), 13) + " : " + this.lbFrom.Text + " ~ " + this.lbTo.Text);
                _al.Add(lin1);
                // aligndouble places the caption on the left and the amount on the right within
                // PRTMAXWITH characters.
                _al.Add(Program.clsOrdCommon.aligndouble("A. " + clsConfig.getmsg("5461"), this.LBLALL2.Text, F_REP_TOTAL_PAID_SALES_N.PRTMAXWITH));
                _al.Add(Program.clsOrdCommon.aligndouble("   " + this.LBLDCINAME.Text, this.LBLDCITEM.Text, F_REP_TOTAL_PAID_SALES_N.PRTMAXWITH));
                _al.Add(lin1);
                _al.Add(Program.clsOrdCommon.aligndouble("B. " + clsConfig.getmsg("1701"), this.LBLTAX12.Text, F_REP_TOTAL_PAID_SALES_N.PRTMAXWITH));
                _al.Add(Program.clsOrdCommon.aligndouble("   " + clsConfig.getmsg("1702"), this.LBLTAX22.Text, F_REP_TOTAL_PAID_SALES_N.PRTMAXWITH));
                _al.Add(Program.clsOrdCommon.aligndouble("   " + clsConfig.getmsg("1703"), this.LBLTAX32.Text, F_REP_TOTAL_PAID_SALES_N.PRTMAXWITH));
                _al.Add(lin1);
                // The discount is printed from LBLDC2 as it is, without the "-" that the grid
                // adds.
                _al.Add(Program.clsOrdCommon.aligndouble("C. " + clsConfig.getmsg("1612"), this.LBLDC2.Text, F_REP_TOTAL_PAID_SALES_N.PRTMAXWITH));
                _al.Add(lin1);
                _al.Add(Program.clsOrdCommon.aligndouble("D. " + clsConfig.getmsg("1376"), this.LBLSCH.Text, F_REP_TOTAL_PAID_SALES_N.PRTMAXWITH));
                _al.Add(Program.clsOrdCommon.aligndouble("   " + clsConfig.getmsg("1517"), this.LBLDCH.Text, F_REP_TOTAL_PAID_SALES_N.PRTMAXWITH));
                _al.Add(lin1);
                // The printed total is labelled (A + B - C + D), with D covering both surcharge
                // and delivery charge.
                _al.Add(Program.clsOrdCommon.aligndouble("E. " + clsConfig.getmsg("1868") + "(A + B - C + D)", this.LBLAMT2.Text, F_REP_TOTAL_PAID_SALES_N.PRTMAXWITH));
                _al.Add(lin1);
                _al.Add(Program.clsOrdCommon.aligndouble("F. " + clsConfig.getmsg("5257"), this.LBLTIP2.Text, F_REP_TOTAL_PAID_SALES_N.PRTMAXWITH));
                _al.Add(lin1);
                _al.Add("");
                // Column headings spaced by hand to sit above the count and amount columns of the
                // tender lines below.
                _al.Add("                      " + clsConfig.getmsg("1911") + "      " + clsConfig.getmsg("1523"));
                _al.Add(lin1);
                // Counts are right-aligned in 10 characters and amounts in 16, so each tender line
                // lines up under its column headings. The seventh pair, for other tenders, is
                // filled in but not printed by either layout.
                arrSaleInfoR[0, 0] = string.Format(txtFormatA, this.LBLCASHCNT.Text);
                arrSaleInfoR[0, 1] = string.Format(txtFormatB, this.LBLCASH.Text);
                arrSaleInfoR[1, 0] = string.Format(txtFormatA, this.LBLCARDCNT.Text);
                arrSaleInfoR[1, 1] = string.Format(txtFormatB, this.LBLCARD.Text);
                arrSaleInfoR[2, 0] = string.Format(txtFormatA, this.LBLCHECKCNT.Text);
                arrSaleInfoR[2, 1] = string.Format(txtFormatB, this.LBLCHECK.Text);
                arrSaleInfoR[3, 0] = string.Format(txtFormatA, this.LBLMISUCNT.Text);
                arrSaleInfoR[3, 1] = string.Format(txtFormatB, this.LBLMISU.Text);
                arrSaleInfoR[4, 0] = string.Format(txtFormatA, this.LBLPOINTCNT.Text);
                arrSaleInfoR[4, 1] = string.Format(txtFormatB, this.LBLPOINT.Text);
                arrSaleInfoR[5, 0] = string.Format(txtFormatA, this.LBLCOUPONCNT.Text);
                arrSaleInfoR[5, 1] = string.Format(txtFormatB, this.LBLCOUPON.Text);
                arrSaleInfoR[6, 0] = string.Format(txtFormatA, this.LBLOTHERCNT.Text);
                arrSaleInfoR[6, 1] = string.Format(txtFormatB, this.LBLOTHER.Text);
                // Each tender line is a 13-character caption, " : ", a 10-character count and a
                // 16-character amount, 42 characters in all.
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("1584"), 13) + " : " + arrSaleInfoR[0, 0] + arrSaleInfoR[0, 1]);
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("5198"), 13) + " : " + arrSaleInfoR[1, 0] + arrSaleInfoR[1, 1]);
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("1586"), 13) + " : " + arrSaleInfoR[2, 0] + arrSaleInfoR[2, 1]);
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("1644"), 13) + " : " + arrSaleInfoR[3, 0] + arrSaleInfoR[3, 1]);
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("5308"), 13) + " : " + arrSaleInfoR[4, 0] + arrSaleInfoR[4, 1]);
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("1886"), 13) + " : " + arrSaleInfoR[5, 0] + arrSaleInfoR[5, 1]);
                _al.Add(lin1);
                // Summary counts use a 25-character caption, a tab and the count padded to 10.
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("5296"), 25) + "\t" + string.Format(txtFormatA, this.LBLTOTCNT.Text));
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("5297"), 25) + "\t" + string.Format(txtFormatA, this.LBLPSN.Text));
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("1913"), 25) + "\t" + string.Format(txtFormatA, this.LBLPSNDG.Text));
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("2332"), 25) + "\t" + string.Format(txtFormatA, this.LBLTABLE.Text));
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("5298"), 25) + "\t" + string.Format(txtFormatA, this.LBLRATE.Text));
                _al.Add(lin1);
                // The print time uses a fixed month-day-year pattern with 24-hour time.
                _al.Add(this.cmm.Print_String(clsConfig.getmsg("5299"), 12) + DateTime.Now.ToString("MM-dd-yyyy HH:mm"));
                // Five blank lines feed the paper past the cutter before the cut command.
                _al.Add(" ");
                _al.Add(" ");
                _al.Add(" ");
                _al.Add(" ");
                _al.Add(" ");
                _al.Add("PRTF(CUT,H)");
                _al.Add("PRTF(END)");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the same report for DocumentPrinter. Each line is a content entry, and two-column
        /// lines are passed as "left|right" and marked ALIGNDOUBLE.
        /// </summary>
        private void DirectSaleReport()
        {
            List<string[]> params_List = new List<string[]>();
            string[,] arrSaleInfoR = new string[7, 2];
            string txtFormatA = "{0,10}";
            string txtFormatB = "{0,16}";
            this.Set_Label();
            this.Get_SaleData();
            try
            {
                if (this.grdProduct.Rows.Count == 1)
                {
                    return;
                }
                // The builder writes its header entries into the same params_List, so they come
                // before the title added below.
                ReceiptBuilder<DocumentPrinter> builder = new ReceiptBuilder<DocumentPrinter>(params_List);
                builder.AddHeader();
                builder.AddEmptyLine(1);
                params_List.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
                params_List.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
                params_List.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5271")));
                params_List.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
                params_List.Add(DocumentPrinter.GetContent("STR", "", ""));
                // For Arabic the layout is right-aligned, and the net sales line is passed with
                // its sides swapped and the letter placed after the text.
                if (clsConfig.CFLang == "ARA")
                {
                    params_List.Add(DocumentPrinter.GetContent("FORMAT", "FAR", ""));
                }
                else
                {
                    params_List.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
                }
                // The date-range line has the same layout as in SaleReport, and for Arabic it
                // comes after the FAR format entry.
                params_List.Add(DocumentPrinter.GetContent("STR", "", this.cmm.Print_String(clsConfig.getmsg("5293"), 13) + " : " + this.lbFrom.Text + " ~ " + this.lbTo.Text));
                params_List.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                if (clsConfig.CFLang == "ARA")
                {
                    params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(this.LBLALL2.Text, clsConfig.getmsg("5461") + " .A")));
                }
                else
                {
                    params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content("A. " + clsConfig.getmsg("5461"), this.LBLALL2.Text)));
                }
                // Only the net sales line is mirrored for Arabic. This and every later two-column
                // line keep the caption on the left side of the '|'.
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content("   " + this.LBLDCINAME.Text, this.LBLDCITEM.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content("B. " + clsConfig.getmsg("1701"), this.LBLTAX12.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content("   " + clsConfig.getmsg("1702"), this.LBLTAX22.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content("   " + clsConfig.getmsg("1703"), this.LBLTAX32.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content("C. " + clsConfig.getmsg("1612"), this.LBLDC2.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content("D. " + clsConfig.getmsg("1376"), this.LBLSCH.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content("   " + clsConfig.getmsg("1517"), this.LBLDCH.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                // This total line takes its caption from message 6016, while the grid and the
                // command-string printout use message 1868.
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content("E. " + clsConfig.getmsg("6016") + "(A + B -C + D)", this.LBLAMT2.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content("F. " + clsConfig.getmsg("5257"), this.LBLTIP2.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                params_List.Add(DocumentPrinter.GetContent("STR", "", ""));
                // The heading line has an empty left side. The right side has the count heading
                // padded to 10 and the amount heading padded to 14.
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content("", string.Format("{0,10}", clsConfig.getmsg("1911")) + string.Format("{0,14}", clsConfig.getmsg("1523")))));
                params_List.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                arrSaleInfoR[0, 0] = string.Format(txtFormatA, this.LBLCASHCNT.Text);
                arrSaleInfoR[0, 1] = string.Format(txtFormatB, this.LBLCASH.Text);
                arrSaleInfoR[1, 0] = string.Format(txtFormatA, this.LBLCARDCNT.Text);
                arrSaleInfoR[1, 1] = string.Format(txtFormatB, this.LBLCARD.Text);
                arrSaleInfoR[2, 0] = string.Format(txtFormatA, this.LBLCHECKCNT.Text);
                arrSaleInfoR[2, 1] = string.Format(txtFormatB, this.LBLCHECK.Text);
                arrSaleInfoR[3, 0] = string.Format(txtFormatA, this.LBLMISUCNT.Text);
                arrSaleInfoR[3, 1] = string.Format(txtFormatB, this.LBLMISU.Text);
                arrSaleInfoR[4, 0] = string.Format(txtFormatA, this.LBLPOINTCNT.Text);
                arrSaleInfoR[4, 1] = string.Format(txtFormatB, this.LBLPOINT.Text);
                arrSaleInfoR[5, 0] = string.Format(txtFormatA, this.LBLCOUPONCNT.Text);
                arrSaleInfoR[5, 1] = string.Format(txtFormatB, this.LBLCOUPON.Text);
                arrSaleInfoR[6, 0] = string.Format(txtFormatA, this.LBLOTHERCNT.Text);
                arrSaleInfoR[6, 1] = string.Format(txtFormatB, this.LBLOTHER.Text);
                // The right side of each tender line is the 10-character count joined to the
                // 16-character amount. The left side is the caption, without the 13-character
                // fitting that SaleReport uses.
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(clsConfig.getmsg("1584"), arrSaleInfoR[0, 0] + arrSaleInfoR[0, 1])));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(clsConfig.getmsg("5198"), arrSaleInfoR[1, 0] + arrSaleInfoR[1, 1])));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(clsConfig.getmsg("1586"), arrSaleInfoR[2, 0] + arrSaleInfoR[2, 1])));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(clsConfig.getmsg("1644"), arrSaleInfoR[3, 0] + arrSaleInfoR[3, 1])));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(clsConfig.getmsg("5308"), arrSaleInfoR[4, 0] + arrSaleInfoR[4, 1])));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(clsConfig.getmsg("1886"), arrSaleInfoR[5, 0] + arrSaleInfoR[5, 1])));
                params_List.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                // Summary counts go on the right without the 10-character padding used in
                // SaleReport.
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(clsConfig.getmsg("5296"), this.LBLTOTCNT.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(clsConfig.getmsg("5297"), this.LBLPSN.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(clsConfig.getmsg("1913"), this.LBLPSNDG.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(clsConfig.getmsg("2332"), this.LBLTABLE.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", F_REP_TOTAL_PAID_SALES_N.Str2Content(clsConfig.getmsg("5298"), this.LBLRATE.Text)));
                params_List.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                // The print time uses DateTime's default string, so its layout follows the current
                // culture.
                params_List.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
                params_List.Add(DocumentPrinter.GetContent("STR", "", ""));
                params_List.Add(DocumentPrinter.GetContent("STR", "", ""));
                params_List.Add(DocumentPrinter.GetContent("STR", "", ""));
                params_List.Add(DocumentPrinter.GetContent("STR", "", ""));
                params_List.Add(DocumentPrinter.GetContent("STR", "", ""));
                // The printer is disposed right after printing. If PrintData throws, the catch
                // skips Dispose.
                DocumentPrinter dp = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), clsPOSPrint.PRINTTYPE.Receipt, "R00");
                dp.PrintData(params_List, 1);
                dp.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Joins the left and right text with '|' for ALIGNDOUBLE lines. A '|' inside either text
        /// would shift the split point.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }

        /// <summary>
        /// Releases the designer components, then lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid's columns and styles come from the form's resource file, and
        /// the grid starts with just its header row. The base Refresh button is hidden, the hidden
        /// Save button is routed to the print handler, and the Load event is wired to the handler
        /// that runs the first load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_REP_TOTAL_PAID_SALES_N));
            this.label4 = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.grdProduct = new POSGrid();
            this.pnCashOut = new Panel();
            this.LBLOTHERCNT = new POSLabel();
            this.LBLOTHER = new POSLabel();
            this.label78 = new POSLabel();
            this.LBLTIP2 = new POSLabel();
            this.label21 = new POSLabel();
            this.label20 = new POSLabel();
            this.label91 = new POSLabel();
            this.LBLDCITEM = new POSLabel();
            this.LBLDCINAME = new POSLabel();
            this.label22 = new POSLabel();
            this.label19 = new POSLabel();
            this.label7 = new POSLabel();
            this.LBLDCH = new POSLabel();
            this.label18 = new POSLabel();
            this.label3 = new POSLabel();
            this.LBLSCH = new POSLabel();
            this.label5 = new POSLabel();
            this.label2 = new POSLabel();
            this.label1 = new POSLabel();
            this.label6 = new POSLabel();
            this.label39 = new POSLabel();
            this.label40 = new POSLabel();
            this.label41 = new POSLabel();
            this.label42 = new POSLabel();
            this.label43 = new POSLabel();
            this.LBLAMT2 = new POSLabel();
            this.LBLCOUPONCNT = new POSLabel();
            this.label51 = new POSLabel();
            this.LBLCOUPON = new POSLabel();
            this.LBLTAX22 = new POSLabel();
            this.label31 = new POSLabel();
            this.label53 = new POSLabel();
            this.LBLCHECKCNT = new POSLabel();
            this.LBLCHECK = new POSLabel();
            this.label26 = new POSLabel();
            this.LBLTAX12 = new POSLabel();
            this.LBLTAX32 = new POSLabel();
            this.LBLDC2 = new POSLabel();
            this.LBLALL2 = new POSLabel();
            this.LBLTOTCNT = new POSLabel();
            this.label12 = new POSLabel();
            this.LBLPOINTCNT = new POSLabel();
            this.LBLMISUCNT = new POSLabel();
            this.LBLCARDCNT = new POSLabel();
            this.LBLRATE = new POSLabel();
            this.LBLTABLE = new POSLabel();
            this.label93 = new POSLabel();
            this.LBLPSNDG = new POSLabel();
            this.label94 = new POSLabel();
            this.LBLPSN = new POSLabel();
            this.label95 = new POSLabel();
            this.LBLCASHCNT = new POSLabel();
            this.label96 = new POSLabel();
            this.LBLPOINT = new POSLabel();
            this.label8 = new POSLabel();
            this.LBLMISU = new POSLabel();
            this.label9 = new POSLabel();
            this.LBLCARD = new POSLabel();
            this.label10 = new POSLabel();
            this.LBLCASH = new POSLabel();
            this.label11 = new POSLabel();
            this.label13 = new POSLabel();
            this.label14 = new POSLabel();
            this.label15 = new POSLabel();
            this.label16 = new POSLabel();
            this.btnClose = new PBIconButton();
            this.pnlTopLine = new Panel();
            this.label17 = new POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.grdProduct.BeginInit();
            this.pnCashOut.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            base.SuspendLayout();
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            this.btnUp.Location = new Point(3, 131);
            this.btnDown.Location = new Point(3, 195);
            this.btnPrint.Location = new Point(3, 323);
            this.btnExcel.Location = new Point(3, 387);
            this.pnRight.Size = new Size(65, 513);
            this.pnKeyboard.Location = new Point(895, 5);
            this.btnSave.Location = new Point(3, 259);
            this.btnSave.MouseClick += this.btnPrint_MouseClick;
            this.chkGraphicChart.Location = new Point(3, 451);
            this.btnSendEmail.Location = new Point(67, 3);
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 18f, FontStyle.Bold);
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(11, 5);
            this.label4.Name = "label4";
            this.label4.Size = new Size(637, 32);
            this.label4.TabIndex = 6060;
            this.label4.Tag = "5271";
            this.label4.Text = "Total Sales";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.grdProduct);
            this.pnlCenter.Controls.Add(this.pnCashOut);
            this.pnlCenter.Location = new Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(1008, 705);
            this.pnlCenter.TabIndex = 329;
            this.grdProduct.AllowDragging = AllowDraggingEnum.Both;
            this.grdProduct.AllowResizing = AllowResizingEnum.Both;
            this.grdProduct.AllowSorting = AllowSortingEnum.None;
            this.grdProduct.BackColor = Color.White;
            this.grdProduct.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdProduct.BRightSearch = false;
            this.grdProduct.ColumnInfo = resources.GetString("grdProduct.ColumnInfo");
            this.grdProduct.ExtendLastCol = true;
            this.grdProduct.FocusRect = FocusRectEnum.None;
            this.grdProduct.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grdProduct.KeyActionEnter = KeyActionEnum.None;
            this.grdProduct.Location = new Point(422, 68);
            this.grdProduct.Margin = new Padding(0);
            this.grdProduct.Name = "grdProduct";
            this.grdProduct.Rows.Count = 1;
            this.grdProduct.Rows.DefaultSize = 18;
            this.grdProduct.Rows.MinSize = 30;
            this.grdProduct.ScrollBars = ScrollBars.Horizontal;
            this.grdProduct.SelectionMode = SelectionModeEnum.Row;
            this.grdProduct.Size = new Size(513, 630);
            this.grdProduct.StyleInfo = resources.GetString("grdProduct.StyleInfo");
            this.grdProduct.SubtotalPosition = SubtotalPositionEnum.BelowData;
            this.grdProduct.TabIndex = 344;
            this.grdProduct.Tag = "5357|5209|1344|1104|1523";
            this.grdProduct.TagEx = null;
            this.grdProduct.Tree.Style = (TreeStyleFlags.Lines | TreeStyleFlags.Symbols | TreeStyleFlags.ButtonBar | TreeStyleFlags.Leaf);
            this.grdProduct.UseAutoSizeCol = false;
            this.grdProduct.UserData2 = null;
            this.grdProduct.VisualStyle = VisualStyle.Office2007Silver;
            this.pnCashOut.BackColor = Color.Azure;
            this.pnCashOut.Controls.Add(this.LBLOTHERCNT);
            this.pnCashOut.Controls.Add(this.LBLOTHER);
            this.pnCashOut.Controls.Add(this.label78);
            this.pnCashOut.Controls.Add(this.LBLTIP2);
            this.pnCashOut.Controls.Add(this.label21);
            this.pnCashOut.Controls.Add(this.label20);
            this.pnCashOut.Controls.Add(this.label91);
            this.pnCashOut.Controls.Add(this.LBLDCITEM);
            this.pnCashOut.Controls.Add(this.LBLDCINAME);
            this.pnCashOut.Controls.Add(this.label22);
            this.pnCashOut.Controls.Add(this.label19);
            this.pnCashOut.Controls.Add(this.label7);
            this.pnCashOut.Controls.Add(this.LBLDCH);
            this.pnCashOut.Controls.Add(this.label18);
            this.pnCashOut.Controls.Add(this.label3);
            this.pnCashOut.Controls.Add(this.LBLSCH);
            this.pnCashOut.Controls.Add(this.label5);
            this.pnCashOut.Controls.Add(this.label2);
            this.pnCashOut.Controls.Add(this.label1);
            this.pnCashOut.Controls.Add(this.label6);
            this.pnCashOut.Controls.Add(this.label39);
            this.pnCashOut.Controls.Add(this.label40);
            this.pnCashOut.Controls.Add(this.label41);
            this.pnCashOut.Controls.Add(this.label42);
            this.pnCashOut.Controls.Add(this.label43);
            this.pnCashOut.Controls.Add(this.LBLAMT2);
            this.pnCashOut.Controls.Add(this.LBLCOUPONCNT);
            this.pnCashOut.Controls.Add(this.label51);
            this.pnCashOut.Controls.Add(this.LBLCOUPON);
            this.pnCashOut.Controls.Add(this.LBLTAX22);
            this.pnCashOut.Controls.Add(this.label31);
            this.pnCashOut.Controls.Add(this.label53);
            this.pnCashOut.Controls.Add(this.LBLCHECKCNT);
            this.pnCashOut.Controls.Add(this.LBLCHECK);
            this.pnCashOut.Controls.Add(this.label26);
            this.pnCashOut.Controls.Add(this.LBLTAX12);
            this.pnCashOut.Controls.Add(this.LBLTAX32);
            this.pnCashOut.Controls.Add(this.LBLDC2);
            this.pnCashOut.Controls.Add(this.LBLALL2);
            this.pnCashOut.Controls.Add(this.LBLTOTCNT);
            this.pnCashOut.Controls.Add(this.label12);
            this.pnCashOut.Controls.Add(this.LBLPOINTCNT);
            this.pnCashOut.Controls.Add(this.LBLMISUCNT);
            this.pnCashOut.Controls.Add(this.LBLCARDCNT);
            this.pnCashOut.Controls.Add(this.LBLRATE);
            this.pnCashOut.Controls.Add(this.LBLTABLE);
            this.pnCashOut.Controls.Add(this.label93);
            this.pnCashOut.Controls.Add(this.LBLPSNDG);
            this.pnCashOut.Controls.Add(this.label94);
            this.pnCashOut.Controls.Add(this.LBLPSN);
            this.pnCashOut.Controls.Add(this.label95);
            this.pnCashOut.Controls.Add(this.LBLCASHCNT);
            this.pnCashOut.Controls.Add(this.label96);
            this.pnCashOut.Controls.Add(this.LBLPOINT);
            this.pnCashOut.Controls.Add(this.label8);
            this.pnCashOut.Controls.Add(this.LBLMISU);
            this.pnCashOut.Controls.Add(this.label9);
            this.pnCashOut.Controls.Add(this.LBLCARD);
            this.pnCashOut.Controls.Add(this.label10);
            this.pnCashOut.Controls.Add(this.LBLCASH);
            this.pnCashOut.Controls.Add(this.label11);
            this.pnCashOut.Controls.Add(this.label13);
            this.pnCashOut.Controls.Add(this.label14);
            this.pnCashOut.Controls.Add(this.label15);
            this.pnCashOut.Controls.Add(this.label16);
            this.pnCashOut.Location = new Point(12, 68);
            this.pnCashOut.Margin = new Padding(0);
            this.pnCashOut.Name = "pnCashOut";
            this.pnCashOut.Size = new Size(403, 630);
            this.pnCashOut.TabIndex = 337;
            this.LBLOTHERCNT.BackColor = Color.Azure;
            this.LBLOTHERCNT.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLOTHERCNT.ForeColor = SystemColors.ControlText;
            this.LBLOTHERCNT.ImeMode = ImeMode.NoControl;
            this.LBLOTHERCNT.Location = new Point(183, 465);
            this.LBLOTHERCNT.Name = "LBLOTHERCNT";
            this.LBLOTHERCNT.Size = new Size(51, 18);
            this.LBLOTHERCNT.TabIndex = 81;
            this.LBLOTHERCNT.Text = "10";
            this.LBLOTHERCNT.TextAlign = ContentAlignment.MiddleRight;
            this.LBLOTHER.BackColor = Color.Azure;
            this.LBLOTHER.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLOTHER.ForeColor = SystemColors.ControlText;
            this.LBLOTHER.ImeMode = ImeMode.NoControl;
            this.LBLOTHER.Location = new Point(252, 465);
            this.LBLOTHER.Name = "LBLOTHER";
            this.LBLOTHER.Size = new Size(139, 18);
            this.LBLOTHER.TabIndex = 82;
            this.LBLOTHER.Text = "0.00";
            this.LBLOTHER.TextAlign = ContentAlignment.MiddleRight;
            this.label78.AutoSize = true;
            this.label78.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label78.ImeMode = ImeMode.NoControl;
            this.label78.Location = new Point(10, 465);
            this.label78.Name = "label78";
            this.label78.Size = new Size(45, 16);
            this.label78.TabIndex = 83;
            this.label78.Tag = "6896";
            this.label78.Text = "Other";
            this.label78.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLTIP2.BackColor = Color.Azure;
            this.LBLTIP2.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLTIP2.ForeColor = SystemColors.ControlText;
            this.LBLTIP2.ImeMode = ImeMode.NoControl;
            this.LBLTIP2.Location = new Point(252, 259);
            this.LBLTIP2.Name = "LBLTIP2";
            this.LBLTIP2.Size = new Size(139, 18);
            this.LBLTIP2.TabIndex = 15;
            this.LBLTIP2.Text = "0.00";
            this.LBLTIP2.TextAlign = ContentAlignment.MiddleRight;
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label21.ImeMode = ImeMode.NoControl;
            this.label21.Location = new Point(10, 258);
            this.label21.Name = "label21";
            this.label21.Size = new Size(20, 16);
            this.label21.TabIndex = 80;
            this.label21.Tag = "";
            this.label21.Text = "G.";
            this.label21.TextAlign = ContentAlignment.MiddleLeft;
            this.label20.BackColor = Color.Black;
            this.label20.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label20.ImeMode = ImeMode.NoControl;
            this.label20.Location = new Point(9, 320);
            this.label20.Name = "label20";
            this.label20.Size = new Size(384, 1);
            this.label20.TabIndex = 79;
            this.label20.Text = "____________________________________________________________";
            this.label91.AutoSize = true;
            this.label91.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label91.ImeMode = ImeMode.NoControl;
            this.label91.Location = new Point(32, 259);
            this.label91.Name = "label91";
            this.label91.Size = new Size(61, 16);
            this.label91.TabIndex = 37;
            this.label91.Tag = "5257";
            this.label91.Text = "Gratuity";
            this.label91.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLDCITEM.BackColor = Color.Azure;
            this.LBLDCITEM.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLDCITEM.ForeColor = Color.OrangeRed;
            this.LBLDCITEM.ImeMode = ImeMode.NoControl;
            this.LBLDCITEM.Location = new Point(253, 40);
            this.LBLDCITEM.Name = "LBLDCITEM";
            this.LBLDCITEM.Size = new Size(139, 18);
            this.LBLDCITEM.TabIndex = 78;
            this.LBLDCITEM.Text = "(0.00)";
            this.LBLDCITEM.TextAlign = ContentAlignment.MiddleRight;
            this.LBLDCINAME.AutoSize = true;
            this.LBLDCINAME.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.LBLDCINAME.ForeColor = Color.OrangeRed;
            this.LBLDCINAME.ImeMode = ImeMode.NoControl;
            this.LBLDCINAME.Location = new Point(35, 42);
            this.LBLDCINAME.Name = "LBLDCINAME";
            this.LBLDCINAME.Size = new Size(110, 16);
            this.LBLDCINAME.TabIndex = 77;
            this.LBLDCINAME.Tag = "5443";
            this.LBLDCINAME.Text = "(Item Discount)";
            this.LBLDCINAME.TextAlign = ContentAlignment.MiddleLeft;
            this.label22.BackColor = Color.Black;
            this.label22.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label22.ImeMode = ImeMode.NoControl;
            this.label22.Location = new Point(9, 496);
            this.label22.Name = "label22";
            this.label22.Size = new Size(384, 1);
            this.label22.TabIndex = 76;
            this.label22.Text = "____________________________________________________________";
            this.label19.BackColor = Color.Black;
            this.label19.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label19.ImeMode = ImeMode.NoControl;
            this.label19.Location = new Point(9, 286);
            this.label19.Name = "label19";
            this.label19.Size = new Size(384, 1);
            this.label19.TabIndex = 73;
            this.label19.Text = "____________________________________________________________";
            this.label7.BackColor = Color.Black;
            this.label7.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.ImeMode = ImeMode.NoControl;
            this.label7.Location = new Point(9, 248);
            this.label7.Name = "label7";
            this.label7.Size = new Size(384, 1);
            this.label7.TabIndex = 72;
            this.label7.Text = "____________________________________________________________";
            this.LBLDCH.BackColor = Color.Azure;
            this.LBLDCH.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLDCH.ForeColor = SystemColors.ControlText;
            this.LBLDCH.ImeMode = ImeMode.NoControl;
            this.LBLDCH.Location = new Point(253, 215);
            this.LBLDCH.Name = "LBLDCH";
            this.LBLDCH.Size = new Size(139, 18);
            this.LBLDCH.TabIndex = 70;
            this.LBLDCH.Text = "0.00";
            this.LBLDCH.TextAlign = ContentAlignment.MiddleRight;
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label18.ImeMode = ImeMode.NoControl;
            this.label18.Location = new Point(35, 215);
            this.label18.Name = "label18";
            this.label18.Size = new Size(111, 16);
            this.label18.TabIndex = 71;
            this.label18.Tag = "1517";
            this.label18.Text = "Delivery Charge";
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(11, 191);
            this.label3.Name = "label3";
            this.label3.Size = new Size(19, 16);
            this.label3.TabIndex = 69;
            this.label3.Tag = "";
            this.label3.Text = "E.";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLSCH.BackColor = Color.Azure;
            this.LBLSCH.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLSCH.ForeColor = SystemColors.ControlText;
            this.LBLSCH.ImeMode = ImeMode.NoControl;
            this.LBLSCH.Location = new Point(253, 191);
            this.LBLSCH.Name = "LBLSCH";
            this.LBLSCH.Size = new Size(139, 18);
            this.LBLSCH.TabIndex = 67;
            this.LBLSCH.Text = "0.00";
            this.LBLSCH.TextAlign = ContentAlignment.MiddleRight;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label5.ImeMode = ImeMode.NoControl;
            this.label5.Location = new Point(35, 191);
            this.label5.Name = "label5";
            this.label5.Size = new Size(75, 16);
            this.label5.TabIndex = 68;
            this.label5.Tag = "1376";
            this.label5.Text = "Surcharge";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.BackColor = Color.Black;
            this.label2.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(9, 179);
            this.label2.Name = "label2";
            this.label2.Size = new Size(384, 1);
            this.label2.TabIndex = 66;
            this.label2.Text = "____________________________________________________________";
            this.label1.BackColor = Color.Black;
            this.label1.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(9, 142);
            this.label1.Name = "label1";
            this.label1.Size = new Size(384, 1);
            this.label1.TabIndex = 65;
            this.label1.Text = "____________________________________________________________";
            this.label6.BackColor = Color.Black;
            this.label6.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.ImeMode = ImeMode.NoControl;
            this.label6.Location = new Point(8, 64);
            this.label6.Name = "label6";
            this.label6.Size = new Size(384, 1);
            this.label6.TabIndex = 64;
            this.label6.Text = "____________________________________________________________";
            this.label39.AutoSize = true;
            this.label39.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label39.ImeMode = ImeMode.NoControl;
            this.label39.Location = new Point(134, 296);
            this.label39.Name = "label39";
            this.label39.Size = new Size(105, 16);
            this.label39.TabIndex = 61;
            this.label39.Tag = "";
            this.label39.Text = "(A + B - C + E)";
            this.label39.TextAlign = ContentAlignment.MiddleLeft;
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label40.ImeMode = ImeMode.NoControl;
            this.label40.Location = new Point(10, 296);
            this.label40.Name = "label40";
            this.label40.Size = new Size(18, 16);
            this.label40.TabIndex = 56;
            this.label40.Tag = "";
            this.label40.Text = "F.";
            this.label40.TextAlign = ContentAlignment.MiddleLeft;
            this.label41.AutoSize = true;
            this.label41.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label41.ImeMode = ImeMode.NoControl;
            this.label41.Location = new Point(11, 153);
            this.label41.Name = "label41";
            this.label41.Size = new Size(20, 16);
            this.label41.TabIndex = 57;
            this.label41.Tag = "";
            this.label41.Text = "C.";
            this.label41.TextAlign = ContentAlignment.MiddleLeft;
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label42.ImeMode = ImeMode.NoControl;
            this.label42.Location = new Point(11, 73);
            this.label42.Name = "label42";
            this.label42.Size = new Size(20, 16);
            this.label42.TabIndex = 58;
            this.label42.Tag = "";
            this.label42.Text = "B.";
            this.label42.TextAlign = ContentAlignment.MiddleLeft;
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label43.ImeMode = ImeMode.NoControl;
            this.label43.Location = new Point(11, 20);
            this.label43.Name = "label43";
            this.label43.Size = new Size(22, 16);
            this.label43.TabIndex = 59;
            this.label43.Tag = "";
            this.label43.Text = "A.";
            this.label43.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLAMT2.BackColor = Color.Azure;
            this.LBLAMT2.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLAMT2.ForeColor = SystemColors.ControlText;
            this.LBLAMT2.ImeMode = ImeMode.NoControl;
            this.LBLAMT2.Location = new Point(252, 295);
            this.LBLAMT2.Name = "LBLAMT2";
            this.LBLAMT2.Size = new Size(139, 18);
            this.LBLAMT2.TabIndex = 45;
            this.LBLAMT2.Text = "0.00";
            this.LBLAMT2.TextAlign = ContentAlignment.MiddleRight;
            this.LBLCOUPONCNT.BackColor = Color.Azure;
            this.LBLCOUPONCNT.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLCOUPONCNT.ForeColor = SystemColors.ControlText;
            this.LBLCOUPONCNT.ImeMode = ImeMode.NoControl;
            this.LBLCOUPONCNT.Location = new Point(183, 443);
            this.LBLCOUPONCNT.Name = "LBLCOUPONCNT";
            this.LBLCOUPONCNT.Size = new Size(51, 18);
            this.LBLCOUPONCNT.TabIndex = 50;
            this.LBLCOUPONCNT.Text = "10";
            this.LBLCOUPONCNT.TextAlign = ContentAlignment.MiddleRight;
            this.label51.AutoSize = true;
            this.label51.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label51.ImeMode = ImeMode.NoControl;
            this.label51.Location = new Point(35, 115);
            this.label51.Name = "label51";
            this.label51.Size = new Size(38, 16);
            this.label51.TabIndex = 46;
            this.label51.Tag = "1703";
            this.label51.Text = "Tax3";
            this.label51.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLCOUPON.BackColor = Color.Azure;
            this.LBLCOUPON.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLCOUPON.ForeColor = SystemColors.ControlText;
            this.LBLCOUPON.ImeMode = ImeMode.NoControl;
            this.LBLCOUPON.Location = new Point(252, 443);
            this.LBLCOUPON.Name = "LBLCOUPON";
            this.LBLCOUPON.Size = new Size(139, 18);
            this.LBLCOUPON.TabIndex = 51;
            this.LBLCOUPON.Text = "0.00";
            this.LBLCOUPON.TextAlign = ContentAlignment.MiddleRight;
            this.LBLTAX22.BackColor = Color.Azure;
            this.LBLTAX22.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLTAX22.ForeColor = SystemColors.ControlText;
            this.LBLTAX22.ImeMode = ImeMode.NoControl;
            this.LBLTAX22.Location = new Point(253, 94);
            this.LBLTAX22.Name = "LBLTAX22";
            this.LBLTAX22.Size = new Size(139, 18);
            this.LBLTAX22.TabIndex = 43;
            this.LBLTAX22.Text = "0.00";
            this.LBLTAX22.TextAlign = ContentAlignment.MiddleRight;
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label31.ImeMode = ImeMode.NoControl;
            this.label31.Location = new Point(10, 443);
            this.label31.Name = "label31";
            this.label31.Size = new Size(30, 16);
            this.label31.TabIndex = 52;
            this.label31.Tag = "1886";
            this.label31.Text = "Gift";
            this.label31.TextAlign = ContentAlignment.MiddleLeft;
            this.label53.AutoSize = true;
            this.label53.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label53.ImeMode = ImeMode.NoControl;
            this.label53.Location = new Point(35, 94);
            this.label53.Name = "label53";
            this.label53.Size = new Size(38, 16);
            this.label53.TabIndex = 44;
            this.label53.Tag = "1702";
            this.label53.Text = "Tax2";
            this.label53.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLCHECKCNT.BackColor = Color.Azure;
            this.LBLCHECKCNT.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLCHECKCNT.ForeColor = SystemColors.ControlText;
            this.LBLCHECKCNT.ImeMode = ImeMode.NoControl;
            this.LBLCHECKCNT.Location = new Point(183, 374);
            this.LBLCHECKCNT.Name = "LBLCHECKCNT";
            this.LBLCHECKCNT.Size = new Size(51, 18);
            this.LBLCHECKCNT.TabIndex = 49;
            this.LBLCHECKCNT.Text = "10";
            this.LBLCHECKCNT.TextAlign = ContentAlignment.MiddleRight;
            this.LBLCHECK.BackColor = Color.Azure;
            this.LBLCHECK.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLCHECK.ForeColor = SystemColors.ControlText;
            this.LBLCHECK.ImeMode = ImeMode.NoControl;
            this.LBLCHECK.Location = new Point(252, 374);
            this.LBLCHECK.Name = "LBLCHECK";
            this.LBLCHECK.Size = new Size(139, 18);
            this.LBLCHECK.TabIndex = 47;
            this.LBLCHECK.Text = "0.00";
            this.LBLCHECK.TextAlign = ContentAlignment.MiddleRight;
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label26.ImeMode = ImeMode.NoControl;
            this.label26.Location = new Point(11, 374);
            this.label26.Name = "label26";
            this.label26.Size = new Size(46, 16);
            this.label26.TabIndex = 48;
            this.label26.Tag = "1586";
            this.label26.Text = "Check";
            this.label26.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLTAX12.BackColor = Color.Azure;
            this.LBLTAX12.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLTAX12.ForeColor = SystemColors.ControlText;
            this.LBLTAX12.ImeMode = ImeMode.NoControl;
            this.LBLTAX12.Location = new Point(253, 73);
            this.LBLTAX12.Name = "LBLTAX12";
            this.LBLTAX12.Size = new Size(139, 18);
            this.LBLTAX12.TabIndex = 17;
            this.LBLTAX12.Text = "0.00";
            this.LBLTAX12.TextAlign = ContentAlignment.MiddleRight;
            this.LBLTAX32.BackColor = Color.Azure;
            this.LBLTAX32.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLTAX32.ForeColor = SystemColors.ControlText;
            this.LBLTAX32.ImeMode = ImeMode.NoControl;
            this.LBLTAX32.Location = new Point(253, 116);
            this.LBLTAX32.Name = "LBLTAX32";
            this.LBLTAX32.Size = new Size(139, 18);
            this.LBLTAX32.TabIndex = 18;
            this.LBLTAX32.Text = "0.00";
            this.LBLTAX32.TextAlign = ContentAlignment.MiddleRight;
            this.LBLDC2.BackColor = Color.Azure;
            this.LBLDC2.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLDC2.ForeColor = Color.OrangeRed;
            this.LBLDC2.ImeMode = ImeMode.NoControl;
            this.LBLDC2.Location = new Point(253, 153);
            this.LBLDC2.Name = "LBLDC2";
            this.LBLDC2.Size = new Size(139, 18);
            this.LBLDC2.TabIndex = 19;
            this.LBLDC2.Text = "0.00";
            this.LBLDC2.TextAlign = ContentAlignment.MiddleRight;
            this.LBLALL2.BackColor = Color.Azure;
            this.LBLALL2.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLALL2.ForeColor = SystemColors.ControlText;
            this.LBLALL2.ImeMode = ImeMode.NoControl;
            this.LBLALL2.Location = new Point(253, 20);
            this.LBLALL2.Name = "LBLALL2";
            this.LBLALL2.Size = new Size(139, 18);
            this.LBLALL2.TabIndex = 20;
            this.LBLALL2.Text = "0.00";
            this.LBLALL2.TextAlign = ContentAlignment.MiddleRight;
            this.LBLTOTCNT.BackColor = Color.Azure;
            this.LBLTOTCNT.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLTOTCNT.ForeColor = SystemColors.ControlText;
            this.LBLTOTCNT.ImeMode = ImeMode.NoControl;
            this.LBLTOTCNT.Location = new Point(253, 506);
            this.LBLTOTCNT.Name = "LBLTOTCNT";
            this.LBLTOTCNT.Size = new Size(139, 18);
            this.LBLTOTCNT.TabIndex = 0;
            this.LBLTOTCNT.Text = "0.00";
            this.LBLTOTCNT.TextAlign = ContentAlignment.MiddleRight;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label12.ImeMode = ImeMode.NoControl;
            this.label12.Location = new Point(11, 506);
            this.label12.Name = "label12";
            this.label12.Size = new Size(111, 16);
            this.label12.TabIndex = 1;
            this.label12.Tag = "5296";
            this.label12.Text = "Number of sales";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLPOINTCNT.BackColor = Color.Azure;
            this.LBLPOINTCNT.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLPOINTCNT.ForeColor = SystemColors.ControlText;
            this.LBLPOINTCNT.ImeMode = ImeMode.NoControl;
            this.LBLPOINTCNT.Location = new Point(183, 420);
            this.LBLPOINTCNT.Name = "LBLPOINTCNT";
            this.LBLPOINTCNT.Size = new Size(51, 18);
            this.LBLPOINTCNT.TabIndex = 2;
            this.LBLPOINTCNT.Text = "10";
            this.LBLPOINTCNT.TextAlign = ContentAlignment.MiddleRight;
            this.LBLMISUCNT.BackColor = Color.Azure;
            this.LBLMISUCNT.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLMISUCNT.ForeColor = SystemColors.ControlText;
            this.LBLMISUCNT.ImeMode = ImeMode.NoControl;
            this.LBLMISUCNT.Location = new Point(183, 397);
            this.LBLMISUCNT.Name = "LBLMISUCNT";
            this.LBLMISUCNT.Size = new Size(51, 18);
            this.LBLMISUCNT.TabIndex = 3;
            this.LBLMISUCNT.Text = "10";
            this.LBLMISUCNT.TextAlign = ContentAlignment.MiddleRight;
            this.LBLCARDCNT.BackColor = Color.Azure;
            this.LBLCARDCNT.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLCARDCNT.ForeColor = SystemColors.ControlText;
            this.LBLCARDCNT.ImeMode = ImeMode.NoControl;
            this.LBLCARDCNT.Location = new Point(183, 351);
            this.LBLCARDCNT.Name = "LBLCARDCNT";
            this.LBLCARDCNT.Size = new Size(51, 18);
            this.LBLCARDCNT.TabIndex = 4;
            this.LBLCARDCNT.Text = "10";
            this.LBLCARDCNT.TextAlign = ContentAlignment.MiddleRight;
            this.LBLRATE.BackColor = Color.Azure;
            this.LBLRATE.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLRATE.ForeColor = SystemColors.ControlText;
            this.LBLRATE.ImeMode = ImeMode.NoControl;
            this.LBLRATE.Location = new Point(253, 598);
            this.LBLRATE.Name = "LBLRATE";
            this.LBLRATE.Size = new Size(139, 18);
            this.LBLRATE.TabIndex = 5;
            this.LBLRATE.Text = "0.00";
            this.LBLRATE.TextAlign = ContentAlignment.MiddleRight;
            this.LBLTABLE.BackColor = Color.Azure;
            this.LBLTABLE.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLTABLE.ForeColor = SystemColors.ControlText;
            this.LBLTABLE.ImeMode = ImeMode.NoControl;
            this.LBLTABLE.Location = new Point(253, 575);
            this.LBLTABLE.Name = "LBLTABLE";
            this.LBLTABLE.Size = new Size(139, 18);
            this.LBLTABLE.TabIndex = 6;
            this.LBLTABLE.Text = "0.00";
            this.LBLTABLE.TextAlign = ContentAlignment.MiddleRight;
            this.label93.AutoSize = true;
            this.label93.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label93.ImeMode = ImeMode.NoControl;
            this.label93.Location = new Point(35, 73);
            this.label93.Name = "label93";
            this.label93.Size = new Size(38, 16);
            this.label93.TabIndex = 39;
            this.label93.Tag = "1701";
            this.label93.Text = "Tax1";
            this.label93.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLPSNDG.BackColor = Color.Azure;
            this.LBLPSNDG.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLPSNDG.ForeColor = SystemColors.ControlText;
            this.LBLPSNDG.ImeMode = ImeMode.NoControl;
            this.LBLPSNDG.Location = new Point(253, 552);
            this.LBLPSNDG.Name = "LBLPSNDG";
            this.LBLPSNDG.Size = new Size(139, 18);
            this.LBLPSNDG.TabIndex = 7;
            this.LBLPSNDG.Text = "0.00";
            this.LBLPSNDG.TextAlign = ContentAlignment.MiddleRight;
            this.label94.AutoSize = true;
            this.label94.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label94.ImeMode = ImeMode.NoControl;
            this.label94.Location = new Point(34, 296);
            this.label94.Name = "label94";
            this.label94.Size = new Size(95, 16);
            this.label94.TabIndex = 40;
            this.label94.Tag = "1868";
            this.label94.Text = "Total Amount";
            this.label94.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLPSN.BackColor = Color.Azure;
            this.LBLPSN.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLPSN.ForeColor = SystemColors.ControlText;
            this.LBLPSN.ImeMode = ImeMode.NoControl;
            this.LBLPSN.Location = new Point(253, 529);
            this.LBLPSN.Name = "LBLPSN";
            this.LBLPSN.Size = new Size(139, 18);
            this.LBLPSN.TabIndex = 8;
            this.LBLPSN.Text = "0.00";
            this.LBLPSN.TextAlign = ContentAlignment.MiddleRight;
            this.label95.AutoSize = true;
            this.label95.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label95.ForeColor = Color.OrangeRed;
            this.label95.ImeMode = ImeMode.NoControl;
            this.label95.Location = new Point(35, 153);
            this.label95.Name = "label95";
            this.label95.Size = new Size(64, 16);
            this.label95.TabIndex = 41;
            this.label95.Tag = "1612";
            this.label95.Text = "Discount";
            this.label95.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLCASHCNT.BackColor = Color.Azure;
            this.LBLCASHCNT.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLCASHCNT.ForeColor = SystemColors.ControlText;
            this.LBLCASHCNT.ImeMode = ImeMode.NoControl;
            this.LBLCASHCNT.Location = new Point(184, 330);
            this.LBLCASHCNT.Name = "LBLCASHCNT";
            this.LBLCASHCNT.Size = new Size(51, 18);
            this.LBLCASHCNT.TabIndex = 9;
            this.LBLCASHCNT.Text = "10";
            this.LBLCASHCNT.TextAlign = ContentAlignment.MiddleRight;
            this.label96.AutoSize = true;
            this.label96.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label96.ImeMode = ImeMode.NoControl;
            this.label96.Location = new Point(35, 20);
            this.label96.Name = "label96";
            this.label96.Size = new Size(68, 16);
            this.label96.TabIndex = 42;
            this.label96.Tag = "5461";
            this.label96.Text = "Net Sales";
            this.label96.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLPOINT.BackColor = Color.Azure;
            this.LBLPOINT.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLPOINT.ForeColor = SystemColors.ControlText;
            this.LBLPOINT.ImeMode = ImeMode.NoControl;
            this.LBLPOINT.Location = new Point(252, 420);
            this.LBLPOINT.Name = "LBLPOINT";
            this.LBLPOINT.Size = new Size(139, 18);
            this.LBLPOINT.TabIndex = 10;
            this.LBLPOINT.Text = "0.00";
            this.LBLPOINT.TextAlign = ContentAlignment.MiddleRight;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label8.ImeMode = ImeMode.NoControl;
            this.label8.Location = new Point(11, 330);
            this.label8.Name = "label8";
            this.label8.Size = new Size(39, 16);
            this.label8.TabIndex = 35;
            this.label8.Tag = "1584";
            this.label8.Text = "Cash";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLMISU.BackColor = Color.Azure;
            this.LBLMISU.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLMISU.ForeColor = SystemColors.ControlText;
            this.LBLMISU.ImeMode = ImeMode.NoControl;
            this.LBLMISU.Location = new Point(252, 397);
            this.LBLMISU.Name = "LBLMISU";
            this.LBLMISU.Size = new Size(139, 18);
            this.LBLMISU.TabIndex = 11;
            this.LBLMISU.Text = "0.00";
            this.LBLMISU.TextAlign = ContentAlignment.MiddleRight;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label9.ImeMode = ImeMode.NoControl;
            this.label9.Location = new Point(10, 351);
            this.label9.Name = "label9";
            this.label9.Size = new Size(38, 16);
            this.label9.TabIndex = 34;
            this.label9.Tag = "5198";
            this.label9.Text = "Card";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLCARD.BackColor = Color.Azure;
            this.LBLCARD.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLCARD.ForeColor = SystemColors.ControlText;
            this.LBLCARD.ImeMode = ImeMode.NoControl;
            this.LBLCARD.Location = new Point(252, 351);
            this.LBLCARD.Name = "LBLCARD";
            this.LBLCARD.Size = new Size(139, 18);
            this.LBLCARD.TabIndex = 12;
            this.LBLCARD.Text = "0.00";
            this.LBLCARD.TextAlign = ContentAlignment.MiddleRight;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label10.ImeMode = ImeMode.NoControl;
            this.label10.Location = new Point(10, 397);
            this.label10.Name = "label10";
            this.label10.Size = new Size(106, 16);
            this.label10.TabIndex = 33;
            this.label10.Tag = "1644";
            this.label10.Text = "House Account";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            this.LBLCASH.BackColor = Color.Azure;
            this.LBLCASH.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LBLCASH.ForeColor = SystemColors.ControlText;
            this.LBLCASH.ImeMode = ImeMode.NoControl;
            this.LBLCASH.Location = new Point(252, 330);
            this.LBLCASH.Name = "LBLCASH";
            this.LBLCASH.Size = new Size(139, 18);
            this.LBLCASH.TabIndex = 13;
            this.LBLCASH.Text = "0.00";
            this.LBLCASH.TextAlign = ContentAlignment.MiddleRight;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label11.ImeMode = ImeMode.NoControl;
            this.label11.Location = new Point(10, 420);
            this.label11.Name = "label11";
            this.label11.Size = new Size(102, 16);
            this.label11.TabIndex = 32;
            this.label11.Tag = "5308";
            this.label11.Text = "Point Payment";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label13.ImeMode = ImeMode.NoControl;
            this.label13.Location = new Point(11, 529);
            this.label13.Name = "label13";
            this.label13.Size = new Size(122, 16);
            this.label13.TabIndex = 31;
            this.label13.Tag = "5297";
            this.label13.Text = "number of guests";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label14.ImeMode = ImeMode.NoControl;
            this.label14.Location = new Point(11, 552);
            this.label14.Name = "label14";
            this.label14.Size = new Size(194, 16);
            this.label14.TabIndex = 30;
            this.label14.Tag = "1913";
            this.label14.Text = "Average Amount per Person";
            this.label14.TextAlign = ContentAlignment.MiddleLeft;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label15.ImeMode = ImeMode.NoControl;
            this.label15.Location = new Point(11, 575);
            this.label15.Name = "label15";
            this.label15.Size = new Size(169, 16);
            this.label15.TabIndex = 29;
            this.label15.Tag = "2332";
            this.label15.Text = "Number of Tables Served";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);
            this.label16.ImeMode = ImeMode.NoControl;
            this.label16.Location = new Point(11, 598);
            this.label16.Name = "label16";
            this.label16.Size = new Size(138, 16);
            this.label16.TabIndex = 28;
            this.label16.Tag = "5298";
            this.label16.Text = "number of rotations";
            this.label16.TextAlign = ContentAlignment.MiddleLeft;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImageLayout = ImageLayout.None;
            this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(964, 0);
            this.btnClose.Margin = new Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 42);
            this.btnClose.TabIndex = 479;
            this.btnClose.Click += this.btnClose_Click;
            this.pnlTopLine.BackgroundImage = (Image)resources.GetObject("pnlTopLine.BackgroundImage");
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label4);
            this.pnlTopLine.Dock = DockStyle.Top;
            this.pnlTopLine.Location = new Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new Size(1024, 43);
            this.pnlTopLine.TabIndex = 20052;
            this.label17.Image = (Image)resources.GetObject("label17.Image");
            this.label17.Location = new Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(1, 43);
            this.label17.TabIndex = 205;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(83, 83, 83);
            base.ClientSize = new Size(1024, 768);
            base.ControlBox = false;
            base.Controls.Add(this.pnlCenter);
            base.Controls.Add(this.pnlTopLine);
            this.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "F_REP_TOTAL_PAID_SALES_N";
            this.Load += this.F_OPER_CASHOUT_N_Load;
            base.Controls.SetChildIndex(this.pnKeyboard, 0);
            base.Controls.SetChildIndex(this.pnlTopLine, 0);
            base.Controls.SetChildIndex(this.pnlCenter, 0);
            base.Controls.SetChildIndex(this.pnTop, 0);
            base.Controls.SetChildIndex(this.pnRight, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.grdProduct.EndInit();
            this.pnCashOut.ResumeLayout(false);
            this.pnCashOut.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private DorteRel.Common.CLS_COMMON cmm;

        private clsConfig.TAXINFOS m_conf;

        /// <summary>
        /// Price format from configuration entry 101. It is used only for the grid's net sales and
        /// tax rows; the other grid amounts are copied from the labels.
        /// </summary>
        private string strformat_price;

        /// <summary>
        /// Line width used for two-column alignment on the receipt. It matches the 42-character
        /// separator line.
        /// </summary>
        private static int PRTMAXWITH = 42;
    }
}
