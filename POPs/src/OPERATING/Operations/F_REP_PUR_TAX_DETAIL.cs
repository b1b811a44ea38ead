/*
 * Shows a purchase tax detail report in a grid. The form's Load event sets the date range, fills
 * the grid once, and then attaches the button handlers. GetTaxData is the only load path, and the
 * date buttons, date labels and invoice-number box all call it; each call clears the grid first.
 * It queries the reports repository, adds one formatted row per record, and then appends sum rows
 * for tax and total amount. Paging buttons scroll the grid, and the export, email and
 * column-choice buttons pass the grid to shared helpers.
 */
using ZENMETOR.Util;
using POPs.OPERATING.Operations;
using DorteRel.Common;
using DorteRel.Repositories;
using POPs.OPERATING.Reports;
using POPs.UTIL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DorteRel.Helper;

namespace POPs.OPERATING.Operations
{
    /// <summary>
    /// The date labels and the paging, export, email and column buttons are not declared here, so
    /// they come from F_BASE. This form only moves them, shows or hides them, and wires them.
    /// </summary>
    public class F_REP_PUR_TAX_DETAIL : POPs.ETC.F_BASE
    {
        private IContainer components;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSGrid grdProduct;
        private POSLabel posLabel1;
        private POSTextBox txtInvNo;
        private POSLabel label1;
        CLS_COMMON cmm = new CLS_COMMON();
        clsConfig.TAXINFOS m_conf = clsConfig.getTaxinfo();

