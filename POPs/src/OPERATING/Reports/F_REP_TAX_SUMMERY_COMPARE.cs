/*
 * Shows a report comparing the tax collected on sales with the tax on purchases for the chosen
 * date range, in two grids placed one above the other. On Load the tax setup is read into taxInfo,
 * the amount columns are formatted, click handlers are attached and LoadGrid runs. LoadGrid runs
 * two queries, fills one grid from each and adds a grand-total row to each grid. Date changes go
 * through btnRefresh_MouseClick, which orders the range and checks that the report can run before
 * reloading; the payout checkbox reloads directly. Excel export writes both grids, while email
 * sends only the sales grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using POPs.ETC;
using C1.Win.C1FlexGrid;
using Models;
using DorteRel.Helper;
using DorteRel.Repositories;
namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Controls used here but not declared in this class, such as the date labels, the arrow
    /// buttons and TimeSelected, are inherited through F_BASE.
    /// </summary>
    public class F_REP_TAX_SUMMERY_COMPARE : F_BASE
    {
        /// <summary>
        /// Null until Load runs; LoadGrid reads it for every row to decide how the tax percentage
        /// is shown.
        /// </summary>
        TaxInfoEx taxInfo;
        private System.ComponentModel.IContainer components;
        private PBIconButton btnClose;
        private POSLabel lblTitle;
        POSGrid grdSales;
        private POSPanel pnlCenter;
        private Panel pnlTopLine;
        private POSLabel label17;
        private POSLabel posLabel1;
        private POSLabel posLabel2;
        private POSLabel label2;
        private POSLabel label3;
        POSGrid gridPurchase;
        private PBIconCheckedButton chkPayoutTax;
        public F_REP_TAX_SUMMERY_COMPARE()
        {
            InitializeComponent();
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            btnSelectColumns.Visible = false;
            // This overrides the line above, so the column selector stays visible.
            btnSelectColumns.Visible = true;

            // Turns on time selection in the base form; the resulting TimeSelected is passed to
            // both queries and to the run check.
            CanTimeSelected = true;
        }

        private void F_REP_MENU_Load(object sender, EventArgs e)
        {
            // Tax setup must be loaded before LoadGrid, which matches each row's tax id against
            // it.
            taxInfo = Util.GetTaxInfo(true);
            InitNowDate();
            InitFooterStyle("total", grdSales);
            // Cells are written as strings already formatted with PriceFormat, so these column
            // formats matter mainly for values the grid computes itself, such as the total row.
            grdSales.Cols["TaxAmount"].Format = PME_Common.PriceFormat;
            grdSales.Cols["TaxableAmount"].Format = PME_Common.PriceFormat;
            gridPurchase.Cols["TaxAmount"].Format = PME_Common.PriceFormat;
            gridPurchase.Cols["TaxableAmount"].Format = PME_Common.PriceFormat;
            // Handlers are attached with +=, so this must run only once per form; a second call
            // would make each click reload twice.
            BtnEventList();
            LoadGrid();
        }

        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            // The date labels and arrow buttons reload on click, so changing the range refreshes
            // the report without a separate refresh button.
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Slashes are replaced in both message texts; the dialog's first argument also gets
            // underscores and a yyyyMMddHHmm stamp, so a different minute gives a different name.
            string title = clsConfig.getmsg("7260").Replace("/", " ");
            // Only the sales grid is passed to the email dialog; the purchase table is not
            // included.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("8108").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),  grdSales, title, lbFrom.Text, lbTo.Text);
        }

        void LoadGrid()
        {
            // Must run after the rows are added, because Subtotal sums the data rows present at
            // the time of the call; it is called once per grid at the end of the load.
            void SetSubTotalToGrid(POSGrid grid)
            {
                grid.Tree.Column = 0;
                grid.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                grid.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Existing subtotal rows are cleared first so a reload never stacks a second total
                // row.
                grid.Subtotal(AggregateEnum.Clear);
                // Group column -1 produces one grand-total row over the whole grid, summing only
                // TaxAmount; TaxableAmount gets no total.
                grid.Subtotal(AggregateEnum.Sum, -1, "", "TaxAmount", clsConfig.getmsg("1868"));
                CellStyle row = grid.Styles[CellStyleEnum.Subtotal0];
                row.BackColor = Color.Gray;
                row.ForeColor = Color.White;
                row.Font = new Font(grid.Font, FontStyle.Bold);
            }

            try
            {
                // Redraw stays off until both grids are filled. If the load throws, the catch does
                // not turn it back on.
                grdSales.Redraw = false;
                // Setting the count to 1 keeps only the header row and drops the old data rows and
                // the old total.
                grdSales.Rows.Count = 1;
                gridPurchase.Redraw = false;
                gridPurchase.Rows.Count = 1;
                // The call with the first flag true fills the sales grid; the range is passed as
                // the label text, not as parsed dates.
                DataTable dt = ReportsRepository.REP_TAX_SUMMERY(lbFrom.Text, lbTo.Text, TimeSelected, true, false,false,false);
                foreach (DataRow row in dt.Rows)
                {
                    Row gridRow = grdSales.Rows.Add();
                    // The row's tax id is matched against the setup loaded at Load; with no match,
                    // taxItem stays null and the row shows its snapshotted rate.
                    var taxItem = taxInfo.TaxItems.FirstOrDefault(x => x.Id == clsUtil.str2int32(row["SnapshotTaxId"].ToString()));
                    gridRow["TaxName"] = row["SnapshotTaxName"]?.ToString();
                    // A null or empty code is stored as an empty string.
                    gridRow["Code"] = string.IsNullOrEmpty(row["SnapshotCode"]?.ToString()) ? "" : row["SnapshotCode"]?.ToString();
                    // A tax with a positive MinTax has no single rate, so the percentage shows
                    // "--"; a tax missing from the current tax setup falls back to the rate
                    // snapshotted on the row, e.g. 8.25 becomes "8.3%".
                    gridRow["TaxPercentage"] = taxItem == null || taxItem.MinTax <= 0 ? clsUtil.str2float(row["SnapshotRate"]?.ToString()).ToString("0.#") + "%" : "--";
                    // The value is parsed to a float and written back as PriceFormat text, so the
                    // cell holds a string.
                    gridRow["TaxableAmount"] = clsUtil.str2float(row["TaxableAmount"]?.ToString()).ToString(PME_Common.PriceFormat);
                    gridRow["TaxAmount"] = clsUtil.str2float(row["TaxAmount"]?.ToString()).ToString(PME_Common.PriceFormat);
                    // The source DataRow is kept on the grid row so the raw query values stay
                    // reachable after formatting.
                    gridRow.UserData = row;
                }
                // The third flag takes the payout checkbox, so toggling it changes only the
                // purchase table; sales are queried with it fixed to false.
                dt = ReportsRepository.REP_TAX_SUMMERY(lbFrom.Text, lbTo.Text, TimeSelected, false, true, chkPayoutTax.Checked,false);
                // Fills the purchase grid the same way as the sales loop; the only difference is
                // the sign flip on the two amounts.
                foreach (DataRow row in dt.Rows)
                {
                    Row gridRow = gridPurchase.Rows.Add();
                    var taxItem = taxInfo.TaxItems.FirstOrDefault(x => x.Id == clsUtil.str2int32(row["SnapshotTaxId"].ToString()));
                    gridRow["TaxName"] = row["SnapshotTaxName"]?.ToString();
                    gridRow["Code"] = string.IsNullOrEmpty(row["SnapshotCode"]?.ToString()) ? "" : row["SnapshotCode"]?.ToString();
                    gridRow["TaxPercentage"] = taxItem == null || taxItem.MinTax <= 0 ? clsUtil.str2float(row["SnapshotRate"]?.ToString()).ToString("0.#") + "%" : "--";
                    // Purchase amounts come back negative, so they are sign-flipped for display; a
                    // stored -12.50 shows as 12.50 and sums into a positive total row.
                    gridRow["TaxableAmount"] = (clsUtil.str2float(row["TaxableAmount"]?.ToString()) * -1).ToString(PME_Common.PriceFormat);
                    gridRow["TaxAmount"] = (clsUtil.str2float(row["TaxAmount"]?.ToString()) * -1).ToString(PME_Common.PriceFormat);
                    gridRow.UserData = row;
                }
                // Both totals are added only after both grids are filled, so a failure during
                // either query skips the total rows.
                SetSubTotalToGrid(grdSales);
                SetSubTotalToGrid(gridPurchase);
                // Redraw is turned back on only once both grids are complete, so neither grid
                // repaints partway through the load.
                grdSales.Redraw = true;
                gridPurchase.Redraw = true;
            }
            catch (Exception ex)
            {
                // On failure, each grid keeps any rows already added before the exception, without
                // a total row.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A start later than the end is pulled back to the end, so the range is never
            // inverted.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            // When the report cannot run for this start, both grids are emptied so figures from an
            // earlier range are not left on screen.
            if (!ReportsRepository.CanRunTaxSummeryReport(lbFrom.Text,TimeSelected))
            {
                PME_Common.ShowMessageDialog(8158);
                grdSales.Rows.Count = 1;
                gridPurchase.Rows.Count = 1;
                return;
            }
            LoadGrid();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolling pages by nine rows and moves only the sales grid.
            grdSales.TopRow = grdSales.TopRow + 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the sales grid back nine rows, mirroring btnDown.
            grdSales.TopRow = grdSales.TopRow - 9;
        }

           private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
           // Sheet names are set on the grids before the save, because SaveGridToFiles reads them
           // from each grid passed in.
           string title = clsConfig.getmsg("8159").Replace("/", " ");
           grdSales.SheetName = clsConfig.getmsg("6222");
           gridPurchase.SheetName = clsConfig.getmsg("6221");
           // Both grids go into one file, each on the sheet named just above.
           MenuUtil.SaveGridToFiles(new SheetGrid[] { new SheetGrid(grdSales),new SheetGrid(gridPurchase)  }, title + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, title, lbFrom.Text, lbTo.Text, true, true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form that was opened with ShowDialog, and the caller
            // receives Cancel.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// This also fires when the checkbox state is set in the designer, before Load has run and
        /// before taxInfo is set; at that point the catch shows any error.
        /// </summary>
        private void chkPayoutTax_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads without the range ordering and run check done in btnRefresh_MouseClick, so
            // the current labels are queried as they are.
            LoadGrid();
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form dispose its own
        /// controls.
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
        /// Builds the layout, with the sales grid above the purchase grid inside pnlCenter and both
        /// column layouts read from resources. The payout checkbox starts checked, so the first
        /// load includes payout taxes in purchases, and Load is wired to F_REP_MENU_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_TAX_SUMMERY_COMPARE));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.grdSales = new ZENMETOR.Util.POSGrid();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkPayoutTax = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.gridPurchase = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSales)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchase)).BeginInit();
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
            this.btnSendEmail.Location = new System.Drawing.Point(3, 515);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.lblTitle.Size = new System.Drawing.Size(596, 32);
            this.lblTitle.TabIndex = 328;
            this.lblTitle.Tag = "6482";
            this.lblTitle.Text = "Tax Summery";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdSales
            // 
            this.grdSales.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdSales.AllowEditing = false;
            this.grdSales.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdSales.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdSales.BackColor = System.Drawing.Color.White;
            this.grdSales.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdSales.BRightSearch = false;
            this.grdSales.ColumnInfo = resources.GetString("grdSales.ColumnInfo");
            this.grdSales.Export = false;
            this.grdSales.ExtendLastCol = true;
            this.grdSales.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdSales.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSales.IncludeFilter = true;
            this.grdSales.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdSales.Location = new System.Drawing.Point(8, 105);
            this.grdSales.Margin = new System.Windows.Forms.Padding(0);
            this.grdSales.Name = "grdSales";
            this.grdSales.RowNumber = 0;
            this.grdSales.Rows.Count = 1;
            this.grdSales.Rows.DefaultSize = 18;
            this.grdSales.Rows.MinSize = 30;
            this.grdSales.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.grdSales.SheetName = null;
            this.grdSales.Size = new System.Drawing.Size(924, 271);
            this.grdSales.StyleInfo = resources.GetString("grdSales.StyleInfo");
            this.grdSales.TabIndex = 344;
            this.grdSales.Tag = "8048|7941|8109|8110|7806";
            this.grdSales.TagEx = null;
            this.grdSales.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)(((C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines)
            | C1.Win.C1FlexGrid.TreeStyleFlags.Flat)));
            this.grdSales.UseAutoSizeCol = false;
            this.grdSales.UserData2 = null;
            this.grdSales.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.grdSales.WidthPercent = 0;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkPayoutTax);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.gridPurchase);
            this.pnlCenter.Controls.Add(this.grdSales);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 345;
            this.pnlCenter.WidthPercent = 0;
            // 
            // chkPayoutTax
            // 
            this.chkPayoutTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPayoutTax.BackColor = System.Drawing.Color.Transparent;
            this.chkPayoutTax.Checked = true;
            this.chkPayoutTax.CheckedBackgroundImage = null;
            this.chkPayoutTax.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkPayoutTax.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPayoutTax.DisableImage = null;
            this.chkPayoutTax.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPayoutTax.ForeColor = System.Drawing.Color.Navy;
            this.chkPayoutTax.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkPayoutTax.LanguageID = "8132";
            this.chkPayoutTax.Location = new System.Drawing.Point(445, 25);
            this.chkPayoutTax.Name = "chkPayoutTax";
            this.chkPayoutTax.Size = new System.Drawing.Size(501, 30);
            this.chkPayoutTax.TabIndex = 20112;
            this.chkPayoutTax.TagEx = null;
            this.chkPayoutTax.Text = "Include Payout Taxes in Purchase";
            this.chkPayoutTax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPayoutTax.CheckedChanged += new System.EventHandler(this.chkPayoutTax_CheckedChanged);
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(11, 403);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20110;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoEllipsis = true;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(20, 394);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(219, 21);
            this.posLabel2.TabIndex = 20109;
            this.posLabel2.Tag = "8134";
            this.posLabel2.Text = "Tax on Purchases";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(11, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20108;
            // 
            // label3
            // 
            this.label3.AutoEllipsis = true;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(20, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(219, 21);
            this.label3.TabIndex = 20107;
            this.label3.Tag = "8133";
            this.label3.Text = "Tax on Sales";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridPurchase
            // 
            this.gridPurchase.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridPurchase.AllowEditing = false;
            this.gridPurchase.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.gridPurchase.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.gridPurchase.BackColor = System.Drawing.Color.White;
            this.gridPurchase.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.gridPurchase.BRightSearch = false;
            this.gridPurchase.ColumnInfo = resources.GetString("gridPurchase.ColumnInfo");
            this.gridPurchase.Export = false;
            this.gridPurchase.ExtendLastCol = true;
            this.gridPurchase.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.gridPurchase.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridPurchase.IncludeFilter = true;
            this.gridPurchase.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.gridPurchase.Location = new System.Drawing.Point(8, 420);
            this.gridPurchase.Margin = new System.Windows.Forms.Padding(0);
            this.gridPurchase.Name = "gridPurchase";
            this.gridPurchase.RowNumber = 0;
            this.gridPurchase.Rows.Count = 1;
            this.gridPurchase.Rows.DefaultSize = 18;
            this.gridPurchase.Rows.MinSize = 30;
            this.gridPurchase.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.ListBox;
            this.gridPurchase.SheetName = null;
            this.gridPurchase.Size = new System.Drawing.Size(924, 271);
            this.gridPurchase.StyleInfo = resources.GetString("gridPurchase.StyleInfo");
            this.gridPurchase.TabIndex = 345;
            this.gridPurchase.Tag = "8048|7941|8109|8110|7806";
            this.gridPurchase.TagEx = null;
            this.gridPurchase.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)(((C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines)
            | C1.Win.C1FlexGrid.TreeStyleFlags.Flat)));
            this.gridPurchase.UseAutoSizeCol = false;
            this.gridPurchase.UserData2 = null;
            this.gridPurchase.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2010Blue;
            this.gridPurchase.WidthPercent = 0;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.lblTitle);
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
            // F_REP_TAX_SUMMERY_COMPARE
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "F_REP_TAX_SUMMERY_COMPARE";
            this.Load += new System.EventHandler(this.F_REP_MENU_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSales)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPurchase)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
