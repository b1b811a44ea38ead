/*
 * Shows a total-sales summary for the date range held in the base form's lbFrom and lbTo labels,
 * with the optional time selection and query filters applied. Get_SaleData reads one summary row
 * from ReportsRepository, formats each figure into the summary labels, and then rebuilds
 * grdProduct from those label texts. The print, Excel and e-mail actions read those labels and
 * that grid rather than querying again, so they reflect the most recent load. Date clicks, filter
 * changes and both print paths all reload through Get_SaleData. The shared filters collection is
 * passed to both the repository query and the payment-method rows, so the two always use the same
 * machine filter.
 */
using ZENMETOR.Util;
using POPs.CustomCtrl;
using POPs.ETC;
using POPs.OPERATING.Codes;
using POPs.OPERATING.Reports;
using POPs.UTIL;
using C1.Win.C1FlexGrid;
using PrintXP.POSPrinter;
using DorteRel.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Models;
using RENRAVEL.CustomControl.CheckedButtons;
using Models.Enum;
using DorteRel.Helper;

namespace POPs.OPERATING.Operations
{
	public partial class F_REP_TOTAL_SALES_N : POPs.ETC.F_BASE
    {
		#region Var

		/// <summary>
		/// Formatter shared by every amount and count: FN_Qty_Display turns the raw database
		/// strings into display text, and Print_String pads the labels on the receipt.
		/// </summary>
		DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        ZENMETOR.Util.clsConfig.TAXINFOS m_conf = ZENMETOR.Util.clsConfig.getTaxinfo();

        /// <summary>
        /// Passed to the sales query and to paymentMethodsRows1 on every load; btnFilter_MouseClick
        /// is the only code that changes it.
        /// </summary>
        private QueryFilterCollection filters = new QueryFilterCollection();

        /// <summary>
        /// Line width given to aligndouble, so each label and value pair on the ArrayList receipt
        /// is spread across this many characters.
        /// </summary>
        private static int PRTMAXWITH = 42;
        /// <summary>
        /// Numeric format string filled by clsConfig.getformat("101") in the constructor; it
        /// formats the Net Sales and Tax grid cells.
        /// </summary>
        string strformat_price;

		#endregion

		public F_REP_TOTAL_SALES_N()
        {
            // Initialised before getformat so the ref argument starts as an empty string rather
            // than null.
            strformat_price = "";
			InitializeComponent();
            ZENMETOR.Util.clsConfig.getformat("101", ref strformat_price);
            // Sends the report panel behind the controls inherited from the base form so they stay
            // on top.
            pnlCenter.SendToBack();
			VisiblePanel(true, true, false);
			// The designer wires btnSave's MouseClick to the print handler, but the button is
			// hidden here, so printing is reached only through btnPrint.
			btnSave.Visible = false;
			chkGraphicChart.Visible = false;
		}

        #region Event

        private void F_OPER_CASHOUT_N_Load(object sender, EventArgs e)
        {
			// Sets the default date range in lbFrom and lbTo, which the first Get_SaleData call
			// depends on.
			InitNowDate();

			pnCashOut.Visible = true;
            // Runs once per load, so the discount caption shown in the grid and on receipts reads
            // "( (Item Discount) )" with the designer text.
            LBLDCINAME.Text = "( " + LBLDCINAME.Text + " )";

            // Loads the data before the button handlers are attached, so no refresh can start
            // while the first load is still running.
            Get_SaleData();

            // Handlers are added with +=, so this must run only once; a second call would fire
            // every action twice per click.
            BtnEventList();


			// Enabled only after the first load so the base form's time selection does not trigger
			// any reload during startup.
			CanTimeSelected = true;
		}