        /// <summary>
        /// Hides the print, chart and save buttons, which this report does not use, and shows the
        /// column picker.
        /// </summary>
        public F_REP_PUR_TAX_DETAIL()
        {
            this.InitializeComponent();
            // pnRight sits at x 945, inside pnlCenter's span of x 8 to 1016. Sending the center
            // panel to the back keeps the right-hand buttons drawn above it.
            this.pnlCenter.SendToBack();

            this.VisiblePanel(true,true,true);
            this.btnPrint.Visible = false;
            this.chkGraphicChart.Visible = false;
            this.btnSave.Visible = false;

            CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// Dates must be initialised before the first load, and handlers are attached after it, so
        /// no click can trigger a load with unset dates.
        /// </summary>
        private void F_REP_PUR_TAX_DETAIL_Load(object sender, EventArgs e)
        {
            this.InitNowDate();
            this.GetTaxData();
            this.BtnEventList();
        }

        /// <summary>
        /// Rebuilds the grid from the repository using the current date range and invoice filter.
        /// Any exception is logged and leaves the grid partly filled.
        /// </summary>
        private void GetTaxData()
        {
            try
            {
                // Keeps only the header row, so each reload replaces the previous rows and
                // subtotals instead of appending to them.
                this.grdProduct.Rows.Count = 1;
                // Column formats are set again on every load. Date uses the date-time format and
                // the money columns use the cost format.
                grdProduct.Cols["Date"].Format = grdProduct.SetGrid_ColFormat(POSGrid.GridFormatID.DATETIME);
                grdProduct.Cols["Price"].Format = grdProduct.SetGrid_ColFormat(POSGrid.GridFormatID.COST);
                grdProduct.Cols["Discount"].Format = grdProduct.SetGrid_ColFormat(POSGrid.GridFormatID.COST);
                grdProduct.Cols["Tax"].Format = grdProduct.SetGrid_ColFormat(POSGrid.GridFormatID.COST);
                grdProduct.Cols["TotalAmount"].Format = grdProduct.SetGrid_ColFormat(POSGrid.GridFormatID.COST);

                // Filters are passed as raw display text; an empty txtInvNo is sent as an empty
                // string, and TimeSelected carries the time choice enabled in the constructor.
                DataTable dt = ReportsRepository.REP_PurchaseTaxDetail(this.lbFrom.Text, this.lbTo.Text, this.txtInvNo.Text, TimeSelected);
                // When the result is empty, no data rows are added and only the header remains
                // before the subtotal pass.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Row nRow = this.grdProduct.Rows.Add();

                        nRow["Date"] = dt.Rows[i]["REG_DATE"].ToString();
                        // HDATE goes through clsUtil.hdatestr2dtstr before display, while REG_DATE
                        // is stored as its raw string.
                        nRow["PurchaseDate"] = clsUtil.hdatestr2dtstr(dt.Rows[i]["HDATE"]?.ToString());
                        nRow["InvNo"] = dt.Rows[i]["InvNo"].ToString();
                        nRow["Item"] = dt.Rows[i]["NAME1"].ToString();
                        // Quantity decimals follow the row's unit code, so items measured in
                        // different units are formatted differently within one column.
                        nRow["QTY"] = clsUtil.str2float(dt.Rows[i]["QTY"].ToString()).ToString(Util.GetUnitFormat(dt.Rows[i]["UnitCode"].ToString()));
                        // Price, Discount, TaxRate and Tax all share PME_Common.PriceFormat, so
                        // the tax rate shows the same decimals as the money columns.
                        nRow["Price"] = clsUtil.str2float(dt.Rows[i]["PRICE"].ToString()).ToString(PME_Common.PriceFormat);
                        nRow["Discount"] = clsUtil.str2float(dt.Rows[i]["Discount"].ToString()).ToString(PME_Common.PriceFormat);
                        nRow["TaxRate"] = clsUtil.str2float(dt.Rows[i]["TAXRATE"].ToString()).ToString(PME_Common.PriceFormat);
                        nRow["Tax"] = clsUtil.str2float(dt.Rows[i]["VAT"].ToString()).ToString(PME_Common.PriceFormat);
                        nRow["TotalAmount"] = clsUtil.str2float(dt.Rows[i]["TOTALAMT"]).ToString(PME_Common.PriceFormat);
                        nRow["TaxNo"] = dt.Rows[i]["TaxNo"].ToString();
                        // Keeps the source DataRow on the grid row so later handlers can reach
                        // fields that are not shown as columns.
                        nRow.UserData = dt.Rows[i];
                    }
                }
                // Putting the tree on column 0 gives the subtotal rows their outline node in the
                // first column. The SymbolsLines style replaces the CompleteLeaf style set in
                // InitializeComponent.
                this.grdProduct.Tree.Column = 0;
                this.grdProduct.Tree.Style = TreeStyleFlags.SymbolsLines;

                // Subtotals run after all data rows are added; adding rows after this would leave
                // the totals stale. The first call clears any earlier subtotal rows.
                this.grdProduct.Subtotal(AggregateEnum.Clear);
                // Adds a sum row for Tax and TotalAmount only, labelled with a localized
                // caption; the -1 group level places it at grand total level.
                this.grdProduct.Subtotal(AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
                this.grdProduct.Subtotal(AggregateEnum.Sum, -1, "", "TotalAmount", clsConfig.getmsg("1868"));
            }
            catch (Exception ex)
            {
                // No message is shown to the user; the failure is only written to the log under
                // this fixed caption.
                clsUtil.L4NLogger.AppendLog("Loading Purchase Tax Detail Report", ZENMETOR.Util.Log4NetLogger.LogType.Error, ex);
            }
        }

        /// <summary>
        /// Called once, from Load. A second call would attach every handler again, so each click
        /// would run its action, including a reload, twice.
        /// </summary>
        private void BtnEventList()
        {
            this.btnUp.MouseClick += btnUp_MouseClick;
            this.btnDown.MouseClick += btnDown_MouseClick;
            this.btnExcel.MouseClick += btnExcel_MouseClick;
            // The date buttons and labels all refresh the report, since picking either bound
            // changes the query range.
            this.btnFrom.MouseClick += btnRefresh_MouseClick;
            this.btnTo.MouseClick += btnRefresh_MouseClick;
            this.btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            this.lbTo.MouseClick += btnRefresh_MouseClick;
            this.lbFrom.MouseClick += btnRefresh_MouseClick;
            this.btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // The base form's column chooser acts directly on grdProduct, so hidden columns stay
            // hidden across reloads of the same grid.
            this.SelectColumnsToShow(this.grdProduct);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Slashes in the localized title are replaced because the first argument becomes a
            // file name; the timestamp keeps repeated sends distinct.
            ReportEmailButton.OpenEmailDialog(
                clsConfig.getmsg("6181").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), 
                this.grdProduct, clsConfig.getmsg("6181"), this.lbFrom.Text, this.lbTo.Text, false);
        }

