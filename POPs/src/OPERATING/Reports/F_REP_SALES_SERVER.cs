/*
 * Shows sales per employee per business date for the range in lbFrom and lbTo and the base form's
 * TimeSelected, and can be filtered to one employee. LoadGrid queries ReportsRepository, and
 * DrawGrid rebuilds grdReport from the result. DrawGrid stores each source DataRow in its grid
 * row's UserData and adds one grand-total row below the data. Selecting a data row loads that
 * employee's item lines for that date into grdDetail. Print builds receipt lines from the UserData
 * rows for the R00 port, while export and email join both grids into the hidden posGrid1 and hand
 * that grid to shared helpers.
 */
namespace POPs.OPERATING.Reports
{
    using POP.ETC;
    using POPs.UTIL;
    using DorteRel.Common;
    using DorteRel.Helper;
    using DorteRel.Repositories;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using ZENMETOR.Util;
    using C1.Win.C1FlexGrid;
    using PrintXP.POSPrinter;

    using static PrintXP.POSPrinter.DocumentPrinter;

    /// <summary>
    /// The date labels, side buttons, keyboard panel and chart checkbox used here come from F_BASE.
    /// This class repositions them, shows or hides them, and wires them.
    /// </summary>
    public class F_REP_SALES_SERVER : POPs.ETC.F_BASE
    {
        private IContainer components;
        /// <summary>
        /// Both the grid cells and the printed receipt format their numbers through this instance,
        /// so screen and paper follow the same FN_Qty_Display rules.
        /// </summary>
        CLS_COMMON cmm = new CLS_COMMON();
        private Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private POSLabel label17;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEmployee;
        private TextBox txtEmployeeName;
        private POSLabel label28;
        private POSLabel label29;
        /// <summary>
        /// grdDetail is refilled only from grdReport_SelChange. LoadGrid does not touch it, so
        /// after a reload it still shows the items of the last selected row.
        /// </summary>
        private POSGrid grdDetail;
        /// <summary>
        /// Hidden and 19 by 10 pixels, this grid exists to receive the joined summary and detail
        /// table for export and email.
        /// </summary>
        public POSGrid posGrid1;
        private POSGrid grdReport;

        public F_REP_SALES_SERVER()
        {
            this.InitializeComponent();
            this.VisiblePanel(true, true, true);
            this.chkGraphicChart.Visible = false;
            // With this enabled, TimeSelected is meaningful and LoadGrid passes it to the sales
            // query.
            this.CanTimeSelected = true;
            // Shown here so that its click, wired in BtnEvent, can open the column chooser for
            // grdReport.
            this.btnSelectColumns.Visible = true;
        }

        private void F_REP_SALES_SERVER_Load(object sender, EventArgs e)
        {
            // This runs before LoadGrid, so lbFrom and lbTo already hold text when the query reads
            // them.
            this.InitNowDate();

            this.txtEmployeeName.Text = string.Empty;
            // An empty Tag means no employee filter. LoadGrid passes it to the query unchanged.
            this.txtEmployeeName.Tag = string.Empty;

            // Handlers are attached here and not in InitializeComponent. BtnEvent must run only
            // once, because each extra call adds another subscription and a click would then run
            // its handler again.
            this.BtnEvent();
            this.LoadGrid();
        }

        #region << Button Event >>
        private void BtnEvent()
        {
            this.btnUp.MouseClick += btnUp_MouseClick;
            this.btnDown.MouseClick += btnDown_MouseClick;
            this.btnPrint.MouseClick += btnPrint_MouseClick;
            this.btnExcel.MouseClick += btnExcel_MouseClick;
            // btnFrom, btnTo, lbFrom and lbTo all route to btnRefresh_MouseClick, which orders the
            // range and reloads. The base btnRefresh itself is hidden in InitializeComponent.
            this.btnFrom.MouseClick += btnRefresh_MouseClick;
            this.btnTo.MouseClick += btnRefresh_MouseClick;
            this.btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            this.lbTo.MouseClick += btnRefresh_MouseClick;
            this.lbFrom.MouseClick += btnRefresh_MouseClick;
            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectColumnsToShow(this.grdReport);
        }
        #endregion

