/*
 * Shows a sales analysis report for a date range across several grids: one row per order, order
 * lines or payments for the chosen order, payments per customer, card and check payments,
 * order-type totals and a block of summary figures. On load the form sets the date labels, then
 * the instance LoadGrid builds a QueryFilterCollection from the constructor filters and the
 * current CurrentFilter. It then passes every grid to the static LoadGrid, which fetches one
 * DataSet and fills each grid from its named table. Each header row keeps its source DataRow in
 * UserData, so selecting a row lets grdHeader_SelChange_1 fetch that order's lines or payments
 * into whichever of grdDetail or grdPayment is visible. Excel export and email first join the
 * header grid with the visible lower grid into the hidden posGrid1 and send that grid on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using static Models.Order;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// The date labels, toolbar buttons, footerStyle and the helpers called on this form are not
    /// declared here, so they come from the F_BASE base class.
    /// </summary>
    public class F_REP_DETAIL_SALES_ANALYSIS : POPs.ETC.F_BASE
    {
        #region Variables

        /// <summary>
        /// Set only by the date-range constructor. When they are non-null, Load parses them into
        /// lbFrom and lbTo; otherwise InitNowDate fills the labels.
        /// </summary>
        private string startDate;
        private string endDate;
        /// <summary>
        /// Stays null until the filter dialog closes with OK, and is set back to null when the
        /// dialog is cancelled. LoadGrid, GetReportHeaderName and grdHeader_SelChange_1 read it,
        /// and each guards against null with ?. or an explicit check.
        /// </summary>
        private POPs.OPERATING.Codes.F_CODE_FILTER_DETAIL_SALES_ANALYSIS_RPT.FilterDetailSalesAnalysis CurrentFilter { get; set; }
        /// <summary>
        /// This list is rebuilt from CurrentFilter on every instance LoadGrid call. Filters given
        /// to a constructor are kept in constructorFilters and added at that point.
        /// </summary>
        private QueryFilterCollection filters = new QueryFilterCollection();
        /// <summary>
        /// Filled only by the constructors and never cleared, so these filters apply on every
        /// reload whatever the filter dialog returns.
        /// </summary>
        private QueryFilterCollection constructorFilters = new QueryFilterCollection();
        #endregion

        #region Designer Variables

        /// <summary>
        /// Holds designer components and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSLabel lblTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
        /// <summary>
        /// Hidden 19 by 10 pixel grid. The Excel and email handlers bind the joined header and
        /// detail table to it before handing it on.
        /// </summary>
        public ZENMETOR.Util.POSGrid posGrid1;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel2;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSPanel pnlGrids;
        /// <summary>
        /// grdDetail and grdPayment share the same location and size. BtnFilter_MouseClick keeps
        /// exactly one of them visible, based on ShowPaymentInfo.
        /// </summary>
        public ZENMETOR.Util.POSGrid grdDetail;
        public ZENMETOR.Util.POSGrid grdHeader;
        public ZENMETOR.Util.POSGrid grdPayment;
        public ZENMETOR.Util.POSGrid grdOrderAnalysis;
        public ZENMETOR.Util.POSGrid grdPaymentAnalysis;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSGrid grdOrdersType;
        public ZENMETOR.Util.POSGrid grdCardTypes;
        public ZENMETOR.Util.POSGrid grdCheckDetails;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel posLabel10;
        #endregion

        #region Constructors

        /// <summary>
        /// Every other constructor reaches Init, either directly or by chaining to this one, so the
        /// designer controls exist before any constructor body touches them.
        /// </summary>
        public F_REP_DETAIL_SALES_ANALYSIS()
        {
            this.Init();
        }

        /// <summary>
        /// The log parameter goes to the base form. The order-type constructor also reaches this
        /// one by passing the enum name as a string.
        /// </summary>
        public F_REP_DETAIL_SALES_ANALYSIS(object logParameter)
            : base(logParameter)
        {
            this.Init();
        }

        /// <summary>
        /// Chains to the default constructor first, so Init has already built the controls that
        /// this body disables.
        /// </summary>
        public F_REP_DETAIL_SALES_ANALYSIS(string startDate, string endDate, bool isTimeSelected, QueryFilterCollection filters = null) : this()
        {
            this.startDate = startDate;
            this.endDate = endDate;

            this.EnableTime = isTimeSelected;
            // The chained assignment disables both date buttons, both date labels and the filter
            // button. The range given here therefore cannot be changed on this form, and
            // CurrentFilter stays null.
            this.btnFrom.Enabled = this.btnTo.Enabled = this.lbTo.Enabled = this.lbFrom.Enabled = this.btnFilter.Enabled = false;
            if (filters != null)
            {
                // Caller filters are copied into constructorFilters, so the instance LoadGrid
                // re-adds them on every reload.
                this.constructorFilters.AddFilters(filters.QueryFilters);
            }
        }

        /// <summary>
        /// The order type is applied as a permanent constructor filter. Only Catering changes the
        /// layout: it shows Balance and CollectDate, hides OrgSplitCheckNo and replaces the title
        /// tag. All other types keep the designer layout.
        /// </summary>
        public F_REP_DETAIL_SALES_ANALYSIS(OrderTypeEnum orderType) : this(orderType.ToString())
        {
            OrderTypeQueryFilter orderTypeQueryFilter = new OrderTypeQueryFilter();
            orderTypeQueryFilter.AddType(orderType);
            this.constructorFilters.AddFilter(orderTypeQueryFilter);
            // This runs in the constructor, before Load. The column visibility is therefore in
            // place before the first LoadGrid fills the header grid.
            switch (orderType)
            {
                case OrderTypeEnum.Catering:
                    grdHeader.Cols["Balance"].Visible = true;
                    grdHeader.Cols["CollectDate"].Visible = true;
                    grdHeader.Cols["OrgSplitCheckNo"].Visible = false;
                    lblTitle.Tag = "7730";
                    break;
            }
        }
        #endregion

        #region Initialize Functions

        /// <summary>
        /// InitializeComponent must run first, because every later line uses controls it creates.
        /// InitFooterStyle registers the "TotalHeader" and "TotalDetails" styles, and
        /// DrawDetailGrid and DrawPaymentGrid later read "TotalDetails" from footerStyle for their
        /// total rows.
        /// </summary>
        private void Init()
        {
            this.InitializeComponent();
            this.InitFooterStyle("TotalHeader", this.grdHeader); this.InitFooterStyle("TotalDetails", this.grdDetail);
            // Putting pnlCenter at the back of the z-order keeps the base form's panels that
            // overlap it (pnRight, pnTop, pnKeyboard) drawn on top.
            pnlCenter.SendToBack();
            this.VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            this.chkGraphicChart.Visible = false;

            this.pnKeyboard.Visible = true;

            this.btnSelectColumns.Visible = true;
            
            this.CanTimeSelected = true;

            //Detail Tree view settings
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Simple;
            // Column 0 holds the tree, so combo sub-menu rows added by DrawDetailGrid collapse
            // under their parent item row.
            this.grdDetail.Tree.Column = 0;           
        }

        /// <summary>
        /// The order matters: the date labels are set first because LoadGrid reads their text.
        /// Button events are wired only after the first load. Load runs once, so each handler is
        /// attached a single time; calling BtnEventList again would attach them twice.
        /// </summary>
        private void F_REP_DETAIL_N_Load(object sender, EventArgs e)
        {            
            if (this.startDate != null && this.startDate != null)
            {
                // The label text is written in the current culture's DateTime format.
                // btnRefresh_MouseClick later reads it back with DateTime.Parse, so the round trip
                // depends on the same culture.
                this.lbFrom.Text = clsUtil.str2datetime(this.startDate).ToString();
                this.lbTo.Text = clsUtil.str2datetime(this.endDate).ToString();
            }
            else
            {
                this.InitNowDate();
            }

            // These captions belong to the two columns that the Catering constructor makes
            // visible. Setting them here gives them message text whether or not they are shown.
            this.grdHeader.Cols["Balance"].Caption = clsConfig.getmsg(1609);
            this.grdHeader.Cols["CollectDate"].Caption = clsConfig.getmsg(6662);

            // This first load uses whatever CurrentFilter holds at this point, which is null
            // unless something set it before Load.
            this.LoadGrid();
            this.BtnEventList();
        }

        #endregion Initialize Functions 

        #region Load Grid

        /// <summary>
        /// Rebuilds the shared filters list and then hands all grids to the static LoadGrid. The
        /// filter dialog, the date controls and both text-changed handlers all reload through this
        /// method.
        /// </summary>
        private void LoadGrid()
        {
            // Removes every non-null filter, so only the constructor filters and filters taken
            // from CurrentFilter below remain.
            this.filters.RemoveAll(m => m != null);
            // Constructor filters go in first on every call, so a filter chosen in the dialog is
            // added alongside them and does not replace them.
            this.filters.AddFilters(this.constructorFilters.QueryFilters);
            // Each dialog filter is added only when present; the ?. operators keep a null
            // CurrentFilter from throwing. The order-type filter is added only when its CanFilter
            // returns true.
            if (this.CurrentFilter?.InvoiceNumberFilter != null)
            {
                this.filters.AddFilter(this.CurrentFilter?.InvoiceNumberFilter);
            }

            if (this.CurrentFilter?.TicketNumberFilter != null)
            {
                this.filters.AddFilter(this.CurrentFilter?.TicketNumberFilter);
            }

            if (this.CurrentFilter?.CustomerCodeFilter != null)
            {
                this.filters.AddFilter(this.CurrentFilter?.CustomerCodeFilter);
            }

            if (this.CurrentFilter?.OrdersType.CanFilter() ?? false)
            {
                this.filters.AddFilter(this.CurrentFilter?.OrdersType);
            }

            // The static overload takes every grid and the filter list as arguments, so all the
            // loading logic lives in one method that reads no instance state.
            LoadGrid(this.lbFrom.Text, this.lbTo.Text, this.grdHeader, this.grdOrderAnalysis, this.grdPaymentAnalysis,
                this.grdOrdersType, this.grdDetail, this.grdCardTypes, this.grdCheckDetails, this.filters, this.TimeSelected, this.CurrentFilter);
        }
        #endregion Load Grid

        /// <summary>
        /// Clicks on btnFrom, btnTo, lbFrom and lbTo all go to btnRefresh_MouseClick, which checks
        /// the range order and reloads.
        /// </summary>
        private void BtnEventList()
        {
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);            
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += btnRefresh_MouseClick;
            this.btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);
            this.btnSelectColumns.MouseClick += BtnSelectColumns_MouseClick;
            this.btnFilter.MouseClick += new MouseEventHandler(this.BtnFilter_MouseClick);
        }

        #region EventHandler
        private void BtnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // The column picker gets grdHeader plus the columns at index 0 and 1, selected by the
            // Where overload that passes each column's position.
            this.SelectColumnsToShow(this.grdHeader,
                this.grdHeader.Cols.OfType<C1.Win.C1FlexGrid.Column>()
                    .Where((_, i) => i < 2).ToArray());
        }

        /// <summary>
        /// The dialog opens with the current filter, so it starts from the last choice. OK stores
        /// the new filter and unchecks btnFilter. Any other result clears the filter and checks the
        /// button. The report reloads in both cases.
        /// </summary>
        private void BtnFilter_MouseClick(object sender, MouseEventArgs e)
        {
            using (var filterForm = new POPs.OPERATING.Codes.F_CODE_FILTER_DETAIL_SALES_ANALYSIS_RPT(this.CurrentFilter, false))
            {
                filterForm.ShowDialog();
                if (filterForm.DialogResult == DialogResult.OK)
                {
                    this.btnFilter.Checked = false;
                    this.CurrentFilter = filterForm.Filter;
                }
                else
                {
                    this.CurrentFilter = null;
                    this.btnFilter.Checked = true;
                }
            }

            this.LoadGrid();
            // When there is no filter, ShowPaymentInfo counts as false: grdDetail is shown and
            // grdPayment hidden, which matches the designer defaults.
            this.grdPayment.Visible = CurrentFilter?.ShowPaymentInfo ?? false;
            this.grdDetail.Visible = !(CurrentFilter?.ShowPaymentInfo ?? false);
            // The selection handler ignores sender and e, so calling it with nulls refreshes the
            // lower grid for the current header row under the new filter.
            this.grdHeader_SelChange_1(null, null);
        }

        /// <summary>
        /// Redraw and input are switched off on the three grids during the join, so they do not
        /// repaint or take clicks while the table is built. The finally block turns both back on
        /// whether the join or the dialog succeeds or throws.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.grdHeader.Redraw = false;
                this.grdDetail.Redraw = false;
                this.grdPayment.Redraw = false;
                this.grdHeader.Enabled = false;
                this.grdDetail.Enabled = false;
                this.grdPayment.Enabled = false;
                this.grdHeader.Row = -1;
                // The join uses whichever lower grid is visible, so the emailed table carries
                // order lines or payments to match what the user sees.
                DataTable subHeaderTable = MenuUtil.JoinTwoGrids(this.grdHeader, this.grdDetail.Visible ? this.grdDetail : this.grdPayment, 4, true, true, true);
                
                this.posGrid1.DataSource = subHeaderTable;
                POPs.UTIL.PME_Common.HideColumnHandler(this.posGrid1);
                // Slashes in the report-name message become underscores, and a 12-digit
                // yyyyMMddHHmm timestamp is appended to form the attachment name. The unmodified
                // message is passed as the subject-style text.
                ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7862").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                    this.posGrid1,
                    clsConfig.getmsg("7862"),
                    this.lbFrom.Text,
                    this.lbTo.Text,
                    false);
            }
            catch
            {
            }
            finally
            {
                this.grdHeader.Redraw = true;
                this.grdDetail.Redraw = true;
                this.grdPayment.Redraw = true;
                this.grdHeader.Enabled = true;
                this.grdDetail.Enabled = true;
                this.grdPayment.Enabled = true;
            }
        }
        #endregion

        /// <summary>
        /// Fills the header grid from the "Header" table, then the payment analysis, order
        /// analysis, order type, card and check grids in that order, and finally hides flagged
        /// columns on every grid. It is static, so it depends only on its arguments. Any exception
        /// restores Redraw on the grids it turned off, shows the message, logs it and returns
        /// without rethrowing. A failure partway leaves the grids filled up to that point.
        /// </summary>
        public static void LoadGrid(string lbFrom, string lbTo, POSGrid grdHeader, POSGrid grdOrdAnalysis,
            POSGrid grdPayAnalysis, POSGrid grdOrderType, POSGrid grdDetail, POSGrid grdCardTypes,
            POSGrid grdChecks, QueryFilterCollection filters, bool timeSelected, POPs.OPERATING.Codes.F_CODE_FILTER_DETAIL_SALES_ANALYSIS_RPT.FilterDetailSalesAnalysis CurrentFilter)
        {
            try
            {
                // Setting Rows.Count to 1 keeps only the fixed caption row, dropping the previous
                // data rows and grand-total rows before refilling.
                grdHeader.Rows.Count = 1; grdDetail.Rows.Count = 1;
                grdHeader.Redraw = false;
                List<DataRow> paymentsDataRows = new List<DataRow>();
                // These rows from both code groups are used only to look up captions for the
                // dynamic payment analysis columns further down.
                paymentsDataRows.AddRange(clsConfig.codevals("PY", false)); paymentsDataRows.AddRange(clsConfig.codevals("CP", false)); //PY, CP bash codes
                DataRow[] payams = paymentsDataRows.ToArray();

                //Usable formats for cols here after

                grdHeader.Cols["Guests"].Format = "#";

                // Formats are set before any row is added, so the grand-total rows created later
                // use the same amount format.
                grdHeader.Cols["SubTotal"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdHeader.Cols["Discount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdHeader.Cols["Surcharge"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdHeader.Cols["DELCHARGE"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdHeader.Cols["Tip"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdHeader.Cols["NetAmount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdHeader.Cols["Tax"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdHeader.Cols["Tamt"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdHeader.Cols["Balance"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);

                // This flag decides, per row, where the RefNumber column takes its value from.
                bool isFBREnabled = DorteRel.Helper.Util.IsSDCEnabled();

                // One call returns every table this method reads, and each table is looked up by
                // name. The tables are "Header", "CustomerPayments", "OrderTypes", "CardTypes",
                // "CheckDetails" and "OrderAnalysis".
                DataSet dsData = DorteRel.Repositories.ReportsRepository.REP_SalesAnalysis_Header(lbFrom, lbTo, filters, timeSelected);
                DataTable dtPayAnalysis = dsData.Tables["CustomerPayments"];
                DataTable dtOrderType = dsData.Tables["OrderTypes"];
                DataTable dtCardTypes = dsData.Tables["CardTypes"];
                DataTable dtChecks = dsData.Tables["CheckDetails"];

                // The order matters: payments are loaded for the same range, the payment columns
                // from the previous load are removed, and fresh ones are inserted at position 16.
                // All of this happens before any rows are added, so FillPaymentCols below has its
                // columns and reloads do not pile up duplicate columns.
                POPs.ETC.F_BASE.LoadPayments(lbFrom, lbTo, timeSelected, Models.Enum.PaymentMethodsReportType.CashierByMethod, true);
                POPs.ETC.F_BASE.RemovePaymentCols(grdHeader);
                POPs.ETC.F_BASE.InsertPaymentColumns(grdHeader, 16);
                //Load Header portion

                foreach (DataRow dr in  dsData.Tables["Header"].Rows)
                {
                    Row r = grdHeader.Rows.Add();
                    string date = dr["HDATE"]?.ToString();
                    string no = dr["HNO"]?.ToString();
                    double tamt = clsUtil.str2float(dr["Tamt"]);
                    double netAmount = clsUtil.str2float(dr["NetAmount"]);
                    double balance = 0;
                    string saleType = dr["SALETYPE"]?.ToString();

                    string hasCancelledItems = dr["HasCancelledItems"]?.ToString();
                    // Styles are applied in sequence, so a later one wins. A voided order ("V")
                    // that also has cancelled items ends up with the CancelledOrder style, and a
                    // refund ("R") ends up with RefundItems.
                    if (hasCancelledItems == "1")
                    {
                        r.Style = grdHeader.Styles["CancelledItems"];
                    }

                    if (saleType.Equals("V"))
                    {
                        r.Style = grdHeader.Styles["CancelledOrder"];
                    }
                    else if (saleType.Equals("R"))
                    {
                        r.Style = grdHeader.Styles["RefundItems"];
                    }

                    r["Reg_Date"] = dr["REG_DATE"].ToString();
                    r["ReceiptNo"] = dr["RECEIPT_NUMBER"].ToString();
                    r["ticketNumber"] = dr["TICKET_NUMBER"].ToString();
                    if (isFBREnabled)
                    {
                        // When IsSDCEnabled is true, the FIJI_INV column is used unless it holds
                        // the literal text "NULL"; in that case, or when the flag is false,
                        // RefNumber is used.
                        r["RefNumber"] = dr["FIJI_INV"].ToString() == "NULL" ? dr["RefNumber"].ToString() : dr["FIJI_INV"].ToString();
                    }
                    else
                    {
                        r["RefNumber"] = dr["RefNumber"].ToString();
                    }
                    r["Customer"] = dr["CustomerName"]?.ToString();
                    r["OrgSplitCheckNo"] = dr["OrgSplitCheckNo"].ToString();
                    r["Table"] = dr["NAME"].ToString();
                    // Guests is stored as a number so the "#" format and the grand-total Sum can
                    // work on it.
                    r["Guests"] = clsUtil.str2float(dr["Person"]?.ToString());
                    r["SubTotal"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["AMT"].ToString());
                    r["Discount"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["DC_AMT"].ToString());
                    r["Surcharge"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["Surcharge"].ToString());
                    r["DELCHARGE"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["DEL_CHARGE"].ToString());
                    r["Tip"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["TIP_AMT"].ToString());
                    r["NetAmount"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(netAmount.ToString());
                    r["Tax"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["Tax"].ToString());
                    r["Tamt"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(tamt.ToString());

                    r["CollectDate"] = dr["CollectDate"].ToString();
                    r["CreatedDate"] = dr["FIRST_DATE"].ToString();
                    r["Server"] = dr["EmployeeServer"].ToString();
                    r["Cashier"] = dr["EmployeeSettled"].ToString();
                    // SattlementDate and Reg_Date show the same REG_DATE value.
                    r["SattlementDate"] = dr["REG_DATE"].ToString();
                    double sumOfPayment = POPs.ETC.F_BASE.FillPaymentCols(grdHeader, r, date, no);
                    // Balance is the order total minus the payments FillPaymentCols wrote into the
                    // row. For example, Tamt 50.00 with 30.00 paid gives 20.00, and a fully paid
                    // order gives 0.
                    balance = tamt - sumOfPayment;
                    r["Balance"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(balance.ToString());
                    // The source DataRow is kept on the grid row. grdHeader_SelChange_1 reads
                    // HDATE and HNO from it. The grand-total rows added below have no UserData, so
                    // selecting them clears the lower grids instead.
                    r.UserData = dr;
                }

                //Tree
                grdHeader.Tree.Column = 0;
                grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Simple;

                grdHeader.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
                // Clear removes the grand-total rows from any earlier load. Group -1 then sums
                // each listed column over all data rows into a total row below the data.
                grdHeader.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
                grdHeader.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "Guests", clsConfig.getmsg("1868")); //Total
                grdHeader.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "Subtotal", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "Discount", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "Surcharge", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "DELCHARGE", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "Tip", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "NetAmount", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "Tamt", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "Balance", clsConfig.getmsg("1868"));

                // Totals for the dynamically inserted payment columns are added separately,
                // because their names are not known here.
                POPs.ETC.F_BASE.InsertPaymentsTotal(grdHeader, -1);
                grdHeader.ExtendLastCol = true;

                // This changes the grid's shared GrandTotal style object, so every grand-total row
                // in grdHeader is drawn gray with bold white text.
                C1.Win.C1FlexGrid.CellStyle newStyle = grdHeader.Styles[C1.Win.C1FlexGrid.CellStyleEnum.GrandTotal];
                newStyle.BackColor = System.Drawing.Color.Gray;
                newStyle.ForeColor = System.Drawing.Color.White;
                newStyle.Font = new Font(grdHeader.Font, FontStyle.Bold);
                grdHeader.Redraw = true;

                // Resetting to one column keeps only column 0, which must be named "Customer"
                // because the rows below write to it by that name. All payment columns are then
                // recreated from the current table.
                grdPayAnalysis.Rows.Count = 1; grdPayAnalysis.Cols.Count = 1;
                grdPayAnalysis.Redraw = false;

                int i = 1;
                foreach (DataColumn dcPayment in dtPayAnalysis.Columns.OfType<DataColumn>().Where(m => m.ColumnName != "Customer"))
                {
                    string dcName = dcPayment.ColumnName;
                    // Columns are inserted at 1, 2, 3 and so on, so the grid order follows the
                    // DataTable column order, with "Customer" skipped.
                    C1.Win.C1FlexGrid.Column col = grdPayAnalysis.Cols.Insert(i);
                    // Spaces are stripped from the name. The cell writes and the subtotal calls
                    // strip them the same way, so all three refer to the same column; for example
                    // "Gift Card" becomes "GiftCard".
                    col.Name = dcName.Replace(" ", "");
                    col.Format = grdPayAnalysis.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                        col.TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                    // Each code row's BASH_CODE (trimmed, lowercased) joined with its BASD_CODE
                    // (trimmed, case kept) is compared with the lowercased column name. For
                    // example, BASH_CODE "PY" and BASD_CODE "100" give "py100", which matches a
                    // column named "PY100". A match takes its caption from the FILED20 message, or
                    // from NAME when FILED20 is empty. No match leaves a null caption.
                    string nameOfColumn = payams.Where(m => m["BASH_CODE"]?.ToString().Trim().ToLower()
                    + m["BASD_CODE"]?.ToString().Trim() == dcName.Trim().ToLower()).Select(m => string.IsNullOrEmpty(m["FILED20"]?.ToString()) ?
                    m["NAME"]?.ToString() : clsConfig.getmsg(m["FILED20"]?.ToString())).FirstOrDefault();
                    col.Caption = nameOfColumn;
                    i++;
                }

                // amt adds up every payment cell for every customer and column. The fifth row of
                // the order analysis grid shows this running total.
                double amt = 0;
                foreach (DataRow dr in dtPayAnalysis.Rows)
                {
                    Row r = grdPayAnalysis.Rows.Add();
                    r["Customer"] = dr["Customer"]?.ToString();
                    foreach (DataColumn dcPayment in dtPayAnalysis.Columns.OfType<DataColumn>().Where(m => m.ColumnName != "Customer"))
                    {
                        string dcName = dcPayment.ColumnName;
                        // A non-numeric or empty cell goes through str2float, and whatever that
                        // returns is both added to amt and shown.
                        double tempAmt = clsUtil.str2float(dr[dcName]);
                        amt += tempAmt;
                        r[dcName.Replace(" ", "")] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(tempAmt.ToString());
                    }
                }

                grdPayAnalysis.Tree.Column = 0;
                grdPayAnalysis.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Simple;

                grdPayAnalysis.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
                grdPayAnalysis.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
                foreach (DataColumn dcPayment in dtPayAnalysis.Columns.OfType<DataColumn>().Where(m => m.ColumnName != "Customer"))
                {
                    // One Sum per dynamic column, using the same space-stripped names the columns
                    // were given above.
                    grdPayAnalysis.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", dcPayment.ColumnName.Replace(" ", ""), clsConfig.getmsg("1868")); //Total
                }
                grdPayAnalysis.Redraw = true;

                //Load Analysis portion
                grdOrdAnalysis.Rows.Count = 0;

                Row analysisRow = grdOrdAnalysis.Rows.Add();
                // Only the first row is read. If the OrderAnalysis table is empty, Rows[0] throws
                // and the load ends in the catch block after the header and payment analysis grids
                // are already filled.
                DataRow drOrderAnalysis = dsData.Tables["OrderAnalysis"].Rows[0];

                analysisRow[0] = clsConfig.getmsg("7871");
                analysisRow[1] = clsUtil.str2int32(drOrderAnalysis["Invoices"]);
                analysisRow[2] = clsConfig.getmsg("1917");
                analysisRow[3] = clsUtil.str2float(drOrderAnalysis["Sales"]).ToString(POPs.UTIL.PME_Common.PriceFormat);

                analysisRow = grdOrdAnalysis.Rows.Add();
                analysisRow[0] = clsConfig.getmsg("2309");
                analysisRow[1] = clsUtil.str2float(drOrderAnalysis["AvgPerInvoice"]).ToString(POPs.UTIL.PME_Common.PriceFormat);
                analysisRow[2] = clsConfig.getmsg("6270");
                analysisRow[3] = clsUtil.str2float(drOrderAnalysis["ReturnAmt"]).ToString(POPs.UTIL.PME_Common.PriceFormat);

                analysisRow = grdOrdAnalysis.Rows.Add();
                analysisRow[0] = clsConfig.getmsg("7144");
                analysisRow[1] = clsUtil.str2int32(drOrderAnalysis["ItemsCount"]);
                analysisRow[2] = clsConfig.getmsg("6538");
                analysisRow[3] = clsUtil.str2float(drOrderAnalysis["Discount"]).ToString(POPs.UTIL.PME_Common.PriceFormat);

                analysisRow = grdOrdAnalysis.Rows.Add();
                analysisRow[0] = clsConfig.getmsg("7872");
                analysisRow[1] = clsUtil.str2float(drOrderAnalysis["AvgPerItem"]).ToString(POPs.UTIL.PME_Common.PriceFormat);
                analysisRow[2] = clsConfig.getmsg("5041");
                analysisRow[3] = clsUtil.str2float(drOrderAnalysis["Tax"]).ToString(POPs.UTIL.PME_Common.PriceFormat);

                // The last row has only one pair, and its value is the payment total summed from
                // the payment analysis table.
                analysisRow = grdOrdAnalysis.Rows.Add();
                analysisRow[0] = clsConfig.getmsg("6826");
                analysisRow[1] = amt.ToString(POPs.UTIL.PME_Common.PriceFormat);

                grdOrdAnalysis.AutoSizeCols();

                grdOrderType.Cols["Invoices"].Format = grdOrderType.SetGrid_ColFormat(POSGrid.GridFormatID.gridIntValue);
                grdOrderType.Cols["Guests"].Format = grdOrderType.SetGrid_ColFormat(POSGrid.GridFormatID.gridIntValue);
                grdOrderType.Cols["NetSales"].Format = grdOrderType.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdOrderType.Cols["Tax"].Format = grdOrderType.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdOrderType.Cols["TotalAmt"].Format = grdOrderType.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);

                // Only the caption row is kept before refilling, and the Clear call below drops
                // the old total row.
                grdOrderType.Rows.Count = 1;
                grdOrderType.Redraw = false;
                foreach (DataRow dr in dtOrderType.Rows)
                {
                    Row r = grdOrderType.Rows.Add();
                    r["OrdType"] = dr["BUSI_TYPE"]?.ToString();
                    r["Invoices"] = clsUtil.str2int32(dr["Invoices"]);
                    r["Guests"] = clsUtil.str2int32(dr["GUESTS"]);
                    r["NetSales"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["AMT"]?.ToString());
                    r["Tax"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["Tax"]?.ToString());
                    r["TotalAmt"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["TAMT"]?.ToString());
                }

                //Tree
                grdOrderType.Tree.Column = 0;
                grdOrderType.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Simple;

                grdOrderType.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
                grdOrderType.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
                grdOrderType.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "Invoices", clsConfig.getmsg("1868")); //Total
                grdOrderType.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "Guests", clsConfig.getmsg("1868"));
                grdOrderType.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "NetSales", clsConfig.getmsg("1868"));
                grdOrderType.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
                grdOrderType.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "TotalAmt", clsConfig.getmsg("1868"));
                grdOrderType.Redraw = true;

                //Card Payment
                grdCardTypes.Rows.Count = 1;
                grdCardTypes.Redraw = false;

                // The format string is taken from grdHeader's helper but applied to this grid's
                // columns. The check grid below does the same.
                grdCardTypes.Cols["CardAmt"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdCardTypes.Cols["OtherAmt"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);

                foreach (DataRow dr in dtCardTypes.Rows)
                {
                    Row r = grdCardTypes.Rows.Add();
                    r["Customer"] = dr["CustomerName"]?.ToString();
                    r["Cashier"] = dr["EmployeeName"]?.ToString();
                    r["ReceiptNo"] = dr["CHECK_LINK"]?.ToString();
                    r["TicketNo"] = dr["TicketNumber"]?.ToString();
                    r["RefNo"] = dr["InvoiceSequence"]?.ToString();
                    r["CardType"] = dr["CardName"]?.ToString();
                    r["CardNo"] = dr["CardNo"]?.ToString();
                    r["ApprovalCode"] = dr["ApprovalCode"]?.ToString();
                    // Card and other amounts are written as PriceFormat strings instead of
                    // numbers.
                    r["CardAmt"] = clsUtil.str2float(dr["CardAmount"]).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    r["OtherAmt"] = clsUtil.str2float(dr["OtherPayment"]).ToString(POPs.UTIL.PME_Common.PriceFormat);
                }

                //Tree
                grdCardTypes.Tree.Column = 0;
                grdCardTypes.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Simple;

                grdCardTypes.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
                grdCardTypes.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
                grdCardTypes.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "CardAmt", clsConfig.getmsg("1868")); //Total
                grdCardTypes.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "OtherAmt", clsConfig.getmsg("1868"));
                grdCardTypes.Redraw = true;

                // Load Check Details Portion
                grdChecks.Rows.Count = 1;
                grdChecks.Redraw = false;

                grdChecks.Cols["CheckAmt"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);
                grdChecks.Cols["OtherAmt"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.gridTotalAmount);

                foreach (DataRow dr in dtChecks.Rows)
                {
                    Row r = grdChecks.Rows.Add();
                    r["Customer"] = dr["CustomerName"]?.ToString();
                    r["Cashier"] = dr["EmployeeName"]?.ToString();
                    r["ReceiptNo"] = dr["CHECK_LINK"]?.ToString();
                    r["TicketNo"] = dr["TicketNumber"]?.ToString();
                    r["RefNo"] = dr["InvoiceSequence"]?.ToString();
                    r["BankName"] = dr["BankName"]?.ToString();
                    r["AccountNo"] = dr["AccountNo"]?.ToString();
                    r["CheckNo"] = dr["CheckNo"]?.ToString();
                    // The check date is parsed and shown as a short date in the current culture.
                    r["CheckDate"] = clsUtil.str2datetime(dr["CheckDate"]?.ToString()).ToShortDateString();
                    r["CheckAmt"] = clsUtil.str2float(dr["CheckAmt"]).ToString(POPs.UTIL.PME_Common.PriceFormat);
                    r["OtherAmt"] = clsUtil.str2float(dr["OtherPayment"]).ToString(POPs.UTIL.PME_Common.PriceFormat);
                }

                //Tree
                grdChecks.Tree.Column = 0;
                grdChecks.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Simple;

                grdChecks.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
                grdChecks.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);
                grdChecks.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "CheckAmt", clsConfig.getmsg("1868")); //Total
                grdChecks.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Sum, -1, "", "OtherAmt", clsConfig.getmsg("1868"));
                grdChecks.Redraw = true;

                //Hide NoDisplayAndExcelCols

                POPs.UTIL.PME_Common.HideColumnHandler(grdHeader);
                POPs.UTIL.PME_Common.HideColumnHandler(grdOrdAnalysis);
                POPs.UTIL.PME_Common.HideColumnHandler(grdPayAnalysis);
                POPs.UTIL.PME_Common.HideColumnHandler(grdOrderType);
                POPs.UTIL.PME_Common.HideColumnHandler(grdDetail);
                POPs.UTIL.PME_Common.HideColumnHandler(grdCardTypes);
                POPs.UTIL.PME_Common.HideColumnHandler(grdChecks);
            }
            catch (Exception ex)
            {
                // Only the grids this method switches to Redraw false are switched back.
                // grdOrdAnalysis and grdDetail are never turned off here.
                grdHeader.Redraw = grdPayAnalysis.Redraw = grdOrderType.Redraw = grdCardTypes.Redraw = grdChecks.Redraw = true;
                MessageBox.Show(ex.Message);
                clsUtil.writeerrlog("Error Loading Sales Details Analysis Report's Data" + Environment.NewLine + ex.ToString(), true);
            }
        }

        #region Event Handlers
        /// <summary>
        /// If From parses to a later time than To, From is set to To's text before reloading, so
        /// the report never runs with a reversed range.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            this.LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Scrolls nine rows on whichever of the two main grids has focus. If neither has focus,
        /// nothing happens.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.grdHeader.Focused)
            {
                this.grdHeader.TopRow -= 9;
            }
            else if (this.grdDetail.Focused)
            {
                this.grdDetail.TopRow -= 9;
            }
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.grdHeader.Focused)
            {
                this.grdHeader.TopRow += 9;
            }
            else if (this.grdDetail.Focused)
            {
                this.grdDetail.TopRow += 9;
            }
        }

        /// <summary>
        /// Same join as the email handler. The joined table is then saved with the five summary
        /// grids, and the title text comes from GetReportHeaderName.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                this.grdHeader.Redraw = false;
                this.grdDetail.Redraw = false;
                this.grdPayment.Redraw = false;
                this.grdHeader.Enabled = false;
                this.grdDetail.Enabled = false;
                this.grdPayment.Enabled = false;
                this.grdHeader.Row = -1;
                DataTable subHeaderTable = MenuUtil.JoinTwoGrids(this.grdHeader, this.grdDetail.Visible ? this.grdDetail : this.grdPayment, 4, true, true, true);
                
                this.posGrid1.DataSource = subHeaderTable;
                POPs.UTIL.PME_Common.HideColumnHandler(this.posGrid1);
                // The two arrays are parallel: each name labels the grid at the same index. The
                // joined grid at index 0 gets an empty name.
                MenuUtil.SaveGridsToFiles(new POSGrid[] { this.posGrid1, this.grdPaymentAnalysis, this.grdCardTypes, this.grdCheckDetails, this.grdOrdersType, this.grdOrderAnalysis },
                    new string[] { "", clsConfig.getmsg(7874), clsConfig.getmsg(5106), clsConfig.getmsg(1406), clsConfig.getmsg(5013), clsConfig.getmsg(7873) },
                    clsConfig.getmsg("7862") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true,
                    this.GetReportHeaderName(), this.lbFrom.Text, this.lbTo.Text, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.grdHeader.Enabled = true;
                this.grdDetail.Enabled = true;
                this.grdPayment.Enabled = true;
                this.grdHeader.Redraw = true;
                this.grdDetail.Redraw = true;
                this.grdPayment.Redraw = true;
            }
        }

        /// <summary>
        /// The first line is the report title, followed by one line for each filter in
        /// CurrentFilter that reports CanFilter.
        /// </summary>
        private String GetReportHeaderName()
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendLine(clsConfig.getmsg("7862"));

            if (this.CurrentFilter != null)
            {
                if (this.CurrentFilter.InvoiceNumberFilter?.CanFilter() ?? false)
                {
                    stringBuilder.AppendLine($"{clsConfig.getmsg(6216)}: {this.CurrentFilter.InvoiceNumberFilter?.InvoiceNumber}");
                }

                if (this.CurrentFilter.TicketNumberFilter?.CanFilter() ?? false)
                {
                    stringBuilder.AppendLine($"{clsConfig.getmsg(6932)}: {this.CurrentFilter.TicketNumberFilter?.TicketNumber}");
                }

                if (this.CurrentFilter.OrdersType?.CanFilter() ?? false)
                {
                    // Every type after the first is prefixed with ", ", so the string starts with
                    // ", " whenever the first type is not selected. For example, if only Delivery
                    // and Catering are selected, the result is ", Delivery text, Catering text".
                    string filter = (this.CurrentFilter.OrdersType?.Types?.Contains(OrderTypeEnum.QServeTakout) == true ? clsConfig.getmsg(1134) : string.Empty)
                        + (this.CurrentFilter.OrdersType?.Types?.Contains(OrderTypeEnum.Delivery) == true ? ", " + clsConfig.getmsg(5452) : string.Empty)
                        + (this.CurrentFilter.OrdersType?.Types?.Contains(OrderTypeEnum.DriveThru) == true ? ", " + clsConfig.getmsg(5451) : string.Empty)
                        + (this.CurrentFilter.OrdersType?.Types?.Contains(OrderTypeEnum.QServeEatin) == true ? ", " + clsConfig.getmsg(1136) : string.Empty)
                        + (this.CurrentFilter.OrdersType?.Types?.Contains(OrderTypeEnum.Catering) == true ? ", " + clsConfig.getmsg(6660) : string.Empty)
                        + (this.CurrentFilter.OrdersType?.Types?.Contains(OrderTypeEnum.DineIn) == true ? ", " + clsConfig.getmsg(1137) : string.Empty);
                    if (filter.StartsWith(", "))
                    {
                        // The string starts with ", ", so IndexOf returns 0 and this is
                        // Substring(2, Length - 2), which drops the prefix. For example, ", A, B"
                        // of length 6 becomes Substring(2, 4), giving "A, B".
                        filter = filter.Substring(filter.IndexOf(", ") + 2, filter.Length - 2);
                    }
                    stringBuilder.AppendLine($"{clsConfig.getmsg(5013)}: {filter}");
                }

                if (this.CurrentFilter.ServerEmployee?.CanFilter() ?? false)
                {
                    // Employee codes are turned into names through getempname. The customer line
                    // below looks up its name through CustomerRepository.
                    stringBuilder.AppendLine($"{clsConfig.getmsg(6011)}: {clsUtil.getempname(this.CurrentFilter.ServerEmployee?.EmployeeCode)}");
                }

                if (this.CurrentFilter.TenderedEmployee?.CanFilter() ?? false)
                {
                    stringBuilder.AppendLine($"{clsConfig.getmsg(1935)}: {clsUtil.getempname(this.CurrentFilter.TenderedEmployee?.EmployeeCode)}");
                }

                if (this.CurrentFilter.CustomerCodeFilter?.CanFilter() ?? false)
                {
                    stringBuilder.AppendLine($"{clsConfig.getmsg(1649)}: {DorteRel.Repositories.CustomerRepository.GetCustomerNameByCode(this.CurrentFilter.CustomerCodeFilter?.CustomerCode)}");
                }
            }

            return stringBuilder.ToString();
        }

        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            // Reruns the selection handler, so the lower grid is redrawn for the current header
            // row.
            this.grdHeader_SelChange_1(null, null);
        }

        /// <summary>
        /// Moves five columns per click on the focused main grid. btnRight_Click moves the same
        /// amount the other way.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (this.grdHeader.Focused)
            {
                this.grdHeader.LeftCol -= 5;
            }
            else if (this.grdDetail.Focused)
            {
                this.grdDetail.LeftCol -= 5;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (this.grdHeader.Focused)
            {
                this.grdHeader.LeftCol += 5;
            }
            else if (this.grdDetail.Focused)
            {
                this.grdDetail.LeftCol += 5;
            }
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Each text change runs a full reload of every grid.
            this.LoadGrid();
        }

        private void grdReport_Click(object sender, EventArgs e)
        {

        }

        private void posTextBox1_TextChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        #endregion
        /// <summary>
        /// Table 0 holds the order lines and table 1 holds combo sub-menu items. Each line becomes
        /// a tree node, and its sub-menu rows follow it as children. A total row is added when
        /// there is at least one line.
        /// </summary>
        private void DrawDetailGrid(DataSet dataSet)
        {
            this.grdDetail.Rows.Count = 1;
            DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

            DataTable tableOrderDetail = dataSet.Tables[0];
            DataTable tableOrderDetailComboMenus = dataSet.Tables[1];

            C1.Win.C1FlexGrid.CellStyle style = this.grdDetail.Styles.Add("PARENT");
            style.BackColor = Color.White;
            style.ForeColor = Color.Black;
            style.Font = new Font(this.grdDetail.Font, FontStyle.Bold);

            C1.Win.C1FlexGrid.CellStyle style1 = this.grdDetail.Styles.Add("CHILDS");
            style1.BackColor = Color.FromArgb(10, 0, 0, 0);
            style1.ForeColor = Color.Black;

            foreach (DataRow drData in tableOrderDetail.Rows)
            {
                // The first two characters of UNIT are dropped before it picks the quantity
                // format; for example "XXkg" becomes "kg". An empty UNIT gives an empty string.
                string unit = string.IsNullOrEmpty(drData["UNIT"].ToString()) ? "" : drData["UNIT"].ToString().Substring(2);

                C1.Win.C1FlexGrid.Row row = this.grdDetail.Rows.Add();
                // A line whose SNO appears on more than one line gets ComboStyle. For example, two
                // lines with SNO 3 are both styled this way.
                if(tableOrderDetail.Rows.OfType<DataRow>().Where(m => m["SNO"].ToString().Equals(drData["SNO"].ToString())).Count() > 1)
                {
                    row.Style = grdDetail.Styles["ComboStyle"];
                }

                row["Menu"] = drData["Menu"].ToString();
                row["SizeName"] = drData["SIZE"]?.ToString() ?? "";
                              
                row["Qty"] = clsUtil.str2float(drData["Qty"]?.ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unit));
                row["UnitPrice"] = cmm.FN_Qty_Display(drData["SPRICE"].ToString(), BASQTY.Price);
                // A zero item discount leaves the cell blank instead of showing 0.
                if (clsUtil.str2float(drData["ItemDiscount"]?.ToString()) != 0)
                {
                    row["ItemDiscount"] = cmm.FN_Qty_Display(drData["ItemDiscount"]?.ToString(), BASQTY.Price);
                }
                row["Tax"] = clsUtil.str2float(drData["TAX"]?.ToString()).ToString(POPs.UTIL.PME_Common.PriceFormat);
                row["Amount"] = cmm.FN_Qty_Display(drData["AMT"]?.ToString(), BASQTY.Price);
                row.IsNode = true;

                // Sub-menu rows are matched to the line by all four keys: HDATE, HNO, SNO and LNO.
                // Any match restyles the parent as PARENT, overriding ComboStyle.
                foreach (DataRow dr in tableOrderDetailComboMenus.Rows.OfType<DataRow>()
                    .Where(x => x["HDATE"].ToString() == drData["HDATE"].ToString()
                    && x["HNO"].ToString() == drData["HNO"].ToString()
                    && x["SNO"].ToString() == drData["SNO"].ToString()
                    && x["LNO"].ToString() == drData["LNO"].ToString()))
                {
                    row.Style = this.grdDetail.Styles["PARENT"];

                    C1.Win.C1FlexGrid.Row subMenuRow = this.grdDetail.Rows.Add();
                    subMenuRow.Style = this.grdDetail.Styles["CHILDS"];
                    subMenuRow["Menu"] = dr["Name"].ToString();
                    // Sub-menu prices are shown in parentheses, and Amount repeats the same text.
                    subMenuRow["UnitPrice"] = "(" + cmm.FN_Qty_Display(dr["MPRICE"]?.ToString(), BASQTY.Price) + ")";
                    subMenuRow["Amount"] = subMenuRow["UnitPrice"];
                    row.IsNode = true;
                    row.Node.Level = 1;
                }

                // Whatever level the loop set, the parent ends at level 0 and collapsed. The
                // non-node child rows after it stay hidden until the node is expanded.
                row.Node.Level = 0;
                row.Node.Expanded = false;
            }
            // The total row sums only the order lines, not sub-menu rows. Price columns are
            // re-parsed from FN_Qty_Display output before summing.
            if (tableOrderDetail.Rows.Count > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.grdDetail.Rows.Add();
                row["Menu"] = clsConfig.getmsg("1711");
                row["SizeName"] = "";
                row["Qty"] = tableOrderDetail.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString()));
                row["UnitPrice"] = tableOrderDetail.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), BASQTY.Price))).ToString(POPs.UTIL.PME_Common.PriceFormat);
                row["ItemDiscount"] = tableOrderDetail.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), BASQTY.Price))).ToString(POPs.UTIL.PME_Common.PriceFormat);
                row["Tax"] = tableOrderDetail.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TAX"].ToString())).ToString(POPs.UTIL.PME_Common.PriceFormat);
                row["Amount"] = tableOrderDetail.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.Price))).ToString(POPs.UTIL.PME_Common.PriceFormat);
                row.Style = this.footerStyle["TotalDetails"];
                row.IsNode = true;
                row.Node.Level = 0;
                row.Node.Expanded = false;
            }
        }

        /// <summary>
        /// Fills grdPayment with one row per payment and a total row. Amount is APPAMT, except on
        /// PY100 rows with a positive APPAMT, where CASH_PAID is shown instead. For example, APPAMT
        /// 18, CASH_PAID 20 and CASH_CHANGE 2 show Amount 20 and Change 2.
        /// </summary>
        private void DrawPaymentGrid(DataTable table)
        {
            this.grdPayment.Rows.Count = 1;
            DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
            double totalPayment = 0;
            foreach (DataRow drData in table.Rows)
            {
                C1.Win.C1FlexGrid.Row row = this.grdPayment.Rows.Add();
                double amt = clsUtil.str2float(drData["APPAMT"]);
                double paidCash = clsUtil.str2float(drData["CASH_PAID"]);
                double cashChange = clsUtil.str2float(drData["CASH_CHANGE"]);

                double amount = amt;
                if(drData["PAY_TYPE"].ToString().Equals("PY100", StringComparison.OrdinalIgnoreCase) && amt > 0)
                {
                    amount = paidCash;
                }

                // Rows in FC100 get no prefix. Any other currency prefixes the payment type with
                // its CurrencyName and a space.
                String currency = drData["CurrencyCode"].ToString().Equals("FC100", StringComparison.OrdinalIgnoreCase) ? "" : drData["CurrencyName"].ToString() + " ";
                row["PayDate"] = drData["Date"].ToString();
                row["PayType"] = currency + clsConfig.getmsg(drData["PaymentMessageID"].ToString());
                row["POS"] = drData["POSMachine"].ToString();
                row["Cashbox"] = drData["CashBox"].ToString();
                row["CardType"] = drData["CARDCOMPANY_NAME"].ToString();
                row["CardNo"] = drData["CardNo"].ToString();
                row["AppNo"] = drData["ApprovalNo"].ToString();
                row["Amount"] = amount.ToString(POPs.UTIL.PME_Common.PriceFormat);
                row["Change"] = cashChange.ToString(POPs.UTIL.PME_Common.PriceFormat);
                row["EmpName"] = drData["EmployeeName"].ToString();

                totalPayment += amount;
            }
            // The total Amount adds the displayed amounts, so PY100 rows count their paid cash.
            // Change is summed again from the table.
            if (table.Rows.Count > 0)
            {
                C1.Win.C1FlexGrid.Row row = this.grdPayment.Rows.Add();
                row["PayDate"] = clsConfig.getmsg("1711");
                row["Amount"] = totalPayment.ToString(POPs.UTIL.PME_Common.PriceFormat);
                row["Change"] = table.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["CASH_CHANGE"].ToString(), BASQTY.Price))).ToString(POPs.UTIL.PME_Common.PriceFormat);
                row.Style = this.footerStyle["TotalDetails"];
            }
        }

        /// <summary>
        /// Row must be above 0, because row 0 is the caption row. It must also be within the row
        /// count and carry a DataRow, which rules out the grand-total rows. ShowPaymentInfo picks
        /// the payments query; otherwise the lines query runs, with a sub-menu filter when
        /// ShowCombo is set. Failing the guard clears both lower grids, and errors are logged and
        /// shown as a dialog.
        /// </summary>
        private void grdHeader_SelChange_1(object sender, EventArgs e)
        {
            try
            {
                if (this.grdHeader.Row > 0 && this.grdHeader.Rows.Count > this.grdHeader.Row
                    && this.grdHeader.Rows[this.grdHeader.Row].UserData != null)
                {
                    var dr = (DataRow)this.grdHeader.Rows[this.grdHeader.Row].UserData;
                    QueryFilterCollection subMenuQueryFilters = new QueryFilterCollection();
                    if(this.CurrentFilter?.ShowCombo ?? false)
                    {
                        subMenuQueryFilters.AddFilter(new SubMenuQueryFilter());
                    }
                    if(this.CurrentFilter?.ShowPaymentInfo ?? false)
                    {
                        var paymentTable = DorteRel.Repositories.ReportsRepository.REP_OrderPayment_Details( dr["HDATE"].ToString(), dr["HNO"].ToString(), true);
                        this.DrawPaymentGrid(paymentTable);
                    }
                    else
                    {
                        var dsData = DorteRel.Repositories.ReportsRepository.REP_SalesDetail2_Details(dr["HDATE"].ToString(), dr["HNO"].ToString(), subMenuQueryFilters, true);
                        this.DrawDetailGrid(dsData);
                    }
                }
                else
                {
                    this.grdDetail.Rows.Count = 1;
                    this.grdPayment.Rows.Count = 1;
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Releases the designer components before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls and wires the Load and grdHeader SelChange handlers. The summary
        /// grids sit at growing heights inside the auto-scrolling pnlGrids, so that panel scrolls
        /// through them. grdPayment and posGrid1 start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_DETAIL_SALES_ANALYSIS));
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.pnlGrids = new ZENMETOR.Util.POSPanel();
            this.grdCardTypes = new ZENMETOR.Util.POSGrid();
            this.grdOrdersType = new ZENMETOR.Util.POSGrid();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.grdPaymentAnalysis = new ZENMETOR.Util.POSGrid();
            this.grdOrderAnalysis = new ZENMETOR.Util.POSGrid();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.grdPayment = new ZENMETOR.Util.POSGrid();
            this.posTableLayoutPanel3 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posTableLayoutPanel2 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.grdCheckDetails = new ZENMETOR.Util.POSGrid();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pnlGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCardTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdersType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaymentAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).BeginInit();
            this.posTableLayoutPanel3.SuspendLayout();
            this.posTableLayoutPanel2.SuspendLayout();
            this.posTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckDetails)).BeginInit();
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
            this.lblTitle.Tag = "7862";
            this.lblTitle.Text = "Sales Details Analysis";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.pnlGrids);
            this.pnlCenter.Controls.Add(this.posTableLayoutPanel3);
            this.pnlCenter.Controls.Add(this.posTableLayoutPanel2);
            this.pnlCenter.Controls.Add(this.posTableLayoutPanel1);
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.btnRight);
            this.pnlCenter.Controls.Add(this.btnLeft);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(7, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 705);
            this.pnlCenter.TabIndex = 346;
            this.pnlCenter.WidthPercent = 0;
            // 
            // pnlGrids
            // 
            this.pnlGrids.AutoScroll = true;
            this.pnlGrids.ColumnsPerRow = 0;
            this.pnlGrids.Controls.Add(this.posLabel11);
            this.pnlGrids.Controls.Add(this.posLabel10);
            this.pnlGrids.Controls.Add(this.grdCheckDetails);
            this.pnlGrids.Controls.Add(this.grdCardTypes);
            this.pnlGrids.Controls.Add(this.grdOrdersType);
            this.pnlGrids.Controls.Add(this.posLabel9);
            this.pnlGrids.Controls.Add(this.posLabel8);
            this.pnlGrids.Controls.Add(this.posLabel6);
            this.pnlGrids.Controls.Add(this.grdPaymentAnalysis);
            this.pnlGrids.Controls.Add(this.grdOrderAnalysis);
            this.pnlGrids.Controls.Add(this.grdHeader);
            this.pnlGrids.Controls.Add(this.grdDetail);
            this.pnlGrids.Controls.Add(this.grdPayment);
            this.pnlGrids.Export = false;
            this.pnlGrids.Location = new System.Drawing.Point(4, 69);
            this.pnlGrids.Name = "pnlGrids";
            this.pnlGrids.Row = 0;
            this.pnlGrids.Size = new System.Drawing.Size(931, 631);
            this.pnlGrids.TabIndex = 20036;
            this.pnlGrids.WidthPercent = 0;
            // 
            // grdCardTypes
            // 
            this.grdCardTypes.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdCardTypes.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdCardTypes.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdCardTypes.BackColor = System.Drawing.Color.White;
            this.grdCardTypes.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdCardTypes.BRightSearch = false;
            this.grdCardTypes.ColumnInfo = resources.GetString("grdCardTypes.ColumnInfo");
            this.grdCardTypes.Export = false;
            this.grdCardTypes.ExtendLastCol = true;
            this.grdCardTypes.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdCardTypes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCardTypes.IncludeFilter = true;
            this.grdCardTypes.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdCardTypes.Location = new System.Drawing.Point(0, 947);
            this.grdCardTypes.Margin = new System.Windows.Forms.Padding(0);
            this.grdCardTypes.Name = "grdCardTypes";
            this.grdCardTypes.RowNumber = 0;
            this.grdCardTypes.Rows.Count = 1;
            this.grdCardTypes.Rows.DefaultSize = 18;
            this.grdCardTypes.Rows.MinSize = 37;
            this.grdCardTypes.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdCardTypes.SheetName = null;
            this.grdCardTypes.Size = new System.Drawing.Size(911, 268);
            this.grdCardTypes.StyleInfo = resources.GetString("grdCardTypes.StyleInfo");
            this.grdCardTypes.TabIndex = 20042;
            this.grdCardTypes.Tag = "1183|5375|1653|6932|7684|2300|5895|5896|5065|5107";
            this.grdCardTypes.TagEx = null;
            this.grdCardTypes.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdCardTypes.UseAutoSizeCol = false;
            this.grdCardTypes.UserData2 = null;
            this.grdCardTypes.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdCardTypes.WidthPercent = 0;
            // 
            // grdOrdersType
            // 
            this.grdOrdersType.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdOrdersType.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdOrdersType.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdOrdersType.BackColor = System.Drawing.Color.White;
            this.grdOrdersType.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdOrdersType.BRightSearch = false;
            this.grdOrdersType.ColumnInfo = resources.GetString("grdOrdersType.ColumnInfo");
            this.grdOrdersType.Export = false;
            this.grdOrdersType.ExtendLastCol = true;
            this.grdOrdersType.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdOrdersType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOrdersType.IncludeFilter = true;
            this.grdOrdersType.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdOrdersType.Location = new System.Drawing.Point(0, 1551);
            this.grdOrdersType.Margin = new System.Windows.Forms.Padding(0);
            this.grdOrdersType.Name = "grdOrdersType";
            this.grdOrdersType.RowNumber = 0;
            this.grdOrdersType.Rows.Count = 1;
            this.grdOrdersType.Rows.DefaultSize = 18;
            this.grdOrdersType.Rows.MinSize = 30;
            this.grdOrdersType.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdOrdersType.SheetName = null;
            this.grdOrdersType.Size = new System.Drawing.Size(911, 268);
            this.grdOrdersType.StyleInfo = resources.GetString("grdOrdersType.StyleInfo");
            this.grdOrdersType.TabIndex = 20041;
            this.grdOrdersType.Tag = "5013|7871|5297|5461|1360|1868";
            this.grdOrdersType.TagEx = null;
            this.grdOrdersType.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdOrdersType.UseAutoSizeCol = false;
            this.grdOrdersType.UserData2 = null;
            this.grdOrdersType.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdOrdersType.WidthPercent = 0;
            // 
            // posLabel9
            // 
            this.posLabel9.AutoSize = true;
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(3, 1525);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(97, 20);
            this.posLabel9.TabIndex = 20040;
            this.posLabel9.Tag = "5013";
            this.posLabel9.Text = "Order Type";
            // 
            // posLabel8
            // 
            this.posLabel8.AutoSize = true;
            this.posLabel8.Export = false;
            this.posLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(3, 619);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(149, 20);
            this.posLabel8.TabIndex = 20038;
            this.posLabel8.Tag = "7874";
            this.posLabel8.Text = "Payment Analysis";
            // 
            // posLabel6
            // 
            this.posLabel6.AutoSize = true;
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(3, 1825);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(125, 20);
            this.posLabel6.TabIndex = 20037;
            this.posLabel6.Tag = "7873";
            this.posLabel6.Text = "Sales Analysis";
            // 
            // grdPaymentAnalysis
            // 
            this.grdPaymentAnalysis.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdPaymentAnalysis.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdPaymentAnalysis.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdPaymentAnalysis.BackColor = System.Drawing.Color.White;
            this.grdPaymentAnalysis.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdPaymentAnalysis.BRightSearch = false;
            this.grdPaymentAnalysis.ColumnInfo = resources.GetString("grdPaymentAnalysis.ColumnInfo");
            this.grdPaymentAnalysis.Export = false;
            this.grdPaymentAnalysis.ExtendLastCol = true;
            this.grdPaymentAnalysis.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdPaymentAnalysis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPaymentAnalysis.IncludeFilter = true;
            this.grdPaymentAnalysis.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdPaymentAnalysis.Location = new System.Drawing.Point(0, 645);
            this.grdPaymentAnalysis.Margin = new System.Windows.Forms.Padding(0);
            this.grdPaymentAnalysis.Name = "grdPaymentAnalysis";
            this.grdPaymentAnalysis.RowNumber = 0;
            this.grdPaymentAnalysis.Rows.Count = 1;
            this.grdPaymentAnalysis.Rows.DefaultSize = 18;
            this.grdPaymentAnalysis.Rows.MinSize = 37;
            this.grdPaymentAnalysis.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdPaymentAnalysis.SheetName = null;
            this.grdPaymentAnalysis.Size = new System.Drawing.Size(911, 268);
            this.grdPaymentAnalysis.StyleInfo = resources.GetString("grdPaymentAnalysis.StyleInfo");
            this.grdPaymentAnalysis.TabIndex = 20036;
            this.grdPaymentAnalysis.Tag = "1183";
            this.grdPaymentAnalysis.TagEx = null;
            this.grdPaymentAnalysis.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdPaymentAnalysis.UseAutoSizeCol = false;
            this.grdPaymentAnalysis.UserData2 = null;
            this.grdPaymentAnalysis.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdPaymentAnalysis.WidthPercent = 0;
            // 
            // grdOrderAnalysis
            // 
            this.grdOrderAnalysis.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdOrderAnalysis.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdOrderAnalysis.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdOrderAnalysis.BackColor = System.Drawing.Color.White;
            this.grdOrderAnalysis.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdOrderAnalysis.BRightSearch = false;
            this.grdOrderAnalysis.ColumnInfo = "4,0,0,0,0,85,Columns:0{Width:100;Style:\"Font:Arial, 9pt;\";}\t1{Width:95;Style:\"Font:Arial, 9pt;\";}\t2{Width:80;Style:\"Font:Arial, 9pt;\";}\t3{Style:\"Font:Arial, 9pt;\";}\t";
            this.grdOrderAnalysis.Export = false;
            this.grdOrderAnalysis.ExtendLastCol = true;
            this.grdOrderAnalysis.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdOrderAnalysis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdOrderAnalysis.IncludeFilter = true;
            this.grdOrderAnalysis.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdOrderAnalysis.Location = new System.Drawing.Point(0, 1851);
            this.grdOrderAnalysis.Margin = new System.Windows.Forms.Padding(0);
            this.grdOrderAnalysis.Name = "grdOrderAnalysis";
            this.grdOrderAnalysis.RowNumber = 0;
            this.grdOrderAnalysis.Rows.Count = 1;
            this.grdOrderAnalysis.Rows.DefaultSize = 17;
            this.grdOrderAnalysis.Rows.Fixed = 0;
            this.grdOrderAnalysis.Rows.MinSize = 37;
            this.grdOrderAnalysis.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdOrderAnalysis.SheetName = null;
            this.grdOrderAnalysis.Size = new System.Drawing.Size(398, 217);
            this.grdOrderAnalysis.StyleInfo = resources.GetString("grdOrderAnalysis.StyleInfo");
            this.grdOrderAnalysis.TabIndex = 20035;
            this.grdOrderAnalysis.Tag = "";
            this.grdOrderAnalysis.TagEx = null;
            this.grdOrderAnalysis.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdOrderAnalysis.UseAutoSizeCol = false;
            this.grdOrderAnalysis.UserData2 = null;
            this.grdOrderAnalysis.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdOrderAnalysis.WidthPercent = 0;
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
            this.grdHeader.Location = new System.Drawing.Point(0, 4);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.SheetName = null;
            this.grdHeader.Size = new System.Drawing.Size(911, 336);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 20032;
            this.grdHeader.Tag = "1654|1653|6932|7684|1183|7612|5013|6927|2171|6070|1376|1517|1836|7841|5041|1868|5253|6662|7223|7224|5255|5375";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdHeader_SelChange_1);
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
            this.grdDetail.Location = new System.Drawing.Point(0, 345);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.SheetName = null;
            this.grdDetail.Size = new System.Drawing.Size(911, 268);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20033;
            this.grdDetail.Tag = "5162|6287|1344|5443|1104|5256|1148";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;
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
            this.grdPayment.Location = new System.Drawing.Point(0, 345);
            this.grdPayment.Margin = new System.Windows.Forms.Padding(0);
            this.grdPayment.Name = "grdPayment";
            this.grdPayment.RowNumber = 0;
            this.grdPayment.Rows.Count = 1;
            this.grdPayment.Rows.DefaultSize = 18;
            this.grdPayment.Rows.MinSize = 37;
            this.grdPayment.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdPayment.SheetName = null;
            this.grdPayment.Size = new System.Drawing.Size(911, 268);
            this.grdPayment.StyleInfo = resources.GetString("grdPayment.StyleInfo");
            this.grdPayment.TabIndex = 20034;
            this.grdPayment.Tag = "5042|1454|1091|7326|2300|5438|5896|1148|5031|1837";
            this.grdPayment.TagEx = null;
            this.grdPayment.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdPayment.UseAutoSizeCol = false;
            this.grdPayment.UserData2 = null;
            this.grdPayment.Visible = false;
            this.grdPayment.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdPayment.WidthPercent = 0;
            // 
            // posTableLayoutPanel3
            // 
            this.posTableLayoutPanel3.ColumnCount = 2;
            this.posTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.87879F));
            this.posTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 87.12122F));
            this.posTableLayoutPanel3.Controls.Add(this.posLabel4, 0, 0);
            this.posTableLayoutPanel3.Controls.Add(this.posLabel5, 0, 0);
            this.posTableLayoutPanel3.Location = new System.Drawing.Point(789, 25);
            this.posTableLayoutPanel3.Name = "posTableLayoutPanel3";
            this.posTableLayoutPanel3.RowCount = 1;
            this.posTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.posTableLayoutPanel3.Size = new System.Drawing.Size(142, 24);
            this.posTableLayoutPanel3.TabIndex = 20035;
            // 
            // posLabel4
            // 
            this.posLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(21, 0);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(118, 24);
            this.posLabel4.TabIndex = 20101;
            this.posLabel4.Tag = "7870";
            this.posLabel4.Text = "Has Refund Items";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel5
            // 
            this.posLabel5.BackColor = System.Drawing.Color.LightCoral;
            this.posLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posLabel5.Export = false;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(3, 0);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(12, 24);
            this.posLabel5.TabIndex = 20097;
            // 
            // posTableLayoutPanel2
            // 
            this.posTableLayoutPanel2.ColumnCount = 2;
            this.posTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.87879F));
            this.posTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 87.12122F));
            this.posTableLayoutPanel2.Controls.Add(this.posLabel1, 0, 0);
            this.posTableLayoutPanel2.Controls.Add(this.posLabel2, 0, 0);
            this.posTableLayoutPanel2.Location = new System.Drawing.Point(622, 25);
            this.posTableLayoutPanel2.Name = "posTableLayoutPanel2";
            this.posTableLayoutPanel2.RowCount = 1;
            this.posTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.posTableLayoutPanel2.Size = new System.Drawing.Size(142, 24);
            this.posTableLayoutPanel2.TabIndex = 20034;
            // 
            // posLabel1
            // 
            this.posLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(21, 0);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(118, 24);
            this.posLabel1.TabIndex = 20101;
            this.posLabel1.Tag = "6048";
            this.posLabel1.Text = "Voided";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Red;
            this.posLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(3, 0);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(12, 24);
            this.posLabel2.TabIndex = 20097;
            // 
            // posTableLayoutPanel1
            // 
            this.posTableLayoutPanel1.ColumnCount = 2;
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.05917F));
            this.posTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 89.94083F));
            this.posTableLayoutPanel1.Controls.Add(this.posLabel7, 0, 0);
            this.posTableLayoutPanel1.Controls.Add(this.posLabel3, 0, 0);
            this.posTableLayoutPanel1.Location = new System.Drawing.Point(432, 25);
            this.posTableLayoutPanel1.Name = "posTableLayoutPanel1";
            this.posTableLayoutPanel1.RowCount = 1;
            this.posTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.posTableLayoutPanel1.Size = new System.Drawing.Size(169, 24);
            this.posTableLayoutPanel1.TabIndex = 20033;
            // 
            // posLabel7
            // 
            this.posLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posLabel7.Export = false;
            this.posLabel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(19, 0);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(147, 24);
            this.posLabel7.TabIndex = 20101;
            this.posLabel7.Tag = "7869";
            this.posLabel7.Text = "Has Cancelled Items";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.MistyRose;
            this.posLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(3, 0);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(10, 24);
            this.posLabel3.TabIndex = 20097;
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
            // grdCheckDetails
            // 
            this.grdCheckDetails.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdCheckDetails.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdCheckDetails.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdCheckDetails.BackColor = System.Drawing.Color.White;
            this.grdCheckDetails.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdCheckDetails.BRightSearch = false;
            this.grdCheckDetails.ColumnInfo = resources.GetString("grdCheckDetails.ColumnInfo");
            this.grdCheckDetails.Export = false;
            this.grdCheckDetails.ExtendLastCol = true;
            this.grdCheckDetails.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdCheckDetails.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCheckDetails.IncludeFilter = true;
            this.grdCheckDetails.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdCheckDetails.Location = new System.Drawing.Point(0, 1251);
            this.grdCheckDetails.Margin = new System.Windows.Forms.Padding(0);
            this.grdCheckDetails.Name = "grdCheckDetails";
            this.grdCheckDetails.RowNumber = 0;
            this.grdCheckDetails.Rows.Count = 1;
            this.grdCheckDetails.Rows.DefaultSize = 18;
            this.grdCheckDetails.Rows.MinSize = 37;
            this.grdCheckDetails.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdCheckDetails.SheetName = null;
            this.grdCheckDetails.Size = new System.Drawing.Size(911, 268);
            this.grdCheckDetails.StyleInfo = resources.GetString("grdCheckDetails.StyleInfo");
            this.grdCheckDetails.TabIndex = 20043;
            this.grdCheckDetails.Tag = "1183|5375|1653|6932|7684|6681|6682|1550|6683|1406|5107";
            this.grdCheckDetails.TagEx = null;
            this.grdCheckDetails.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdCheckDetails.UseAutoSizeCol = false;
            this.grdCheckDetails.UserData2 = null;
            this.grdCheckDetails.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdCheckDetails.WidthPercent = 0;
            // 
            // posLabel10
            // 
            this.posLabel10.AutoSize = true;
            this.posLabel10.Export = false;
            this.posLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(3, 1223);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(133, 20);
            this.posLabel10.TabIndex = 20044;
            this.posLabel10.Tag = "1406";
            this.posLabel10.Text = "Check Payment";
            // 
            // posLabel11
            // 
            this.posLabel11.AutoSize = true;
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(3, 920);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(121, 20);
            this.posLabel11.TabIndex = 20045;
            this.posLabel11.Tag = "5106";
            this.posLabel11.Text = "Card Payment";
            // 
            // F_REP_DETAIL_SALES_ANALYSIS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_DETAIL_SALES_ANALYSIS";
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
            this.pnlGrids.ResumeLayout(false);
            this.pnlGrids.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCardTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrdersType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaymentAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrderAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).EndInit();
            this.posTableLayoutPanel3.ResumeLayout(false);
            this.posTableLayoutPanel2.ResumeLayout(false);
            this.posTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCheckDetails)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
