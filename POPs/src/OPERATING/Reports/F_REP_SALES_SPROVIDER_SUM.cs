/*
 * Shows sales totals per service provider for a date range, split into cash, credit, debit and SP
 * cash columns. On load it sets the dates, clears the provider filter, wires the inherited toolbar
 * buttons and fills the grid. Each later change to the date labels or the provider filter calls
 * LoadGrid again. LoadGrid sends the two date label texts, the provider code kept in
 * txtEmployeeName.Tag and the time flag to the repository, and DrawGrid rebuilds the grid from the
 * returned table. Excel and e-mail exports read the grid as drawn, titled with message 6671 and
 * the shown range.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using POP.ETC;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// The toolbar buttons, date labels and panels used below, such as btnUp, lbFrom and pnRight,
    /// come from F_BASE. This class only repositions them and attaches handlers.
    /// </summary>
    public class F_REP_SALES_SPROVIDER_SUM : F_BASE
    {
        private IContainer components = null;
        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdReport;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnEmployee;
        private System.Windows.Forms.TextBox txtEmployeeName;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;

        CLS_COMMON cmm = new CLS_COMMON();

        public F_REP_SALES_SPROVIDER_SUM()
        {
            InitializeComponent();
            VisiblePanel(true, true, true);
            // The chart toggle and print button are hidden, so this screen offers only Excel,
            // e-mail and column choice as outputs.
            chkGraphicChart.Visible = false;
            btnPrint.Visible = false;
            btnSelectColumns.Visible = true;
            // Lets the user pick a time of day as well as a date; TimeSelected is passed to the
            // query.
            CanTimeSelected = true;
        }

        private void F_REP_SALES_SERVER_Load(object sender, EventArgs e)
        {
            // InitNowDate runs before the first LoadGrid, which reads lbFrom and lbTo, and before
            // any click can reach DateTime.Parse in the refresh handler.
            InitNowDate();
            // Starting with an empty Tag means the first load is unfiltered.
            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;
            // The handlers are attached with +=, so this must run only once per form. A second
            // call would attach every handler again, and each click would then reload or export
            // twice.
            this.BtnEvent();
            this.LoadGrid();
        }

        /// <summary>
        /// These inherited controls get their handlers here rather than in InitializeComponent,
        /// which wires only the close and provider buttons and the Load event.
        /// </summary>
        private void BtnEvent()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            // The date buttons and labels reuse the refresh handler, so every change to the range
            // validates and reloads.
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        /// <summary>
        /// 보이는 컬럼 선택
        /// </summary>
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport);
        }

        /// <summary>
        /// 결과데이터 이메일발송
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is the report title with "/" replaced by "_" so it stays a valid file
            // name, plus a minute-level timestamp; for example a run at 14:05 gives a name ending
            // "_<yyyyMMdd>1405".
            ReportEmailButton.OpenEmailDialog(
                fileName: clsConfig.getmsg("6671").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                grid: this.grdReport,
                ReportName: clsConfig.getmsg("6671"),
                From: lbFrom.Text,
                To: lbTo.Text);
        }

        #region 조회

        void LoadGrid()
        {
            // An empty Tag passes an empty code, and a null Tag passes null; the repository
            // decides what either means for the provider filter.
            var dt = ReportsRepository.REP_SProviderSalesSum(lbFrom.Text, lbTo.Text, txtEmployeeName.Tag?.ToString(), TimeSelected);
            // DrawGrid runs on the UI thread right after the query returns, so the screen waits
            // while the repository call runs.
            DrawGrid(dt);
        }

        void DrawGrid(DataTable dtResult)
        {
            try
            {
                // Keeping only the header row drops the previous result before new rows are added,
                // so reloads never duplicate rows.
                grdReport.Rows.Count = 1;

                // Captions are reapplied on every draw, after the row count is cut back to the
                // header.
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);

                // Both Height and HeightDisplay are set, so the header row stays 60 pixels tall
                // even with the grid's MinSize of 30.
                grdReport.Rows[0].Height = 60;
                grdReport.Rows[0].HeightDisplay = 60;

                grdReport.Redraw = true;

                // An empty result leaves just the header row. Any failure while filling shows its
                // message in a dialog instead of closing the screen.
                foreach (DataRow row in dtResult.Rows)
                {
                    // The column keys used below ("Provider", "Cash", "Credit", "Debit", "SPCash")
                    // must match the names in the grid's ColumnInfo resource. If a key does not
                    // match, the exception ends filling and falls into the catch.
                    var newrow = grdReport.Rows.Add();
                    
                    // A DBNull NAME becomes an empty string through ToString, so the provider cell
                    // is blank rather than failing.
                    newrow["Provider"] = row["NAME"]?.ToString();

                    // Each amount is parsed to a number and then formatted, so the grid holds
                    // display strings. Exports and e-mails therefore carry the formatted text.
                    newrow["Cash"] = clsUtil.str2float(row["LocallyPayment"]?.ToString()).ToString(PME_Common.PriceFormat);
                    newrow["Credit"] = clsUtil.str2float(row["CreditPayment"]?.ToString()).ToString(PME_Common.PriceFormat);
                    newrow["Debit"] = clsUtil.str2float(row["DebitPayment"]?.ToString()).ToString(PME_Common.PriceFormat);
                    // SPCash is filled from SPCashPayment. The cash column itself reads
                    // LocallyPayment.
                    newrow["SPCash"] = clsUtil.str2float(row["SPCashPayment"]?.ToString()).ToString(PME_Common.PriceFormat);
                }
            }
            catch (Exception ex)
            {
                // The message form is disposed as soon as its modal dialog closes. Rows added
                // before the failure stay in the grid.
                using (var message = new F_BAS_MESSAGE(String.Empty, ex.Message.ToString()))
                {
                    message.ShowDialog();
                }
            }
        }
        #endregion 조회


        #region 전체화면 상단 버튼 이벤트
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;
            this.LoadGrid();
        }

        /// <summary>
        /// 종업원 검색
        /// </summary>
        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            // The button toggles: with no provider chosen it opens the picker, otherwise it clears
            // the filter. Either way the grid reloads afterwards.
            if (string.IsNullOrEmpty(txtEmployeeName.Text))
            {
                // The picker is modal and disposed when the using block ends, after its selection
                // has been read.
                using (var form = new F_SELECT_PROVIDER())
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Name and code are trimmed, so padding from the picker never reaches the
                        // display or the query filter.
                        txtEmployeeName.Text = form.GetSelProviderName().Trim();
                        // The provider code is kept in Tag and is what the query filters on; Text
                        // is only the shown name.
                        txtEmployeeName.Tag = form.GetSelProviderCode().Trim();
                        // The button label switches to message 6137 while a provider is selected,
                        // so the next click clears the filter.
                        btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        // Cancelling the picker also clears the filter, so the screen always shows
                        // all providers after a cancelled pick.
                        txtEmployeeName.Text = string.Empty;
                        txtEmployeeName.Tag = string.Empty;
                        // Message 6100 is the same id the designer gives the button as LanguageID
                        // and Tag, so the label returns to its initial state.
                        btnEmployee.Text = clsConfig.getmsg("6100");
                    }
                }
            }
            else
            {
                txtEmployeeName.Text = string.Empty;
                txtEmployeeName.Tag = string.Empty;
                btnEmployee.Text = clsConfig.getmsg("6100");
            }

            // The reload runs on every path, whether a provider was picked, the pick was cancelled
            // or the filter was cleared.
            this.LoadGrid();
        }

        /// <summary>
        /// 닫기버튼 클릭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 하단리스트 기간 조회
        /// <summary>
        /// 시작일 조회 버튼
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If the start is later than the end, the start is pulled back to the end date so the
            // query never runs with an inverted range. DateTime.Parse throws if either label text
            // is not a valid date.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                // For example, if From is moved to the day after To, From becomes equal to To and
                // the query covers that single day.
                lbFrom.Text = lbTo.Text;
            }

            this.LoadGrid();
        }
        #endregion 하단리스트 기간 조회


        #region 하단 ReportBody 이동 버튼
        /// <summary>
        /// 위로이동 버튼 클릭
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls up by six rows per click; the grid's own limits govern how far TopRow can
            // go.
            grdReport.TopRow -= 6;
        }

        /// <summary>
        /// 아래로 이동 버튼 클릭
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls down by six rows per click.
            grdReport.TopRow += 6;
        }
        #endregion 하단 ReportBody 이동 버튼


        #region 하단 ReportBody Excel 버튼
        /// <summary> 
        /// 엑셀버튼 클릭
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the same file-name rule as the e-mail export so both outputs are named alike.
            MenuUtil.SaveGridToFiles(this.grdReport, clsConfig.getmsg("6671").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6671"), this.lbFrom.Text, this.lbTo.Text, false);
        }
        #endregion 하단 ReportBody Excel 버튼


        /// <summary>
        /// Releases the designer component container, then lets F_BASE dispose its own controls.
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
        /// Designer layout: it moves the inherited buttons and panels and hides btnRefresh and
        /// btnSave, so refreshing happens only through the date controls. It also makes the grid
        /// read-only with row selection and column layout taken from resources. txtEmployeeName is
        /// disabled, so only the provider picker can set its Text and Tag.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_SALES_SPROVIDER_SUM));
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.btnEmployee = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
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
            this.label1.Size = new System.Drawing.Size(557, 32);
            this.label1.TabIndex = 414;
            this.label1.Tag = "6671";
            this.label1.Text = "Service provider sales summary";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.grdReport);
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
            this.grdReport.Rows.DefaultSize = 18;
            this.grdReport.Rows.Count = 1;
            this.grdReport.Rows.MinSize = 30;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.Size = new System.Drawing.Size(924, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 478;
            this.grdReport.Tag = "6101|6672|6673|6852|7448";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
            // 
            // btnEmployee
            // 
            this.btnEmployee.BackColor = System.Drawing.Color.Transparent;
            this.btnEmployee.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnEmployee.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEmployee.DisableForeColor = System.Drawing.Color.White;
            this.btnEmployee.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnEmployee.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnEmployee.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnEmployee.LanguageID = "6100";
            this.btnEmployee.Location = new System.Drawing.Point(816, 9);
            this.btnEmployee.MouseDownForeColor = System.Drawing.Color.White;
            this.btnEmployee.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new System.Drawing.Size(182, 58);
            this.btnEmployee.TabIndex = 477;
            this.btnEmployee.Tag = "6100";
            this.btnEmployee.Text = "Select Provider";
            this.btnEmployee.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmployee.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmployee_MouseClick);
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(247)))));
            this.txtEmployeeName.Enabled = false;
            this.txtEmployeeName.Font = new System.Drawing.Font("Tahoma", 14.25F);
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
            this.label28.Location = new System.Drawing.Point(623, 13);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(187, 21);
            this.label28.TabIndex = 474;
            this.label28.Tag = "6104";
            this.label28.Text = "Search by Provider";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Export = false;
            this.label29.Location = new System.Drawing.Point(614, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 475;
            this.label29.Tag = "";
            // 
            // F_REP_SALES_SPROVIDER_SUM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlTopLine);
            this.Controls.Add(this.pnlCenter);
            this.Name = "F_REP_SALES_SPROVIDER_SUM";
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
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
