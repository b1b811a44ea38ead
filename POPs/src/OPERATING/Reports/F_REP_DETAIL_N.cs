/*
 * Shows a sales detail report for a chosen period in three grids: a header grid with one row per
 * sale, a lower grid with either the items or the payments of the selected sale, and a house
 * account summary. The instance LoadGrid merges the filter dialog's criteria into the query
 * filters set by the constructors, then calls the static LoadGrid, which queries the repository,
 * narrows the rows in memory with DoFilter, adds the payment columns and writes the grand totals.
 * Selecting a header row runs grdHeader_SelChange_1, which reads the DataRow stored in that row's
 * UserData and calls DrawDetailGrid or DrawPaymentGrid. The export and e-mail handlers join the
 * header grid with whichever lower grid is visible into the hidden posGrid1. CurrentFilter, the
 * dialog result, is shared by the loader, the selection handler and the title builder.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using POPs.ETC;
using POPs.OPERATING.Codes;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Derives from F_BASE, which supplies the date labels, the side buttons, the time flags and
    /// the static payment-column helpers used below, since none of them are declared in this class.
    /// </summary>
    public class F_REP_DETAIL_N : F_BASE
    {
        /// <summary>
        /// Set only by the fixed-period constructor, as text that clsUtil.str2datetime can parse.
        /// Both stay null with the other constructors, so the Load handler falls back to
        /// InitNowDate.
        /// </summary>
        private string startDate;
        private string endDate;
        /// <summary>
        /// Last confirmed result of the filter dialog. Null means no dialog filter, which the
        /// loader and the selection handler treat as sales only, with no payment view and no combo
        /// sub-menus.
        /// </summary>
        private F_CODE_FILTER_DETAIL_SALES_RPT.FilterDetailSales CurrentFilter;
        private System.ComponentModel.IContainer components;
        private POSLabel lblTitle;
        private POSPanel pnlCenter;
        private PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private POSLabel label17;
        private PBBImgButton btnRight;
        private PBBImgButton btnLeft;
        public POSGrid grdHeader;
        public POSGrid grdDetail;
        /// <summary>
        /// Hidden 19 by 10 grid that never shows on screen. It only receives the joined table that
        /// is e-mailed or saved to files.
        /// </summary>
        public POSGrid posGrid1;
        /// <summary>
        /// Placed at the same location and size as grdDetail. BtnFilter_MouseClick keeps exactly
        /// one of the two visible.
        /// </summary>
        public POSGrid grdPayment;
        private POSPanel pnlGrids;
        /// <summary>
        /// Filled on every load from its own query. It does not depend on the selected sale.
        /// </summary>
        public POSGrid grdHouseAccount;
        private POSLabel posLabel9;
        private DataTable _dataTable = new DataTable();
        /// <summary>
        /// Query filters sent with the header query. Constructors may seed it, and each load swaps
        /// only the invoice, ticket and machine filters inside it.
        /// </summary>
        Models.QueryFilterCollection filters = new Models.QueryFilterCollection();

        /// <summary>
        /// Every other constructor runs Init as well, either directly or by chaining here.
        /// </summary>
        public F_REP_DETAIL_N()
        {
            Init();

        }
        /// <summary>
        /// The log parameter is handed to F_BASE unchanged; the only form-specific work is Init.
        /// </summary>
        public F_REP_DETAIL_N(object logParameter) : base(logParameter)
        {
            Init();

        }
        /// <summary>
        /// This is used when opening the report for a fixed period from another screen. The date
        /// pickers and the filter button are disabled, so the period and the filters cannot be
        /// changed here.
        /// </summary>
        public F_REP_DETAIL_N(string startDate, string endDate, bool isTimeSelected, QueryFilterCollection filters = null) : this()
        {
            this.startDate = startDate;
            this.endDate = endDate;
            // The caller decides whether times, not just dates, take part in the period.
            this.EnableTime = isTimeSelected;
            this.lbFrom.Enabled = this.lbTo.Enabled = this.btnFrom.Enabled = this.btnTo.Enabled = false;
            this.btnFilter.Enabled = false;
            if (filters != null)
            {
                // The caller's filters are added into this form's own collection, so later
                // removals done by the instance LoadGrid change only this collection.
                this.filters.AddFilters(filters.QueryFilters);
            }
        }

        /// <summary>
        /// This chains to the string-argument constructor with the order type name. The filters
        /// built from it are then replaced by a single order type filter. Only Catering changes the
        /// visible columns and the title tag.
        /// </summary>
        public F_REP_DETAIL_N(Order.OrderTypeEnum orderType) : this(orderType.ToString())
        {
            // The chained call passes the order type name as the logParameter of the object
            // constructor, the only one that takes a single argument, so the date controls and the
            // filter button stay enabled for this form.
            this.filters = new QueryFilterCollection();
            var orderTypeFilter = new OrderTypeQueryFilter();
            orderTypeFilter.AddType(orderType);
            this.filters.AddFilter(orderTypeFilter);
            switch (orderType)
            {
                case Order.OrderTypeEnum.DineIn:
                case Order.OrderTypeEnum.DriveThru:
                case Order.OrderTypeEnum.Delivery:
                    break;
                case Order.OrderTypeEnum.Catering:
                    this.grdHeader.Cols["Balance"].Visible = true;
                    this.grdHeader.Cols["CollectDate"].Visible = true;
                    this.grdHeader.Cols["OrgSplitCheckNo"].Visible = false;
                    // Replaces the tag that InitializeComponent gives the title label.
                    lblTitle.Tag = "7730";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared setup for every constructor. The footer styles registered here by name are looked
        /// up later as footerStyle["TotalDetails"] by both DrawDetailGrid and DrawPaymentGrid, so
        /// the payment grid's footer rows use the style registered for grdDetail.
        /// </summary>
        private void Init()
        {
            // Must come first, because every following line touches controls that it creates.
            InitializeComponent();
            InitFooterStyle("TotalHeader", grdHeader);
            InitFooterStyle("TotalDetails", grdDetail);

            // pnlCenter covers most of the form, including where pnTop and pnRight sit, so it is
            // placed behind them to keep them reachable.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            pnKeyboard.Visible = true;
            btnSelectColumns.Visible = true;
            // Replaces the CompleteLeaf tree style set in the designer, so the option rows that
            // DrawDetailGrid adds under each item are drawn with simple tree lines.
            grdDetail.Tree.Style = TreeStyleFlags.Simple;
            var menuIndex = grdDetail.Cols.IndexOf("MENU");
            // The tree outline is drawn in the first column, which is where the expand markers for
            // item rows appear.
            grdDetail.Tree.Column = 0;
            CanTimeSelected = true;
        }

        private void F_REP_DETAIL_N_Load(object sender, EventArgs e)
        {
            // The dates passed to the constructor take precedence over the default period. Both
            // dates must be present, otherwise InitNowDate supplies them.
            if (!string.IsNullOrWhiteSpace(startDate) && !string.IsNullOrWhiteSpace(endDate))
            {
                // The strings are parsed and written back with DateTime.ToString, and
                // btnRefresh_MouseClick later reads these labels with DateTime.Parse, so both
                // steps use the current culture's format.
                this.lbFrom.Text = clsUtil.str2datetime(startDate).ToString();
                this.lbTo.Text = clsUtil.str2datetime(endDate).ToString();
            }
            else
            {
                InitNowDate();
            }
            // Captions for the Catering-only columns are set on every form load, whether or not
            // those columns are visible.
            this.grdHeader.Cols["Balance"].Caption = clsConfig.getmsg(1609);
            this.grdHeader.Cols["CollectDate"].Caption = clsConfig.getmsg(6662);

            // The first load happens before the click handlers are attached. Load fires once per
            // form, so the += attachments in BtnEventList are made only once; calling it again
            // would run each handler twice per click.
            this.LoadGrid();
            BtnEventList();
            CanTimeSelected = true;
        }

        private void LoadGrid()
        {
            // Filters owned by the filter dialog are removed before they are re-added from
            // CurrentFilter. Without this, each reload would append another copy. Filters passed
            // in through the constructors, such as order type, are kept.
            this.filters.RemoveAll(m => m.GetType() == typeof(InvoiceNumberQueryFilter) || m.GetType() == typeof(TicketNumberQueryFilter) || m.GetType() == typeof(MachineQueryFilter));
            // CurrentFilter is null before the dialog is used and after it is cancelled. Then
            // nothing is added, and the load uses only the constructor filters.
            if (CurrentFilter?.InvoiceNumberFilter != null)
            {
                filters.AddFilter(CurrentFilter?.InvoiceNumberFilter);
            }
            if (CurrentFilter?.TicketNumberFilter != null)
            {
                filters.AddFilter(CurrentFilter?.TicketNumberFilter);
            }
            if (CurrentFilter?.PosIdFilter != null)
            {
                filters.AddFilter(CurrentFilter?.PosIdFilter);
            }
            // The label texts serve as the period. The static overload does both the query and the
            // grid filling.
            LoadGrid(this.lbFrom.Text, this.lbTo.Text, this.grdHeader, this.grdDetail, this.grdHouseAccount, filters, this.TimeSelected, CurrentFilter);
        }

        /// <summary>
        /// Attaches the handlers that are not wired in InitializeComponent. Clicking either date
        /// label or date button reloads the report through btnRefresh_MouseClick.
        /// </summary>
        private void BtnEventList()
        {
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);

            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);

            this.btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            this.btnSelectColumns.MouseClick += this.BtnSelectColumns_MouseClick;
            this.btnFilter.MouseClick += this.BtnFilter_MouseClick;
        }

        private void BtnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // The first two header columns are passed to SelectColumnsToShow separately from the
            // rest.
            SelectColumnsToShow(this.grdHeader, this.grdHeader.Cols.OfType<Column>().Take(2).ToArray());
        }
        private void BtnFilter_MouseClick(object sender, MouseEventArgs e)
        {

            // A cancelled dialog drops the current filter entirely, so the report reloads
            // unfiltered. The Checked state is set to the inverse of whether a filter is active.
            using (var form = new F_CODE_FILTER_DETAIL_SALES_RPT(CurrentFilter, false))
            {
                // The dialog is given the current filter. Its result is read only through Filter,
                // and only after OK.
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    this.btnFilter.Checked = false;
                    CurrentFilter = form.Filter;
                }
                else
                {
                    CurrentFilter = null;
                    this.btnFilter.Checked = true;
                }

            }

            // The reload happens after both OK and cancel, so a cancel immediately shows the
            // unfiltered report.
            LoadGrid();
            // The payment grid and the detail grid share the same spot on the form, so exactly one
            // of them is visible. The export routines join whichever one is visible.
            this.grdPayment.Visible = CurrentFilter?.ShowPaymentInfo ?? false;
            this.grdDetail.Visible = !(CurrentFilter?.ShowPaymentInfo ?? false);
            // The lower grid is redrawn for the current selection, because the filter can switch
            // between items and payments.
            this.grdHeader_SelChange_1(null, null);
        }

        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Painting and input are suspended while the join and the e-mail dialog run. The
                // finally block restores both, even when an exception is swallowed by the empty
                // catch.
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdPayment.Redraw = false;

                grdHeader.Enabled = grdDetail.Enabled = grdPayment.Enabled = false;

                // Create New Grid
                this.grdHeader.Row = -1;
                // The header grid is joined with whichever detail grid is visible, into the hidden
                // posGrid1. That grid is the one that gets e-mailed or saved.
                DataTable table = MenuUtil.JoinTwoGrids(this.grdHeader, this.grdDetail.Visible ? this.grdDetail : this.grdPayment, 4, true, true, true);
                posGrid1.DataSource = table;
                PME_Common.HideColumnHandler(posGrid1);
                // The attachment name is the title text with each slash turned into an underscore,
                // followed by a time stamp in yyyyMMddHHmm form. The period labels are passed
                // along with the grid.
                ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("1079").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), this.posGrid1, clsConfig.getmsg("1079"), lbFrom.Text, lbTo.Text);
            }
            catch (Exception) { }
            finally
            {
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
                grdPayment.Redraw = true;
                grdHeader.Enabled = grdDetail.Enabled = grdPayment.Enabled = true;
            }
        }
        /// <summary>
        /// Being static, it reads no instance state: the period, the grids, the query filters and
        /// the dialog filter all arrive as arguments. On an exception it restores painting, shows
        /// the message, and leaves any rows already added in the grids.
        /// </summary>
        public static void LoadGrid(string lbFrom, string lbTo, POSGrid grdHeader, POSGrid grdDetail, POSGrid grdHouseAccount, QueryFilterCollection filters, bool timeSelected, F_CODE_FILTER_DETAIL_SALES_RPT.FilterDetailSales CurrentFilter)
        {
            try
            {
                // Setting Rows.Count to 1 keeps only the fixed caption row. This clears the
                // previous data and subtotal rows before a reload.
                grdHeader.Rows.Count = 1;
                grdDetail.Rows.Count = 1;
                grdHouseAccount.Rows.Count = 1;
                // Painting is suspended only for the two grids filled here. grdDetail is cleared
                // but not refilled, and gets its rows later from the selection handler.
                grdHeader.Redraw = false;
                grdHouseAccount.Redraw = false;

                // The "#" format shows whole guests. The money columns take the quantity format
                // string from SetGrid_ColFormat.
                grdHeader.Cols["Guests"].Format = "#";
                grdHeader.Cols["GrossSales"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["BillDiscount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["TotalDiscount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["NetSales"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["Surcharge"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["DELCHARGE"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["TableCharge"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["Tip"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["NetAmount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["Tax"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["roundoff"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["Tamt"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                grdHeader.Cols["Balance"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                // IsSale defaults to true when there is no filter or the filter leaves it unset.
                // The same rule is repeated in grdHeader_SelChange_1, so the header and detail
                // queries stay on the same side.
                var isSale = CurrentFilter?.IsSale == null ? true : (CurrentFilter?.IsSale).Value;
                // Read once per load rather than once per row.
                var isSDCEnabled = Util.IsSDCEnabled();
                // The period is passed as the label text together with the query filters, the time
                // flag and the sale flag.
                DataTable table = ReportsRepository.REP_SalesDetail2_Header(lbFrom, lbTo, filters, timeSelected, isSale);
                // LoadPayments must run before RemovePaymentCols and InsertPaymentColumns. The
                // inserted columns and FillPaymentCols2 depend on the payment set it loads for
                // this period.
                F_BASE.LoadPayments(lbFrom, lbTo, timeSelected, Models.Enum.PaymentMethodsReportType.ID, isSale);
                F_BASE.RemovePaymentCols(grdHeader);
                // The payment columns go right after Tamt. They are removed first so that repeated
                // loads do not stack duplicate columns.
                F_BASE.InsertPaymentColumns(grdHeader, grdHeader.Cols.IndexOf("Tamt") + 1);
                // Order type and employee filters are applied in memory after the query. Invoice,
                // ticket and POS filters travel in the query filters instead.
                table = DoFilter(table, CurrentFilter);
                // When DoFilter matches nothing, it returns a table with neither columns nor rows.
                // This loop then adds nothing, and only the subtotal and house account steps run.
                foreach (DataRow dr in table.Rows)
                {
                    Row r = grdHeader.Rows.Add();
                    // HDATE and HNO together identify the sale. They are the keys for its payments
                    // here and for its items in the selection handler.
                    var date = dr["HDATE"]?.ToString();
                    var no = dr["HNO"]?.ToString();
                    // Tamt and NetAmount are parsed to doubles because the balance below needs
                    // Tamt as a number. The other amounts go to the grid straight from the column
                    // text.
                    var amount = clsUtil.str2float(dr["Tamt"], false);
                    var netAmount = clsUtil.str2float(dr["NetAmount"], false);
                    double pay = 0;
                    r["Reg_Date"] = dr["REG_DATE"].ToString();
                    r["ReceiptNo"] = dr["RECEIPT_NUMBER"].ToString();
                    r["ticketNumber"] = dr["TICKET_NUMBER"].ToString();
                    if (isSDCEnabled)
                    {
                        // With an SDC-enabled store, the FIJI_INV value replaces RefNumber, unless
                        // the column holds the literal text "NULL". In that case the plain
                        // RefNumber is shown instead. This compares against the string "NULL", not
                        // a database null.
                        r["RefNumber"] = dr["FIJI_INV"].ToString() == "NULL" ? dr["RefNumber"].ToString() : dr["FIJI_INV"].ToString();
                    }
                    else
                    {
                        r["RefNumber"] = dr["RefNumber"].ToString();
                    }
                    r["OrgSplitCheckNo"] = dr["OrgSplitCheckNo"].ToString();
                    r["Table"] = dr["NAME"].ToString();
                    // Guests is stored as a number. With the "#" format set above, a count of 0
                    // shows as an empty cell.
                    r["Guests"] = clsUtil.str2float(dr["Person"]?.ToString(), false);
                    r["GrossSales"] = Util.GetNumberByCurrentPrecision(dr["GrossSales"].ToString(), true);
                    r["BillDiscount"] = Util.GetNumberByCurrentPrecision(dr["DC_AMT"].ToString(), true);
                    r["TotalDiscount"] = Util.GetNumberByCurrentPrecision(dr["TotalDiscount"].ToString(), true);
                    r["NetSales"] = Util.GetNumberByCurrentPrecision(dr["NetSales"].ToString(), true);
                    r["Surcharge"] = Util.GetNumberByCurrentPrecision(dr["Surcharge"].ToString(), true);
                    r["DELCHARGE"] = Util.GetNumberByCurrentPrecision(dr["DEL_CHARGE"].ToString(), true);
                    r["TableCharge"] = Util.GetNumberByCurrentPrecision(dr["TABLE_CHARGE"].ToString(), true);
                    r["Tip"] = Util.GetNumberByCurrentPrecision(dr["TIP_AMT"].ToString(), true);
                    // The parsed doubles are turned back into text and passed through the current
                    // precision, the same as the text-based columns.
                    r["NetAmount"] = Util.GetNumberByCurrentPrecision(netAmount.ToString(), true);
                    r["Tax"] = Util.GetNumberByCurrentPrecision(dr["Tax"].ToString(), true);
                    r["roundoff"] = Util.GetNumberByCurrentPrecision(dr["ROUND_OFF"].ToString(), true);
                    r["Tamt"] = Util.GetNumberByCurrentPrecision(amount.ToString(), true);
                    r["CollectDate"] = dr["CollectDate"].ToString();
                    r["CreatedDate"] = dr["FIRST_DATE"].ToString();
                    r["Server"] = dr["EmployeeServer"].ToString();
                    r["Cashier"] = dr["EmployeeSettled"].ToString();
                    // Only sales get a settlement date. In other cases the cell stays empty.
                    if (isSale)
                    {
                        r["SattlementDate"] = dr["REG_DATE"].ToString();
                    }

                    // FillPaymentCols2 writes each payment column for this sale (keyed by HDATE
                    // and HNO) and returns the total paid. The balance is the sale total minus
                    // that sum. For example, Tamt 50.00 with 30.00 paid gives a Balance of 20.00,
                    // and an overpayment gives a negative balance.
                    double paid = F_BASE.FillPaymentCols2(grdHeader, r, date, no);
                    pay = amount - paid;
                    r["Balance"] = Util.GetNumberByCurrentPrecision(pay.ToString(), true);
                    // The source DataRow is kept on the grid row so that grdHeader_SelChange_1 can
                    // read HDATE and HNO to load the items or payments. Subtotal rows carry no
                    // UserData, and the selection handler skips them by testing for null.
                    r.UserData = dr;
                }


                // Tree settings are applied after the data rows and before the subtotals, which
                // attach their total rows using this tree configuration.
                grdHeader.Tree.Column = 0;
                grdHeader.Tree.Style = TreeStyleFlags.Simple;
                grdHeader.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Old subtotal rows are cleared before new ones are added. A group column of -1
                // gives one grand-total row below the data for each summed column. Everything from
                // here down to the styling relies on the data rows being filled first.
                grdHeader.Subtotal(AggregateEnum.Clear);
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Guests", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "GrossSales", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "BillDiscount", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "TotalDiscount", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "NetSales", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Surcharge", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "DELCHARGE", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "TableCharge", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tip", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "NetAmount", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "roundoff", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tamt", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Balance", clsConfig.getmsg("1868"));

                // Insert Totals of Payments Columns
                F_BASE.InsertPaymentsTotal(grdHeader, -1);
                grdHeader.ExtendLastCol = true;
                // Subtotal rows for group level -1 take the GrandTotal style, so this gives the
                // total row gray cells with bold white text.
                CellStyle cs = grdHeader.Styles[CellStyleEnum.GrandTotal];
                cs.BackColor = Color.Gray;
                cs.ForeColor = Color.White;
                cs.Font = new Font(grdHeader.Font, FontStyle.Bold);

                // Painting resumes here, so a failure in the house account part still leaves the
                // header grid drawn.
                grdHeader.Redraw = true;

                // The Amount column borrows the header grid's quantity format string.
                grdHouseAccount.Cols["Amount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.QTY);
                // for HOuse Account Grid
                var houseAccountTable = ReportsRepository.REP_HouseAccountSummary(lbFrom, lbTo, timeSelected);
                foreach (DataRow record in houseAccountTable.Rows)
                {
                    var row = grdHouseAccount.Rows.Add();
                    row["Customer"] = record["Customer"]?.ToString();
                    row["Phone"] = record["PHONE"]?.ToString();
                    row["Amount"] = Util.GetNumberByCurrentPrecision(record["Amount"].ToString(), true);
                }

                grdHouseAccount.Tree.Column = 0;
                grdHouseAccount.Tree.Style = TreeStyleFlags.Simple;
                grdHouseAccount.SubtotalPosition = SubtotalPositionEnum.BelowData;
                grdHouseAccount.Subtotal(AggregateEnum.Clear);
                // Same single grand-total row as the header grid, summing Amount over all
                // customers.
                grdHouseAccount.Subtotal(AggregateEnum.Sum, -1, "", "Amount", clsConfig.getmsg("1868"));

                grdHouseAccount.Redraw = true;
                PME_Common.HideColumnHandler(grdHeader);
            }
            catch (Exception e)
            {
                // Both grids had painting turned off above, so both are turned back on before the
                // message is shown.
                grdHeader.Redraw = true;
                grdHouseAccount.Redraw = true;
                MessageBox.Show(e.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // If the start is after the end, the start is moved to the end so the range is never
            // reversed. Both labels must hold text that DateTime.Parse accepts.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                // The From label takes To's text verbatim, so the reload covers a period that
                // starts and ends at the To value.
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        /// <summary>
        /// Closing the form also disposes the components container through Dispose.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnUp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                // The up and down buttons scroll whichever grid has focus by 9 rows at a time. The
                // payment grid is not handled.
                grdHeader.TopRow -= 9;
            }
            else if (grdDetail.Focused)
            {
                // Only the header and detail grids respond. When neither has focus, the click does
                // nothing.
                grdDetail.TopRow -= 9;
            }
        }

        /// <summary>
        /// Mirrors btnUp_MouseClick, moving the focused grid down by 9 rows.
        /// </summary>
        private void btnDown_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                grdHeader.TopRow += 9;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.TopRow += 9;
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The house account grid is suspended and disabled too, because it is saved along
                // with the joined grid.
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdPayment.Redraw = false;
                grdHouseAccount.Redraw = false;

                grdHeader.Enabled = grdDetail.Enabled = grdPayment.Enabled = grdHouseAccount.Enabled = false;

                // Create New Grid
                this.grdHeader.Row = -1;
                // Same join as the e-mail handler: four as the third argument, and the lower grid
                // chosen by the visibility of grdDetail.
                DataTable table = MenuUtil.JoinTwoGrids(this.grdHeader, this.grdDetail.Visible ? this.grdDetail : this.grdPayment, 4, true, true, true);
                posGrid1.DataSource = table;
                PME_Common.HideColumnHandler(posGrid1);
                // The file export writes two grids, the joined sale grid and the house account
                // summary, while the e-mail handler sends only posGrid1.
                POSGrid[] reportData = new POSGrid[] { this.posGrid1, this.grdHouseAccount };
                MenuUtil.SaveGridToFiles(reportData, clsConfig.getmsg("1079") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("1079"), lbFrom.Text, lbTo.Text);
            }
            catch (Exception ex)
            {
                // The full exception text goes to the error log, and the user sees only a generic
                // data-processing dialog.
                clsUtil.writeerrlog(ex.ToString());
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                grdHeader.Enabled = grdDetail.Enabled = grdPayment.Enabled = grdHouseAccount.Enabled = true;
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
                grdPayment.Redraw = true;
                grdHouseAccount.Redraw = true;
            }
        }

        /// <summary>
        /// Redraws the lower grid for the row that is already selected, without reloading the
        /// header.
        /// </summary>
        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            this.grdHeader_SelChange_1(null, null);
        }

        /// <summary>
        /// Scrolls the focused grid five columns at a time. The payment grid is not handled.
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

        /// <summary>
        /// Mirrors btnLeft_Click, moving right by five columns.
        /// </summary>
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

        /// <summary>
        /// Every text change triggers a full reload of the header and house account grids.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        private void grdReport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same full reload on each text change as txtInvNo_TextChanged.
        /// </summary>
        private void posTextBox1_TextChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        /// <summary>
        /// Builds the item tree for one sale. Table 0 holds the order lines and table 1 holds the
        /// options, matched on HDATE, HNO, SNO and LNO.
        /// </summary>
        private void DrawDetailGrid(DataSet dataSet)
        {
            // Keeps only the caption row, so rows from the previously selected sale are gone
            // before drawing.
            grdDetail.Rows.Count = 1;

            CLS_COMMON cmm = new CLS_COMMON();

            DataTable orders = dataSet.Tables[0];
            DataTable orderOptions = dataSet.Tables[1];
            double optPriceSum = 0;
            // Styles.Add is called on every redraw with the same names, PARENT and CHILDS.
            CellStyle normalStyle = grdDetail.Styles.Add("PARENT");
            normalStyle.BackColor = Color.White;
            normalStyle.ForeColor = Color.Black;
            normalStyle.Font = new Font(grdDetail.Font, FontStyle.Bold);

            CellStyle optionStyle = grdDetail.Styles.Add("CHILDS");
            // A nearly transparent black (alpha 10 of 255) gives option rows a faint gray tint
            // over white.
            optionStyle.BackColor = Color.FromArgb(10, 0, 0, 0);
            optionStyle.ForeColor = Color.Black;

            foreach (DataRow drData in orders.Rows)
            {
                // UNIT drops its first two characters before being used to pick the quantity
                // format. An empty UNIT gives the default format.
                var unitString = string.IsNullOrEmpty(drData["UNIT"].ToString()) ? "" : drData["UNIT"].ToString().Substring(2);
                Row r = grdDetail.Rows.Add();
                // Lines that share an SNO with another line are shown in the combo style.
                if (orders.Rows.OfType<DataRow>().Where(m => m["SNO"].ToString().Equals(drData["SNO"].ToString())).Count() > 1)
                {
                    // ComboStyle is not created in this method and must already exist in the
                    // grid's styles.
                    r.Style = grdDetail.Styles["ComboStyle"];
                }
                r["Menu"] = drData["Menu"].ToString();
                r["SizeName"] = drData["SIZE"]?.ToString() ?? "";
                // The quantity format depends on the trimmed unit, so the same number can show
                // different decimals on different lines.
                r["Qty"] = clsUtil.str2float(drData["Qty"].ToString(), false).ToString(Util.GetUnitFormat(unitString));
                r["UnitPrice"] = cmm.FN_Qty_Display(drData["PRICE"].ToString(), BASQTY.PRICE, false);
                // A TaxState of "2" picks one message. Any other value, including an empty cell,
                // picks the other.
                r["IsTaxIncluded"] = drData["TaxState"]?.ToString() == "2" ? clsConfig.getmsg("7583") : clsConfig.getmsg("7585");
                r["Tax1"] = cmm.FN_Qty_Display(drData["TAX"]?.ToString(), BASQTY.PRICE, false);
                r["GrossSales"] = cmm.FN_Qty_Display(drData["GrossSales"]?.ToString(), BASQTY.PRICE, false);
                r["ItemDiscount"] = cmm.FN_Qty_Display(drData["TotalDiscount"]?.ToString(), BASQTY.PRICE, false);
                r["NetSales"] = cmm.FN_Qty_Display(drData["NetSales"]?.ToString(), BASQTY.PRICE, false);
                r["SoldAmount"] = cmm.FN_Qty_Display(drData["AMT"]?.ToString(), BASQTY.PRICE, false);
                // Marked as a node before its options are read, so a line with no options is still
                // a top-level tree row.
                r.IsNode = true;
                double lineOptStart = optPriceSum;


                // add order options
                foreach (DataRow option in orderOptions.Rows.OfType<DataRow>().Where(x => x["HDATE"].ToString() == drData["HDATE"].ToString() && x["HNO"].ToString() == drData["HNO"].ToString() && x["SNO"].ToString() == drData["SNO"].ToString() && x["LNO"].ToString() == drData["LNO"].ToString()))
                {
                    // A line with at least one option is restyled as PARENT, and that replaces the
                    // combo style when it had one.
                    r.Style = grdDetail.Styles["PARENT"];
                    Row subRow = grdDetail.Rows.Add();
                    subRow.Style = grdDetail.Styles["CHILDS"];
                    double optPrice = clsUtil.str2float(option["MPRICE"]?.ToString(), false);
                    subRow["Menu"] = option["Name"].ToString();
                    // Option prices appear in parentheses, and the sold amount repeats the same
                    // text.
                    subRow["UnitPrice"] = "(" + cmm.FN_Qty_Display(optPrice, BASQTY.PRICE, false) + ")";
                    subRow["SoldAmount"] = subRow["UnitPrice"];
                    r.IsNode = true;
                    r.Node.Level = 1;
                    // optPriceSum is declared outside the line loop and is never reset, so it
                    // holds the options of all lines for the footer. Each parent's unit price
                    // adds only the options added since this line started.
                    optPriceSum += optPrice;
                }

                // Only this line's options are added. For example, if earlier lines brought
                // optPriceSum to 3.00 and this line adds options of 1.50 and 0.50, the sum goes to
                // 5.00 and this line's unit price gains 2.00.
                r["UnitPrice"] = cmm.FN_Qty_Display(clsUtil.str2float(drData["PRICE"].ToString(), false) + (optPriceSum - lineOptStart), BASQTY.PRICE, false);
                // Resets the level to 0 after the loop sets 1, so every order line ends as a
                // top-level node with its option rows beneath it.
                r.Node.Level = 0;
                // Collapsed, so the option rows stay hidden until the user expands the line.
                r.Node.Expanded = false;
            }

            // The footer is skipped for a sale with no lines, which leaves only the caption row.
            if (orders.Rows.Count > 0)
            {
                var r = grdDetail.Rows.Add();
                // Add order deatils footer
                double totalUnitPrice = orders.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["PRICE"].ToString(), false));
                r["Menu"] = clsConfig.getmsg("1711");
                r["SizeName"] = "";
                // Quantities are summed raw and are not formatted by unit.
                r["Qty"] = orders.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString(), false));
                // The footer unit price is the sum of the raw line prices plus the accumulated
                // option total.
                r["UnitPrice"] = PME_Common.GetNumberByCurrentPrecision(clsUtil.clsRound(optPriceSum + totalUnitPrice));
                // Tax is summed from raw values, unlike the amounts below, which are summed from
                // their displayed text.
                r["Tax1"] = orders.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TAX"].ToString(), false)).ToString(PME_Common.PriceFormat);
                // Each amount is formatted through FN_Qty_Display before it is summed. The footer
                // therefore adds up the displayed, rounded values, not the raw ones.
                r["GrossSales"] = orders.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["GrossSales"].ToString(), BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                r["ItemDiscount"] = orders.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["TotalDiscount"].ToString(), BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                r["NetSales"] = orders.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["NetSales"].ToString(), BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                r["SoldAmount"] = orders.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                // The footer is made a collapsed level-0 node so that it sits at the same tree
                // level as the order lines.
                r.Style = footerStyle["TotalDetails"];
                r.IsNode = true;
                r.Node.Level = 0;
                r.Node.Expanded = false;
            }
        }

        private void DrawPaymentGrid(DataTable table)
        {
            // Keeps only the caption row, so an empty payment table leaves the grid with just its
            // captions and no footer.
            grdPayment.Rows.Count = 1;
            CLS_COMMON cmm = new CLS_COMMON();
            double totalAmt = 0;
            foreach (DataRow dr in table.Rows)
            {
                Row r = grdPayment.Rows.Add();
                double appamt = clsUtil.str2float(dr["APPAMT"], false);
                double cash_paid = clsUtil.str2float(dr["CASH_PAID"], false);
                double cash_change = clsUtil.str2float(dr["CASH_CHANGE"], false);
                // For example, a PY100 row with APPAMT 18.00, CASH_PAID 20.00 and CASH_CHANGE 2.00
                // shows Amount 20.00 and Change 2.00.
                double amt = appamt;
                // For PY100 with a positive applied amount, the amount shown is the cash handed
                // over rather than the applied amount. Change is shown separately. Refunds (appamt
                // <= 0) keep the applied amount.
                if (dr["PAY_TYPE"].ToString().Equals("PY100", StringComparison.OrdinalIgnoreCase) && appamt > 0)
                {
                    amt = cash_paid;
                }
                // FC100 rows get no currency prefix. Any other currency code gets its name
                // prefixed to the payment type.
                string currPrefix = dr["CurrencyCode"].ToString().Equals("FC100", StringComparison.OrdinalIgnoreCase) ? "" : dr["CurrencyName"].ToString() + " ";
                r["PayDate"] = dr["Date"].ToString();
                // The payment type caption is looked up by the message ID stored in the row, after
                // the currency prefix.
                r["PayType"] = currPrefix + clsConfig.getmsg(dr["PaymentMessageID"].ToString());
                r["POS"] = dr["POSMachine"].ToString();
                r["Cashbox"] = dr["CashBox"].ToString();
                r["CardType"] = dr["CARDCOMPANY_NAME"].ToString();
                r["CardNo"] = dr["CardNo"].ToString();
                r["AppNo"] = dr["ApprovalNo"].ToString();
                r["Amount"] = amt.ToString(PME_Common.PriceFormat);
                r["Change"] = cash_change.ToString(PME_Common.PriceFormat);
                r["EmpName"] = dr["EmployeeName"].ToString();

                // The footer total adds the shown amounts, which means cash paid for the PY100
                // rows chosen above and the applied amount for all others.
                totalAmt += amt;
            }

            if (table.Rows.Count > 0)
            {
                Row r = grdPayment.Rows.Add();
                r["PayDate"] = clsConfig.getmsg("1711");
                r["Amount"] = totalAmt.ToString(PME_Common.PriceFormat);
                // Like the detail footer, the change total sums values after FN_Qty_Display
                // formatting, while the Amount total sums the unformatted doubles.
                r["Change"] = table.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["CASH_CHANGE"].ToString(), BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                r.Style = footerStyle["TotalDetails"];
            }

        }

        /// <summary>
        /// Besides the grid's SelChange event, it is called with null arguments after a filter
        /// change and from chkSubmenu_CheckedChanged, so it relies only on the current row.
        /// </summary>
        private void grdHeader_SelChange_1(object sender, EventArgs e)
        {
            try
            {
                // Guards against the caption row, a stale index after a reload, and subtotal rows,
                // none of which carry a DataRow.
                if (this.grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
                {
                    DataRow r = (DataRow)this.grdHeader.Rows[this.grdHeader.Row].UserData;
                    // A fresh filter collection for each selection. The header's query filters are
                    // not passed to the detail query.
                    QueryFilterCollection filters = new QueryFilterCollection();
                    // SubMenuQueryFilter is added to the detail query only when ShowCombo is set.
                    if (CurrentFilter?.ShowCombo ?? false)
                    {
                        filters.AddFilter(new SubMenuQueryFilter());
                    }
                    var isSale = CurrentFilter?.IsSale == null ? true : (CurrentFilter?.IsSale).Value;

                    if (CurrentFilter?.ShowPaymentInfo ?? false)
                    {
                        // The payment query is keyed by the stored HDATE and HNO and by the same
                        // sale flag as the header query.
                        DataTable dt = ReportsRepository.REP_OrderPayment_Details(r["HDATE"].ToString(), r["HNO"].ToString(), isSale);
                        DrawPaymentGrid(dt);
                    }
                    else
                    {
                        DataSet dataSet = ReportsRepository.REP_SalesDetail2_Details(r["HDATE"].ToString(), r["HNO"].ToString(), filters, isSale);
                        DrawDetailGrid(dataSet);
                    }
                }
                else
                {
                    // With no sale row selected, both lower grids are cleared, including the
                    // hidden one.
                    grdDetail.Rows.Count = 1;
                    grdPayment.Rows.Count = 1;
                }
            }
            catch (Exception ex)
            {
                // Repository or drawing errors are logged and reported. The lower grid keeps
                // whatever rows were drawn before the failure.
                clsUtil.writeerrlog(ex.ToString());
                PME_Common.ShowDataProcessErrorDialog();
            }
        }


        /// <summary>
        /// Returns the input table when there is no filter. An empty set of criteria keeps every
        /// row.
        /// </summary>
        private static DataTable DoFilter(DataTable dataTable, F_CODE_FILTER_DETAIL_SALES_RPT.FilterDetailSales filterData)
        {
            if (filterData == null)
            {
                return dataTable;
            }
            IQueryable<DataRow> query = dataTable.Rows.OfType<DataRow>().AsQueryable();
            // The predicate starts as always-true, and each And narrows it, so with no criteria
            // every row passes.
            var predicate = PredicateBuilder.True<DataRow>();

            if (filterData.OrdersType?.Length > 0)
            {
                // Order type is compared against the BUSI_TYPE column text.
                predicate = predicate.And(m => filterData.OrdersType.Contains(m["BUSI_TYPE"].ToString()));
            }

            // "-1" means all employees, so no filter is applied for it.
            if (!string.IsNullOrWhiteSpace(filterData.ServerEmployee) && !filterData.ServerEmployee.Equals("-1"))
            {
                predicate = predicate.And(m => m["SERVER_EMPCODE"].ToString().Equals(filterData.ServerEmployee));
            }
            if (!string.IsNullOrWhiteSpace(filterData.TenderedEmployee) && !filterData.TenderedEmployee.Equals("-1"))
            {
                predicate = predicate.And(m => m["REG_EMPCODE"].ToString().Equals(filterData.TenderedEmployee));
            }
            // The rows are in memory, so the expression tree runs as plain LINQ to Objects over
            // the rows.
            var filteredRows = dataTable.Rows.OfType<DataRow>().AsQueryable().Where(predicate);

            // CopyToDataTable throws on an empty sequence, so no matches return a new DataTable
            // with no columns. The caller only loops over its rows.
            if (filteredRows != null && filteredRows.Any())
            {
                // CopyToDataTable builds a new table with the source schema, so the caller's
                // column names still resolve.
                return filteredRows.CopyToDataTable();
            }

            return new DataTable();

        }

        /// <summary>
        /// Builds a multi-line report title from the active filter, one line for each criterion
        /// that is set.
        /// </summary>
        private string GetReportHeaderName()
        {
            // Each AppendLine ends with a line break, so the title has one line per criterion,
            // with the report name first.
            StringBuilder headerName = new StringBuilder();
            headerName.AppendLine(clsConfig.getmsg("1079"));
            if (CurrentFilter != null)
            {
                if (CurrentFilter?.InvoiceNumberFilter?.CanFilter() ?? false)
                {
                    headerName.AppendLine(clsConfig.getmsg(6216) + ": " + CurrentFilter?.InvoiceNumberFilter?.InvoiceNumber);
                }
                if (CurrentFilter?.TicketNumberFilter?.CanFilter() ?? false)
                {
                    headerName.AppendLine(clsConfig.getmsg(6932) + ": " + CurrentFilter?.TicketNumberFilter?.TicketNumber);
                }
                if (CurrentFilter?.OrdersType?.Length > 0)
                {
                    // Each order type letter adds its own message. Every letter after D is
                    // preceded by ", ", whether or not D was present.
                    var types = CurrentFilter.OrdersType.Contains("D") ? clsConfig.getmsg(1134) : string.Empty;
                    types += CurrentFilter.OrdersType.Contains("T") ? ", " + clsConfig.getmsg(5452) : string.Empty;
                    types += CurrentFilter.OrdersType.Contains("E") ? ", " + clsConfig.getmsg(5451) : string.Empty;
                    types += CurrentFilter.OrdersType.Contains("C") ? ", " + clsConfig.getmsg(1136) : string.Empty;
                    types += CurrentFilter.OrdersType.Contains("A") ? ", " + clsConfig.getmsg(6660) : string.Empty;
                    types += CurrentFilter.OrdersType.Contains("R") ? ", " + clsConfig.getmsg(1137) : string.Empty;
                    // A leading separator is left when D is absent. It is stripped by taking the
                    // substring from just after the first ", ".
                    if (types.StartsWith(", "))
                    {
                        // For example, ", X, Y" has the first ", " at index 0, so Substring(2,
                        // Length - 2) leaves "X, Y".
                        types = types.Substring(types.IndexOf(", ") + 2, types.Length - 2);
                    }
                    headerName.AppendLine(clsConfig.getmsg(5013) + ": " + types);
                }
                if (!string.IsNullOrWhiteSpace(CurrentFilter.ServerEmployee) && !CurrentFilter.ServerEmployee.Equals("-1"))
                {
                    // Employee codes are turned into names for display. The "-1" value is skipped,
                    // as in DoFilter.
                    headerName.AppendLine(clsConfig.getmsg(6011) + ": " + clsUtil.getempname(CurrentFilter.ServerEmployee));
                }
                if (!string.IsNullOrWhiteSpace(CurrentFilter.TenderedEmployee) && !CurrentFilter.TenderedEmployee.Equals("-1"))
                {
                    headerName.AppendLine(clsConfig.getmsg(1935) + ": " + clsUtil.getempname(CurrentFilter.TenderedEmployee));
                }
            }

            return headerName.ToString();
        }

        /// <summary>
        /// Disposes the designer's components container, if one was created, before the base form's
        /// disposal.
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
        /// Designer layout. grdDetail and grdPayment share the same location and size, with
        /// grdPayment initially hidden, and posGrid1 is a tiny hidden grid in the corner of
        /// pnlCenter.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_DETAIL_N));
            this.lblTitle = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.posGrid1 = new POSGrid();
            this.btnRight = new PBBImgButton();
            this.btnLeft = new PBBImgButton();
            this.pnlGrids = new POSPanel();
            this.posLabel9 = new POSLabel();
            this.grdHouseAccount = new POSGrid();
            this.grdDetail = new POSGrid();
            this.grdHeader = new POSGrid();
            this.grdPayment = new POSGrid();
            this.btnClose = new PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new POSLabel();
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
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(1, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(596, 32);
            this.lblTitle.TabIndex = 328;
            this.lblTitle.Tag = "1079";
            this.lblTitle.Text = "Sales Details Report";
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
            this.posGrid1.AllowDragging = AllowDraggingEnum.None;
            this.posGrid1.AllowResizing = AllowResizingEnum.None;
            this.posGrid1.AllowSorting = AllowSortingEnum.None;
            this.posGrid1.BackColor = System.Drawing.Color.White;
            this.posGrid1.BRightSearch = false;
            this.posGrid1.ColumnInfo = "1,0,0,0,0,100,Columns:";
            this.posGrid1.Export = false;
            this.posGrid1.ExtendLastCol = true;
            this.posGrid1.FocusRect = FocusRectEnum.None;
            this.posGrid1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posGrid1.IncludeFilter = false;
            this.posGrid1.KeyActionEnter = KeyActionEnum.None;
            this.posGrid1.Location = new System.Drawing.Point(998, 686);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 30;
            this.posGrid1.SelectionMode = SelectionModeEnum.Row;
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
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(5, 631);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(211, 20);
            this.posLabel9.TabIndex = 20041;
            this.posLabel9.Tag = "s";
            this.posLabel9.Text = "House Account Summary";
            // 
            // grdHouseAccount
            // 
            this.grdHouseAccount.AllowDragging = AllowDraggingEnum.Both;
            this.grdHouseAccount.AllowResizing = AllowResizingEnum.Both;
            this.grdHouseAccount.AllowSorting = AllowSortingEnum.None;
            this.grdHouseAccount.BackColor = System.Drawing.Color.White;
            this.grdHouseAccount.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdHouseAccount.BRightSearch = false;
            this.grdHouseAccount.ColumnInfo = resources.GetString("grdHouseAccount.ColumnInfo");
            this.grdHouseAccount.Export = false;
            this.grdHouseAccount.ExtendLastCol = true;
            this.grdHouseAccount.FocusRect = FocusRectEnum.None;
            this.grdHouseAccount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHouseAccount.IncludeFilter = true;
            this.grdHouseAccount.KeyActionEnter = KeyActionEnum.None;
            this.grdHouseAccount.Location = new System.Drawing.Point(2, 656);
            this.grdHouseAccount.Margin = new System.Windows.Forms.Padding(0);
            this.grdHouseAccount.Name = "grdHouseAccount";
            this.grdHouseAccount.RowNumber = 0;
            this.grdHouseAccount.Rows.Count = 1;
            this.grdHouseAccount.Rows.DefaultSize = 18;
            this.grdHouseAccount.Rows.MinSize = 37;
            this.grdHouseAccount.SelectionMode = SelectionModeEnum.Row;
            this.grdHouseAccount.SheetName = null;
            this.grdHouseAccount.Size = new System.Drawing.Size(904, 279);
            this.grdHouseAccount.StyleInfo = resources.GetString("grdHouseAccount.StyleInfo");
            this.grdHouseAccount.TabIndex = 20033;
            this.grdHouseAccount.Tag = "1183|1267|1523";
            this.grdHouseAccount.TagEx = null;
            this.grdHouseAccount.Tree.Style = TreeStyleFlags.CompleteLeaf;
            this.grdHouseAccount.UseAutoSizeCol = false;
            this.grdHouseAccount.UserData2 = null;
            this.grdHouseAccount.VisualStyle = VisualStyle.Office2007Silver;
            this.grdHouseAccount.WidthPercent = 0;
            // 
            // grdDetail
            // 
            this.grdDetail.AllowDragging = AllowDraggingEnum.Both;
            this.grdDetail.AllowResizing = AllowResizingEnum.Both;
            this.grdDetail.AllowSorting = AllowSortingEnum.None;
            this.grdDetail.BackColor = System.Drawing.Color.White;
            this.grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDetail.BRightSearch = false;
            this.grdDetail.ColumnInfo = resources.GetString("grdDetail.ColumnInfo");
            this.grdDetail.Export = false;
            this.grdDetail.ExtendLastCol = true;
            this.grdDetail.FocusRect = FocusRectEnum.None;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdDetail.IncludeFilter = true;
            this.grdDetail.KeyActionEnter = KeyActionEnum.None;
            this.grdDetail.Location = new System.Drawing.Point(2, 346);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = SelectionModeEnum.Row;
            this.grdDetail.SheetName = null;
            this.grdDetail.Size = new System.Drawing.Size(904, 279);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20031;
            this.grdDetail.Tag = "5162|6287|1344|1104|8891|1360|8398|1612|5461|7265";
            this.grdDetail.TagEx = null;
            this.grdDetail.Tree.Style = TreeStyleFlags.CompleteLeaf;
            this.grdDetail.UseAutoSizeCol = false;
            this.grdDetail.UserData2 = null;
            this.grdDetail.VisualStyle = VisualStyle.Office2007Silver;
            this.grdDetail.WidthPercent = 0;
            // 
            // grdHeader
            // 
            this.grdHeader.AllowDragging = AllowDraggingEnum.Both;
            this.grdHeader.AllowEditing = false;
            this.grdHeader.AllowResizing = AllowResizingEnum.None;
            this.grdHeader.AllowSorting = AllowSortingEnum.None;
            this.grdHeader.AutoResize = false;
            this.grdHeader.BackColor = System.Drawing.Color.White;
            this.grdHeader.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdHeader.BRightSearch = false;
            this.grdHeader.ColumnInfo = resources.GetString("grdHeader.ColumnInfo");
            this.grdHeader.Export = false;
            this.grdHeader.ExtendLastCol = true;
            this.grdHeader.FocusRect = FocusRectEnum.None;
            this.grdHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdHeader.IncludeFilter = true;
            this.grdHeader.KeyActionEnter = KeyActionEnum.None;
            this.grdHeader.Location = new System.Drawing.Point(0, 2);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = SelectionModeEnum.Row;
            this.grdHeader.SheetName = null;
            this.grdHeader.Size = new System.Drawing.Size(906, 336);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 20030;
            this.grdHeader.Tag = "1654|1653|6932|7684|7612|1030|6927|6016|8784|8260|5461|1376|1517|6631|1836|7841|5041|8150|1868|5253|6662|7223|7224|5255|5375";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = TreeStyleFlags.CompleteLeaf;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdHeader_SelChange_1);
            // 
            // grdPayment
            // 
            this.grdPayment.AllowDragging = AllowDraggingEnum.Both;
            this.grdPayment.AllowResizing = AllowResizingEnum.Both;
            this.grdPayment.AllowSorting = AllowSortingEnum.None;
            this.grdPayment.BackColor = System.Drawing.Color.White;
            this.grdPayment.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdPayment.BRightSearch = false;
            this.grdPayment.ColumnInfo = resources.GetString("grdPayment.ColumnInfo");
            this.grdPayment.Export = false;
            this.grdPayment.ExtendLastCol = true;
            this.grdPayment.FocusRect = FocusRectEnum.None;
            this.grdPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPayment.IncludeFilter = false;
            this.grdPayment.KeyActionEnter = KeyActionEnum.None;
            this.grdPayment.Location = new System.Drawing.Point(2, 346);
            this.grdPayment.Margin = new System.Windows.Forms.Padding(0);
            this.grdPayment.Name = "grdPayment";
            this.grdPayment.RowNumber = 0;
            this.grdPayment.Rows.Count = 1;
            this.grdPayment.Rows.DefaultSize = 18;
            this.grdPayment.Rows.MinSize = 37;
            this.grdPayment.SelectionMode = SelectionModeEnum.Row;
            this.grdPayment.SheetName = null;
            this.grdPayment.Size = new System.Drawing.Size(904, 279);
            this.grdPayment.StyleInfo = resources.GetString("grdPayment.StyleInfo");
            this.grdPayment.TabIndex = 20032;
            this.grdPayment.Tag = "5042|1454|1091|7326|2300|5438|5896|1148|5031|1837";
            this.grdPayment.TagEx = null;
            this.grdPayment.Tree.Style = TreeStyleFlags.CompleteLeaf;
            this.grdPayment.UseAutoSizeCol = false;
            this.grdPayment.UserData2 = null;
            this.grdPayment.Visible = false;
            this.grdPayment.VisualStyle = VisualStyle.Office2007Silver;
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
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // F_REP_DETAIL_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_DETAIL_N";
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