        /// <summary>
        /// Shared by btnFrom, btnTo, lbFrom and lbTo. It reads whatever dates the labels hold at
        /// click time.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A start date later than the end date is clamped to the end date, so a one-day range
            // is queried instead of an empty one. DateTime.Parse throws if either label holds
            // unparsable text.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            this.GetTaxData();
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the localized title plus a minute-resolution timestamp. The title
            // and both date labels are also passed to the saver.
            MenuUtil.SaveGridToFiles(grdProduct, clsConfig.getmsg("6181") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6181"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Pages by 19 rows, matching Rows.DefaultSize; with MinSize 30 the visible page can be
            // shorter, so rows may be skipped.
            this.grdProduct.TopRow = this.grdProduct.TopRow + 19;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirrors btnDown, scrolling back by the same 19 rows.
            this.grdProduct.TopRow = this.grdProduct.TopRow - 19;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Closing the form leads to Dispose below, which releases the designer components and
            // the child controls.
            this.Close();
        }

        /// <summary>
        /// Reloads on every keystroke, so typing an invoice number queries the repository once per
        /// character.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Each reload uses the date labels as they stand at that moment, together with the new
            // invoice text.
            this.GetTaxData();
        }

        /// <summary>
        /// base.Dispose releases the controls added in InitializeComponent, including the grid and
        /// panels.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the title bar and the center panel, and moves the inherited buttons into a left
        /// column 64 pixels apart, from y 131 to 451. label4.Tag holds 6181, the same id the
        /// handlers pass to getmsg for the report title. The grid's Tag ends with 1868, the id used
        /// for the subtotal caption.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_PUR_TAX_DETAIL));
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.grdProduct = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProduct)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Visible = false;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(3, 131);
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
            this.pnRight.Location = new System.Drawing.Point(945, 138);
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
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(11, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(637, 32);
            this.label4.TabIndex = 327;
            this.label4.Tag = "6181";
            this.label4.Text = "Purchase Tax Details";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Controls.Add(this.grdProduct);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 329;
            this.pnlCenter.WidthPercent = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Export = false;
            this.label1.Location = new System.Drawing.Point(730, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(4, 4);
            this.label1.TabIndex = 449;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(735, 14);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(75, 16);
            this.posLabel1.TabIndex = 347;
            this.posLabel1.Tag = "6216";
            this.posLabel1.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(725, 36);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(209, 28);
            this.txtInvNo.TabIndex = 346;
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
            // 
            // grdProduct
            // 
            this.grdProduct.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdProduct.AllowEditing = false;
            this.grdProduct.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdProduct.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdProduct.BackColor = System.Drawing.Color.White;
            this.grdProduct.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdProduct.BRightSearch = false;
            this.grdProduct.ColumnInfo = resources.GetString("grdProduct.ColumnInfo");
            this.grdProduct.Export = false;
            this.grdProduct.ExtendLastCol = true;
            this.grdProduct.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdProduct.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdProduct.IncludeFilter = true;
            this.grdProduct.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdProduct.Location = new System.Drawing.Point(8, 80);
            this.grdProduct.Margin = new System.Windows.Forms.Padding(0);
            this.grdProduct.Name = "grdProduct";
            this.grdProduct.RowNumber = 0;
            this.grdProduct.Rows.Count = 1;
            this.grdProduct.Rows.DefaultSize = 19;
            this.grdProduct.Rows.MinSize = 30;
            this.grdProduct.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdProduct.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdProduct.Size = new System.Drawing.Size(926, 613);
            this.grdProduct.StyleInfo = resources.GetString("grdProduct.StyleInfo");
            this.grdProduct.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
            this.grdProduct.TabIndex = 345;
            this.grdProduct.Tag = "5025|5059|6216|6158|1024|5771|1218|1612|5015|5041|1868";
            this.grdProduct.TagEx = null;
            this.grdProduct.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdProduct.UseAutoSizeCol = false;
            this.grdProduct.UserData2 = null;
            this.grdProduct.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdProduct.WidthPercent = 0;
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
            this.btnClose.TabIndex = 479;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label4);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 20052;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_PUR_TAX_DETAIL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_PUR_TAX_DETAIL";
            this.Load += new System.EventHandler(this.F_REP_PUR_TAX_DETAIL_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProduct)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
