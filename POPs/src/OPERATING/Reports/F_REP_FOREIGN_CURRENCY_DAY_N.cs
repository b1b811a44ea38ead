/*
 * Shows foreign currency sales per day in a grid for the date range held in the inherited from and
 * to labels. On load the form sets the dates, wires the inherited buttons to handlers, creates the
 * total-row style and fills the grid. After that every date change goes through the refresh
 * handler into LoadGrid, which replaces all data rows with the result of the repository query.
 * Each row shows the day, the currency name and the amount in that currency's format, and a last
 * row sums the amounts divided by their conversion rates. Excel export and email both pass the
 * grid and the date labels to shared helpers.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using POPs.UTIL;
using System.Text;
using System.Data.SqlClient;
using POPs.ETC;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// The date labels, side buttons, TimeSelected and the grid helpers used below all come from
    /// F_BASE.
    /// </summary>
    public class F_REP_FOREIGN_CURRENCY_DAY_N : F_BASE
    {
        /// <summary>
        /// Holds the most recent query result and is replaced on every LoadGrid call.
        /// </summary>
        private DataTable _dataTable = new DataTable();
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        /// <summary>
        /// Stays null until AddStyle runs during Load.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle TotalStyle;
        private IContainer components;
        private POSLabel lblTitle;
        private POSPanel pnlCenter;

        private POSGrid grdReport;
        private PBIconButton btnClose;
        private Panel pnlTopLine;
        private POSLabel label17;

        /// <summary>
        /// Print and save are hidden here. Time selection is turned on so that TimeSelected can
        /// narrow the query.
        /// </summary>
        public F_REP_FOREIGN_CURRENCY_DAY_N()
        {
            this.InitializeComponent();
            this.pnlCenter.SendToBack();
            this.VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }


        /// <summary>
        /// InitNowDate runs first, so the labels already hold dates when LoadGrid reads and parses
        /// them.
        /// </summary>
        private void F_REP_FOREIGN_CURRENCY_DAY_N_Load(object sender, EventArgs e)
        {
            InitNowDate();
            BtnEvent();
            AddStyle();
            LoadGrid();
        }

        /// <summary>
        /// The "Total" style must exist before LoadGrid runs, because the total row takes its style
        /// from it.
        /// </summary>
        private void AddStyle()
        {
            this.TotalStyle = this.grdReport.Styles.Add("Total");
            this.TotalStyle.ForeColor = Color.White;
            this.TotalStyle.BackColor = Color.Black;
        }

        /// <summary>
        /// Each handler is attached with +=, so this runs only once, from Load; a second call would
        /// fire every handler twice per click.
        /// </summary>
        private void BtnEvent()
        {
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            // The date buttons and labels all lead to the same refresh, so the grid reloads after
            // either end of the range changes.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);

        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, null);
        }

        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Message 6711 serves as both the subject and the title, and it is the same id as the
            // title label's Tag.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6711"), this.grdReport, clsConfig.getmsg("6711"), this.lbFrom.Text, this.lbTo.Text, false);
        }

        private void LoadGrid()
        {
            try
            {
                // Keeping one row clears the previous results but leaves the header row, because
                // LoadGrid runs again on every date change.
                grdReport.Rows.Count = 1;
                // Redraw is switched off while rows are added and turned back on before the total
                // row goes in. An exception skips line 119, so the grid stays in no-redraw mode
                // after an error.
                grdReport.Redraw = false;

                // The label texts and TimeSelected go to the query as they are, so the labels must
                // hold a valid range at this point.
                _dataTable = DorteRel.Repositories.ReportsRepository.REP_FOREIGN_CURRENCY_SALES_BY_DAY(lbFrom.Text, lbTo.Text, TimeSelected);
                // The sort runs before any data rows are added, so it orders nothing that LoadGrid
                // fills in. The rows then appear in the order the query returns them.
                grdReport.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, 0);
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);
                grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
                grdReport.AllowEditing = false;
                double total = 0;
                foreach (DataRow dr in _dataTable.Rows)
                {
                    // The format is chosen per row from CurrencyCode, so rows in different
                    // currencies can show different numbers of decimals.
                    string CurrencyFormatt = POPs.UTIL.PME_Common.CurrencyFormat(dr["CurrencyCode"]?.ToString());

                    var amount = clsUtil.str2float(dr["TotalAmount"]?.ToString()).ToString(CurrencyFormatt);

                    Row rw = grdReport.Rows.Add();
                    // SaleDay is parsed and then shown as a short date in the current culture.
                    rw[0] = clsUtil.str2datetime(dr["SaleDay"]?.ToString()).ToShortDateString();
                    rw[1] = dr["CurrencyName"]?.ToString();
                    rw[2] = amount;

                    // The day's amount is divided by its conversion rate to give a home-currency
                    // value; a rate that parses to zero is treated as 1 so the division never
                    // fails. With an amount of 50.00 and a rate of 0.5 this adds 100 to the total.
                    total += clsUtil.str2float(amount) / (clsUtil.str2float(dr["CurrencyConvRate"]?.ToString()) == 0?1: clsUtil.str2float(dr["CurrencyConvRate"]?.ToString()));

                }

                grdReport.Redraw = true;

                // The total row is added only when the query returned rows, so an empty range
                // leaves just the header row.
                if (_dataTable.Rows.Count > 0)
                {
                    Row rw2 = grdReport.Rows.Add();
                    // Message 1645 labels the total row; the same id also appears in the grid's
                    // Tag.
                    rw2[0] = clsConfig.getmsg("1645");
                    // The total uses the price format, while each day's amount uses its own
                    // currency's format.
                    rw2[2] =total.ToString(POPs.UTIL.PME_Common.PriceFormat);
                    rw2.Style = TotalStyle;
                }
            }
            catch (SqlException ex)
            {
                // Both handlers only show the message and do not rethrow. Any rows added before
                // the error stay in the grid.
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Both date buttons and both date labels share this handler, so any change to either end
        /// of the range reloads the grid.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // When the start date is later than the end date, the start is moved to the end, so
            // the query always gets a range that runs forward.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // The 9 is passed to GridRowUpDown with every up and down press.
            GridRowUpDown(grdReport, POPs.ETC.F_BASE.UpDown.Down, 9);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            GridRowUpDown(grdReport, POPs.ETC.F_BASE.UpDown.Up, 9);
        }

        /// <summary>
        /// Unlike the refresh handler, this one leaves the dates unchanged when the start is after
        /// the end. It shows error 1320 and skips the reload.
        /// </summary>
        private void rbTenderOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE("Error", ZENMETOR.Util.clsConfig.getmsg("1320")))
                {
                    msg.ShowDialog();
                }
            }
            else
            {
                LoadGrid();
            }
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name gets a minute-level timestamp, so two exports made in the same minute
            // get the same name.
            MenuUtil.SaveGridToFiles(this.grdReport, ZENMETOR.Util.clsConfig.getmsg("6711")
                + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true,
               clsConfig.getmsg("6711"), this.lbFrom.Text, this.lbTo.Text, false);

        }

        /// <summary>
        /// Releases the designer's component container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 폼디자이너 생성코드
        /// <summary>
        /// The refresh button is hidden because date changes already trigger the reload. The grid
        /// is set up with three columns for day, currency and amount, and sorting is turned off.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_FOREIGN_CURRENCY_DAY_N));
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.grdReport = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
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
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(11, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(596, 32);
            this.lblTitle.TabIndex = 328;
            this.lblTitle.Tag = "6711";
            this.lblTitle.Text = "Foreign Currencies Sales by Days";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // grdReport
            // 
            this.grdReport.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdReport.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdReport.BackColor = System.Drawing.Color.White;
            this.grdReport.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdReport.BRightSearch = false;
            this.grdReport.ColumnInfo = "3,0,0,0,0,100,Columns:0{Width:318;}\t1{Width:313;Style:\"Format:\"\"N0\"\";TextAlign:Ge" +
    "neralCenter;\";}\t2{Width:158;Style:\"TextAlign:GeneralCenter;\";}\t";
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
            this.grdReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdReport.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdReport.Size = new System.Drawing.Size(924, 621);
            this.grdReport.StyleInfo = resources.GetString("grdReport.StyleInfo");
            this.grdReport.TabIndex = 346;
            this.grdReport.Tag = "1919|6697|1645";
            this.grdReport.TagEx = null;
            this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdReport.UseAutoSizeCol = false;
            this.grdReport.UserData2 = null;
            this.grdReport.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdReport.WidthPercent = 0;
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
            this.pnlTopLine.Controls.Add(this.lblTitle);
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
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_FOREIGN_CURRENCY_DAY_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_FOREIGN_CURRENCY_DAY_N";
            this.Load += new System.EventHandler(this.F_REP_FOREIGN_CURRENCY_DAY_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion 폼디자이너 생성코드    
    }
}
