/*
 * Shows a report of rejected orders in a grid for a date range, with per-column totals and an
 * optional filter. On load the range comes from the constructor or from InitNowDate. LoadGrid
 * fetches rows from ReportsRepository, narrows them with DoFilter using the stored CurrentFilter,
 * fills grdHeader and appends a grand-total row. The refresh, filter and column-picker buttons all
 * end by calling LoadGrid again. Double-clicking a data row opens the order's stored source data
 * as formatted JSON.
 */
#nullable disable
namespace POPs.OPERATING.Reports
{
    using C1.Win.C1FlexGrid;
    using ZENMETOR.Util;
    using Models.CSharp;
    using Models.Enum;
    using POPs.ETC;
    using POPs.OPERATING.Codes;
    using POPs.UTIL;
    using DorteRel.Repositories;
    using RENRAVEL.CustomControl.Buttons;
    using RENRAVEL.CustomControl.CheckedButtons;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>Summary description for rejected Order History.</summary>
    public class F_REP_REJECTED_ORDERS_N : F_BASE
	{
		/// <summary>Constructor</summary>
		public F_REP_REJECTED_ORDERS_N()
		{
            Init();
		}

        /// <summary>
        /// Opens the report on a fixed range given by the caller. The from/to buttons, their labels
        /// and the filter button are disabled, so that range and an unfiltered view cannot be
        /// changed from this form.
        /// </summary>
        public F_REP_REJECTED_ORDERS_N(string startDate, string endDate, bool isTimeSelected) : this()
		{
			this.startDate = startDate;
			this.endDate = endDate;

            EnableTime = isTimeSelected;
            btnFrom.Enabled = btnTo.Enabled = lbFrom.Enabled = lbTo.Enabled = false;
            btnFilter.Enabled = false;
        }

        /// <summary>
        /// Holds the criteria chosen in the filter dialog. Null means no filtering, and DoFilter
        /// then returns the repository table as it is.
        /// </summary>
        private Codes.F_CODE_FILTER_REJECTED_ORDERS_RPT.FilterRejectedOrdersReport CurrentFilter;

		/// <summary>
		/// Sets up the report form: builds the controls, sets the footer style for grdHeader, and
		/// shows only the keyboard and column-picker buttons on the side. Print, save, Excel and
		/// e-mail stay hidden.
		/// </summary>
		private void Init()
		{
			InitializeComponent();
			InitFooterStyle("TotalHeader", grdHeader);

            pnlCenter.SendToBack();

            VisiblePanel(true, true, true);
            chkGraphicChart.Visible = false;
            pnKeyboard.Visible = true;
            btnSelectColumns.Visible = true;
            CanTimeSelected = true;
            btnPrint.Visible = false;
            btnSave.Visible = false;
            btnExcel.Visible = false;
            btnSendEmail.Visible = false;
        }

        private void F_REP_REJECTED_ORDERS_N_Load(object sender, EventArgs e)
		{
			// Both strings must be non-blank to use the caller's range. Otherwise InitNowDate
			// fills the labels, and LoadGrid later reads its range from their text.
			if (!string.IsNullOrWhiteSpace(startDate) && !string.IsNullOrWhiteSpace(endDate))
			{
				lbFrom.Text = clsUtil.str2datetime(startDate).ToString();
				lbTo.Text = clsUtil.str2datetime(endDate).ToString();
			}
			else
			{
				InitNowDate();
			}

            LoadGrid();
            // Button handlers are attached here rather than in the designer, so they are wired
            // once per form load and only after the first grid fill.
            BtnEventList();
            CanTimeSelected = true;
        }

        private void LoadGrid()
        {
            LoadGrid(lbFrom.Text, lbTo.Text, grdHeader, CurrentFilter);
        }

        private void BtnEventList()
		{
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(BtnSelectColumns_MouseClick);
            btnFilter.MouseClick += new MouseEventHandler(BtnFilter_MouseClick);
        }

