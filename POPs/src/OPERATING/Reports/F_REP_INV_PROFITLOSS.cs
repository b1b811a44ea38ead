/*
 * A Windows Forms report screen that loads inventory profit and loss data for the chosen date
 * range and time filter and shows it in a tree grid. LoadData reads two tables: table 0 lists
 * checks, and table 1 holds item lines linked to them by CHECK_LINK. Each check with at least one
 * item line becomes a collapsed bold header row with summed price, cost and profit, followed by
 * its item rows, and a grand total row closes the grid. Clicks on the from/to buttons and labels
 * reload the grid; other buttons scroll it, export it or email it under the localized report
 * title.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZENMETOR.Util;
using C1.Win.C1FlexGrid;
using System.Linq;
using POPs.UTIL;

namespace POPs.OPERATING.Reports
{
    public class F_REP_INV_PROFITLOSS : POPs.ETC.F_BASE
    {
        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSGrid grdIvn;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;

        /// <summary>
        /// Replaced by each LoadData call and holds the last loaded dataset.
        /// </summary>
        DataSet dsInv = new DataSet();

        #region  Constructors......
        public F_REP_INV_PROFITLOSS()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            btnSelectColumns.Visible = true;
            // TimeSelected is passed to the repository in LoadData together with the two date
            // label texts.
            CanTimeSelected = true;
        }

        private void F_REP_INV_PROFITLOSS_Load(object sender, EventArgs e)
        {
            // Runs before LoadData, which reads lbFrom and lbTo as the report range.
            InitNowDate();
            BtnEventList();
            //****************
            //  Load Data
            //****************
            LoadData();
        }

        /// <summary>
        /// Handlers are attached here, not in the designer, so this must run only once; a second
        /// call would make each click fire its handler twice.
        /// </summary>
        private void BtnEventList()
        {
            btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // The grid and its first two columns, as a separate array, are handed to the base
            // form's column chooser.
            SelectColumnsToShow(grdIvn, grdIvn.Cols.OfType<Column>().Take(2).ToArray());
        }
        #endregion

        #region Function Area

        private void LoadData()
        {
            dsInv = DorteRel.Repositories.ReportsRepository.REP_ProfitLossInventory(lbFrom.Text, lbTo.Text, TimeSelected);
            // Keeps only the fixed header row, so every reload starts from an empty grid instead
            // of appending to the old rows.
            grdIvn.Rows.Count = 1;
            grdIvn.AllowMerging = AllowMergingEnum.Free;
            grdIvn.Tree.Style = TreeStyleFlags.Simple;
            int i = grdIvn.Cols.IndexOf("TREE");
            grdIvn.Tree.Column = i >= 0 ? i : 0;

            // Header rows for each check use this gray, white, bold style.
            CellStyle stl = grdIvn.Styles.Add("Total");
            stl.BackColor = Color.Gray;
            stl.ForeColor = Color.White;
            stl.Font = new Font(grdIvn.Font, FontStyle.Bold);

            // With no tables the grid stays empty and gets no total row; otherwise both table 0
            // and table 1 are read.
            if (dsInv.Tables.Count > 0)
            {
                foreach (DataRow ReportRow in dsInv.Tables[0].Rows)
                {
                    // Item lines are matched to a check by comparing the string forms of
                    // CHECK_LINK; a check with no matching line gets no rows at all.
                    if (dsInv.Tables[1].Rows.OfType<DataRow>().Where(m => m["CHECK_LINK"]?.ToString() == ReportRow["CHECK_LINK"]?.ToString()).Count() > 0)
                    {
                        Row nr = grdIvn.Rows.Add();
                        // Each sum scans table 1 again. For two lines priced 10 and 5 and costing
                        // 4 and 3, total_price is 15, total_cost is 7 and ginreturn is 8.
                        double total_qty = dsInv.Tables[1].Rows.OfType<DataRow>().Where(m => m["CHECK_LINK"]?.ToString() == ReportRow["CHECK_LINK"]?.ToString())
                                                              .Sum(m => m["InvUsedQty"]?.ToString().str2float() ?? 0);
                        double total_cost = dsInv.Tables[1].Rows.OfType<DataRow>().Where(m => m["CHECK_LINK"]?.ToString() == ReportRow["CHECK_LINK"]?.ToString())
                                                            .Sum(m => m["TotalCost"]?.ToString().str2float() ?? 0);
                        double total_price = dsInv.Tables[1].Rows.OfType<DataRow>().Where(m => m["CHECK_LINK"]?.ToString() == ReportRow["CHECK_LINK"]?.ToString())
                                                            .Sum(m => m["TotalPrice"]?.ToString().str2float() ?? 0);
                        double ginreturn = total_price - total_cost;
                        // The ticket number and date shown on the header come from the first
                        // matching item line.
                        string TicketNumber = dsInv.Tables[1].Rows.OfType<DataRow>()
                                    .Where(m => m["CHECK_LINK"]?.ToString() == ReportRow["CHECK_LINK"]?.ToString())
                                    .Select(m => m["TicketNumber"]).FirstOrDefault()?.ToString();

                        string RegDate = dsInv.Tables[1].Rows.OfType<DataRow>()
                            .Where(m => m["CHECK_LINK"]?.ToString() == ReportRow["CHECK_LINK"]?.ToString())
                            .Select(m => m["HDATE"]).FirstOrDefault()?.ToString();

                        nr.Style = grdIvn.Styles["Total"];

                        // Substring throws if the dash-stripped CHECK_LINK is shorter than the
                        // length taken, so it must be long enough.
                        nr["RegDate"] = RegDate?.str2datetime().ToShortDateString();
                        // Dashes are removed, then five characters are taken from index 8, so
                        // "ABCDEFGH12345XYZ" gives "12345".
                        nr["CheckNo"] = ReportRow["CHECK_LINK"]?.ToString().Replace("-", "").Substring(8, 5);
                        nr["TicketNumber"] = TicketNumber;
                        // Header cells hold a localized label plus the formatted amount as text,
                        // not as numbers.
                        nr["TotalPrice"] = clsConfig.getmsg("5104") + ": " + total_price.ToString(PME_Common.PriceFormat);
                        nr["TotalCost"] = clsConfig.getmsg("5045") + ": " + total_cost.ToString(PME_Common.PriceFormat);
                        nr["NetProfit"] = clsConfig.getmsg("6466") + ": " + ginreturn.ToString(PME_Common.PriceFormat);

                        // Item rows are added directly under their header, so they become its
                        // children once nr is made a node below.
                        foreach (DataRow itemRow in dsInv.Tables[1].Rows.OfType<DataRow>().Where(m => m["CHECK_LINK"]?.ToString() == ReportRow["CHECK_LINK"]?.ToString()))
                        {
                            Row r = grdIvn.Rows.Add();

                            double total_item_price = itemRow["TotalPrice"]?.ToString().str2float() ?? 0;
                            double total_item_cost = itemRow["TotalCost"]?.ToString().str2float() ?? 0;

                            double profit = total_item_price - total_item_cost;
                            // Price 20 and cost 15 give profit 5 and a margin of 25; a zero price
                            // yields 0 rather than a division by zero.
                            double margin_profit = (profit == 0 || total_item_price == 0) ? 0 : (( profit / total_item_price ) * 100);

                            r["RegDate"] = itemRow["HDATE"]?.ToString().str2datetime().ToShortDateString();
                            r["CheckNo"] = itemRow["CHECK_LINK"]?.ToString();
                            r["TicketNumber"] = itemRow["TicketNumber"]?.ToString();
                            r["MenuItem"] = itemRow["MenuName"]?.ToString();
                            r["InvItem"] = itemRow["InvName"]?.ToString();
                            // The quantity format depends on the line's InvUnit value, which is
                            // read here without a null check.
                            r["UsedQty"] = (itemRow["InvUsedQty"]?.ToString().str2float() ?? 0).ToString(DorteRel.Helper.Util.GetUnitFormat(itemRow["InvUnit"].ToString()));
                            r["ItemPrice"] = PME_Common.GetNumberByCurrentPrecision(itemRow["IVPrice"]?.ToString());
                            r["Cost"] = PME_Common.GetNumberByCurrentPrecision(itemRow["ItemCost"]?.ToString());
                            r["TotalPrice"] = PME_Common.GetNumberByCurrentPrecision(itemRow["TotalPrice"]?.ToString());
                            r["TotalCost"] = PME_Common.GetNumberByCurrentPrecision(itemRow["TotalCost"]?.ToString());
                            r["NetProfit"] = PME_Common.GetNumberByCurrentPrecision(profit);
                            // Rounded to a whole percent, so 33.33 shows as "33 %".
                            r["ProfitMargin"] = Math.Round(margin_profit).ToString() + " %";
                            // Keeps the source row so later code can reach the data behind a grid
                            // row.
                            r.UserData = itemRow;
                        }

                        // The node is set after the children exist; level 0 and collapsed means
                        // only header rows show until a user expands one.
                        nr.IsNode = true;
                        nr.Node.Level = 0;
                        nr.Node.Expanded = false;
                        nr.UserData = ReportRow;
                    }
                }

                // Grand totals sum every line in table 1, including lines whose CHECK_LINK matches
                // no check, so they can differ from the sum of the header rows.
                double total_inv_price = dsInv.Tables[1].Rows.OfType<DataRow>().Sum(m => m["TotalPrice"]?.ToString().str2float() ?? 0);
                double total_inv_totalcost = dsInv.Tables[1].Rows.OfType<DataRow>().Sum(m => m["TotalCost"]?.ToString().str2float() ?? 0);

                double gp = total_inv_price - total_inv_totalcost;

                Row tnr = grdIvn.Rows.Add();
                tnr.Style = grdIvn.Styles["GrandTotal"];
                // The grand total label goes in the first column rather than a named one.
                tnr[0] = clsConfig.getmsg("1585");
                tnr["TotalCost"] = clsConfig.getmsg("1152") + ": " + total_inv_totalcost.ToString(PME_Common.PriceFormat);
                tnr["TotalPrice"] = clsConfig.getmsg("8375") + ": " + total_inv_price.ToString(PME_Common.PriceFormat);
                tnr["NetProfit"] = clsConfig.getmsg("5291") + ": " + gp.ToString(PME_Common.PriceFormat);
                tnr.IsNode = true;
                tnr.Node.Level = 0;
                tnr.Node.Expanded = false;
            }

            // Runs after the rows are filled, and also when no tables were returned.
            PME_Common.HideColumnHandler(grdIvn);
        }
        #endregion

        #region Events
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadData();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click scrolls the grid by nine rows; btnDown moves the same amount the other
            // way.
            grdIvn.TopRow -= 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdIvn.TopRow += 9;
        }
        #endregion

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the localized title with slashes turned into underscores, so it is
            // usable as a file name, plus a timestamp to the minute.
            MenuUtil.SaveGridToFiles(grdIvn, clsConfig.getmsg("6467").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                        true, clsConfig.getmsg("6467").Replace("/", "_"), lbFrom.Text, lbTo.Text, false);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The same sanitized title serves as both the email subject argument and the report
            // name.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6467").Replace("/", "_"), this.grdIvn, clsConfig.getmsg("6467").Replace("/", "_"), lbFrom.Text, lbTo.Text);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, then lets the base form
            // dispose its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds this form's own controls and repositions or hides controls inherited from the
        /// base form; the grid's column layout and styles are loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_INV_PROFITLOSS));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdIvn = new ZENMETOR.Util.POSGrid();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIvn)).BeginInit();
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
            this.chkGraphicChart.Visible = false;
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(67, 3);
            // 
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdIvn);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 332;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdIvn
            // 
            this.grdIvn.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdIvn.AllowEditing = false;
            this.grdIvn.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdIvn.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdIvn.AutoResize = false;
            this.grdIvn.BackColor = System.Drawing.Color.White;
            this.grdIvn.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdIvn.BRightSearch = false;
            this.grdIvn.ColumnInfo = resources.GetString("grdIvn.ColumnInfo");
            this.grdIvn.Export = false;
            this.grdIvn.ExtendLastCol = true;
            this.grdIvn.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdIvn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdIvn.IncludeFilter = true;
            this.grdIvn.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdIvn.Location = new System.Drawing.Point(7, 75);
            this.grdIvn.Name = "grdIvn";
            this.grdIvn.RowNumber = 0;
            this.grdIvn.Rows.Count = 1;
            this.grdIvn.Rows.DefaultSize = 18;
            this.grdIvn.Rows.MinSize = 42;
            this.grdIvn.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.grdIvn.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdIvn.SheetName = null;
            this.grdIvn.ShowErrors = true;
            this.grdIvn.Size = new System.Drawing.Size(924, 621);
            this.grdIvn.StyleInfo = resources.GetString("grdIvn.StyleInfo");
            this.grdIvn.TabIndex = 8;
            this.grdIvn.Tag = "1779|1550|6932|1103|1024|8396|1128|6465|8375|1152|5291|6014";
            this.grdIvn.TagEx = null;
            this.grdIvn.UseAutoSizeCol = false;
            this.grdIvn.UserData2 = null;
            this.grdIvn.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdIvn.WidthPercent = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(642, 32);
            this.lblTitle.TabIndex = 335;
            this.lblTitle.Tag = "6467";
            this.lblTitle.Text = "Inventory Profit/loss Report";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.pnlTopLine.Controls.Add(this.lblTitle);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label17);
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
            // F_REP_INV_PROFITLOSS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Name = "F_REP_INV_PROFITLOSS";
            this.Load += new System.EventHandler(this.F_REP_INV_PROFITLOSS_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIvn)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
