/*
 * Shows a sales report split into business-hour periods, with each period as a collapsible tree
 * row in one grid. On load the form attaches its click handlers and runs LoadGrid, which queries
 * the repository with the From/To label texts and the selected time and hands the DataSet to
 * DrawGrid. DrawGrid clears the grid and, for each row of the first table, adds three period rows,
 * each followed by the detail rows from the second table whose TIME falls in that period. Clicking
 * a date button or label checks the range and reloads. Excel and email exports take the grid as
 * drawn.
 */
using POPs.ETC;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing;
using System.Data;
using ZENMETOR.Util;
using POPs.UTIL;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_SALES_BUSINESS_HOURS : F_BASE
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Replaced on every LoadGrid call; DrawGrid reads the DataSet it is given as a parameter,
        /// which has the same name and shadows this field.
        /// </summary>
        private DataSet dsResult = new System.Data.DataSet();

        private DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

        public F_REP_SALES_BUSINESS_HOURS()
        {
            this.InitializeComponent();
            // VisiblePanel, CanTimeSelected and TimeSelected are members of F_BASE.
            // CanTimeSelected lets a time be chosen, and LoadGrid passes TimeSelected to the
            // query.
            this.VisiblePanel(true, true, true);
            // The chart toggle and the print button are hidden after the base panel setup, so the
            // grid's Excel and email exports are what remain for output.
            this.chkGraphicChart.Visible = false;
            this.btnPrint.Visible = false;
            this.CanTimeSelected = true;
        }

        /// <summary>
        /// The handlers are attached and the grid loaded here rather than in the constructor, so
        /// the controls created by InitializeComponent already exist.
        /// </summary>
        private void F_REP_SALES_BUSINESS_HOURS_Load(object sender, EventArgs e)
        {
            this.InitNowDate();
            this.BtnEvent();
            LoadGrid();
        }

        /// <summary>
        /// Both date buttons and both date labels go to btnRefresh_MouseClick, so clicking any of
        /// them reruns the range check and the query.
        /// </summary>
        private void BtnEvent()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);

            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // "/" is replaced because it cannot appear in a file name; the minute-level timestamp
            // keeps each export's name distinct.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6648").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                                this.grdReport,
                                clsConfig.getmsg("6648"),
                                this.lbFrom.Text,
                                this.lbTo.Text,
                                false);
        }

        /// <summary>
        /// The label texts are passed to the repository as they stand; nothing here parses or
        /// checks them first.
        /// </summary>
        private void LoadGrid()
        {
            // Tables[0] supplies the period boundaries and Tables[1] the detail rows that DrawGrid
            // files under them.
            dsResult = DorteRel.Repositories.ReportsRepository.REP_BusinessHoursSalesReport(lbFrom.Text, lbTo.Text, TimeSelected);
            DrawGrid(dsResult);
        }

        /// <summary>
        /// If any step throws, the catch shows the message and stops drawing, and the rows added
        /// before the failure stay in the grid.
        /// </summary>
        private void DrawGrid(DataSet dsResult)
        {
            try
            {
                // Keeps only the header row, so each call rebuilds the grid from scratch instead
                // of appending to earlier results.
                grdReport.Rows.Count = 1;

                MenuUtil.InitGridHeaderColumnsCaption(grdReport);

                // Wrapping on the Fixed style lets long header captions use the taller header row
                // set below.
                grdReport.Styles["Fixed"].WordWrap = true;

                // With DefaultSize 18 this asks for 54 pixels, enough for three wrapped header
                // lines.
                grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;

                // With Free merging, neighbouring cells with equal content are joined in each
                // column whose AllowMerging is true.
                grdReport.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;

                grdReport.Cols[3].Format = grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Amt_5Digit_Comma_Int);
                grdReport.Cols[5].Format = grdReport.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Amt_8Digit_Comma);

                // This overrides the format set on column 5 just above, so column 5 ends up as
                // "####0.00".
                grdReport.Cols[5].Format = "####0.00";

                grdReport.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                // The tree uses a column named "TREE" when one exists. If there is none, IndexOf
                // returns -1 and the tree symbols are drawn in column 0.
                int nCol = grdReport.Cols.IndexOf("TREE");
                grdReport.Tree.Column = (nCol >= 0) ? nCol : 0;

                C1.Win.C1FlexGrid.CellStyle oStyle = null;
                // Styles.Add is run on every redraw; "GrandTotal" is set up here but given to no
                // row in this method.
                oStyle = grdReport.Styles.Add("GrandTotal");
                oStyle.BackColor = Color.Black;
                oStyle.ForeColor = Color.White;
                oStyle.Font = new Font(this.grdReport.Font, FontStyle.Bold);

                oStyle = grdReport.Styles.Add("Total");
                oStyle.BackColor = Color.Gray;
                oStyle.ForeColor = Color.White;
                oStyle.Font = new Font(this.grdReport.Font, FontStyle.Bold);

                // Merging is enabled on every column, and then turned off for QTY, Item and Price
                // so that equal adjacent values there stay in separate cells.
                for (int i = 0; i < grdReport.Cols.Count; i++)
                {
                    grdReport.Cols[i].AllowMerging = true;
                }

                // These lookups by name need columns called QTY, Item and Price among those loaded
                // from grdReport.ColumnInfo.
                grdReport.Cols["QTY"].AllowMerging = false;
                grdReport.Cols["Item"].AllowMerging = false;
                grdReport.Cols["Price"].AllowMerging = false;

                // Each row of Tables[0] adds three more period rows, so two boundary rows give six
                // period rows plus their matched details.
                foreach (DataRow row in dsResult.Tables[0].Rows)
                {
                    // Each result row holds three (start, end) pairs in columns 0-5, read as x=0,1
                    // / 2,3 / 4,5; one summary row is added per pair, in that order.
                    for (int x = 0; x < 6; x += 2)
                    {
                        // A DBNull field gives an empty string from ToString, so a missing bound
                        // fails the IsNullOrEmpty check below and its period gets no detail rows.
                        String time1 = row[x].ToString();
                        String time2 = row[x + 1].ToString();

                        // The summary row is added before its detail rows so the details follow it
                        // in the grid and form its children once it becomes a node.
                        C1.Win.C1FlexGrid.Row gridRow = grdReport.Rows.Add();

                        //Key 용도로 사용.
                        gridRow.UserData = time1;

                        gridRow.Style = grdReport.Styles["Total"];
                        // The label in column 1 depends only on the pair's position: x=0, x=2 and
                        // x=4 each take their own message text.
                        gridRow[1] = x == 0 ? clsConfig.getmsg("5941") : x == 2 ? clsConfig.getmsg("1385") : clsConfig.getmsg("1386");
                        if (!string.IsNullOrEmpty(time1) && !string.IsNullOrEmpty(time2))
                        {
                            // Both bounds are inclusive, but a start equal to the previous period's
                            // end is left to that period, so a boundary time falls in exactly one
                            // period. The times are placed inside quotes unescaped, so a value
                            // containing a quote breaks the filter expression.
                            string startOp = x > 0 && time1 == row[x - 1].ToString() ? ">" : ">=";
                            // Example: for boundaries "06:00","11:00","11:00","15:00", the second
                            // pair (x=2) has time1 equal to row[1], so the filter is TIME >
                            // '11:00' AND TIME <= '15:00', and a sale at 11:00 appears only under
                            // the first period.
                            DataRow[] sortedRows = dsResult.Tables[1].Select(string.Format("TIME {2} '{0}' AND TIME <= '{1}'", time1, time2, startOp), "TIME");

                            // The Select sort argument returns the matches in ascending TIME
                            // order, and each one becomes a grid row directly under its period
                            // row.
                            foreach (DataRow sortedRow in sortedRows)
                            {
                                // A detail row's UserData holds its receipt number, while the
                                // period row above it holds its start time.
                                C1.Win.C1FlexGrid.Row gridSubRow = grdReport.Rows.Add();
                                gridSubRow[1] = sortedRow["RECEIPT_NUMBER"].ToString();
                                gridSubRow[2] = sortedRow["TicketNumber"].ToString();
                                gridSubRow[3] = sortedRow["MENU"].ToString();
                                // The null-conditional only matters if the field object itself is
                                // null. A DBNull value reaches ToString and becomes an empty
                                // string before the conversion helper sees it.
                                gridSubRow[4] = clsUtil.str2qty(sortedRow["QTY"]?.ToString());
                                gridSubRow[5] = clsUtil.str2float(sortedRow["SPRICE"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                                gridSubRow[6] = clsUtil.str2float(sortedRow["AMT"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                                gridSubRow[7] = sortedRow["REG_DATE"].ToString();

                                //Key 용도로 사용.
                                gridSubRow.UserData = sortedRow["RECEIPT_NUMBER"].ToString();
                            }

                            // The row becomes a collapsed tree node only when both times are
                            // present; otherwise it stays a plain "Total" row with no children.
                            gridRow.IsNode = true;
                            // Level 0 keeps each period at the top of the tree, so the three
                            // periods from one boundary row are siblings and not nested inside one
                            // another.
                            gridRow.Node.Level = 0;
                            gridRow.Node.Expanded = false;
                        }
                    }

                    // This runs once per result row, after that row's periods are added.
                    PME_Common.HideColumnHandler(grdReport);
                }
            }
            catch (Exception ex)
            {
                // The dialog is given an empty title and the exception message, and it is disposed
                // when it closes.
                using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                {
                    dlg.ShowDialog();
                }
            }
        }

        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadGrid();
        }

        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            this.LoadGrid();
        }

        #region Overrides
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here before the base form disposes.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>

        #region Windows 폼 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_SALES_BUSINESS_HOURS));
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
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
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(562, 32);
            this.label1.TabIndex = 414;
            this.label1.Tag = "6730";
            this.label1.Text = "SALES BUSINESS HOURs";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdReport);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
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
            this.grdReport.Size = new System.Drawing.Size(924, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 478;
            this.grdReport.Tag = "|1719|6932|5011|1344|1104|6112|1774";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((((C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines)
                        | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar)
                        | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf)));
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            // 
            // F_REP_SALES_BUSINESS_HOURS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Name = "F_REP_SALES_BUSINESS_HOURS";
            this.Text = "F_REP_SALES_BUSINESS_HOURS";
            this.Load += new System.EventHandler(this.F_REP_SALES_BUSINESS_HOURS_Load);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows 폼 디자이너에서 생성한 코드

        #region Windows 폼 디자이너에서 생성한 코드
        private ZENMETOR.Util.POSGrid grdReport;
        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        #endregion
        #endregion

        /// <summary>
        /// Wired in InitializeComponent rather than BtnEvent.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The labels are read when the click arrives, so the check and the reload use whatever
        /// From/To text is shown at that moment.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // When From is later than To, From is moved to To so the report covers one day instead
            // of an inverted range. DateTime.Parse throws if either label text is not a date.
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                // Example: if From is the 15th and To is the 10th, From becomes the 10th and the
                // query covers the 10th only.
                this.lbFrom.Text = this.lbTo.Text;
            }
            this.LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls up six rows per click; btnDown moves the same distance the other way.
            grdReport.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow += 6;
        }

        /// <summary>
        /// The title and the From/To texts are read when the button is clicked, the same way the
        /// email export reads them.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Builds its file name the same way as the email attachment.
            MenuUtil.SaveGridToFiles(this.grdReport,
                                clsConfig.getmsg("6648").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                                true,
                                clsConfig.getmsg("6648"),
                                this.lbFrom.Text,
                                this.lbTo.Text,
                                false,
                                null,
                                false,
                                false,
                                false);
        }
    }
}
