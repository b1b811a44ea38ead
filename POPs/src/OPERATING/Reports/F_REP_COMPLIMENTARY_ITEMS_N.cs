/*
 * Shows a report of complimentary items for the date range in lbFrom and lbTo, narrowed by the
 * invoice number and item name typed into the two text boxes. Loading the form calls InitNowDate
 * and InitFooterStyle, fills the grid once, and only then attaches the button handlers. After
 * that, a click on the date buttons or labels, or any change in either filter box, goes through
 * LoadGrid. LoadGrid clears the grid, queries ReportsRepository, writes one grid row per result
 * row and appends grand-total rows. Excel export and email both take the grid as it currently
 * stands, titled with message 7920.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public class F_REP_COMPLIMENTARY_ITEMS_N : F_BASE
    {
        DataTable _dataTable = new DataTable();
        CellStyle TotalStyle;
        CLS_COMMON cmm = new CLS_COMMON();

        public F_REP_COMPLIMENTARY_ITEMS_N()
        {
            InitializeComponent();

            pnlCenter.SendToBack();

            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            pnKeyboard.Visible = true;

            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_COMPLIMENTARY_ITEMS_N_Load(object sender, EventArgs e)
        {
            InitNowDate();
            InitFooterStyle("TotalHeader", grdReport);
            LoadGrid();

            // Runs after the first LoadGrid, so that initial fill happens with no handlers
            // attached. Load fires once, so the handlers are not subscribed twice. The date
            // buttons and both date labels all share the refresh handler.
            BtnEventList();
        }

        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<C1.Win.C1FlexGrid.Column>().Where(m => m.Name == "ReceiptNo").ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The title used in the file name has "/" replaced by "_" and gets a minute-resolution
            // timestamp appended. The unchanged title is passed separately as the heading.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7920").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdReport, clsConfig.getmsg("7920"), lbFrom.Text, lbTo.Text, false);
        }

        private void LoadGrid()
        {
            try
            {
                // Keeps only the fixed header row, so data and subtotal rows from an earlier load
                // are dropped rather than accumulated.
                grdReport.Rows.Count = 1;
                var tagFilter = new QueryFilterCollection()
                    .AddFilter(new InvoiceNumberQueryFilter(txtInvNo.Text.Trim()))
                    .AddFilter(new ItemNameQueryFilter(txtItemName.Text.Trim()));

                // Drawing is suspended while rows are added and subtotals are built, and resumed
                // after the subtotals.
                grdReport.Redraw = false;
                grdReport.Cols["UnitPrice"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amount);
                grdReport.Cols["TotalAmount"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amount);
                grdReport.Cols["Cost"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Amount);

                DataTable resultTable = ReportsRepository.REP_ComplimentaryItems(lbFrom.Text, lbTo.Text, tagFilter, TimeSelected);

                foreach (DataRow row in resultTable.Rows)
                {
                    Row gridRow = grdReport.Rows.Add();

                    gridRow["RegDate"] = row["REG_DATE"].ToString();
                    gridRow["ReceiptNo"] = row["ReceiptNo"].ToString();
                    gridRow["OrdType"] = row["NAME"].ToString();
                    gridRow["ItemName"] = row["ItemName"].ToString();
                    // QTY is parsed to a float and formatted with the format string that
                    // Util.GetUnitFormat returns for that row's Unit value.
                    gridRow["Qty"] = clsUtil.str2float(row["QTY"].ToString()).ToString(Util.GetUnitFormat(row["Unit"]?.ToString()));
                    gridRow["UnitPrice"] = Util.GetNumberByCurrentPrecision(row["PRICE"].ToString());
                    gridRow["TotalAmount"] = Util.GetNumberByCurrentPrecision(row["SPRICE"].ToString());
                    gridRow["Cost"] = Util.GetNumberByCurrentPrecision(row["Cost"].ToString());
                    gridRow["Server"] = row["ServerEmp"]?.ToString();
                    gridRow["Cashier"] = row["TenderedBy"] ?.ToString();
                    gridRow["PlacedBy"] = row["PlacedBy"] ?.ToString();

                    // Keeps the source DataRow on the grid row, so the raw query values stay
                    // reachable after formatting.
                    gridRow.UserData = row;
                }

                // Replaces the designer's CompleteLeaf | ButtonBar tree style, with the tree drawn
                // in the first scrollable column.
                grdReport.Tree.Column = grdReport.Cols.Fixed;
                grdReport.Tree.Style = TreeStyleFlags.Complete;
                grdReport.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Level 0 with an empty group column gives grand totals rather than per-group
                // ones, placed below the data and captioned with message 1868. The same call is
                // repeated for each summed column, including UnitPrice.
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "Qty", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "UnitPrice", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "TotalAmount", clsConfig.getmsg("1868"));
                grdReport.Subtotal(AggregateEnum.Sum, 0, "", "Cost", clsConfig.getmsg("1868"));

                grdReport.Redraw = true;

                PME_Common.HideColumnHandler(grdReport);
            }
            catch (System.Exception ex)
            {
                // Any failure during the query or fill is only shown to the user, and the grid
                // keeps whatever rows were added before it.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If From is later than To, From is moved to To before reloading. For example, From
            // day 10 with To day 5 reloads day 5 only.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Pages the grid up by nine rows per click; btnDown pages down by the same amount.
            grdReport.TopRow -= 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow += 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                grdReport.Redraw = false;
                grdReport.Enabled = false;
                // Clears the current row so no row is highlighted while the grid is saved.
                grdReport.Row = -1;

                MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("7920") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("7920"), lbFrom.Text, lbTo.Text, false);
            }
            catch
            { }
            finally
            {
                // Redraw and Enabled are restored here even when the save throws, since the catch
                // discards every exception.
                grdReport.Redraw = true;
                grdReport.Enabled = true;
            }
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns the full query and rebuilds the grid; the item name box
            // behaves the same way.
            LoadGrid();
        }

        private void txtItemName_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private System.ComponentModel.IContainer components;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSTextBox txtInvNo;
        private ZENMETOR.Util.POSGrid grdReport;
        private ZENMETOR.Util.POSGrid posGrid1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSTextBox txtItemName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each number in grdReport.Tag is a message id, and its column layout
        /// and styles come from the form's resources. The title and the two filter labels also
        /// carry message ids in their Tag.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_COMPLIMENTARY_ITEMS_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.txtItemName = new ZENMETOR.Util.POSTextBox();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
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
            this.pnRight.Size = new System.Drawing.Size(65, 514);
            // 
            // pnKeyboard
            // 
            this.pnKeyboard.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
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
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(1, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(596, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "7920";
            this.label1.Text = "Complimentary Items Report";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.posLabel3);
            this.pnlCenter.Controls.Add(this.txtItemName);
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.txtInvNo);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 346;
            this.pnlCenter.WidthPercent = 0;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(687, 26);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20036;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(692, 19);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(76, 16);
            this.posLabel3.TabIndex = 20035;
            this.posLabel3.Tag = "5011";
            this.posLabel3.Text = "Item Name";
            // 
            // txtItemName
            // 
            this.txtItemName.BASDCODE = "";
            this.txtItemName.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemName.ForeColor = System.Drawing.Color.Navy;
            this.txtItemName.Location = new System.Drawing.Point(682, 41);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.NoEnter = false;
            this.txtItemName.Size = new System.Drawing.Size(250, 24);
            this.txtItemName.TabIndex = 20034;
            this.txtItemName.TextChanged += new System.EventHandler(this.txtItemName_TextChanged);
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
            this.posGrid1.Location = new System.Drawing.Point(1001, 695);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 30;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.SheetName = null;
            this.posGrid1.Size = new System.Drawing.Size(19, 10);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 20033;
            this.posGrid1.TagEx = null;
            this.posGrid1.UseAutoSizeCol = false;
            this.posGrid1.UserData2 = null;
            this.posGrid1.Visible = false;
            this.posGrid1.WidthPercent = 0;
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowEditing = false;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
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
            this.grdReport.Size = new System.Drawing.Size(924, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 20032;
            this.grdReport.Tag = "1654|1653|5013|5011|1344|1104|1868|1713|5255|1935|5035";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(448, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20024;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(453, 19);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(74, 16);
            this.posLabel1.TabIndex = 20023;
            this.posLabel1.Tag = "6216";
            this.posLabel1.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(443, 41);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(202, 24);
            this.txtInvNo.TabIndex = 20022;
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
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
            this.pnlTopLine.TabIndex = 20053;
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
            // F_REP_COMPLIMENTARY_ITEMS_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_COMPLIMENTARY_ITEMS_N";
            this.Load += new System.EventHandler(this.F_REP_COMPLIMENTARY_ITEMS_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
