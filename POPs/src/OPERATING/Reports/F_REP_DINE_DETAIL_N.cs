/*
 * Shows receipts for a chosen period in a header grid, with a lower grid for the selected
 * receipt's items or payments and a house-account summary below. Every reload goes through the
 * instance LoadGrid. It rebuilds the query filters from CurrentFilter and calls the static
 * LoadGrid, which queries the repository, narrows the rows in memory with DoFilter, and fills the
 * header grid with payment columns and a grand total. Each header row keeps its source DataRow in
 * UserData, and a selection change reads HDATE and HNO from it to run DrawDetailGrid or
 * DrawPaymentGrid, chosen by CurrentFilter. The constructors set the period and filters before
 * Load, which does the first reload; the filter dialog and the date controls reload afterwards.
 * Excel and e-mail export join the header grid with whichever lower grid is visible inside the
 * hidden posGrid1.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using POPs.ETC;
using POPs.OPERATING.Codes;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static POPs.OPERATING.Codes.F_CODE_FILTER_DINE_DETAIL_SALES_RPT;

namespace POPs.OPERATING.Reports {
    /// <summary>
    /// A report form built on F_BASE that reuses its inherited buttons, date labels and keyboard
    /// panel. The static LoadGrid and DoFilter need no form instance, so other screens can fill
    /// their own grids with them.
    /// </summary>
    public class F_REP_DINE_DETAIL_N : F_BASE {

        #region variables
        // local variable
        private DataTable _dataTable = new DataTable();
        /// <summary>
        /// Query filters sent to the repository for the header query. Filters given to a
        /// constructor stay here across reloads, while LoadGrid swaps out the dialog-owned filter
        /// types on each call.
        /// </summary>
        private QueryFilterCollection filters = new QueryFilterCollection();
        /// <summary>
        /// Set only by the period constructor. When both dates are non-blank, Load writes them into
        /// the date labels instead of using today's dates.
        /// </summary>
        private string startDate;
        private string endDate;
        private static int idx = 15;
        private static int startIndex = 15;
        /// <summary>
        /// The last result of the filter dialog after OK, or null. Null means sale data, no
        /// in-memory filtering, item detail rather than payments, and no combo sub-menu lines.
        /// </summary>
        private FilterDetailSales CurrentFilter = null;

        private System.ComponentModel.IContainer components = null;
        private POSLabel lblTitle;
        private POSPanel pnlCenter;
        private PBIconButton btnClose;
        private Panel pnlTopLine;
        private POSLabel label17;
        private PBBImgButton btnRight;
        private PBBImgButton btnLeft;
        public POSGrid grdHeader;
        public POSGrid grdDetail;
        /// <summary>
        /// A hidden grid used only by the Excel and e-mail handlers, which fill it with the header
        /// grid joined to the visible lower grid before exporting.
        /// </summary>
        public POSGrid posGrid1;
        /// <summary>
        /// Starts hidden in InitializeComponent, so item detail is shown until a filter with
        /// payment info is chosen.
        /// </summary>
        public POSGrid grdPayment;
        private POSPanel pnlGrids;
        /// <summary>
        /// Filled by the static LoadGrid from the house-account summary. The Excel handler exports
        /// it as a second grid with its own caption.
        /// </summary>
        public POSGrid grdHouseAccount;
        private POSLabel posLabel9;

        #endregion

        #region Event Handlers
        /// <summary>
        /// Used on its own and as the base of the period constructor. Without a period, Load takes
        /// the dates from InitNowDate.
        /// </summary>
        public F_REP_DINE_DETAIL_N() {
            Init();
        }

        /// <summary>
        /// F_REP_DINE_DETAIL_N 의 초기화 함수입니다. 
        /// </summary>
        public F_REP_DINE_DETAIL_N(object logParameter) : base(logParameter) {
            Init();
        }

        /// <summary>
        /// Used when the report is opened from another screen with a fixed period. The date and
        /// filter buttons are disabled so the period and filters given here stay as they are.
        /// </summary>
        public F_REP_DINE_DETAIL_N(string startDate, string endDate, bool isTimeSelected, QueryFilterCollection filters = null) : this() {
            // Kept as text and converted with clsUtil.str2datetime only in Load, after the labels
            // exist.
            this.startDate = startDate;
            this.endDate = endDate;

            // Tells the base form whether the given period includes a time of day. Load then
            // passes the base form's TimeSelected to every query.
            EnableTime = isTimeSelected;

            btnFrom.Enabled = btnTo.Enabled = lbFrom.Enabled = lbTo.Enabled = false;
            btnFilter.Enabled = false;

            // The incoming filters are copied into this form's own collection, so the caller's
            // collection is not held.
            if (filters != null) this.filters.AddFilters(filters.QueryFilters);
        }

        /// <summary>
        /// Chains through the log-parameter constructor with the order type name. The filter
        /// collection is then replaced so this screen shows only that order type.
        /// </summary>
        public F_REP_DINE_DETAIL_N(Models.Order.OrderTypeEnum orderType) : this(orderType.ToString()) {
            // The collection filled by the chained constructor is replaced with a new one, so this
            // instance starts with the order-type filter as its only entry.
            filters = new QueryFilterCollection();
            var orderTypeQueryFilter = new OrderTypeQueryFilter();
            orderTypeQueryFilter.AddType(orderType);
            filters.AddFilter(orderTypeQueryFilter);

            switch (orderType) {
                // Catering orders show an outstanding balance and a collection date; the
                // split-check column is hidden and the title tag is switched.
                case Models.Order.OrderTypeEnum.Catering:
                    grdHeader.Cols["Balance"].Visible = true;
                    grdHeader.Cols["CollectDate"].Visible = true;
                    grdHeader.Cols["OrgSplitCheckNo"].Visible = false;
                    lblTitle.Tag = "7730";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared by every constructor. InitializeComponent must run first because every later line
        /// uses controls it creates. The footer style names set here are the keys the draw methods
        /// later look up; TotalDetails is the one applied to the lower grids' total rows.
        /// </summary>
        private void Init() {
            InitializeComponent();
            InitFooterStyle("TotalHeader", grdHeader);
            InitFooterStyle("TotalDetails", grdDetail);
            pnlCenter.SendToBack();
            VisiblePanel(top: true, left: true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            pnKeyboard.Visible = true;

            btnSelectColumns.Visible = true;

            // The detail grid draws its item-and-modifier tree in column 0.
            grdDetail.Tree.Style = TreeStyleFlags.Simple;

            grdDetail.Tree.Column = 0;
        }
        #endregion

        #region Button Click Event Handlers
        /// <summary>
        /// Runs once when the form is shown and performs the first load. BtnEventList is called
        /// only here, because each += attaches another handler, and a second call would make every
        /// click reload twice.
        /// </summary>
        private void F_REP_DETAIL_N_Load(object sender, EventArgs e) {
            if (!string.IsNullOrWhiteSpace(startDate) && !string.IsNullOrWhiteSpace(endDate)) {
                // The labels hold the period as DateTime text. btnRefresh_MouseClick parses this
                // text back, and LoadGrid passes it unchanged to the repository.
                lbFrom.Text = clsUtil.str2datetime(startDate).ToString();
                lbTo.Text = clsUtil.str2datetime(endDate).ToString();
            }
            else {
                InitNowDate();
            }
            // These two fields are static, so every open copy of this form shares them; they are
            // set back to 15 on each load so a value left by an earlier screen does not carry
            // over.
            idx = startIndex = 15;

            // Captions are looked up by message ID at run time. The catering constructor is the
            // code here that makes these two columns visible.
            grdHeader.Cols["Balance"].Caption = clsConfig.getmsg(1609);
            grdHeader.Cols["CollectDate"].Caption = clsConfig.getmsg(6662);
            LoadGrid();
            BtnEventList();

            CanTimeSelected = true;
        }

        /// <summary>
        /// Every refresh path comes here: Load, the date controls, the filter dialog and both
        /// text-change handlers. The period comes from the label text and the time flag from the
        /// base form.
        /// </summary>
        private void LoadGrid() {
            // Drop every filter type that the filter dialog owns before adding the current ones
            // again, so repeated reloads never stack duplicates. Filters passed into a
            // constructor, such as the order type, are not in this list and stay in place.
            filters.RemoveAll(m =>
                   m.GetType() == typeof(InvoiceNumberQueryFilter) ||
                   m.GetType() == typeof(TicketNumberQueryFilter) ||
                   m.GetType() == typeof(ChargeTypeQueryFilter) ||
                   m.GetType() == typeof(TableGroupQueryFilter) ||
                   m.GetType() == typeof(TableNameQueryFilter) ||
                   m.GetType() == typeof(TableTypeQueryFilter) ||
                   m.GetType() == typeof(SeatsQueryFilter)
            );

            // Each part of the dialog filter is optional; only the parts that were set are added.
            if (CurrentFilter?.InvoiceNumberFilter != null) filters.AddFilter(CurrentFilter?.InvoiceNumberFilter);
            if (CurrentFilter?.TicketNumberFilter != null) filters.AddFilter(CurrentFilter?.TicketNumberFilter);
            if (CurrentFilter?.ChargeType != null) filters.AddFilter(CurrentFilter?.ChargeType);
            if (CurrentFilter?.TableGroup != null) filters.AddFilter(CurrentFilter?.TableGroup);
            if (CurrentFilter?.TableName != null) filters.AddFilter(CurrentFilter?.TableName);
            if (CurrentFilter?.TableType != null) filters.AddFilter(CurrentFilter?.TableType);
            if (CurrentFilter?.Seats != null) filters.AddFilter(CurrentFilter?.Seats);

            // CurrentFilter is passed as well, so the static method can choose sale data and apply
            // the order-type and employee conditions, which are not part of the query filters.
            LoadGrid(lbFrom.Text, lbTo.Text, grdHeader, grdDetail, grdHouseAccount, filters, TimeSelected, CurrentFilter);
        }

        #region BtnEventList

        /// <summary>
        /// Attaches handlers to buttons inherited from the base form. btnFrom, btnTo and both date
        /// labels all reload the report through btnRefresh_MouseClick.
        /// </summary>
        private void BtnEventList() {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnSendEmail.MouseClick += BtnSendEmail_MouseClick;
            btnSelectColumns.MouseClick += BtnSelectColumns_MouseClick;
            btnFilter.MouseClick += BtnFilter_MouseClick;
        }

        /// <summary>
        /// Opens the column chooser for the header grid and passes its first two columns as a
        /// separate array.
        /// </summary>
        private void BtnSelectColumns_MouseClick(object sender, MouseEventArgs e) {
            SelectColumnsToShow(grdHeader, grdHeader.Cols.OfType<Column>().Take(2).ToArray());
        }
        private void BtnFilter_MouseClick(object sender, MouseEventArgs e) {
            // OK takes the dialog's filter; any other result clears the filter completely, so the
            // report falls back to the unfiltered view.
            using (F_CODE_FILTER_DINE_DETAIL_SALES_RPT filter = new F_CODE_FILTER_DINE_DETAIL_SALES_RPT(CurrentFilter, false)) {
                filter.ShowDialog();

                if (filter.DialogResult == DialogResult.OK) {
                    btnFilter.Checked = false;
                    CurrentFilter = filter.Filter;
                } else {
                    CurrentFilter = null;
                    btnFilter.Checked = true;
                }
            }
            // The header is reloaded before the lower grids are switched, so the selection handler
            // below reads UserData from rows built with the new filter.
            LoadGrid();

            // Payment info and item detail share the same spot on screen, so exactly one of the
            // two grids is visible at a time.
            grdPayment.Visible = CurrentFilter?.ShowPaymentInfo ?? false;
            grdDetail.Visible = !(CurrentFilter?.ShowPaymentInfo ?? false);
            // Redraw the lower grid for the row still selected, now in the mode the new filter
            // asks for.
            grdHeader_SelChange_1(null, null);
        }
        /// <summary>
        /// While the export table is built, drawing and input are turned off on the three grids.
        /// The finally block turns them back on whether or not the join or the dialog throws.
        /// </summary>
        void BtnSendEmail_MouseClick(object sender, MouseEventArgs e) {
            try {
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdPayment.Redraw = false;

                grdHeader.Enabled = false;
                grdDetail.Enabled = false;
                grdPayment.Enabled = false;


                // Clear the header selection before joining the grids for export.
                grdHeader.Row = -1;
                // The export joins each receipt with whichever lower grid is showing, items or
                // payments.
                DataTable header = MenuUtil.JoinTwoGrids(grdHeader, grdDetail.Visible ? grdDetail : grdPayment, 4);
                posGrid1.DataSource = header;
                PME_Common.HideColumnHandler(posGrid1);

                // A slash cannot appear in a file name, so it is replaced in the attachment name,
                // which ends in a yyyyMMddHHmm stamp.
                ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("1079").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), posGrid1, clsConfig.getmsg("1079"), lbFrom.Text, lbTo.Text);
            } catch {

            } finally {
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
                grdPayment.Redraw = true;
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
                grdPayment.Enabled = true;
            }
        }
        /// <summary>
        /// Static so other screens can fill their own grids with this report. Any error is shown to
        /// the user in a message box and not thrown further.
        /// </summary>
        public static void LoadGrid(string lbFrom, string lbTo, POSGrid grdHeader, POSGrid grdDetail, POSGrid grdHouseAccount, QueryFilterCollection filters, bool timeSelected, FilterDetailSales CurrentFilter) {
            try {
                //Clear Grids
                grdHeader.Rows.Count = 1;
                // Setting Rows.Count to 1 keeps only the caption row. The detail grid is cleared
                // too, because its lines belonged to a receipt from the previous result.
                grdDetail.Rows.Count = 1;
                grdHouseAccount.Rows.Count = 1;

                // Drawing stays off while rows and totals are built and is turned back on once
                // each grid is complete.
                grdHeader.Redraw = false;
                grdHouseAccount.Redraw = false;

                // With the .NET "#" format, a guest count of 4 shows as 4 and zero shows as a
                // blank cell. The money columns share the amount format.
                grdHeader.Cols["Guests"].Format = "#";
                grdHeader.Cols["SubTotal"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMT);
                grdHeader.Cols["Discount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMT);
                grdHeader.Cols["Surcharge"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMT);
                grdHeader.Cols["DELCHARGE"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMT);
                grdHeader.Cols["Tip"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMT);
                grdHeader.Cols["NetAmount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMT);
                grdHeader.Cols["Tax"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMT);
                grdHeader.Cols["roundoff"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMT);
                grdHeader.Cols["Tamt"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMT);
                grdHeader.Cols["Balance"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMT);

                // With no filter, or no sale choice in it, the report treats the data as sales.
                bool isSale = CurrentFilter?.IsSale == null ? true : CurrentFilter.IsSale;
                // Read once per load and used for every row to decide whether FIJI_INV may take
                // the place of RefNumber.
                bool sdc = Util.IsSDCEnabled();
                // Each returned row becomes one header line. Its columns are the ones read in the
                // loop below, such as HDATE, HNO, Tamt and NetAmount.
                DataTable dtSum = ReportsRepository.REP_SalesDetail2_Header(lbFrom, lbTo, filters, timeSelected, isSale);
                // The payment methods for the period are loaded first, since the payment columns
                // built next depend on them.
                LoadPayments(lbFrom, lbTo, timeSelected, Models.Enum.PaymentMethodsReportType.All, isSale);
                // Old payment columns are removed before new ones go in right after Tamt, so a
                // different period with other payment methods never leaves stale columns behind.
                RemovePaymentCols(grdHeader);
                InsertPaymentColumns(grdHeader, grdHeader.Cols.IndexOf("Tamt") + 1);
                // Order type and employee filters run here in memory on the rows returned. When
                // nothing matches, the result is an empty table with no columns, and the loop
                // below adds no rows.
                dtSum = DoFilter(dtSum, CurrentFilter);
                // Rows are appended at the end. Right after the count is raised, the new row's
                // index is Rows.Count - 1.
                foreach (DataRow dr in dtSum.Rows) {
                    grdHeader.Rows.Count++;
                    Row item = grdHeader.Rows[grdHeader.Rows.Count - 1];

                    // HDATE and HNO identify the receipt. FillPaymentCols uses them here, and the
                    // selection handler reads them again from UserData.
                    string hDate = dr["HDATE"]?.ToString();
                    string hNo = dr["HNO"]?.ToString();
                    // Tamt is parsed to a number once because it feeds both its own cell and the
                    // balance subtraction.
                    double tamt = clsUtil.str2float(dr["Tamt"]);
                    double netAmount = clsUtil.str2float(dr["NetAmount"]);

                    item["Reg_Date"] = dr["REG_DATE"].ToString();
                    item["ReceiptNo"] = dr["RECEIPT_NUMBER"].ToString();
                    item["ticketNumber"] = dr["TICKET_NUMBER"].ToString();
                    if (sdc) {
                        // With SDC on, the FIJI_INV value replaces the reference number unless the
                        // column holds the text "NULL".
                        item["RefNumber"] = dr["FIJI_INV"].ToString() == "NULL" ? dr["RefNumber"].ToString() : dr["FIJI_INV"].ToString();
                    } else {
                        item["RefNumber"] = dr["RefNumber"].ToString();
                    }
                    item["OrgSplitCheckNo"] = dr["OrgSplitCheckNo"].ToString();
                    item["Table"] = dr["NAME"].ToString();
                    // Stored as a number, so the grand-total sum and the "#" format both work on
                    // it.
                    item["Guests"] = clsUtil.str2float(dr["Person"]?.ToString());
                    // Amounts pass through GetNumberByCurrentPrecision before they are stored, so
                    // the grand totals add the values as displayed.
                    item["SubTotal"] = Util.GetNumberByCurrentPrecision(dr["AMT"].ToString());
                    item["Discount"] = Util.GetNumberByCurrentPrecision(dr["DC_AMT"].ToString());
                    item["Surcharge"] = Util.GetNumberByCurrentPrecision(dr["Surcharge"].ToString());
                    item["DELCHARGE"] = Util.GetNumberByCurrentPrecision(dr["DEL_CHARGE"].ToString());
                    item["Tip"] = Util.GetNumberByCurrentPrecision(dr["TIP_AMT"].ToString());
                    item["NetAmount"] = Util.GetNumberByCurrentPrecision(netAmount.ToString());
                    item["Tax"] = Util.GetNumberByCurrentPrecision(dr["Tax"].ToString());
                    item["roundoff"] = Util.GetNumberByCurrentPrecision(dr["ROUND_OFF"].ToString());
                    item["Tamt"] = Util.GetNumberByCurrentPrecision(tamt.ToString());
                    item["CollectDate"] = dr["CollectDate"].ToString();
                    item["CreatedDate"] = dr["FIRST_DATE"].ToString();
                    item["Server"] = dr["EmployeeServer"].ToString();
                    item["Cashier"] = dr["EmployeeSettled"].ToString();

                    // The settlement date is filled only for sales. Otherwise it is left blank.
                    if (isSale) item["SattlementDate"] = dr["REG_DATE"].ToString();

                    // The balance is the receipt total minus all payments placed in its payment
                    // columns. For example, Tamt 50.00 with 30.00 paid gives a balance of 20.00.
                    double sumPayment = FillPaymentCols(grdHeader, item, hDate, hNo); item["Balance"] = Util.GetNumberByCurrentPrecision((tamt - sumPayment).ToString());
                    // The source row is kept on the grid row; selecting it later reads HDATE and
                    // HNO from it to load the receipt's items or payments.
                    item.UserData = dr;
                }
                // Tree and subtotal settings are applied after all rows exist, because the totals
                // are computed from the rows present at the time of each call.
                grdHeader.Tree.Column = 0;
                grdHeader.Tree.Style = TreeStyleFlags.Simple;
                grdHeader.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Old total rows are cleared first so a reload does not stack a second grand-total
                // row. A group of -1 makes one grand total below all data.
                grdHeader.Subtotal(AggregateEnum.Clear);
                // Each Sum call with group -1 adds its column to the same single grand-total row,
                // labelled with a looked-up message text.
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Guests", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Subtotal", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Discount", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Surcharge", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "DELCHARGE", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tip", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "NetAmount", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "roundoff", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tamt", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Balance", clsConfig.getmsg("1868"));
                // Payment column totals are added after the fixed sums, into the same grand total.
                InsertPaymentsTotal(grdHeader);
                grdHeader.ExtendLastCol = true;
                // The GrandTotal style is shared by the total cells, so the bold white-on-gray
                // look covers the whole total line.
                CellStyle cs = grdHeader.Styles[CellStyleEnum.GrandTotal];
                cs.BackColor = Color.Gray;
                cs.ForeColor = Color.White;
                cs.Font = new Font(grdHeader.Font, System.Drawing.FontStyle.Bold);


                grdHeader.Redraw = true;

                // The house-account summary uses only the period and time flag. The report filters
                // do not apply to it.
                grdHouseAccount.Cols["Amount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMT);

                var dataTable = ReportsRepository.REP_HouseAccountSummary(lbFrom, lbTo, timeSelected);
                foreach (DataRow dr in dataTable.Rows) {
                    // Each row added here goes below the caption row, which was kept by the reset
                    // above.
                    Row item = grdHouseAccount.Rows.Add();
                    item["Customer"] = dr["Customer"]?.ToString();
                    item["Phone"] = dr["PHONE"]?.ToString();
                    item["Amount"] = Util.GetNumberByCurrentPrecision(dr["Amount"].ToString());
                }
                // Follows the same pattern as the header grid: clear any old totals, then add one
                // Amount sum below the data.
                grdHouseAccount.Tree.Column = 0;
                grdHouseAccount.Tree.Style = TreeStyleFlags.Simple;
                grdHouseAccount.SubtotalPosition = SubtotalPositionEnum.BelowData;
                grdHouseAccount.Subtotal(AggregateEnum.Clear);
                grdHouseAccount.Subtotal(AggregateEnum.Sum, -1, "", "Amount", clsConfig.getmsg("1868"));
                grdHouseAccount.Redraw = true;
                // Column hiding runs last, after the payment columns are inserted, so it sees the
                // grid's final set of columns.
                PME_Common.HideColumnHandler(grdHeader);
            } catch (Exception ex) {
                // Any failure in a query or the grid fill ends here with only its message shown.
                // Rows already added before the failure stay in the grids.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Runs on clicks of the date buttons and of the labels themselves. For example, a start on
        /// the 5th with an end on the 3rd sets both labels to the 3rd before the reload.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e) {
            // A start later than the end is pulled forward to the end, so the query never gets a
            // reversed range.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0) {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        #endregion

        /// <summary>
        /// Closes the form. The designer wires this handler to btnClose.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e) {
            // Each press scrolls the focused grid by 9 rows. When neither grid has focus, nothing
            // moves.
            if (grdHeader.Focused) grdHeader.TopRow -= 9;
            else if (grdDetail.Focused) grdDetail.TopRow -= 9;
        }

        /// <summary>
        /// Mirrors btnUp_MouseClick: the focused grid moves 9 rows down.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e) {
            if (grdHeader.Focused) grdHeader.TopRow += 9;
            else if (grdDetail.Focused) grdDetail.TopRow += 9;
        }

        /// <summary>
        /// Uses the same export join as the e-mail handler, and also freezes the house-account
        /// grid, because it is written out as a second grid.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e) {
            try {
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdPayment.Redraw = false;
                grdHouseAccount.Redraw = false;

                grdHeader.Enabled = false;
                grdDetail.Enabled = false;
                grdPayment.Enabled = false;
                grdHouseAccount.Enabled = false;

                grdHeader.Row = -1;
                DataTable header = MenuUtil.JoinTwoGrids(grdHeader, grdDetail.Visible ? grdDetail : grdPayment, 4);
                posGrid1.DataSource = header;
                PME_Common.HideColumnHandler(posGrid1);
                // The first grid gets an empty caption and the house-account grid a message
                // caption. The name is the report name plus a yyyyMMddHHmm stamp, and
                // GetReportHeaderName adds heading lines for the active filter.
                MenuUtil.SaveGridsToFiles(new POSGrid[] { posGrid1, grdHouseAccount  }, 
                    new string[] { "", clsConfig.getmsg(6002) }, clsConfig.getmsg("1079") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, GetReportHeaderName(), lbFrom.Text, lbTo.Text);
            } catch {

            } finally {
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
                grdPayment.Enabled = true;
                grdHouseAccount.Enabled = true;

                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
                grdPayment.Redraw = true;
                grdHouseAccount.Redraw = true;
            }
        }

        /// <summary>
        /// Reuses the selection handler to redraw the lower grid for the current header row without
        /// reloading the header.
        /// </summary>
        private void chkSubmenu_CheckedChanged(object sender, EventArgs e) {
            grdHeader_SelChange_1(null, null);
        }
        #endregion

        private void btnLeft_Click(object sender, EventArgs e) {
            // Each press scrolls the focused grid sideways by 5 columns.
            if (grdHeader.Focused) grdHeader.LeftCol -= 5;
            else if (grdDetail.Focused) grdDetail.LeftCol -= 5;
        }

        /// <summary>
        /// Mirrors btnLeft_Click: the focused grid moves 5 columns to the right.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e) {
            if (grdHeader.Focused) grdHeader.LeftCol += 5;
            else if (grdDetail.Focused) grdDetail.LeftCol += 5;
        }

        /// <summary>
        /// Reloads the whole report on every text change.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e) {
            LoadGrid();
        }
        private void grdReport_Click(object sender, EventArgs e) {

        }
        /// <summary>
        /// Also reloads the whole report on every text change.
        /// </summary>
        private void posTextBox1_TextChanged(object sender, EventArgs e) {
            LoadGrid();
        }

        /// <summary>
        /// Table 0 holds the ordered items and table 1 their modifiers. Each item becomes a level-0
        /// node, and its modifiers are listed below it.
        /// </summary>
        void DrawDetailGrid(DataSet dataSet) {
            // Only the caption row is kept, so each selection replaces the previous receipt's
            // lines.
            grdDetail.Rows.Count = 1;
            // FN_Qty_Display formats values with the BASQTY.PRICE setting. The total row below
            // parses these formatted strings back with str2float before adding them.
            var cmm = new CLS_COMMON();

            var tblMaster = dataSet.Tables[0];
            var tblDetail = dataSet.Tables[1];

            // PARENT marks an item that has modifiers. CHILDS, a black tint with alpha 10 out of
            // 255, marks the modifier rows under it.
            var stlParent = grdDetail.Styles.Add("PARENT");
            stlParent.BackColor = Color.White;
            stlParent.ForeColor = Color.Black;
            stlParent.Font = new Font(grdDetail.Font, FontStyle.Bold);

            var stlChilds = grdDetail.Styles.Add("CHILDS");
            stlChilds.BackColor = Color.FromArgb(10, Color.Black);
            stlChilds.ForeColor = Color.Black;

            // Items are drawn in table order, and each item is followed directly by its own
            // modifiers, so the tree groups them under it.
            foreach (DataRow drData in tblMaster.Rows) {
                // The first two characters of UNIT are dropped before it is used to pick the
                // quantity format; an empty unit gives an empty format key.
                var unit = string.IsNullOrEmpty(drData["UNIT"].ToString()) ? "" : drData["UNIT"].ToString().Substring(2);

                var row = grdDetail.Rows.Add();

                // More than one row with the same SNO marks the item as part of a combo, so it
                // gets the combo style.
                var cnt = tblMaster.Rows.OfType<DataRow>().Where(m => m["SNO"].ToString().Equals(drData["SNO"].ToString())).Count();
                // For example, a combo whose SNO appears on three item rows gives cnt 3 on each of
                // them, so all three take ComboStyle. An SNO that appears on only one row keeps
                // the default style.
                if (cnt > 1) row.Style = grdDetail.Styles["ComboStyle"];

                row["Menu"] = drData["Menu"].ToString();
                row["SizeName"] = drData["SIZE"]?.ToString() ?? "";
                // Only the text after the first two characters of UNIT reaches GetUnitFormat. For
                // a four-character unit, the last two characters choose the quantity format.
                row["Qty"] = clsUtil.str2float(drData["Qty"].ToString()).ToString(Util.GetUnitFormat(unit));
                row["UnitPrice"] = cmm.FN_Qty_Display(drData["SPRICE"].ToString(), BASQTY.PRICE);
                // The discount is written only when it is non-zero, so items without one show a
                // blank cell instead of 0.
                if (clsUtil.str2float(drData["ItemDiscount"]?.ToString()) != 0) row["ItemDiscount"] = cmm.FN_Qty_Display(drData["ItemDiscount"]?.ToString(), BASQTY.PRICE);
                // Tax is formatted straight with PriceFormat rather than through FN_Qty_Display.
                row["Tax1"] = clsUtil.str2float(drData["TAX"]?.ToString()).ToString(PME_Common.PriceFormat);
                row["Amount"] = cmm.FN_Qty_Display(drData["AMT"]?.ToString(), BASQTY.PRICE);
                row.IsNode = true;
                // Modifiers are matched to their item by all four keys HDATE, HNO, SNO and LNO.
                // Any match restyles the item as a parent.
                foreach (DataRow drDetail in tblDetail.Rows.OfType<DataRow>().Where(x => x["HDATE"].ToString() == drData["HDATE"].ToString() && x["HNO"].ToString() == drData["HNO"].ToString() && x["SNO"].ToString() == drData["SNO"].ToString() && x["LNO"].ToString() == drData["LNO"].ToString())) {

                    row.Style = grdDetail.Styles["PARENT"];
                    var modifierRow = grdDetail.Rows.Add();
                    modifierRow.Style = grdDetail.Styles["CHILDS"];
                    modifierRow["Menu"] = drDetail["Name"].ToString();
                    // A modifier price is shown in parentheses and copied into the amount column,
                    // so it reads as part of the item above.
                    modifierRow["UnitPrice"] = '(' + cmm.FN_Qty_Display(drDetail["MPRICE"]?.ToString(), BASQTY.PRICE) + ')';
                    modifierRow["Amount"] = modifierRow["UnitPrice"];
                    row.IsNode = true;
                    row.Node.Level = 1;
                }
                // Set last, so the item is level 0 whether or not it has modifiers, and it starts
                // collapsed.
                row.Node.Level = 0;
                row.Node.Expanded = false;
            }
            // The total row is added only when there is at least one item, so an empty receipt
            // shows no totals.
            if (tblMaster.Rows.Count > 0) {
                var rowsTotal = grdDetail.Rows.Add();
                rowsTotal["Menu"] = clsConfig.getmsg("1711");
                rowsTotal["SizeName"] = "";
                // Only item rows are summed. Modifiers live in the second table and do not count,
                // so items with Qty 2 and 1 total 3.
                rowsTotal["Qty"] = tblMaster.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString()));
                // Adds the displayed unit prices, not price times quantity. For example, 2 at 5.00
                // and 1 at 3.00 give 8.00 in this cell.
                rowsTotal["UnitPrice"] = tblMaster.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), BASQTY.PRICE))).ToString(PME_Common.PriceFormat);
                rowsTotal["ItemDiscount"] = tblMaster.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), BASQTY.PRICE))).ToString(PME_Common.PriceFormat);
                rowsTotal["Tax1"] = tblMaster.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TAX"].ToString())).ToString(PME_Common.PriceFormat);
                rowsTotal["Amount"] = tblMaster.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.PRICE))).ToString(PME_Common.PriceFormat);
                // Uses the style keyed TotalDetails, the same name Init passes to InitFooterStyle
                // for grdDetail.
                rowsTotal.Style = footerStyle["TotalDetails"];
                // Made a level-0 node like the items, so the tree does not place it under the last
                // item.
                rowsTotal.IsNode = true;
                rowsTotal.Node.Level = 0;
                rowsTotal.Node.Expanded = false;
            }
        }
        /// <summary>
        /// Draws one row per payment of the selected receipt plus a total row, with no tree. The
        /// Amount total is added up inside the loop, while the Change total is summed afterwards
        /// from the table.
        /// </summary>
        void DrawPaymentGrid(DataTable table) {
            grdPayment.Rows.Count = 1;
            var cmm = new CLS_COMMON();
            double sumAmount = 0;
            foreach (DataRow drData in table.Rows) {
                var row = grdPayment.Rows.Add();

                double appAmt = clsUtil.str2float(drData["APPAMT"]);
                double cashPaid = clsUtil.str2float(drData["CASH_PAID"]);
                double change = clsUtil.str2float(drData["CASH_CHANGE"]);
                double amount = appAmt;
                // For a positive cash payment (PY100) the cash handed over is shown, not the
                // amount applied. For example, applied 17.50, paid 20.00 and change 2.50 shows
                // 20.00, and the total row adds up these shown amounts.
                if (drData["PAY_TYPE"].ToString().Equals("PY100", StringComparison.OrdinalIgnoreCase) && appAmt > 0) amount = cashPaid;
                // FC100 payments get no currency prefix. Other currencies show their name before
                // the payment type.
                string currencyName = drData["CurrencyCode"].ToString().Equals("FC100", StringComparison.OrdinalIgnoreCase) ? "" : drData["CurrencyName"].ToString() + " ";

                row["PayDate"] = drData["Date"].ToString();
                // PaymentMessageID is passed to clsConfig.getmsg, so the type shown is the text
                // that lookup returns, with any currency name in front of it.
                row["PayType"] = currencyName + clsConfig.getmsg(drData["PaymentMessageID"].ToString());
                row["POS"] = drData["POSMachine"].ToString();
                row["Cashbox"] = drData["CashBox"].ToString();
                row["CardType"] = drData["CARDCOMPANY_NAME"].ToString();
                row["CardNo"] = drData["CardNo"].ToString();
                row["AppNo"] = drData["ApprovalNo"].ToString();
                row["Amount"] = amount.ToString(PME_Common.PriceFormat);
                // Change is shown as stored for every payment type, cash or not.
                row["Change"] = change.ToString(PME_Common.PriceFormat);
                row["EmpName"] = drData["EmployeeName"].ToString();
                sumAmount += amount;
            }
            if (table.Rows.Count > 0) {
                var rowsTotal = grdPayment.Rows.Add();
                rowsTotal["PayDate"] = clsConfig.getmsg("1711");
                rowsTotal["Amount"] = sumAmount.ToString(PME_Common.PriceFormat);
                // The change total parses the FN_Qty_Display output row by row, while the amount
                // total adds the raw numbers. For example, changes of 2.50 and 0.00 total 2.50.
                rowsTotal["Change"] = table.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["CASH_CHANGE"].ToString(), BASQTY.PRICE))).ToString(PME_Common.PriceFormat);
                rowsTotal.Style = footerStyle["TotalDetails"];
            }
        }
        /// <summary>
        /// Called by the grid's SelChange, and with null arguments by the filter handler and
        /// chkSubmenu_CheckedChanged, to redraw for the current row.
        /// </summary>
        private void grdHeader_SelChange_1(object sender, EventArgs e) {
            try {
                // Row 0 is the caption row, and total rows carry no UserData, so selecting either
                // of them clears both lower grids.
                if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null) {   //detail
                    var dataRow = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;

                    // A fresh collection separate from the form's filters field, so the header
                    // filters never reach the detail query.
                    QueryFilterCollection filters = new QueryFilterCollection();

                    // With the combo option on, the item query also returns sub-menu lines.
                    if (CurrentFilter?.ShowCombo ?? false) {
                        filters.AddFilter(new SubMenuQueryFilter());
                    }

                    // Uses the same sale default as the static LoadGrid, so the detail query reads
                    // the same kind of data as the header.
                    bool isSale = CurrentFilter?.IsSale == null ? true : CurrentFilter.IsSale;
                    if (CurrentFilter?.ShowPaymentInfo ?? false) {

                        var dt = ReportsRepository.REP_OrderPayment_Details(dataRow["HDATE"].ToString(), dataRow["HNO"].ToString(), isSale);
                        DrawPaymentGrid(dt);
                    } else {
                        var dataSet = ReportsRepository.REP_SalesDetail2_Details(dataRow["HDATE"].ToString(), dataRow["HNO"].ToString(), filters, isSale);
                        DrawDetailGrid(dataSet);
                    }

                } else {
                    grdDetail.Rows.Count = 1;
                    grdPayment.Rows.Count = 1;
                }
            } catch (Exception ex) {
                // Errors here are written to the error log and shown as a generic dialog, unlike
                // LoadGrid, which shows the raw message.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Builds one row predicate from the order types and the server and tendered employees,
        /// then keeps only the matching rows. It is static so the static LoadGrid can call it.
        /// </summary>
        static DataTable DoFilter(DataTable dataTable, FilterDetailSales filterData) {

            // With no filter, the table from the repository is returned as it is.
            if (filterData == null) return dataTable;

            // Starts from true, so each And only narrows the set of matching rows.
            var predicate = PredicateBuilder.True<DataRow>();

            // BUSI_TYPE must equal one of the chosen codes exactly. An empty array adds no
            // condition.
            if (filterData.OrdersType != null && filterData.OrdersType.Length > 0) {
                predicate = predicate.And(m => filterData.OrdersType.Contains(m["BUSI_TYPE"].ToString()));
            }

            // An employee code of "-1" stands for no employee chosen, and it is skipped like an
            // empty one.
            if (!string.IsNullOrWhiteSpace(filterData.ServerEmployee) && !filterData.ServerEmployee.Equals("-1")) {
                predicate = predicate.And(m => m["SERVER_EMPCODE"].ToString().Equals(filterData.ServerEmployee));
            }

            if (!string.IsNullOrWhiteSpace(filterData.TenderedEmployee) && !filterData.TenderedEmployee.Equals("-1")) {
                predicate = predicate.And(m => m["REG_EMPCODE"].ToString().Equals(filterData.TenderedEmployee));
            }

            // All set conditions are combined with AND. With none set, every row passes.
            var result = dataTable.Rows.OfType<DataRow>().AsQueryable().Where(predicate);
            // Any() guards CopyToDataTable, which throws on an empty sequence.
            if (result != null && result.Any()) return result.CopyToDataTable();

            return new DataTable();
        }

        /// <summary>
        /// Builds the heading text for the Excel export. The first line is the report title,
        /// followed by one caption-and-value line for each active part of CurrentFilter.
        /// </summary>
        private string GetReportHeaderName() {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(clsConfig.getmsg("1079"));
            
            if (CurrentFilter != null) {
                // The invoice and ticket lines are added only when CanFilter returns true, not
                // merely when the filter object exists.
                if (CurrentFilter.InvoiceNumberFilter?.CanFilter() ?? false) {
                    sb.AppendLine(clsConfig.getmsg(6216) + ": " + (CurrentFilter.InvoiceNumberFilter?.InvoiceNumber));
                }

                if (CurrentFilter.TicketNumberFilter?.CanFilter() ?? false) {
                    sb.AppendLine(clsConfig.getmsg(6932) + ": " + (CurrentFilter.TicketNumberFilter?.TicketNumber));
                }

                if (CurrentFilter.OrdersType != null && CurrentFilter.OrdersType.Length > 0) {
                    // The order-type names are listed in a fixed order, D T E C A R, each after ",
                    // ".
                    var ordersType = CurrentFilter.OrdersType.Contains("D") ? clsConfig.getmsg(1134) : string.Empty;
                    ordersType += CurrentFilter.OrdersType.Contains("T") ? ", " + clsConfig.getmsg(5452) : string.Empty;
                    ordersType += CurrentFilter.OrdersType.Contains("E") ? ", " + clsConfig.getmsg(5451) : string.Empty;
                    ordersType += CurrentFilter.OrdersType.Contains("C") ? ", " + clsConfig.getmsg(1136) : string.Empty;
                    ordersType += CurrentFilter.OrdersType.Contains("A") ? ", " + clsConfig.getmsg(6660) : string.Empty;
                    ordersType += CurrentFilter.OrdersType.Contains("R") ? ", " + clsConfig.getmsg(1137) : string.Empty;

                    // When D is not chosen the text starts with ", ", and that is cut off. For
                    // example, T and E give ", X, Y", which becomes "X, Y".
                    if (ordersType.StartsWith(", ")) ordersType = ordersType.Substring(ordersType.IndexOf(", ") + 2, ordersType.Length - 2);

                    sb.AppendLine(clsConfig.getmsg(5013) + ": " + ordersType);
                }

                if (!string.IsNullOrWhiteSpace(CurrentFilter.ServerEmployee) && !CurrentFilter.ServerEmployee.Equals("-1")) {
                    // Employee codes are turned into names with clsUtil.getempname. A blank code
                    // or "-1" skips the line, the same rule DoFilter uses.
                    sb.AppendLine(clsConfig.getmsg(6011) + ": " + clsUtil.getempname(CurrentFilter.ServerEmployee));
                }

                if (!string.IsNullOrWhiteSpace(CurrentFilter.TenderedEmployee) && !CurrentFilter.TenderedEmployee.Equals("-1")) {
                    sb.AppendLine(clsConfig.getmsg(1935) + ": " + clsUtil.getempname(CurrentFilter.TenderedEmployee));
                }
            }

            // Each AppendLine ends with a newline, so the returned text ends with one too.
            return sb.ToString();
        } 

        /// <summary>
        /// Disposes the designer container when called with disposing true, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out this form's own controls and repositions inherited ones such as
        /// pnTop, pnRight, pnKeyboard and the side buttons. btnRefresh is hidden, so refreshing
        /// goes through the date controls. grdDetail and grdPayment share the same location and
        /// size. The CompleteLeaf tree style set here is later changed to Simple by Init for
        /// grdDetail and by LoadGrid for grdHeader and grdHouseAccount. Tag strings are kept as
        /// given.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_DINE_DETAIL_N));
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlGrids = new ZENMETOR.Util.POSPanel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.grdHouseAccount = new ZENMETOR.Util.POSGrid();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.grdPayment = new ZENMETOR.Util.POSGrid();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            this.pnlGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHouseAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).BeginInit();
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
            this.lblTitle.Location = new System.Drawing.Point(1, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(596, 32);
            this.lblTitle.TabIndex = 328;
            this.lblTitle.Tag = "8206";
            this.lblTitle.Text = "Sales By Dine In Section Details Report";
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
            this.pnlGrids.Controls.Add(this.posLabel9);
            this.pnlGrids.Controls.Add(this.grdHouseAccount);
            this.pnlGrids.Controls.Add(this.grdDetail);
            this.pnlGrids.Controls.Add(this.grdHeader);
            this.pnlGrids.Controls.Add(this.grdPayment);
            this.pnlGrids.Export = false;
            this.pnlGrids.Location = new System.Drawing.Point(9, 71);
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.Row = 0;
            this.pnlGrids.Size = new System.Drawing.Size(928, 625);
            this.pnlGrids.TabIndex = 20033;
            this.pnlGrids.WidthPercent = 0;
            // 
            // posLabel9
            // 
            this.posLabel9.AutoSize = true;
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.Location = new System.Drawing.Point(5, 631);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(211, 20);
            this.posLabel9.TabIndex = 20041;
            this.posLabel9.Tag = "s";
            this.posLabel9.Text = "House Account Summary";
            // 
            // grdHouseAccount
            // 
            this.grdHouseAccount.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdHouseAccount.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdHouseAccount.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdHouseAccount.BackColor = System.Drawing.Color.White;
            this.grdHouseAccount.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdHouseAccount.BRightSearch = false;
            this.grdHouseAccount.ColumnInfo = resources.GetString("grdHouseAccount.ColumnInfo");
            this.grdHouseAccount.Export = false;
            this.grdHouseAccount.ExtendLastCol = true;
            this.grdHouseAccount.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdHouseAccount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHouseAccount.IncludeFilter = true;
            this.grdHouseAccount.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdHouseAccount.Location = new System.Drawing.Point(2, 656);
            this.grdHouseAccount.Margin = new System.Windows.Forms.Padding(0);
            this.grdHouseAccount.Name = "grdHouseAccount";
            this.grdHouseAccount.RowNumber = 0;
            this.grdHouseAccount.Rows.Count = 1;
            this.grdHouseAccount.Rows.DefaultSize = 18;
            this.grdHouseAccount.Rows.MinSize = 37;
            this.grdHouseAccount.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHouseAccount.Size = new System.Drawing.Size(904, 279);
            this.grdHouseAccount.StyleInfo = resources.GetString("grdHouseAccount.StyleInfo");
            this.grdHouseAccount.TabIndex = 20033;
            this.grdHouseAccount.Tag = "1183|1267|1523";
            this.grdHouseAccount.TagEx = null;
            this.grdHouseAccount.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdHouseAccount.UseAutoSizeCol = false;
            this.grdHouseAccount.UserData2 = null;
            this.grdHouseAccount.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHouseAccount.WidthPercent = 0;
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
            this.grdDetail.Location = new System.Drawing.Point(2, 346);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.Size = new System.Drawing.Size(904, 279);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20031;
            this.grdDetail.Tag = "5162|6287|1344|5443|1104|1360|1148";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;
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
            this.grdHeader.Export = false;
            this.grdHeader.ExtendLastCol = true;
            this.grdHeader.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHeader.IncludeFilter = true;
            this.grdHeader.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdHeader.Location = new System.Drawing.Point(0, 2);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.Size = new System.Drawing.Size(906, 336);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 20030;
            this.grdHeader.Tag = "1654|1653|6932|7684|7612|1030|6927|2171|6070|1376|1517|1836|7841|5041|8150|1868|5253|6662|7223|7224|5255|5375";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdHeader_SelChange_1);
            // 
            // grdPayment
            // 
            this.grdPayment.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdPayment.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdPayment.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdPayment.BackColor = System.Drawing.Color.White;
            this.grdPayment.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdPayment.BRightSearch = false;
            this.grdPayment.ColumnInfo = resources.GetString("grdPayment.ColumnInfo");
            this.grdPayment.Export = false;
            this.grdPayment.ExtendLastCol = true;
            this.grdPayment.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPayment.IncludeFilter = false;
            this.grdPayment.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdPayment.Location = new System.Drawing.Point(2, 346);
            this.grdPayment.Margin = new System.Windows.Forms.Padding(0);
            this.grdPayment.Name = "grdPayment";
            this.grdPayment.RowNumber = 0;
            this.grdPayment.Rows.Count = 1;
            this.grdPayment.Rows.DefaultSize = 18;
            this.grdPayment.Rows.MinSize = 37;
            this.grdPayment.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdPayment.Size = new System.Drawing.Size(904, 279);
            this.grdPayment.StyleInfo = resources.GetString("grdPayment.StyleInfo");
            this.grdPayment.TabIndex = 20032;
            this.grdPayment.Tag = "5042|1454|1091|7326|2300|5438|5896|1148|5031|1837";
            this.grdPayment.TagEx = null;
            this.grdPayment.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdPayment.UseAutoSizeCol = false;
            this.grdPayment.UserData2 = null;
            this.grdPayment.Visible = false;
            this.grdPayment.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdPayment.WidthPercent = 0;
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
            // F_REP_DINE_DETAIL_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_DINE_DETAIL_N";
            this.Load += new System.EventHandler(this.F_REP_DETAIL_N_Load);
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
            this.pnlGrids.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHouseAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