        /// <summary>
        /// This is the one place the summary grid is requeried. It is called from Load, the clear
        /// handler, the employee toggle and the refresh handler.
        /// </summary>
        private void LoadGrid()
        {
            // The ?. yields null only if Tag was never set. Load and every employee handler set
            // Tag to a string.
            string employee = this.txtEmployeeName.Tag?.ToString();
            // The employee filter comes from the textbox Tag, which holds the selected employee
            // code, or an empty string when no employee is chosen.
            DataTable dt = ReportsRepository.REP_SalesByWaiter(this.lbFrom.Text, this.lbTo.Text, employee, this.TimeSelected);
            // If the table is null, DrawGrid fails on dtResult.Rows inside its try block and shows
            // the error in a message dialog.
            this.DrawGrid(dt);
        }

        /// <summary>
        /// Rebuilds grdReport from scratch on each call, in this order: trim to the header,
        /// captions and header height, styles, column formats, one row per DataRow, then the grand
        /// total. Any exception is caught and shown in F_BAS_MESSAGE.
        /// </summary>
        private void DrawGrid(DataTable dtResult)
        {
            try
            {
                
                // This list of code rows is built but never read later in this method.
                List<DataRow> codelist = new List<DataRow>();
                codelist.AddRange(ZENMETOR.Util.clsConfig.codevals("PY", false));
                codelist.AddRange(ZENMETOR.Util.clsConfig.codevals("CP", false));
                DataRow[] rows = codelist.ToArray();
                // Cutting the grid back to the header row removes data and totals from the
                // previous load. Without it, each refresh would append to the old rows.
                this.grdReport.Rows.Count = 1;
                // Captions are set again before the header is made taller, so wrapped captions get
                // the extra height.
                MenuUtil.InitGridHeaderColumnsCaption(this.grdReport);
                this.grdReport.Styles["Fixed"].WordWrap = true;
                // With Rows.DefaultSize at 18, as set in InitializeComponent, the header row
                // becomes 54 pixels high. This fits three wrapped caption lines.
                this.grdReport.Rows[0].Height = 3 * this.grdReport.Rows.DefaultSize;
                this.grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;

                int ItemTREEColumn = this.grdReport.Cols.IndexOf("TREE");
                // IndexOf returns -1 when no TREE column exists, and the tree then falls back to
                // column 0.
                this.grdReport.Tree.Column = (ItemTREEColumn >= 0) ? ItemTREEColumn : 0;
                CellStyle gtStyle;

                // Styles.Add runs on every draw with the same names. The two styles are set up
                // again each time before any row uses them.
                gtStyle = grdReport.Styles.Add("GrandTotal");
                gtStyle.BackColor = Color.Black;
                gtStyle.ForeColor = Color.White;
                gtStyle.Font = new Font(this.grdReport.Font, FontStyle.Bold);

                gtStyle = grdReport.Styles.Add("Total");
                gtStyle.BackColor = Color.Gray;
                gtStyle.ForeColor = Color.White;
                gtStyle.Font = new Font(this.grdReport.Font, FontStyle.Bold);

                // Redraw stays off while rows and subtotals are built. If an exception is thrown
                // before the end of the try block, it is not turned back on.
                this.grdReport.Redraw = false;
                // These formats control how the grid displays numeric values, including the sums
                // that Subtotal writes into the total row.
                this.grdReport.Cols["OrdersCnt"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.INTEGER);
                this.grdReport.Cols["SubTotal"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.QTY2);
                this.grdReport.Cols["Tax"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.QTY2);
                this.grdReport.Cols["Discount"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.QTY2);
                this.grdReport.Cols["Gratuity"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.QTY2);
                this.grdReport.Cols["Surcharge"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.QTY2);
                this.grdReport.Cols["TotalAmount"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.QTY2);
                // AllowSorting is None, so rows keep the order in which the query returned them.
                foreach (DataRow dr in dtResult.Rows)
                {
                    string empcode = dr["EMPCODE"].ToString();
                    
                    Row gridrow = this.grdReport.Rows.Add();
                    // The converted date is for display only. HDATE stays in raw form in UserData
                    // and is passed to the detail query as-is.
                    gridrow["DATE"] = clsUtil.hdatestr2dtstr(dr["HDATE"].ToString());
                    gridrow["EmployeeName"] = dr["EMPNAME"].ToString();
                    // Each value goes through ToString first, so a DBNull field reaches
                    // FN_Qty_Display as an empty string.
                    gridrow["OrdersCnt"] = this.cmm.FN_Qty_Display(dr["CNT"].ToString(), BASQTY.INTEGER, false);
                    gridrow["SubTotal"] = this.cmm.FN_Qty_Display(dr["AMT"].ToString(), BASQTY.TWOPOINT, false);
                    gridrow["Tax"] = this.cmm.FN_Qty_Display(dr["TAX"].ToString(), BASQTY.TWOPOINT, false);
                    gridrow["Discount"] = this.cmm.FN_Qty_Display(dr["DC_AMT"].ToString(), BASQTY.TWOPOINT, false);
                    gridrow["Gratuity"] = this.cmm.FN_Qty_Display(dr["TIP_AMT"].ToString(), BASQTY.TWOPOINT, false);
                    gridrow["Surcharge"] = this.cmm.FN_Qty_Display(dr["SURCHARGE"].ToString(), BASQTY.TWOPOINT, false);
                    gridrow["TotalAmount"] = this.cmm.FN_Qty_Display(dr["TOTAL_AMOUNT"].ToString(), BASQTY.TWOPOINT, false);
                    // The source row is kept on the grid row so that SelChange and the receipt
                    // print can read HDATE, EMPCODE and the raw amounts. They do not parse the
                    // formatted cell text back.
                    gridrow.UserData = dr;
                }
                // Subtotal rows carry no UserData, so selection, printing and export can tell them
                // apart from data rows. The totals are rebuilt on every draw. Clear comes first so
                // that the previous run's total rows do not stay in the grid or get summed as
                // data.
                this.grdReport.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
                this.grdReport.Subtotal(AggregateEnum.Clear);
                // Group column -1 puts all data rows in one group, which yields a single
                // grand-total row below the data. Every column uses the same caption so that the
                // seven sums land on that one row.
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "OrdersCnt", clsConfig.getmsg("1868"));
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "SubTotal", clsConfig.getmsg("1868"));
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Discount", clsConfig.getmsg("1868"));
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Gratuity", clsConfig.getmsg("1868"));
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "Surcharge", clsConfig.getmsg("1868"));
                this.grdReport.Subtotal(AggregateEnum.Sum, -1, "", "TotalAmount", clsConfig.getmsg("1868"));
                // Redraw returns only after the subtotals exist, so the data rows and the total
                // row appear together.
                this.grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                // The dialog shows only the exception message, with an empty title. Rows added
                // before the failure stay in the grid.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString())) { f.ShowDialog(); }
            }
        }

        /// <summary>
        /// Resets the employee filter and reloads. Unlike the employee toggle, it leaves
        /// btnEmployee's caption as it was.
        /// </summary>
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            this.txtEmployeeName.Text = string.Empty;
            this.txtEmployeeName.Tag = string.Empty;
            this.LoadGrid();
        }

        /// <summary>
        /// This button works as a toggle. With no employee shown it opens the picker; with one
        /// shown it clears the filter. Either way the grid is reloaded afterwards, including after
        /// a cancelled pick.
        /// </summary>
        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            // The toggle state is read from Text, not Tag, so Text and Tag must always be set and
            // cleared together.
            if (string.IsNullOrEmpty(this.txtEmployeeName.Text))
            {
                using (F_SELECT_EMP f = new F_SELECT_EMP())
                {
                    f.StartPosition = FormStartPosition.CenterScreen;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this.txtEmployeeName.Text = f.GetSelEmpName().Trim();
                        // The trimmed code in Tag is the value the query filters on. The name in
                        // Text is only shown.
                        this.txtEmployeeName.Tag = f.GetSelEmpcode().Trim();
                        // Message 6137 is the caption while a filter is set, and 1650 is the
                        // caption otherwise. 1650 matches the button's design-time LanguageID.
                        this.btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        this.txtEmployeeName.Text = string.Empty;
                        this.txtEmployeeName.Tag = string.Empty;
                        this.btnEmployee.Text = clsConfig.getmsg("1650");
                    }
                }
            }
            else
            {
                this.txtEmployeeName.Text = string.Empty;
                this.txtEmployeeName.Tag = string.Empty;
                this.btnEmployee.Text = clsConfig.getmsg("1650");
            }
            this.LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If From is later than To, From is moved to To, so the query always gets an ordered
            // range. Both labels must hold text that DateTime.Parse accepts under the current
            // culture, otherwise this throws.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                // For example, if From is after To, both labels end up showing the To date, and a
                // single-day range is queried.
                this.lbFrom.Text = this.lbTo.Text;
            }

            // The reload happens whether or not From was moved.
            this.LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid scrolls by six rows per click. The grid clamps TopRow to its valid range.
            this.grdReport.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirrors btnUp: six rows per click, in the other direction.
            this.grdReport.TopRow += 6;
        }

        private void btnPrint_MouseClick(object sender, MouseEventArgs e)
        {
            // Printing goes ahead only when the R00 port has a working driver and receipt print
            // mode is not None. In any other case the click does nothing and shows no message.
            if (DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")))
            {

                if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Receipt) != Models.Enum.PrintModeEnum.None) 
                {
                    // The print routine checks the print mode again and returns if the grid has no
                    // rows.
                    this.DirectSeverReportPrint();
                    return;
                }
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Redraw is turned off on both grids while they are read and joined, and turned
                // back on in finally.
                this.grdReport.Redraw = false;
                this.grdDetail.Redraw = false;

                // Row -1 clears the selection before the join, so no row is highlighted while
                // grdReport is read for export.
                this.grdReport.Row = -1;

                // JoinTwoGrids merges the summary and detail grids into one table, and the hidden
                // posGrid1 is the grid that gets saved. The argument 8 and the three flags are
                // passed through unchanged.
                DataTable dt = MenuUtil.JoinTwoGrids(this.grdReport, this.grdDetail, 8, true, true, true);
                // Binding the joined table replaces whatever the previous export or email left in
                // posGrid1. HideColumnHandler is then applied to the new columns.
                this.posGrid1.DataSource = dt;
                PME_Common.HideColumnHandler(this.posGrid1);

                // The saved file gets message 5952 as its title, plus the From and To label text,
                // next to a name built from that title and a minute-level timestamp.
                MenuUtil.SaveGridToFiles(this.posGrid1, string.Format("{0}_{1}", clsConfig.getmsg("5952"), DateTime.Now.ToString("yyyyMMddHHmm")), true, clsConfig.getmsg("5952"), this.lbFrom.Text, this.lbTo.Text);
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                // Export never sets Enabled to false, while the email handler does. Both handlers
                // re-enable the grids and turn Redraw back on in finally, so a failed export does
                // not leave the grids frozen. The empty catch means failures are not reported to
                // the user.
                this.grdReport.Enabled = true;
                this.grdDetail.Enabled = true;

                this.grdReport.Redraw = true;
                this.grdDetail.Redraw = true;
            }
        }

        /// <summary>
        /// Follows the same join steps as export, but disables grdDetail for the duration and uses
        /// the report title 5802 instead of 5952.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.grdReport.Redraw = false;
                this.grdDetail.Redraw = false;
                // Only grdDetail is disabled here. grdReport stays enabled, and finally enables
                // both.
                this.grdDetail.Enabled = false;

                this.grdReport.Row = -1;

                DataTable dt = MenuUtil.JoinTwoGrids(this.grdReport, this.grdDetail, 8, true, true, true);
                this.posGrid1.DataSource = dt;
                PME_Common.HideColumnHandler(this.posGrid1);

                // The slash in the report title is replaced with an underscore because the title
                // becomes part of a file name. The yyyyMMddHHmm timestamp keeps repeated sends
                // from reusing the same name.
                ReportEmailButton.OpenEmailDialog(String.Format("{0}_{1}", clsConfig.getmsg("5802").Replace("/", "_"), DateTime.Now.ToString("yyyyMMddHHmm")), this.posGrid1, clsConfig.getmsg("5802"), this.lbFrom.Text, this.lbTo.Text);
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                this.grdReport.Redraw = true;
                this.grdDetail.Redraw = true;

                this.grdReport.Enabled = true;
                this.grdDetail.Enabled = true;
            }
        }

        #region << Direct Print >>
        /// <summary>
        /// The print mode is checked again here, so the method can also be called safely from
        /// somewhere other than btnPrint.
        /// </summary>
        private void DirectSeverReportPrint()
        {
            if (DorteRel.Helper.Util.GetPrintMode(Models.Enum.PrintTo.Receipt) == Models.Enum.PrintModeEnum.None)
            {
                return;
            }

            // A freshly drawn grid always has at least the header row. With only that row, Count
            // is 1, the body loop below runs zero times, and just the title and footer print.
            if (this.grdReport.Rows.Count < 1)
            {
                return;
            }

            List<string[]> contents = new List<string[]>();
            // The builder is constructed over the same contents list that the direct Add calls
            // fill, so builder calls and Add calls must stay in their printed order.
            DorteRel.Helper.ReceiptBuilder<DocumentPrinter> builder = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(contents);
            builder.AddHeader();
            builder.AddEmptyLine(1);

            #region << Title >>
            // Each content entry is a command, option and text triple. A FORMAT or FONT entry
            // applies to the lines that follow it until the next one, so the order of these
            // entries matters.
            contents.Add(GetContent("FORMAT", "CENTER", ""));

            contents.Add(GetContent("FONT", "BOLD4", ""));
            // The title uses message 5802, the same text as label1's Tag and the email title.
            contents.Add(GetContent("STR", "", clsConfig.getmsg("5802")));

            contents.Add(GetContent("FONT", "FONT1", ""));
            contents.Add(GetContent("STR", "", ""));
            // The period line joins caption 5293 and the trimmed From and To labels with " ~ ".
            contents.Add(GetContent("STR", "", clsConfig.getmsg("5293") + " : " + this.lbFrom.Text.Trim() + " ~ " + this.lbTo.Text.Trim()));

            // Alignment switches from CENTER back to NEAR before the per-row body lines.
            contents.Add(GetContent("FORMAT", "NEAR", ""));
            builder.AddLine(1);
            #endregion

            #region << Contents >>
            // Rows 0 and Count-1 are skipped: row 0 is the fixed header and the last row is the
            // grand total that Subtotal appends below the data. Only rows whose UserData is the
            // source DataRow are printed, so any subtotal row inside the range is passed over too.
            for (int ri = 1; ri < this.grdReport.Rows.Count - 1; ri++)
            {
                if (this.grdReport.Rows[ri].UserData != null && this.grdReport.Rows[ri].UserData.GetType() == typeof(DataRow))
                {
                    // The type check above guarantees that the as-cast here never yields null.
                    DataRow dr = this.grdReport.Rows[ri].UserData as DataRow;

                    // ALIGNDOUBLE lines carry the caption and the value joined with a pipe, as
                    // built by Str2Content. For example, a Tax caption and 1.50 produce
                    // "caption|1.50".
                    contents.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1690"), clsUtil.hdatestr2dtstr(dr["HDATE"].ToString()))));                             // Date

                    contents.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1837"), dr["EMPNAME"].ToString())));                                             // Employee

                    // The count prints as an integer and the amounts with two decimals, matching
                    // the grid column formats.
                    contents.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("6920"), cmm.FN_Qty_Display(dr["CNT"].ToString(), BASQTY.INTEGER, false))));                                         // Count

                    contents.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5461"), cmm.FN_Qty_Display(dr["AMT"].ToString(), BASQTY.TWOPOINT, false))));                                    // Subtotal

                    contents.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1360"), cmm.FN_Qty_Display(dr["TAX"].ToString(), BASQTY.TWOPOINT, false))));                                      // Tax

                    contents.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1612"), cmm.FN_Qty_Display(dr["DC_AMT"].ToString(), BASQTY.TWOPOINT, false))));                                 // Discount

                    contents.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("5257"), cmm.FN_Qty_Display(dr["TIP_AMT"].ToString(), BASQTY.TWOPOINT, false))));                                 // Gratuity

                    contents.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1376"), cmm.FN_Qty_Display(dr["SURCHARGE"].ToString(), BASQTY.TWOPOINT, false))));                                // Surcharge

                    // Message 1868 is the same caption DrawGrid gives the grand-total row.
                    contents.Add(GetContent("STR", "ALIGNDOUBLE", Str2Content(clsConfig.getmsg("1868"), cmm.FN_Qty_Display(dr["TOTAL_AMOUNT"].ToString(), BASQTY.TWOPOINT, false))));                            // Total

                    // A blank line and a builder separator close each date and employee block.
                    contents.Add(GetContent("STR", "", ""));
                    builder.AddLine(1);
                }
            }


            #endregion

            #region << Footer >>
            // The trailing empty lines feed the paper past the cutter after the printed time.
            contents.Add(GetContent("STR", "", clsConfig.getmsg("5299") + " : " + DateTime.Now.ToString()));
            contents.Add(GetContent("STR", "", ""));
            contents.Add(GetContent("STR", "", ""));
            contents.Add(GetContent("STR", "", ""));
            contents.Add(GetContent("STR", "", ""));
            contents.Add(GetContent("STR", "", ""));
            #endregion

            // The port comes from the same R00 setting that btnPrint checked, with the Windows
            // printer type.
            DocumentPrinter p = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.WINDOWSPRINTER, "R00");
            // Dispose is not reached if PrintData throws.
            p.PrintData(contents, 1);
            p.Dispose();
        }

        /// <summary>
        /// Builds the caption|value text that ALIGNDOUBLE lines expect. string.Format turns a null
        /// argument into an empty string.
        /// </summary>
        private static string Str2Content(string _str1, string _str2)
        {
            return string.Format("{0}|{1}", _str1, _str2);
        }
        #endregion

        private void grdReport_SelChange(object sender, EventArgs e)
        {
            // Row is -1 when nothing is selected, for example after the export and email handlers
            // clear it.
            if (this.grdReport.Row < 0)
            {
                // This also covers selection events while the grid is being rebuilt with no
                // current row.
                return;
            }

            // Selecting the grand-total row leaves the detail grid as it was, because that row has
            // no DataRow.
            if (this.grdReport.Rows[this.grdReport.Row].UserData != null && this.grdReport.Rows[this.grdReport.Row].UserData.GetType() == typeof(DataRow))
            {
                DataRow drCur = (DataRow)this.grdReport.Rows[this.grdReport.Row].UserData;
                string hdate = drCur["HDATE"].ToString();
                // The raw HDATE and EMPCODE from the source row are the detail query's keys, not
                // the formatted cell text.
                string empcode = drCur["EMPCODE"].ToString();

                DataTable dt = ReportsRepository.REP_TotalWaiterItems(hdate, empcode);
                // Trimming to the header row drops the previous selection's items before the new
                // ones are added.
                this.grdDetail.Rows.Count = 1;
                this.grdDetail.Redraw = false;
                foreach (DataRow dr in dt.Rows)
                {
                    Row gridrow = this.grdDetail.Rows.Add();
                    // When UNIT has a value, its first two characters are dropped before the
                    // remainder is used to look up the count format. Any non-empty value shorter
                    // than two characters makes Substring throw.
                    string unitcode = string.IsNullOrEmpty(dr["UNIT"].ToString()) ? "" : dr["UNIT"].ToString().Substring(2);
                    gridrow["Menu"] = dr["ItemName"].ToString();
                    // The count format depends on the item's unit code, while the amount always
                    // uses PME_Common.PriceFormat.
                    gridrow["Count"] = clsUtil.str2float(dr["ItemsCount"].ToString(), false).ToString(DorteRel.Helper.Util.GetUnitFormat(unitcode));
                    gridrow["Amount"] = clsUtil.str2float(dr["TotalAmount"].ToString(), false).ToString(PME_Common.PriceFormat);
                }
                // Redraw was turned off only inside this branch, so it is turned back on here
                // before the method ends.
                this.grdDetail.Redraw = true;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container when it exists, then the base form, which
            // owns the inherited controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout. It repositions inherited buttons, hides btnRefresh and btnSave, and
        /// wires btnClose, grdReport.SelChange, btnEmployee and Load. BtnEvent attaches the other
        /// button handlers at load time.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_SALES_SERVER));
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.btnEmployee = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            this.SuspendLayout();
            //
            // btnRefresh
            //
            this.btnRefresh.Visible = false;
            //
            // btnUp
            //
            this.btnUp.Location = new System.Drawing.Point(3, 131);
            //
            // pnTop
            //
            this.pnTop.Location = new System.Drawing.Point(16, 61);
            //
            // btnDown
            //
            this.btnDown.Location = new System.Drawing.Point(3, 195);
            //
            // btnPrint
            //
            this.btnPrint.Location = new System.Drawing.Point(3, 323);
            //
            // btnExcel
            //
            this.btnExcel.Location = new System.Drawing.Point(3, 387);
            //
            // btnKeyboard
            //
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.None;
            this.btnKeyboard.Location = new System.Drawing.Point(7, 1);
            this.btnKeyboard.Size = new System.Drawing.Size(45, 40);
            this.btnKeyboard.Visible = true;
            //
            // pnRight
            //
            this.pnRight.Location = new System.Drawing.Point(945, 126);
            this.pnRight.Size = new System.Drawing.Size(65, 513);
            //
            // pnKeyboard
            //
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnKeyboard.BackgroundImage")));
            this.pnKeyboard.Location = new System.Drawing.Point(902, 1);
            //
            // btnSave
            //
            this.btnSave.Location = new System.Drawing.Point(3, 259);
            this.btnSave.Visible = false;
            //
            // chkGraphicChart
            //
            this.chkGraphicChart.Location = new System.Drawing.Point(3, 451);
            //
            // btnSendEmail
            //
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            //
            // btnSelectColumns
            //
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            //
            // pnlTopLine
            //
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20054;
            //
            // btnClose
            //
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 478;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // label17
            //
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            //
            // label1
            //
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(562, 32);
            this.label1.TabIndex = 414;
            this.label1.Tag = "5802";
            this.label1.Text = "Sales Report by Employee";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlCenter
            //
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdDetail);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.btnEmployee);
            this.pnlCenter.Controls.Add(this.txtEmployeeName);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            //
            // grdDetail
            //
            this.grdDetail.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdDetail.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdDetail.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDetail.BackColor = System.Drawing.Color.White;
            this.grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDetail.BRightSearch = false;
            this.grdDetail.ColumnInfo = resources.GetString("grdDetail.ColumnInfo");
            this.grdDetail.Export = false;
            this.grdDetail.ExtendLastCol = true;
            this.grdDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.IncludeFilter = true;
            this.grdDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDetail.Location = new System.Drawing.Point(8, 459);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.SheetName = null;
            this.grdDetail.Size = new System.Drawing.Size(924, 237);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20032;
            this.grdDetail.Tag = "1562|1102|1148";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((((C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar) | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf)));
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;
            //
            // grdReport
            //
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowEditing = false;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.AutoResize = false;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = resources.GetString("grdReport.ColumnInfo");
            this.grdReport.Export = false;
            this.grdReport.ExtendLastCol = true;
            this.grdReport.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdReport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdReport.IncludeFilter = true;
            this.grdReport.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdReport.Location = new System.Drawing.Point(8, 75);
            this.grdReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdReport.Name = "grdReport";
            this.grdReport.RowNumber = 0;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.SheetName = null;
            this.grdReport.Size = new System.Drawing.Size(924, 378);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 478;
            this.grdReport.Tag = "5025|1837|2308|2171|2307|8260|1657|1376|1868";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((((C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar) | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf)));
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            this.grdReport.SelChange += new System.EventHandler(this.grdReport_SelChange);
            //
            // posGrid1
            //
            this.posGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.posGrid1.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.posGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.posGrid1.BackColor = System.Drawing.Color.White;
            this.posGrid1.BRightSearch = false;
            this.posGrid1.ColumnInfo = "1,0,0,0,0,100,Columns:";
            this.posGrid1.Export = false;
            this.posGrid1.ExtendLastCol = true;
            this.posGrid1.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.posGrid1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posGrid1.IncludeFilter = false;
            this.posGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.posGrid1.Location = new System.Drawing.Point(998, 686);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 30;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.SheetName = null;
            this.posGrid1.Size = new System.Drawing.Size(19, 10);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 457;
            this.posGrid1.TagEx = null;
            this.posGrid1.UseAutoSizeCol = false;
            this.posGrid1.UserData2 = null;
            this.posGrid1.Visible = false;
            this.posGrid1.WidthPercent = 0;
            //
            // btnEmployee
            //
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.BackgroundImage = NResource._1btnON_116x58;
            this.btnEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEmployee.DisableForeColor = System.Drawing.Color.White;
            this.btnEmployee.DisableImage = NResource._1btnOFF_116x58;
            this.btnEmployee.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnEmployee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEmployee.LanguageID = "1650";
            this.btnEmployee.Location = new System.Drawing.Point(816, 9);
            this.btnEmployee.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEmployee.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(116, 58);
            this.btnEmployee.TabIndex = 477;
            this.btnEmployee.Tag = "";
            this.btnEmployee.Text = "Select Employee";
            this.btnEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmployee.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmployee_MouseClick);
            //
            // txtEmployeeName
            //
            this.txtEmployeeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtEmployeeName.Enabled = false;
            this.txtEmployeeName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmployeeName.Location = new System.Drawing.Point(626, 37);
            this.txtEmployeeName.MaxLength = 16;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(184, 30);
            this.txtEmployeeName.TabIndex = 476;
            //
            // label28
            //
            this.label28.Export = false;
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.IsFlexible = false;
            this.label28.Location = new System.Drawing.Point(623, 13);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(187, 21);
            this.label28.TabIndex = 474;
            this.label28.Tag = "5947";
            this.label28.Text = "Search by Employee";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label29
            //
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.IsFlexible = false;
            this.label29.Location = new System.Drawing.Point(614, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 475;
            this.label29.Tag = "";
            //
            // F_REP_SALES_SERVER
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Name = "F_REP_SALES_SERVER";
            this.Text = "F_REP_SALES_SERVER";
            this.Load += new System.EventHandler(this.F_REP_SALES_SERVER_Load);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlTopLine.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
