/*
 * Loads gift cards into grdHeader from ReportsRepository.REP_GiftCards_Header, narrowed by an
 * optional customer code (kept in txtCustomer.Tag) and an optional FilterDetailSales from the
 * filter dialog. Selecting a header row fetches that card's usage rows into grdDetail and adds a
 * total row. Text in txtCardFilter only hides and shows header rows that are already loaded. Excel
 * and email exports both flatten the header grid with a second grid through MenuUtil.JoinTwoGrids
 * into the hidden posGrid1. Every constructor runs Init before setting any state, and the Load
 * event does the first load and wires the base-class buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.OPERATING.Codes;
using POPs.UTIL;
using POPs.ETC;
using POP.ETC;
using C1.Win.C1FlexGrid;
using Models;
using DorteRel.Repositories;
using DorteRel.Helper;
using static Models.Order;
using FilterDetailSales = POPs.OPERATING.Codes.F_CODE_FILTER_DETAIL_SALES_RPT.FilterDetailSales;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_GIFT_CARDS : F_BASE
    {
        /// <summary>
        /// Stored by the date-range constructor only; the loads below read the range from lbFrom
        /// and lbTo.
        /// </summary>
        private string startDate;
        private string endDate;
        /// <summary>
        /// Null means no filter, so DoFilter passes the table through unchanged; set or cleared by
        /// BtnFilter_MouseClick.
        /// </summary>
        private FilterDetailSales CurrentFilter;
        /// <summary>
        /// LoadGrid removes and re-adds the invoice and ticket filters in this collection on every
        /// call, so they are replaced rather than stacked.
        /// </summary>
        private QueryFilterCollection filters = new QueryFilterCollection();
        // The column after which JoinTwoGrids puts the detail columns; no file held this enum, 4 is
        // the position the other header/detail reports join at.
        private enum ReportType { SaleType = 4 }

        public F_REP_GIFT_CARDS()
        {

            Init();
        }
        /// <summary>
        /// Passes logParameter to F_BASE before Init builds the controls.
        /// </summary>
        public F_REP_GIFT_CARDS(object logParameter) : base(logParameter)
        { 
            Init();
        }
        /// <summary>
        /// Chains to this() so the base controls exist before the date buttons and labels are
        /// disabled, which keeps the given range fixed; the caller's filters are added into this
        /// form's own collection.
        /// </summary>
        public F_REP_GIFT_CARDS(string startDate, string endDate, bool isTimeSelected, QueryFilterCollection filters = null) : this()
        {
            this.startDate = startDate;
            this.endDate = endDate;
            EnableTime = isTimeSelected;

            btnFrom.Enabled = btnTo.Enabled = lbFrom.Enabled = lbTo.Enabled = false;
            btnFilter.Enabled = false; //Disable filter
            if (filters != null)
            {
                this.filters.AddFilters(filters.QueryFilters);
            }
        }
        /// <summary>
        /// The enum name is a single string, so this chains to the object logParameter constructor;
        /// the filters are then replaced by a collection holding only this order type.
        /// </summary>
        public F_REP_GIFT_CARDS(OrderTypeEnum orderType):this(orderType.ToString())
        {
            filters = new QueryFilterCollection();
            OrderTypeQueryFilter typeFilter = new OrderTypeQueryFilter();
            typeFilter.AddType(orderType);
            filters.AddFilter(typeFilter);
        }
        private void Init()
        {
            // Must run first, because every line below touches controls that it creates.
            InitializeComponent();
            InitFooterStyle("TotalHeader", grdHeader);
            InitFooterStyle("TotalDetails", grdDetail);
            // Sends the report panel behind the base-class panels so that pnRight, pnTop and
            // pnKeyboard stay on top of it.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);

            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;

            pnKeyboard.Visible = true;
            btnSelectColumns.Visible = true;

            grdDetail.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
            grdDetail.Tree.Column = 0;

            pnTop.Visible = false;

            // The Designer sets btnFilter visible, so this line is what hides it at runtime.
            btnFilter.Visible = false;
        }

        private void F_REP_DETAIL_N_Load(object sender, EventArgs e)
        {
            LoadGrid();
            // Handlers are wired here and not in Init, so they attach once per form, after the
            // first load.
            BtnEventList();

            CanTimeSelected = true;
        }

        private void LoadGrid()
        {
            // Clears any invoice or ticket filters left by a previous call before the current ones
            // are added back.
            filters.RemoveAll(m => m.GetType() == typeof(InvoiceNumberQueryFilter) || m.GetType() == typeof(TicketNumberQueryFilter));
            if (CurrentFilter?.InvoiceNumberFilter != null)
            {
                filters.AddFilter(CurrentFilter?.InvoiceNumberFilter);
            }
            if (CurrentFilter?.TicketNumberFilter != null)
            {
                filters.AddFilter(CurrentFilter?.TicketNumberFilter);
            }
            LoadGrid(lbFrom.Text, lbTo.Text, grdHeader, grdDetail, filters, TimeSelected, CurrentFilter);
        }
        /// <summary>
        /// Each call adds another subscription with +=, so calling it twice would run every handler
        /// twice; Load calls it once.
        /// </summary>
        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);

            // The date buttons and both date labels all route to btnRefresh_MouseClick, which
            // fixes an inverted range and reloads.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);

            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);

            btnSelectColumns.MouseClick += BtnSelectColumns_MouseClick;
            btnFilter.MouseClick += BtnFilter_MouseClick;
        }

        private void BtnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // Take(0) always yields an empty array, so no columns are passed as the second
            // argument.
            SelectColumnsToShow(grdHeader, grdHeader.Cols.OfType<Column>().Take(0).ToArray());
        }

        private void BtnFilter_MouseClick(object sender, MouseEventArgs e)
        {
            // The dialog is opened with the current filter so it starts from the existing choices.
            using (var frm = new F_CODE_FILTER_DETAIL_SALES_RPT(CurrentFilter, false))
            {
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    btnFilter.Checked = false;
                    CurrentFilter = frm.Filter;
                }
                else
                {
                    // Any result other than OK drops the filter entirely, rather than keeping the
                    // previous one.
                    CurrentFilter = null;
                    btnFilter.Checked = true;
                }
            }
            LoadGrid();
            // grdPayment and grdDetail share the same location and size, so only one of them is
            // shown. With no filter, payment is hidden and detail is shown, because !null gives
            // null and the ?? true applies.
            grdPayment.Visible = CurrentFilter?.ShowPaymentInfo ?? false;
            grdDetail.Visible = !CurrentFilter?.ShowPaymentInfo ?? true;
            // Redraws the detail for the selected header row under the new grid choice.
            grdHeader_SelChange_1(null, null);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Drawing and input are suspended on all three grids while the join runs, and the
                // finally block restores them even if it fails.
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdPayment.Redraw = false;

                grdHeader.Enabled = false;
                grdDetail.Enabled = false;
                grdPayment.Enabled = false;

                // Clears the header selection before the grids are joined.
                grdHeader.Row = -1;
                // Joins the header with whichever lower grid is visible, inserting its columns
                // after header column 4.
                DataTable dt = MenuUtil.JoinTwoGrids(grdHeader, ((grdDetail.Visible) ? grdDetail : grdPayment), (int)ReportType.SaleType, true, true, true);
                posGrid1.DataSource = dt;
                PME_Common.HideColumnHandler(posGrid1);

                // Slashes in message 1079 become underscores in the file name, followed by a
                // yyyyMMddHHmm timestamp.
                ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("1079").Replace("/", "_") + "_" +
                                                          DateTime.Now.ToString("yyyyMMddHHmm"),
                                                          posGrid1,
                                                          clsConfig.getmsg("1079"),
                                                          lbFrom.Text, lbTo.Text, false);
            }
            catch { }
            finally
            {
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
                grdPayment.Redraw = true;

                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
                grdPayment.Enabled = true;
            }
        }

        #region Load Grid

        /// <summary>
        /// Setting Rows.Count to 1 keeps only the fixed header row, then rows are filled from the
        /// repository, filtered in memory by DoFilter.
        /// </summary>
        public void LoadGrid(string lbFrom, string lbTo, POSGrid grdHeader,
                                          POSGrid grdDetail, QueryFilterCollection filters, bool timeSelected, FilterDetailSales CurrentFilter)
        {
            try
            {
                grdHeader.Rows.Count = 1;
                grdDetail.Rows.Count = 1;

                grdHeader.Redraw = false;
                // Column formats are set before rows are added, so every amount uses the
                // AMOUNT_VIEW1 format.
                grdHeader.Cols["RemainingBalance"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMOUNT_VIEW1);
                grdHeader.Cols["IssueAmount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.AMOUNT_VIEW1);

                // Tag is null until a customer search has run; a cancelled search leaves it as an
                // empty string.
                string customer = txtCustomer.Tag?.ToString();
                DataTable table = ReportsRepository.REP_GiftCards_Header(customer);
                table = DoFilter(table, CurrentFilter);
                foreach (DataRow row in table.Rows)
                {
                    var newRow = grdHeader.Rows.Add();
                    newRow["CardNo"]            = row["CREDIT_NO"].ToString();
                    newRow["RemainingBalance"]  = DorteRel.Helper.Util.GetNumberByCurrentPrecision(row["RE_AMT"].ToString());
                    newRow["IssueAmount"]       = DorteRel.Helper.Util.GetNumberByCurrentPrecision(row["IS_AMT"].ToString());
                    // EXPIREDATE goes through clsUtil.str2dt and Convert.ToDateTime before being
                    // shown as a short date.
                    newRow["ExpirationDate"]    = Convert.ToDateTime(clsUtil.str2dt(row["EXPIREDATE"].ToString())).ToShortDateString();
                    newRow["Customer"]          = row["CUSTOMERNAME"].ToString();
                    newRow["Notes"]             = row["NOTE"].ToString();
                    newRow["Status"]            = CardNoTextChange(row["STATE"].ToString());
                    // The source DataRow is kept on the grid row so that grdHeader_SelChange_1 can
                    // read its CREDIT_NO.
                    newRow.UserData = row;
                }

                //Subtotal setting
                grdHeader.Tree.Column = 0;
                grdHeader.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                grdHeader.SubtotalPosition = SubtotalPositionEnum.BelowData;
                grdHeader.ExtendLastCol = true;
                // Styles the GrandTotal cell style: gray background, white bold text.
                var subTotalStyle = grdHeader.Styles[CellStyleEnum.GrandTotal];
                subTotalStyle.BackColor = Color.Gray;
                subTotalStyle.ForeColor = Color.White;
                subTotalStyle.Font = new Font(grdHeader.Font, FontStyle.Bold);

                grdHeader.Redraw = true;
                PME_Common.HideColumnHandler(grdHeader);
            }
            catch (Exception ex)
            {
                // Redraw is turned back on before the message box, and any rows added before the
                // exception stay in the grid.
                grdHeader.Redraw = true;
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Maps a STATE code to display text: "9" gives message 5076, "8" gives message 5928, and
        /// any other value, empty included, gives message 5929.
        /// </summary>
        static string CardNoTextChange(string Disposed)
        {
            string Rstate = "";
            if (Disposed == "9")
            {
                Rstate = clsConfig.getmsg("5076");
            }
            else if (Disposed == "8")
            {
                Rstate = clsConfig.getmsg("5928");
            }
            else
            {
                Rstate = clsConfig.getmsg("5929");
            }

            return Rstate;
        }
        #endregion

        #region events
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A From date later than To is pulled back to To, so the range is never inverted.
            // DateTime.Parse throws if either label holds text that is not a date.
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
            // Only the focused grid is scrolled, by nine rows, with the header checked first; if
            // neither grid has focus, nothing happens.
            if (grdHeader.Focused)
            {
                grdHeader.TopRow = grdHeader.TopRow - 9;
                return;
            }

            if (grdDetail.Focused)
            {
                grdDetail.TopRow = grdDetail.TopRow - 9;
                return;
            }
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                grdHeader.TopRow = grdHeader.TopRow + 9;
                return;
            }

            if (grdDetail.Focused)
            {
                grdDetail.TopRow = grdDetail.TopRow + 9;
                return;
            }
        }

        /// <summary>
        /// Unlike the email export, this always joins the header with grdDetail, even when
        /// grdPayment is the grid on show.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdPayment.Redraw = false;

                grdHeader.Enabled = false;
                grdDetail.Enabled = false;
                grdPayment.Enabled = false;

                grdHeader.Row = -1;
                DataTable dt = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, (int)ReportType.SaleType, true, false, true);
                posGrid1.DataSource = dt;
                PME_Common.HideColumnHandler(posGrid1);

                // The file name and title use message 7987, the same id as the form title's Tag,
                // plus a yyyyMMddHHmm timestamp.
                MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg(7987) + "_" +
                DateTime.Now.ToString("yyyyMMddHHmm"),
                true, clsConfig.getmsg(7987), "", "");
            }
            catch { }
            finally
            {
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
                grdPayment.Enabled = true;

                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
                grdPayment.Redraw = true;
            }
        }
        #endregion
        #region checkbox

        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            // Redraws the detail for the current header row by running the selection handler
            // again.
            grdHeader_SelChange_1(null, null);
        }
        #endregion

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Scrolls the focused grid five columns at a time; btnRight_Click mirrors this in the
            // other direction.
            if (grdHeader.Focused)
            {
                grdHeader.LeftCol = grdHeader.LeftCol - 5;
                return;
            }

            if (grdDetail.Focused)
            {
                grdDetail.LeftCol = grdDetail.LeftCol - 5;
                return;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
            {
                grdHeader.LeftCol = grdHeader.LeftCol + 5;
                return;
            }

            if (grdDetail.Focused)
            {
                grdDetail.LeftCol = grdDetail.LeftCol + 5;
                return;
            }
        }



        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Any change to this text reloads the whole header grid.
            LoadGrid();
        }

        private void grdReport_Click(object sender, EventArgs e)
        {

        }

        private void posTextBox1_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Rebuilds grdDetail from one card's usage rows. Each row is a collapsed level-0 node,
        /// followed by a total row when there is at least one row.
        /// </summary>
        private void DrawDetailGrid(DataTable table)
        {
            grdDetail.Rows.Count = 1;

            DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
            grdDetail.Cols["UsedAmount"].Format = grdDetail.SetGrid_ColFormat(POSGrid.GridFormatID.AMOUNT_VIEW1);

            foreach (DataRow row in table.Rows)
            {
                Row newRow = grdDetail.Rows.Add();
                newRow["TransactionDate"] = DateTime.Parse(row["REG_DATE"].ToString());
                newRow["CheckNumber"] = row["RECEIPT_NUMBER"].ToString();
                newRow["UsedAmount"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(row["APPAMT"].ToString());
                newRow["ReferenceNumber"] = row["REFERENCE_NUMBER"].ToString();
                newRow["TicketNumber"] = row["TICKET_NUMBER"].ToString();
                newRow["RegisteredBy"] = row["EMPLOYEE_NAME"].ToString();
                newRow.IsNode = true;
                newRow.Node.Level = 0;
                newRow.Node.Expanded = false;
            }

            // An empty table leaves only the fixed row, with no total line.
            if (table.Rows.Count > 0)
            {
                Row newRow = grdDetail.Rows.Add();
                newRow["TransactionDate"] = clsConfig.getmsg("1711");
                // Each APPAMT passes through FN_Qty_Display and str2float before the sum; for
                // example, 10.5 and 4.5 give 15, shown in PriceFormat under the message 1711
                // label.
                newRow["UsedAmount"] = table.Rows.OfType<DataRow>().Sum(m   => clsUtil.str2float(cmm.FN_Qty_Display(m["APPAMT"].ToString(), BASQTY.ACCOUNT, false), false)).ToString(PME_Common.PriceFormat);
                newRow.IsNode = true;
                newRow.Node.Level = 0;
                newRow.Node.Expanded = false;
            }
        }

        private void grdHeader_SelChange_1(object sender, EventArgs e)
        {
            // Row 0 is the fixed header, and only rows added by LoadGrid carry a DataRow in
            // UserData, so any other selection clears both lower grids.
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                DataRow row = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;

                DataTable dt;
                dt = ReportsRepository.REP_GiftCards_Details(row["CREDIT_NO"].ToString());
                DrawDetailGrid(dt);
            }
            else
            {
                grdDetail.Rows.Count = 1;
                grdPayment.Rows.Count = 1;
            }
        }

        #region filter
        /// <summary>
        /// Returns the table unchanged when there is no filter. Otherwise it ANDs one condition per
        /// filter setting onto an always-true predicate and runs it over the in-memory rows.
        /// </summary>
        private static DataTable DoFilter(DataTable dataTable, FilterDetailSales filterData)
        {
            if (filterData == null)
                return dataTable;

            var pred = PredicateBuilder.True<DataRow>();
            if (filterData.OrdersType != null && filterData.OrdersType.Length > 0)
            {
                pred = pred.And(m => filterData.OrdersType.Contains(m["BUSI_TYPE"].ToString()));
            }
            // "-1" or blank means any employee. For example, ServerEmployee "-1" with a set
            // TenderedEmployee keeps only rows whose REG_EMPCODE equals it.
            if (!string.IsNullOrWhiteSpace(filterData.ServerEmployee) && !filterData.ServerEmployee.Equals("-1"))
            {
                pred = pred.And(m => m["SERVER_EMPCODE"].ToString().Equals(filterData.ServerEmployee));
            }
            if (!string.IsNullOrWhiteSpace(filterData.TenderedEmployee) && !filterData.TenderedEmployee.Equals("-1"))
            {
                pred = pred.And(m => m["REG_EMPCODE"].ToString().Equals(filterData.TenderedEmployee));
            }
            var dFilteredData = dataTable.Rows.OfType<DataRow>().AsQueryable().Where(pred);
            // CopyToDataTable throws when there are no rows, so an empty match returns a new
            // DataTable with no columns, and LoadGrid then adds no rows.
            if (dFilteredData != null && dFilteredData.Any())
            {
                return dFilteredData.CopyToDataTable();
            }

            return new DataTable();
        }
        #endregion

        #region Customer Information

        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SEL_MEM frm = new F_SEL_MEM())
            {
                frm.disableNewButton();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Setting Text fires txtCustomer_TextChanged, so the card filter is applied to
                    // the old rows before LoadCustomerList reloads them.
                    txtCustomer.Text = frm.MemberInfo.MemName.Trim();
                    txtCustomer.Tag = frm.MemberInfo.MemCode.Trim();
                    LoadCustomerList();
                }
                else
                {
                    txtCustomer.Clear();
                    // An empty Tag takes the place of a customer code, so the next load is not
                    // narrowed to a customer.
                    txtCustomer.Tag = string.Empty;
                    LoadCustomerList();
                }
            }
        }

        private void LoadCustomerList()
        {
            // A null Tag is treated the same as an empty one, which leaves out the customer
            // condition.
            string memberCode = (txtCustomer.Tag == null) ? string.Empty : txtCustomer.Tag.ToString();

            System.Text.StringBuilder sqlCommand = new System.Text.StringBuilder();

            sqlCommand.AppendLine("SELECT CUSTOMER_CODE, CUSTOMER_CARD, PHONE, (ADDPOINT - USEPOINT) AS CURRENTPOINT");
            sqlCommand.AppendLine("     , LASTNAME, MIDDLEINITIAL, FIRSTNAME");
            sqlCommand.AppendLine("FROM CUSTOMER");
            sqlCommand.AppendLine("WHERE CUSTOMER_CODE != '10000000'");
            sqlCommand.AppendLine("  AND HIDE = '0'");
            sqlCommand.AppendLine("  AND CUSTOMERTYPE = '0'");
            if (memberCode != string.Empty)
            {
                // Single quotes in the code are doubled so the value stays inside its SQL string
                // literal.
                sqlCommand.AppendLine(string.Format("  AND CUSTOMER_CODE = '{0}' ", memberCode.Replace("'", "''")));
            }

            DataTable data = new DataTable();
            // The grid reloads only if the query succeeds; otherwise a "Data Error" exception is
            // thrown to the click handler.
            if (cGlobal.GetDBManager("COMMON").SelectQuery(sqlCommand.ToString(), data))
            {
                LoadGrid(lbFrom.Text, lbTo.Text, grdHeader, grdDetail, filters, TimeSelected, CurrentFilter);
            }
            else
                throw new Exception("Data Error");
        }
        #endregion

        private void txtCustomer_TextChanged(object sender, EventArgs e)
        {
            filterHeaderGrid();
        }

        private void txtCardFilter_TextChanged(object sender, EventArgs e)
        {
            filterHeaderGrid();
        }
        /// <summary>
        /// Hides every data row, then shows rows whose CardNo or Customer starts with the trimmed
        /// text, ignoring case; "12" shows card "1234" but not "5123". Blank text shows all rows.
        /// LoadGrid adds rows visible, so a reload shows everything until this runs again.
        /// </summary>
        private void filterHeaderGrid()
        {
            var searchValue = txtCardFilter.Text.Trim();
            if (!string.IsNullOrWhiteSpace(searchValue))
            {
                // Skip(1) leaves the fixed header row untouched.
                foreach (var row in grdHeader.Rows.OfType<Row>().Skip(1))
                {
                    row.Visible = false;
                }
                var rows = grdHeader.Rows.OfType<Row>().Skip(1).Where(m => 
                m["CardNo"].ToString().ToLower().StartsWith(searchValue.ToLower()) 
                || m["Customer"].ToString().ToLower().StartsWith(searchValue.ToLower())).ToArray();
              
                foreach(var row in rows)
                {
                    row.Visible = true;
                }
            }
            else
            {
                foreach (var row in grdHeader.Rows.OfType<Row>().Skip(1))
                {
                    row.Visible = true;
                }
            }
        }
    }
}