        private void BtnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // The first two grid columns are passed as the second argument to SelectColumnsToShow;
            // all other columns go through the column picker's normal choice.
            SelectColumnsToShow(grdHeader, grdHeader.Cols.OfType<Column>().Take(2).ToArray());
        }

        private void BtnFilter_MouseClick(object sender, MouseEventArgs e)
        {
            // The dialog gets the current filter so it can show the present criteria, and it is
            // disposed after use.
            using (var filterRejectedOrdersReport = new Codes.F_CODE_FILTER_REJECTED_ORDERS_RPT(CurrentFilter))
            {
                filterRejectedOrdersReport.ShowDialog();
                // OK stores the dialog's filter. Any other result clears the filter, so the reload
                // below shows all rejected orders in the range.
                if (filterRejectedOrdersReport.DialogResult == DialogResult.OK)
                {
                    btnFilter.Checked = false;
                    CurrentFilter = filterRejectedOrdersReport.Filter;
                }
                else
                {
                    CurrentFilter = null;
                    btnFilter.Checked = true;
                }
            }

            LoadGrid();
        }

        /// <summary>
        /// Fills the given grid for the given from/to label texts. The date texts are converted
        /// with ToHdateFormat before the repository call, and rows are filtered against
        /// CurrentFilter. Any exception is shown to the user in a message box.
        /// </summary>
        public void LoadGrid(string lbFrom, string lbTo, POSGrid grdHeader,
                                Codes.F_CODE_FILTER_REJECTED_ORDERS_RPT.FilterRejectedOrdersReport filters)
		{
			// 화면에 표시
			try
			{
				// Keeping one row leaves the fixed header row and removes earlier data and total
				// rows before the refill.
				grdHeader.Rows.Count = 1;
				// Redraw is turned off while rows are added and subtotals are built, and is
				// switched back on before the column-hiding step.
				grdHeader.Redraw = false;

                grdHeader.Cols["Guests"].Format = "#";
                grdHeader.Cols["SubTotal"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AmountWithoutCurrency);
				grdHeader.Cols["Discount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AmountWithoutCurrency);
				grdHeader.Cols["Surcharge"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AmountWithoutCurrency);
				grdHeader.Cols["DELCHARGE"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AmountWithoutCurrency);
				grdHeader.Cols["TableCharge"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AmountWithoutCurrency);
                grdHeader.Cols["Tip"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AmountWithoutCurrency);
                grdHeader.Cols["Tax"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AmountWithoutCurrency);
				grdHeader.Cols["roundoff"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AmountWithoutCurrency);
				grdHeader.Cols["Tamt"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AmountWithoutCurrency);

                DataTable dataTable = ReportsRepository.REP_RejectedOrdersReport(lbFrom.ToHdateFormat(), lbTo.ToHdateFormat());
                dataTable = DoFilter(dataTable, CurrentFilter);

                foreach (DataRow r in dataTable.Rows)
				{
					Row row = grdHeader.Rows.Add();

					// The total is computed from the raw source fields: AMT minus DC_ALL plus tip,
					// surcharge, tax, delivery charge, table charge and round-off. For example,
					// AMT 20, DC_ALL 2, TIP_AMT 3, Tax 1.5 and the rest 0 give 22.5. str2float is
					// called with false for each field.
					double tamt = clsUtil.str2float(r["AMT"], false)
						- clsUtil.str2float(r["DC_ALL"], false)
						+ clsUtil.str2float(r["TIP_AMT"], false)
						+ clsUtil.str2float(r["Surcharge"], false)
						+ clsUtil.str2float(r["Tax"], false)
						+ clsUtil.str2float(r["DEL_CHARGE"], false)
						+ clsUtil.str2float(r["TABLE_CHARGE"], false)
						+ clsUtil.str2float(r["ROUND_OFF"], false)
						;

					row["Reg_Date"] = r["FIRST_DATE"].ToString();
					row["ticketNumber"] = r["TicketNumber"].ToString();
					row["RefNumber"] = r["SOURCE_INVOICE_ID"].ToString();
					row["Guests"] = clsUtil.str2float(r["PERSON"]?.ToString(), false);
					row["CreatedDate"] = r["FIRST_DATE"].ToString();
					row["RejectedDate"] = r["REJECT_DATE"].ToString();
					row["Server"] = r["Server"].ToString();
                    row["SubTotal"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(r["AMT"].ToString(), true);
                    row["Discount"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(r["DC_AMT"].ToString(), true);
                    row["Surcharge"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(r["Surcharge"].ToString(), true);
                    row["DELCHARGE"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(r["DEL_CHARGE"].ToString(), true);
                    row["TableCharge"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(r["TABLE_CHARGE"].ToString(), true);
                    row["Tip"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(r["TIP_AMT"].ToString(), true);
                    row["Tax"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(r["Tax"].ToString(), true);
                    row["roundoff"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(r["ROUND_OFF"].ToString(), true);
                    row["Tamt"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(tamt.ToString());
					row["OrgSplitCheckNo"] = r["OrgSplitCheckNo"].ToString();
					row["Table"] = r["NAME"].ToString();
                    row["SourceType"] = DorteRel.Helper.Util.GetSourceTypeName((SourceTypeEnum)clsUtil.str2int32(r["SOURCE_TYPE"].ToString()));

                    // The source DataRow is kept on the grid row so the double-click handler can
                    // read SOURCE_DATA. Total rows added later have no UserData.
                    row.UserData = r;
				}

				grdHeader.Tree.Column = 0;
				grdHeader.Tree.Style = TreeStyleFlags.Lines | TreeStyleFlags.Symbols;
				grdHeader.SubtotalPosition = SubtotalPositionEnum.BelowData;
				// Clearing first stops repeated loads from stacking total rows. Each Sum call with
				// group -1 then adds its column to a single grand-total row below the data,
				// captioned with message 1868.
				grdHeader.Subtotal(AggregateEnum.Clear);
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Guests", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Subtotal", clsConfig.getmsg("1868"));
				grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Discount", clsConfig.getmsg("1868"));
				grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Surcharge", clsConfig.getmsg("1868"));
				grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "DELCHARGE", clsConfig.getmsg("1868"));
				grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "TableCharge", clsConfig.getmsg("1868"));
				grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tip", clsConfig.getmsg("1868"));
				grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
				grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "roundoff", clsConfig.getmsg("1868"));
				grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tamt", clsConfig.getmsg("1868"));

				grdHeader.ExtendLastCol = true;
				// The grand-total row is drawn in bold white on gray to set it apart from the data
				// rows.
				CellStyle cs = grdHeader.Styles[CellStyleEnum.GrandTotal];
				cs.BackColor = Color.Gray;
				cs.ForeColor = Color.White;
				cs.Font = new Font(grdHeader.Font, FontStyle.Bold);
				grdHeader.Redraw = true;

                // Runs after Redraw is turned back on and after the totals are built.
                PME_Common.HideColumnHandler(grdHeader);
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message);
			}
		}

        /// <summary>This function is used for closing the window.</summary>
        private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // Both labels are parsed as dates. If From is later than To, From is moved to To, so
            // the range is never reversed. For example, From 5 May and To 3 May become 3 May to 3
            // May.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls nine rows per press, and only when the grid has focus. The grid control
            // handles the range of TopRow.
            if (grdHeader.Focused)
                grdHeader.TopRow = grdHeader.TopRow - 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
                grdHeader.TopRow = grdHeader.TopRow + 9;
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Moves the first visible column five columns per press, again only while the grid has
            // focus.
            if (grdHeader.Focused)
                grdHeader.LeftCol = grdHeader.LeftCol - 5;
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
                grdHeader.LeftCol = grdHeader.LeftCol + 5;
        }

        /// <summary>Double click to see the details of the Orders.</summary>
        private void grdHeader_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Row 0 is the header, so only rows from 1 to the last existing row are handled.
                if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row)
                {
                    // Grand-total rows carry no DataRow and are ignored.
                    if (grdHeader.Rows[grdHeader.Row].UserData == null) return;
                    DataRow row = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
                    string orderDetails = row["SOURCE_DATA"].ToString();
                    // The order's SOURCE_DATA text is pretty-printed as JSON and shown in a modal
                    // text dialog. Any failure is written to the error log and a general
                    // data-processing error dialog is shown.
                    using (var formMessage = new F_BAS_MESSAGE_TEXTAREA(DorteRel.Helper.Util.PrettyJson(orderDetails)))
                    {
                        formMessage.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Builds a single predicate by starting from True and adding an And clause for each
        /// criterion that is set. Unset criteria add nothing, so a filter with every field empty
        /// matches all rows.
        /// </summary>
        private DataTable DoFilter(DataTable dataTable, Codes.F_CODE_FILTER_REJECTED_ORDERS_RPT.FilterRejectedOrdersReport filterData)
        {
            if (filterData == null)
            {
                return dataTable;
            }

            var results = dataTable.Rows.OfType<DataRow>().AsQueryable();
            var searchExpression = DorteRel.Helper.PredicateBuilder.True<DataRow>();

            if (filterData.InvoiceNumberFilter != null &&
                !string.IsNullOrWhiteSpace(filterData.InvoiceNumberFilter.InvoiceNumber))
            {
                // Invoice and ticket numbers must match exactly as strings, with no trimming or
                // partial matching.
                searchExpression = DorteRel.Helper.PredicateBuilder.And(searchExpression, m => m["SOURCE_INVOICE_ID"].ToString().Equals(filterData.InvoiceNumberFilter.InvoiceNumber));
            }

            if (filterData.TicketNumberFilter != null &&
                !string.IsNullOrWhiteSpace(filterData.TicketNumberFilter.TicketNumber))
            {
                searchExpression = DorteRel.Helper.PredicateBuilder.And(searchExpression, m => m["TicketNumber"].ToString().Equals(filterData.TicketNumberFilter.TicketNumber));
            }

            // Order types match when a row's BUSI_TYPE is one of the selected values. An empty or
            // null array skips this check.
            if (filterData.OrdersType != null && filterData.OrdersType.Length > 0)
            {
                searchExpression = DorteRel.Helper.PredicateBuilder.And(searchExpression, m => filterData.OrdersType.Contains(m["BUSI_TYPE"].ToString()));
            }

            // The value "-1" means "any" for the server and source-type choices. For example,
            // ServerEmployee "-1" with TicketNumber "105" applies only the ticket test.
            if (!string.IsNullOrWhiteSpace(filterData.ServerEmployee) && !filterData.ServerEmployee.Equals("-1"))
            {
                searchExpression = DorteRel.Helper.PredicateBuilder.And(searchExpression, m => m["SERVER_EMPCODE"].ToString().Equals(filterData.ServerEmployee));
            }

            if (!string.IsNullOrWhiteSpace(filterData.SourceTypeId) && !filterData.SourceTypeId.Equals("-1"))
            {
                searchExpression = DorteRel.Helper.PredicateBuilder.And(searchExpression, m => m["SOURCE_TYPE"].ToString().Equals(filterData.SourceTypeId));
            }

            var whereResult = dataTable.Rows.OfType<DataRow>().AsQueryable().Where(searchExpression);
            // CopyToDataTable throws on an empty sequence, so no match returns a new empty
            // DataTable instead. It has no columns, but LoadGrid only reads columns from rows, so
            // it simply adds none.
            return whereResult != null && whereResult.Any() ? whereResult.CopyToDataTable() : new DataTable();
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {

        }

        #region Dispose
        #region protected override void Dispose(bool disposing)
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only during an explicit dispose, then lets F_BASE
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_REJECTED_ORDERS_N));
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlGrids = new ZENMETOR.Util.POSPanel();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            this.pnlGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).BeginInit();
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
            // btnFilter
            // 
            this.btnFilter.Visible = true;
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
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(1, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(596, 32);
            this.lblTitle.TabIndex = 328;
            this.lblTitle.Tag = "8917";
            this.lblTitle.Text = "Rejected Orders History";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.btnRight);
            this.pnlCenter.Controls.Add(this.btnLeft);
            this.pnlCenter.Controls.Add(this.pnlGrids);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(7, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 346;
            this.pnlCenter.WidthPercent = 0;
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
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BackgroundImage = NResource.btnRight_on;
            this.btnRight.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRight.DisableImage = NResource.btnRight_off;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(940, 638);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnRight.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRight.MouseDownImage = NResource.btnRight_click;
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(58, 58);
            this.btnRight.TabIndex = 20021;
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BackgroundImage = NResource.btnLeft_on;
            this.btnLeft.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.DisableImage = NResource.btnLeft_off;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(940, 580);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeft.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLeft.MouseDownImage = NResource.btnLeft_click;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(58, 58);
            this.btnLeft.TabIndex = 20020;
            this.btnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // pnlGrids
            // 
            this.pnlGrids.AutoScroll = true;
            this.pnlGrids.ColumnsPerRow = 0;
            this.pnlGrids.Controls.Add(this.grdHeader);
            this.pnlGrids.Export = false;
            this.pnlGrids.Location = new System.Drawing.Point(9, 71);
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.Row = 0;
            this.pnlGrids.Size = new System.Drawing.Size(928, 625);
            this.pnlGrids.TabIndex = 20033;
            this.pnlGrids.WidthPercent = 0;
            // 
            // grdHeader
            // 
            this.grdHeader.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdHeader.AllowEditing = false;
            this.grdHeader.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdHeader.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdHeader.AutoResize = false;
            this.grdHeader.BackColor = System.Drawing.Color.White;
            this.grdHeader.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdHeader.BRightSearch = false;
            this.grdHeader.ColumnInfo = resources.GetString("grdHeader.ColumnInfo");
            this.grdHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHeader.Export = false;
            this.grdHeader.ExtendLastCol = true;
            this.grdHeader.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHeader.IncludeFilter = true;
            this.grdHeader.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdHeader.Location = new System.Drawing.Point(0, 0);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.SheetName = null;
            this.grdHeader.Size = new System.Drawing.Size(928, 625);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 20031;
            this.grdHeader.Tag = "1654|7684|6932|6414|7223|8918|1030|6927|7612|2171|6070|1376|1517|6631|1836|5041|81" +
    "50|1868|5255";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = ((C1.Win.C1FlexGrid.TreeStyleFlags)((((C1.Win.C1FlexGrid.TreeStyleFlags.Symbols | C1.Win.C1FlexGrid.TreeStyleFlags.Lines) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.ButtonBar) 
            | C1.Win.C1FlexGrid.TreeStyleFlags.Leaf)));
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.DoubleClick += new System.EventHandler(this.grdHeader_DoubleClick);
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
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_REJECTED_ORDERS_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_REJECTED_ORDERS_N";
            this.Load += new System.EventHandler(this.F_REP_REJECTED_ORDERS_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            this.pnlGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set only by the range constructor. Blank values make the load handler use InitNowDate
        /// instead.
        /// </summary>
        private readonly string startDate;
		private readonly string endDate;

		System.Data.DataTable _dataTable = new System.Data.DataTable();
        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
        public ZENMETOR.Util.POSGrid posGrid1;
        private ZENMETOR.Util.POSPanel pnlGrids;
        /// <summary>
        /// The report grid that LoadGrid fills and all scroll, column-picker and double-click
        /// handlers act on.
        /// </summary>
        public ZENMETOR.Util.POSGrid grdHeader;
    }
}