        /// <summary>
        /// Attaches the navigation, print, export and e-mail actions. The from/to buttons and the
        /// date labels all share the refresh handler, so picking either date reloads the report.
        /// </summary>
        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnPrint.MouseClick += new MouseEventHandler(btnPrint_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
		}

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
			// The report title message has "/" replaced with "_" so it can serve as a file name,
			// followed by a yyyyMMddHHmm timestamp; the grid is the content that gets sent.
			POPs.OPERATING.Reports.ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("5271").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdProduct, clsConfig.getmsg("5271").Replace("/", "_"), lbFrom.Text, lbTo.Text, false);
		}


		/// <summary>
		/// Blanks the computed labels after a failed load and before each print reload. LBLSCH,
		/// LBLDCH, LBLTBC and LBLDCITEM are not cleared here, so they keep their last values until
		/// Get_SaleData overwrites them.
		/// </summary>
		private void Set_Label()
        {
            LBLPSN.Text = "";
            LBLPSNDG.Text = "";
            LBLRATE.Text = "";
            LBLTOTCNT.Text = "";
            LBLTABLE.Text = "";
            LBLALL2.Text = "";
            LBLDC2.Text = "";
            LBLAMT2.Text = "";           
            LBLTAX12.Text = "";
            LBLTIP.Text = "";
			LBLROUND.Text = "";
		}

		/// <summary>
		/// Fills the labels first and the grid second; the grid rows copy label text, so the order
		/// of these steps matters.
		/// </summary>
		private void Get_SaleData()
        {
            try
            {
                // Total table count, held as text and used as the divisor of the rotation rate
                // below.
                string chk_tablecnt = "0";

                DataTable dt = new DataTable();

                //Sales ==========================================================================

                dt = ReportsRepository.Rep_Total_Paid_sales(lbFrom.Text, lbTo.Text, TimeSelected, filters);
                // Gives the payment-method breakdown the same range, time and filters, so its rows
                // match the totals shown above it.
                this.paymentMethodsRows1.SetDataFilterByDate(lbFrom.Text, lbTo.Text, TimeSelected, filters);
                // Only row 0 is read; an empty result throws here and the catch clears the
                // display.
                chk_tablecnt = dt.Rows[0]["TOTAL_TABLE"].ToString();

                LBLTABLE.Text = dt.Rows[0]["SOLD_TABLE"].ToString();
                // Price-type fields are formatted with BASQTY.Price and the guest and sale counts
                // with BASQTY.Quantity, so the two kinds can show different decimals.
                LBLALL2.Text = cmm.FN_Qty_Display(dt.Rows[0]["TOTAMT"].ToString(), BASQTY.Price);
                LBLDC2.Text = cmm.FN_Qty_Display(dt.Rows[0]["DC_AMT"].ToString(), BASQTY.Price);
                LBLTIP.Text= cmm.FN_Qty_Display(dt.Rows[0]["TIP_AMT"].ToString(), BASQTY.Price);
                LBLROUND.Text = cmm.FN_Qty_Display(dt.Rows[0]["ROUND_OFF"].ToString(), BASQTY.Price);
				LBLTAX12.Text = cmm.FN_Qty_Display(dt.Rows[0]["TAX"].ToString(), BASQTY.Price);
                LBLSCH.Text = cmm.FN_Qty_Display(dt.Rows[0]["SURCHARGE"].ToString(), BASQTY.Price);
                LBLDCH.Text = cmm.FN_Qty_Display(dt.Rows[0]["DEL_CHARGE"].ToString(), BASQTY.Price);
                LBLTBC.Text = cmm.FN_Qty_Display(dt.Rows[0]["TableCharge"].ToString(), BASQTY.Price);
				LBLAMT2.Text = cmm.FN_Qty_Display(dt.Rows[0]["SUBTOT"].ToString(), BASQTY.Price);

                LBLPSN.Text = cmm.FN_Qty_Display(dt.Rows[0]["PSN"].ToString(), BASQTY.Quantity);
                LBLTOTCNT.Text = cmm.FN_Qty_Display(dt.Rows[0]["CNT"].ToString(), BASQTY.Quantity);

				// Average per person is SUBTOT divided by PSN, computed from the formatted text
				// with commas removed. For example, "1,200.00" / "40" gives 30, shown as 30.00;
				// when both values are 0 the quotient is NaN and "0" is shown instead.
				if (!Double.IsNaN((ZENMETOR.Util.clsUtil.str2float((LBLAMT2.Text.Replace(",", ""))) / ZENMETOR.Util.clsUtil.str2float((LBLPSN.Text.Replace(",", ""))))))
                {
                    LBLPSNDG.Text = (Convert.ToString(ZENMETOR.Util.clsUtil.str2float((LBLAMT2.Text.Replace(",", "")))  / ZENMETOR.Util.clsUtil.str2float((LBLPSN.Text.Replace(",", ""))))); 
                }
                else
                {
                    LBLPSNDG.Text = "0";
                }             
                // Passes the raw quotient, or "0", back through the price formatter so the average
                // shows the same decimals as the other amounts.
                LBLPSNDG.Text = cmm.FN_Qty_Display(LBLPSNDG.Text.ToString(), BASQTY.Price);

                // The "0" fallback is taken only when sale count divided by sold tables is NaN,
                // which happens when both are zero.
                if (!Double.IsNaN((ZENMETOR.Util.clsUtil.str2float((LBLTOTCNT.Text.Replace(",", ""))) /ZENMETOR.Util.clsUtil.str2float((LBLTABLE.Text.Replace(",", ""))))))
                {
                    // Rotation rate is sold tables divided by total tables. For example, 30 sold
                    // over 10 tables gives "3.00".
                    LBLRATE.Text = ((ZENMETOR.Util.clsUtil.str2float((LBLTABLE.Text.Replace(",", "")))) / (ZENMETOR.Util.clsUtil.str2float(chk_tablecnt.Replace(",", "")))).ToString("#,##0.00");
                }
                else
                {
					LBLRATE.Text = "0";
                }

                LBLDCITEM.Text = "(" + cmm.FN_Qty_Display(dt.Rows[0]["saledc_amt"].ToString(), BASQTY.Price) + ")";                


                // Net Sales in the grid is reformatted from the raw TOTAMT with strformat_price
                // instead of copying LBLALL2.
                double totamt = ZENMETOR.Util.clsUtil.str2float(dt.Rows[0]["TOTAMT"].ToString());

                // Cuts the grid back to its header row so repeated loads do not stack old rows;
                // the print paths check this count to detect a failed load.
                grdProduct.Rows.Count = 1;

                // Each row puts its caption in column 0 and its amount in column 4, and leaves
                // columns 1 to 3 empty.
                grdProduct.AddItem(new object[] { clsConfig.getmsg("5461"), "", "", "", totamt.ToString(strformat_price) });
                grdProduct.AddItem(new object[] { LBLDCINAME.Text, "", "", "", LBLDCITEM.Text });

                double temp_tax = ZENMETOR.Util.clsUtil.str2float(LBLTAX12.Text);
				grdProduct.AddItem(new object[] { clsConfig.getmsg("1360"), "", "", "", temp_tax.ToString(strformat_price) });
                // Discount is shown negated by prefixing "-" to the label text, unless it is zero,
                // in which case "0.00" is written so "-0.00" never appears.
                grdProduct.AddItem(new object[] { clsConfig.getmsg("1612"), "", "", "", ZENMETOR.Util.clsUtil.str2float(LBLDC2.Text) == 0 ? "0.00" : "-" + LBLDC2.Text });
                grdProduct.AddItem(new object[] { clsConfig.getmsg("1376"), "", "", "", LBLSCH.Text });
                grdProduct.AddItem(new object[] { clsConfig.getmsg("1517"), "", "", "", LBLDCH.Text });
                grdProduct.AddItem(new object[] { clsConfig.getmsg("6631"), "", "", "", LBLTBC.Text });
                grdProduct.AddItem(new object[] { clsConfig.getmsg("8151"), "", "", "", LBLROUND.Text });
                grdProduct.AddItem(new object[] { clsConfig.getmsg("5257"), "", "", "", LBLTIP.Text });

				// The Total Amount row is kept so it can receive the black-and-white "totalAmount"
				// style.
				var row = grdProduct.AddItem(new object[] { clsConfig.getmsg("1868"), "", "", "", LBLAMT2.Text });
				var totalAmountRowStyle = grdProduct.Styles.Add("totalAmount");
				totalAmountRowStyle.BackColor = Color.Black;
				totalAmountRowStyle.ForeColor = Color.White;
				row.Style = totalAmountRowStyle;
            }
            catch
            {
                // Any failure while loading resets the labels to empty text and the grid to its
                // header row.
                Set_Label();
                grdProduct.Rows.Count = 1;
            }
            finally
            {
                // Runs on both success and failure so that label resizing and the auto-sized
                // payment panel take effect.
                PerformLayout();
            }
        }

		/// <summary>
		/// Shared by the date buttons and labels. A From date later than To is pulled back to To
		/// before reloading; text that DateTime.Parse cannot read throws out of this handler.
		/// </summary>
		private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            Get_SaleData();
        }

		private void btnExcel_MouseClick(object sender, MouseEventArgs e)
		{
			// Exports the grid, not the labels, so the exported file carries only the rows
			// Get_SaleData added.
			MenuUtil.SaveGridToFiles(grdProduct, clsConfig.getmsg("5271") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("5271").Replace("/", "_"), lbFrom.Text, lbTo.Text, false);
		}

		private void btnPrint_MouseClick(object sender, MouseEventArgs e)
		{
            // Uses the structured DocumentPrinter path when a print driver is found for port R00
            // and sales receipts are not in WINDOWS mode; otherwise it builds the command-list
            // receipt.
            if (PrintXP.POSPrinter.DocumentPrinter.CheckPrintDriver(ZENMETOR.Util.clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode(PrintTo.SalesReceipt) != PrintModeEnum.WINDOWS)
            {
                DirectSaleReport();
				return;
			}
			ArrayList al = new ArrayList();

			SaleReport(al);
			// If SaleReport returned early because no data loaded, this prints an empty list.
			Program.clsOrdCommon.Printout(al);
		}

		private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls by 19 rows; btnUp moves back by the same step.
            grdProduct.TopRow = grdProduct.TopRow + 19;
        }

		private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdProduct.TopRow = grdProduct.TopRow - 19;
        }


		private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Builds a receipt as ArrayList lines, where "PRTF(...)" entries are printer commands, and
        /// refreshes the data first so the printout matches the database at print time. Any
        /// exception leaves the list partly filled.
        /// </summary>
        private void SaleReport(ArrayList _al)
		{
			string[,] str;
			string format1 = "{0,10}";
			Set_Label();
			Get_SaleData();

			try
			{
				// A count of 1 means only the header row exists, so the load failed or was
				// cleared, and nothing is added.
				if (grdProduct.Rows.Count == 1) return;

				str = new string[7, 2];                
				string bar = "------------------------------------------";                

				_al.Add("CHECK");
				_al.Add("PRTF(@)");

				_al.Add("PRTF(BOLD1,1)");
				_al.Add("PRTF(ALIGN,C)");
				_al.Add("PRTF(FONT,2)");
				_al.Add(clsConfig.getmsg("5271"));
				_al.Add("PRTF(FONT,0)");
				_al.Add("");
				_al.Add("PRTF(ALIGN,L)");
                // The range caption is padded by Print_String to 13 so the " : " separators line
                // up with the other captioned lines.
                _al.Add(cmm.Print_String(clsConfig.getmsg("5293"), 13) + " : " + lbFrom.Text + " ~ " + lbTo.Text);
               
				_al.Add(bar);
                _al.Add(Program.clsOrdCommon.aligndouble("A. " + clsConfig.getmsg("5461"), LBLALL2.Text, PRTMAXWITH));
                _al.Add(Program.clsOrdCommon.aligndouble("   " + LBLDCINAME.Text, LBLDCITEM.Text, PRTMAXWITH));

                _al.Add(bar);
				_al.Add(Program.clsOrdCommon.aligndouble("B. " + clsConfig.getmsg("2307"), LBLTAX12.Text, PRTMAXWITH));                

				_al.Add(bar);
				_al.Add(Program.clsOrdCommon.aligndouble("C. " + clsConfig.getmsg("1612"), LBLDC2.Text, PRTMAXWITH));



				_al.Add(bar);
				_al.Add(Program.clsOrdCommon.aligndouble("D. " + clsConfig.getmsg("1376"), LBLSCH.Text, PRTMAXWITH));
				_al.Add(Program.clsOrdCommon.aligndouble("   " + clsConfig.getmsg("1517"), LBLDCH.Text, PRTMAXWITH));
				_al.Add(Program.clsOrdCommon.aligndouble("   " + clsConfig.getmsg("6631"), LBLTBC.Text, PRTMAXWITH));

				_al.Add(bar);

				_al.Add(Program.clsOrdCommon.aligndouble("F. " + clsConfig.getmsg("8151"), LBLROUND.Text, PRTMAXWITH));

				_al.Add(Program.clsOrdCommon.aligndouble("E. " + clsConfig.getmsg("5257"), LBLTIP.Text, PRTMAXWITH));
				_al.Add(Program.clsOrdCommon.aligndouble("G. " + clsConfig.getmsg("1868") + "(A + B + D + E - C)", LBLAMT2.Text, PRTMAXWITH));

				_al.Add(bar);
				_al.Add(bar);

				_al.Add("");
				_al.Add("                      " + clsConfig.getmsg("1911") + "      " + clsConfig.getmsg("1523"));
				_al.Add(bar);
				_al.Add(cmm.Print_String(clsConfig.getmsg("1584"), 13) + " : " + str[0, 0] + str[0, 1]);
				_al.Add(cmm.Print_String(clsConfig.getmsg("5198"), 13) + " : " + str[1, 0] + str[1, 1]);
				_al.Add(cmm.Print_String(clsConfig.getmsg("1586"), 13) + " : " + str[2, 0] + str[2, 1]);
				_al.Add(cmm.Print_String(clsConfig.getmsg("1644"), 13) + " : " + str[3, 0] + str[3, 1]);
				_al.Add(cmm.Print_String(clsConfig.getmsg("5308"), 13) + " : " + str[4, 0] + str[4, 1]);
				_al.Add(cmm.Print_String(clsConfig.getmsg("1886"), 13) + " : " + str[5, 0] + str[5, 1]);

				_al.Add(bar);
				// Statistics lines pad the caption to 25, then add a tab and the value
				// right-aligned in 10 characters through format1.
				_al.Add(cmm.Print_String(clsConfig.getmsg("5296"), 25) + "\t" + string.Format(format1, LBLTOTCNT.Text));
				_al.Add(cmm.Print_String(clsConfig.getmsg("5297"), 25) + "\t" + string.Format(format1, LBLPSN.Text));
				_al.Add(cmm.Print_String(clsConfig.getmsg("1913"), 25) + "\t" + string.Format(format1, LBLPSNDG.Text));
				_al.Add(cmm.Print_String(clsConfig.getmsg("2332"), 25) + "\t" + string.Format(format1, LBLTABLE.Text));
				_al.Add(cmm.Print_String(clsConfig.getmsg("5298"), 25) + "\t" + string.Format(format1, LBLRATE.Text));

				_al.Add(bar);

				//Service Date
				_al.Add(cmm.Print_String(clsConfig.getmsg("5299"), 12) + DateTime.Now.ToString("MM-dd-yyyy HH:mm"));

				_al.Add(" ");
				_al.Add(" ");
				_al.Add(" ");
				_al.Add(" ");
				_al.Add(" ");

				// Blank lines feed paper past the cutter before the cut and end commands.
				_al.Add("PRTF(CUT,H)");
				_al.Add("PRTF(END)");
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds a receipt as string arrays for DocumentPrinter, reloading the data first. The tax
		/// summary query runs outside the try, so its exceptions reach the caller; exceptions
		/// inside the try are swallowed.
		/// </summary>
		private void DirectSaleReport()
		{
			DocumentPrinter docprint;
			List<string[]> _al = new List<string[]>();

			Set_Label();
			Get_SaleData();

            DataTable dtTaxSummery = ReportsRepository.REP_TAX_SUMMERY(lbFrom.Text, lbTo.Text, TimeSelected, true, false, false, false);
			try
			{
				// Checked again here because this method reads the print mode independently of the
				// caller.
				if (DorteRel.Helper.Util.GetPrintMode(PrintTo.SalesReceipt) == PrintModeEnum.WINDOWS) return;
				if (grdProduct.Rows.Count == 1) return;


				var r = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(_al);

				r.AddHeader();
				r.AddEmptyLine(1);
				_al.Add(DocumentPrinter.GetContent("FORMAT", "CENTER", ""));
				_al.Add(DocumentPrinter.GetContent("FONT", "BOLD4", ""));
				_al.Add(DocumentPrinter.GetContent("STR", "", clsConfig.getmsg("5271")));
				_al.Add(DocumentPrinter.GetContent("FONT", "FONT1", ""));
				_al.Add(DocumentPrinter.GetContent("STR", "", ""));
				// For "ARA" the body is far-aligned and the first caption is written as "Net Sales
				// .A", so the letter is read last in right-to-left text.
				if (clsConfig.CFLang == "ARA")
				{
					_al.Add(DocumentPrinter.GetContent("FORMAT", "FAR", ""));
				}
				else
				{
					_al.Add(DocumentPrinter.GetContent("FORMAT", "NEAR", ""));
				}
                _al.Add(DocumentPrinter.GetContent("STR", "", cmm.Print_String(clsConfig.getmsg("5293"), 13) + " : " + lbFrom.Text + " ~ " + lbTo.Text));
                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

				if (clsConfig.CFLang == "ARA")
				{
					_al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(LBLALL2.Text, $"{clsConfig.getmsg("5461")} .A")));
				}
				else
				{
					_al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content($"A. {clsConfig.getmsg("5461")}", LBLALL2.Text)));
				}
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content($"   {LBLDCINAME.Text}", LBLDCITEM.Text)));
                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content($"B. {clsConfig.getmsg("1360")}", LBLTAX12.Text)));
				// The per-tax breakdown is listed only when the summary has more than one row and
				// the repository allows the tax summary for this start date; each amount is shown
				// in parentheses using PriceFormat.
				if (dtTaxSummery.Rows.Count > 1 && ReportsRepository.CanRunTaxSummeryReport(lbFrom.Text, TimeSelected))
				{
					foreach (DataRow taxRow in dtTaxSummery.Rows)
					{
						_al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content($"      - {taxRow["SnapshotTaxName"]?.ToString()}", "(" + ZENMETOR.Util.clsUtil.str2float(taxRow["TaxAmount"]?.ToString()).ToString(PME_Common.PriceFormat) + ")")));
					}
				}

				_al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content($"C. {clsConfig.getmsg("1612")}", LBLDC2.Text)));                
				_al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

				_al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content($"D. {clsConfig.getmsg("1376")}", LBLSCH.Text)));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content($"   {clsConfig.getmsg("1517")}", LBLDCH.Text)));
				_al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content($"   {clsConfig.getmsg("6631")}", LBLTBC.Text)));

				_al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

				_al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content($"E. {clsConfig.getmsg("8151")}", LBLROUND.Text)));

				_al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content($"F. {clsConfig.getmsg("5257")}", LBLTIP.Text)));

				_al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
				_al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content("G. " + clsConfig.getmsg("6016") + "(A + B + D + E - C)", LBLAMT2.Text)));

				_al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

				_al.Add(DocumentPrinter.GetContent("STR", "", ""));

                //paymethod
                if (this.paymentMethodsRows1.Controls.Count > 0)
                {
                    var p = this.paymentMethodsRows1.Controls[0] as POSTableLayoutPanel;
                    if (p.RowCount > 0)
                    {
                        _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                        // ALIGNTRIPLE2 content is pipe-separated: the first text, then the second
                        // right-padded to 25 characters, then the third, then the constant 2.
                        _al.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|{3}", clsConfig.getmsg(5339), clsConfig.getmsg("1911"),clsConfig.getmsg("1523"), 2)));

                        for (int i = 0; i < p.RowCount; i++)
                        {
                            var lbl0 = p.GetControlFromPosition(0, i) as POSLabel;
                            var lb1 = p.GetControlFromPosition(1, i) as POSLabel;
                            var lb2 = p.GetControlFromPosition(2, i) as POSLabel;
                            _al.Add(DocumentPrinter.GetContent("STR", "ALIGNTRIPLE2", string.Format("{0}|{1, 25}|{2}|{3}", lbl0.Text, lb1.Text, lb2.Text, 2)));
                        }
                        _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));
                    }
                }
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5296"), LBLTOTCNT.Text)));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5297"), LBLPSN.Text)));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1913"), LBLPSNDG.Text)));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("2332"), LBLTABLE.Text)));
                _al.Add(DocumentPrinter.GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5298"), LBLRATE.Text)));

                _al.Add(DocumentPrinter.GetContent("STR", "LINE1", ""));

                _al.Add(DocumentPrinter.GetContent("STR", "", $"{clsConfig.getmsg("5299")} : {DateTime.Now.ToString()}"));

				_al.Add(DocumentPrinter.GetContent("STR", "", ""));
				_al.Add(DocumentPrinter.GetContent("STR", "", ""));
				_al.Add(DocumentPrinter.GetContent("STR", "", ""));
				_al.Add(DocumentPrinter.GetContent("STR", "", ""));
				_al.Add(DocumentPrinter.GetContent("STR", "", ""));
                // Opens the R00 port as a WINXP print type, prints a single copy, and disposes the
                // printer afterward.
                docprint = new DocumentPrinter($"{ZENMETOR.Util.clsConfig.GetPORT("R00")}", PRINTHILL.clsPOSPrint.PRINTTYPE.WINXP, "R00");

				docprint.PrintData(_al, 1);
				docprint.Dispose();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Joins two texts with "|", the separator ALIGNDOUBLE splits on. For example, ("A. Net
		/// Sales", "1,234.00") gives "A. Net Sales|1,234.00".
		/// </summary>
		private static string Str2Content(string _str1, string _str2)
		{
			return string.Format("{0}|{1}", _str1, _str2);
		}

		#endregion

		/// <summary>
		/// At most one tax detail window is kept; each click replaces it.
		/// </summary>
		private POPs.ETC.F_SHOW_TAXES taxForm;
		/// <summary>
		/// Closes any open tax window, opens a new one beside lblTax owned by this form, and then
		/// awaits its date query. DoEvents lets the window paint before the query starts.
		/// </summary>
		private async void lblTax_Click(object sender, EventArgs e)
		{
			if (this.taxForm != null && !this.taxForm.IsDisposed)
			{
				try
				{
					this.taxForm.Close();
				}
				catch { }
			}
			this.taxForm = new POPs.ETC.F_SHOW_TAXES();
			this.taxForm.SetFromDate(this.lbFrom.Text,this.TimeSelected);
			this.taxForm.SetLocationRelativeToControl(lblTax);
			this.taxForm.Focus();
			this.taxForm.Show(this);
			Application.DoEvents();

			await this.taxForm.QueryByDate(this.lbFrom.Text, this.lbTo.Text, this.TimeSelected, true,false,false,false);
		}

		#region temp

        /// <summary>
        /// Last filter confirmed in the dialog; it is handed back to the dialog so the user's
        /// previous choices are shown again.
        /// </summary>
        private F_CODE_FILTER_TOTAL_SALES_RPT.FilterTotalSales CurrentFilter;
        /// <summary>
        /// OK stores the dialog's filter and unchecks the button; any other result clears the
        /// filter and checks it. The old machine filters are then removed, the POS id filter is
        /// added if one is set, and the report reloads.
        /// </summary>
        private void btnFilter_MouseClick(object sender, MouseEventArgs e)
        {
			using (var form = new F_CODE_FILTER_TOTAL_SALES_RPT(CurrentFilter))
            {
                form.ShowDialog();

                if (form.DialogResult == DialogResult.OK)
                {
                    btnFilter.Checked = false;
                    CurrentFilter = form.Filter;
                }
                else
                {
                    CurrentFilter = null;
                    btnFilter.Checked = true;
                }
            }
            //=======================================================
            this.filters.RemoveAll(m => m.GetType() == typeof(MachineQueryFilter));

            //posId
            if (CurrentFilter?.PosIdFilter != null)
                this.filters.AddFilter(CurrentFilter?.PosIdFilter);
            //=======================================================
            Get_SaleData();
        }
		#endregion

	}
}
