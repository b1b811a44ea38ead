/*
 * Shows a two-level sales report: a header grid lists each order under total rows grouped by menu
 * type, and a lower grid shows either the items or the payments of the selected order. The static
 * LoadGrid fetches header rows for the date range and narrows them through DoFilter. It then
 * builds the group rows, their child order rows and a final grand-total row, and each child row
 * keeps its source DataRow in UserData. Selecting a child row fires grdHeader_SelChange_1, which
 * uses that DataRow's HDATE and HNO to fetch and draw the lower grid. The filters field and
 * CurrentFilter are read on every reload, and button handlers are attached only after the first
 * fill in the Load handler.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using DorteRel.Repositories;
using DorteRel.Helper;
using static Models.Order;
using DorteRel.Common;
using POPs.OPERATING.Codes;
using POPs.UTIL;
using System.Drawing;
using C1.Win.C1FlexGrid;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_DETAIL_BUSINESS_HOURS : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Base constructor chained by both other constructors; it builds the controls, registers
        /// the footer styles and decides which base-form buttons are shown.
        /// </summary>
        public F_REP_DETAIL_BUSINESS_HOURS()
        {
            this.InitializeComponent();

            // Registers the footer styles looked up later by name; DrawDetailGrid and
            // DrawPaymentGrid both read footerStyle["TotalDetails"], so this must run before any
            // lower grid is drawn.
            this.InitFooterStyle("TotalHeader", this.grdHeader);
            this.InitFooterStyle("TotalDetails", this.grdDetail);

            // pnTop and pnRight are placed inside the centre panel's bounds, so sending the panel
            // to the back keeps them from being covered by it.
            pnlCenter.SendToBack();
            this.VisiblePanel(true, true, true);
            // Print, save and chart stay hidden; output from this form goes through the Excel and
            // e-mail handlers instead.
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            this.chkGraphicChart.Visible = false;
            pnKeyboard.Visible = true;
            btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// Set only by the date-range constructor and null otherwise; a null value makes the Load
        /// handler fall back to InitNowDate for the From/To labels.
        /// </summary>
        string startDate;
        string endDate;
        /// <summary>
        /// Passed to the repository on every reload; invoice and ticket entries are replaced by
        /// LoadGrid each time, while all other entries stay for the form's lifetime.
        /// </summary>
        QueryFilterCollection filters = new QueryFilterCollection();
        /// <summary>
        /// Result of the filter dialog. Null means no dialog filter: DoFilter then returns the
        /// fetched table unchanged and the sale flag defaults to true.
        /// </summary>
        F_CODE_FILTER_DETAIL_SALES_RPT.FilterDetailSales CurrentFilter;

        /// <summary>
        /// Opens the report for a range given by the caller. The date labels, date buttons and
        /// filter button are disabled, so the user cannot move away from that range or open the
        /// filter dialog.
        /// </summary>
        public F_REP_DETAIL_BUSINESS_HOURS(string startDate, string endDate, bool isTimeSelected, QueryFilterCollection filters = null)
            : this()
        {

            this.startDate = startDate; // note that this is a string representing datetime
            this.endDate = endDate;// note that this is a string representing datetime
            this.EnableTime = isTimeSelected;
            lbFrom.Enabled = lbTo.Enabled = btnFrom.Enabled = btnTo.Enabled = btnFilter.Enabled= false;
            if (filters != null)
            {
                // The caller's filter entries are added to this form's own collection, which was
                // created by the field initializer.
                this.filters.AddFilters(filters.QueryFilters);
            }
        }

        /// <summary>
        /// Opens the report restricted to one order type; the filter collection is replaced so it
        /// starts with only this order-type filter.
        /// </summary>
        public F_REP_DETAIL_BUSINESS_HOURS(OrderTypeEnum orderType)
            : this()
        {

            filters = new QueryFilterCollection();
            OrderTypeQueryFilter orderTypeFilter = new OrderTypeQueryFilter();
            orderTypeFilter.AddType(orderType);
            filters.AddFilter(orderTypeFilter);
            // Only Catering changes the layout; the other listed types and any unlisted value keep
            // the designer's column setup.
            switch (orderType)
            {
                case OrderTypeEnum.DriveThru:
                case OrderTypeEnum.Delivery:
                case OrderTypeEnum.QServeEatin:
                case OrderTypeEnum.DineIn:
                case OrderTypeEnum.QServeTakout:
                    break;
                case OrderTypeEnum.Catering:
                    grdHeader.Cols["Balance"].Visible = true;
                    grdHeader.Cols["CollectDate"].Visible = true;
                    grdHeader.Cols["OrgSplitCheckNo"].Visible = false;
                    // Catering also changes the title label's Tag value from the designer's.
                    lblTitle.Tag = "7730";
                    break;
            }
        }

        private void F_REP_DETAIL_BUSINESS_HOURS_Load(object sender, EventArgs e)
        {

            // With dates from the constructor, the labels show them parsed through
            // clsUtil.str2datetime; otherwise InitNowDate fills the labels.
            if (this.startDate != null && this.startDate != null)
            {
                this.lbFrom.Text = clsUtil.str2datetime(this.startDate).ToString();
                this.lbTo.Text = clsUtil.str2datetime(this.endDate).ToString();
            }
            else
            {
                this.InitNowDate();
            }

            // Both captions are taken from clsConfig messages at load time and replace the
            // designer captions.
            this.grdHeader.Cols["Balance"].Caption = clsConfig.getmsg(1609);
            this.grdHeader.Cols["CollectDate"].Caption = clsConfig.getmsg(6662);

            // The first fill runs before BtnEventList, so none of the attached click handlers can
            // fire during it.
            LoadGrid();
            this.BtnEventList();
            this.CanTimeSelected = true;
        }


        /// <summary>
        /// Rebuilds the header grid from whatever the From/To labels, the filters field and
        /// CurrentFilter hold at the time of the call.
        /// </summary>
        private void LoadGrid()
        {
            // Old invoice and ticket filters are removed first so that each reload holds at most
            // the ones from the current CurrentFilter; without this every reload would add another
            // copy.
            filters.RemoveAll(m => m.GetType() == typeof(InvoiceNumberQueryFilter) ||
                m.GetType() == typeof(TicketNumberQueryFilter));

            if(this.CurrentFilter?.InvoiceNumberFilter != null)
            {
                this.filters.AddFilter(CurrentFilter?.InvoiceNumberFilter);
            }

            if (this.CurrentFilter?.TicketNumberFilter != null)
            {
                this.filters.AddFilter(CurrentFilter?.TicketNumberFilter);
            }

            // The label texts are passed as the date strings, so the range queried is exactly what
            // the date controls display.
            LoadGrid(this.lbFrom.Text, this.lbTo.Text, this.grdHeader, this.grdDetail, filters, this.TimeSelected,this.CurrentFilter);
        }

        /// <summary>
        /// Handlers are attached with +=, so this must run once per form; a second call would make
        /// every click run its handler twice. The date labels and date buttons all route to
        /// btnRefresh_MouseClick, so any click on them reloads the grid.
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

            btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);

            btnSelectColumns.MouseClick += BtnSelectColumns_MouseClick;
            btnFilter.MouseClick += BtnFilter_MouseClick;
        }


        /// <summary>
        /// Opens the column chooser for the header grid and passes its first two columns as the
        /// second argument.
        /// </summary>
        private void BtnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdHeader, grdHeader.Cols.OfType<Column>().Take(2).ToArray());
        }

        /// <summary>
        /// The dialog is seeded with the current filter. OK adopts the dialog's filter and unchecks
        /// the filter button; any other result clears the filter and checks the button, so
        /// cancelling also drops a previously chosen filter.
        /// </summary>
        private void BtnFilter_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_CODE_FILTER_DETAIL_SALES_RPT frmFilter = new F_CODE_FILTER_DETAIL_SALES_RPT(this.CurrentFilter, true))
            {
                frmFilter.ShowDialog();
                if (frmFilter.DialogResult == DialogResult.OK)
                {
                    this.btnFilter.Checked = false;
                    this.CurrentFilter = frmFilter.Filter;
                }
                else
                {
                    this.CurrentFilter = null;
                    this.btnFilter.Checked = true;
                }
            }

            // The reload runs whether or not the dialog was confirmed, so a cancel returns the
            // grid to the unfiltered data.
            LoadGrid();

            // Exactly one of the two lower grids is visible: payments when ShowPaymentInfo is
            // true, item details when it is false or there is no filter.
            this.grdPayment.Visible = CurrentFilter?.ShowPaymentInfo ?? false;
            this.grdDetail.Visible = !(CurrentFilter?.ShowPaymentInfo ?? false);
            // Null arguments are fine because the handler reads only grdHeader and CurrentFilter;
            // this refreshes the lower grid for the new mode.
            grdHeader_SelChange_1(null, null);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Grids are frozen and disabled while the export table is built; the finally block
            // restores redraw and enabled state even when the join or the dialog throws, and the
            // catch block ignores the exception.
            try
            {
                this.grdHeader.Redraw = false;
                this.grdDetail.Redraw = false;
                this.grdPayment.Redraw = false;
                this.grdHeader.Enabled = false;
                this.grdDetail.Enabled = false;
                this.grdPayment.Enabled = false;
                this.grdHeader.Row = -1;
                // Joins the header grid with whichever lower grid is visible, matching the mode
                // picked in the filter dialog. The result goes into the hidden posGrid1 so the
                // hidden-column handling can run on it before it is sent.
                DataTable onefile = MenuUtil.JoinTwoGrids(grdHeader, this.grdDetail.Visible? this.grdDetail : this.grdPayment, 4, true, true, true);
                this.posGrid1.DataSource = onefile;
                POPs.UTIL.PME_Common.HideColumnHandler(posGrid1);
                // The attachment name is the title message with every "/" turned into "_", then
                // "_" and a twelve-digit local timestamp running from year down to minute.
                ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7750").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), posGrid1, clsConfig.getmsg("7750"), lbFrom.Text, lbTo.Text, false);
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

        /// <summary>
        /// Takes every input as a parameter instead of reading form fields, so it needs only its
        /// arguments plus the repository and configuration lookups.
        /// </summary>
        public static void LoadGrid(string lbFrom, string lbTo, POSGrid grdHeader, POSGrid grdDetail, QueryFilterCollection filters, bool timeSelected, F_CODE_FILTER_DETAIL_SALES_RPT.FilterDetailSales CurrentFilter)
        {
            try
            {
                // Both grids are cut back to their fixed header row, so each call rebuilds them
                // from scratch rather than appending.
                grdHeader.Rows.Count = 1;
                grdDetail.Rows.Count = 1;
                grdHeader.Redraw = false;

                // The "#" format shows whole numbers only and turns a zero guest count into an
                // empty cell.
                grdHeader.Cols["Guests"].Format = "#";
                grdHeader.Cols["SubTotal"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["Discount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["Surcharge"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["DELCHARGE"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["Tip"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["Tax"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["Tamt"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["Cash"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["Card"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["Check"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["Gift"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["HAccount"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["Point"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["OtherPayment"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);
                grdHeader.Cols["Balance"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.priceFormat);

                // Without a dialog filter the report counts as sales; the flag goes to the
                // repository and also decides whether child rows get a SattlementDate.
                bool isSale = CurrentFilter?.IsSale ?? true;

                // Read once so every child row in this build picks its RefNumber source the same
                // way.
                bool sdcEnabled = DorteRel.Helper.Util.IsSDCEnabled();

                // The initial data fetch
                DataTable dt = ReportsRepository.REP_BusinessHoursDetail_Header(lbFrom, lbTo, filters, timeSelected, isSale);
                // Narrows the fetched rows in memory by the dialog's order types, employees and
                // menu types; with no CurrentFilter the table passes through untouched.
                dt = DoFilter(dt, CurrentFilter);

                // Accumulated by each AddMenuType call below and written to the grand-total row
                // once all groups are built.
                double grandBalance = 0d;

                grdHeader.Tree.Style = TreeStyleFlags.Simple;

                var treeColIndex = grdHeader.Cols.IndexOf("TREE");
                // Tree lines are drawn in the column named TREE when it exists, otherwise in
                // column 0.
                grdHeader.Tree.Column = treeColIndex >= 0 ? treeColIndex : 0;  //set this node parent is fixed column

                var grandTotalStype = grdHeader.Styles.Add("GrandTotal");
                grandTotalStype.BackColor = Color.Black;
                grandTotalStype.ForeColor = Color.White;
                grandTotalStype.Font = new Font(grdHeader.Font, FontStyle.Bold);

                var totalStype = grdHeader.Styles.Add("Total");
                totalStype.BackColor = Color.Gray;
                totalStype.ForeColor = Color.White;
                totalStype.Font = new Font(grdHeader.Font, FontStyle.Bold);


                // Each group row is added before AddMenuType appends its order rows, so its
                // children follow it directly; the B, L, D order here fixes the group order on
                // screen. UserData holds the MenuType code that AddMenuType matches.
                var totalRow = grdHeader.Rows.Add();
                totalRow[1] = clsConfig.getmsg("5941");
                totalRow.Style = grdHeader.Styles["Total"];
                totalRow.UserData = "B";
                AddMenuType(totalRow);
                // Level 0 makes this a collapsible parent of the level-1 rows added after it; it
                // starts collapsed.
                totalRow.IsNode = true;
                totalRow.Node.Level = 0;
                totalRow.Node.Expanded = false;
                // A group with no matching orders is hidden, because Node.Children counts the
                // level-1 rows AddMenuType just added beneath it.
                totalRow.Visible = totalRow.Node.Children > 0;

                var totalRow3 = grdHeader.Rows.Add();
                totalRow3[1] = clsConfig.getmsg("1385");
                totalRow3.Style = grdHeader.Styles["Total"];
                totalRow3.UserData = "L";
                AddMenuType(totalRow3);
                totalRow3.IsNode = true;
                totalRow3.Node.Level = 0;
                totalRow3.Node.Expanded = false;
                totalRow3.Visible = totalRow3.Node.Children > 0;

                var totalRow4 = grdHeader.Rows.Add();
                totalRow4[1] = clsConfig.getmsg("1386");
                totalRow4.Style = grdHeader.Styles["Total"];
                totalRow4.UserData = "D";
                AddMenuType(totalRow4);
                totalRow4.IsNode = true;
                totalRow4.Node.Level = 0;
                totalRow4.Node.Expanded = false;
                totalRow4.Visible = totalRow4.Node.Children > 0;


                // the grand-total row
                var grandTotalRow = grdHeader.Rows.Add();
                // Added after all groups, so it ends the grid. Its UserData stays null, so
                // selecting it never loads a lower grid.
                grandTotalRow[0] = clsConfig.getmsg("1868");
                grandTotalRow.Style = grdHeader.Styles["GrandTotal"];


                // Grand-total sums take every row with a non-blank MenuType, while group rows take
                // only B, L and D, so a row with any other menu type counts here but under no
                // group.
                var rowsList = dt.Rows.OfType<DataRow>().Where(m => !string.IsNullOrWhiteSpace(m["MenuType"].ToString())).ToArray(); // the grand-total items

                grandTotalRow["Guests"] = rowsList.Sum(m => clsUtil.str2int32(m["Person"]));
                grandTotalRow["SubTotal"] = rowsList.Sum(m => clsUtil.str2float(m["AMT"], false));
                grandTotalRow["Discount"] = rowsList.Sum(m => clsUtil.str2float(m["DC_AMT"], false));
                grandTotalRow["Surcharge"] = rowsList.Sum(m => clsUtil.str2float(m["Surcharge"], false));
                grandTotalRow["DELCHARGE"] = rowsList.Sum(m => clsUtil.str2float(m["DEL_CHARGE"], false));
                grandTotalRow["Tip"] = rowsList.Sum(m => clsUtil.str2float(m["TIP_AMT"], false));
                grandTotalRow["Tax"] = rowsList.Sum(m => clsUtil.str2float(m["Tax"], false));
                grandTotalRow["Tamt"] = rowsList.Sum(m => clsUtil.str2float(m["Tamt"], false));
                grandTotalRow["Cash"] = rowsList.Sum(m => clsUtil.str2float(m["CASHAMT"], false));
                grandTotalRow["Card"] = rowsList.Sum(m => clsUtil.str2float(m["CARDAMT"], false));
                grandTotalRow["Check"] = rowsList.Sum(m => clsUtil.str2float(m["CHECKAMT"], false));
                grandTotalRow["Gift"] = rowsList.Sum(m => clsUtil.str2float(m["GIFTAMT"], false));
                grandTotalRow["HAccount"] = rowsList.Sum(m => clsUtil.str2float(m["HOUSEACCOUNTAMT"], false));
                grandTotalRow["Point"] = rowsList.Sum(m => clsUtil.str2float(m["POINTAMT"], false));
                grandTotalRow["OtherPayment"] = rowsList.Sum(m => clsUtil.str2float(m["OTHERTAMT"], false));

                // Local function that closes over dt, grdHeader, sdcEnabled, isSale and
                // grandBalance. It appends one level-1 row per DataRow whose MenuType matches
                // row.UserData, then fills the group row with sums and adds the group balance into
                // grandBalance.
                void AddMenuType(Row row)
                {
                    // The match ignores case, so a group code "B" takes rows marked "b" as well; a
                    // row whose MenuType is missing is excluded by the "?? false".
                    var arrayData = dt.Rows.OfType<DataRow>().Where(m => m["MenuType"]?.ToString().Equals(row.UserData?.ToString(), StringComparison.OrdinalIgnoreCase) ?? false).ToArray();
                    double totalBalance = 0;

                    if (arrayData != null)
                    {
                        foreach (DataRow dr in arrayData)
                        {
                            Row chkRow1 = grdHeader.Rows.Add();
                            double localTamt = clsUtil.str2float(dr["Tamt"], false);
                            double localCashAmt = clsUtil.str2float(dr["CASHAMT"], false);
                            double localCardAmt = clsUtil.str2float(dr["CARDAMT"], false);
                            double localCheckAmt = clsUtil.str2float(dr["CHECKAMT"], false);
                            double localGiftAmt = clsUtil.str2float(dr["GIFTAMT"], false);
                            double localHAccountAmt = clsUtil.str2float(dr["HOUSEACCOUNTAMT"], false);
                            double localPointAmt = clsUtil.str2float(dr["POINTAMT"], false);
                            double localOtherAmt = clsUtil.str2float(dr["OTHERTAMT"], false);
                            // Balance is the total minus every payment column. For example, Tamt
                            // 50, Cash 20, Card 25 and all other payments 0 gives 5; paying more
                            // than the total gives a negative balance.
                            double localBalance = localTamt - localCashAmt - localCardAmt - localCheckAmt - localGiftAmt - localHAccountAmt - localPointAmt - localOtherAmt;


                            chkRow1["Reg_Date"] = dr["REG_DATE"].ToString();
                            chkRow1["ReceiptNo"] = dr["RECEIPT_NUMBER"].ToString();
                            chkRow1["ticketNumber"] = dr["TICKET_NUMBER"].ToString();

                            if(sdcEnabled)
                            {
                                // With SDC enabled, FIJI_INV is shown unless its text is "NULL",
                                // in which case RefNumber is used instead.
                                chkRow1["RefNumber"] = dr["FIJI_INV"].ToString()=="NULL"?dr["RefNumber"].ToString(): dr["FIJI_INV"].ToString();
                            }
                            else
                            {
                                chkRow1["RefNumber"] = dr["RefNumber"].ToString();
                            }

                            chkRow1["OrgSplitCheckNo"] = dr["OrgSplitCheckNo"].ToString();
                            chkRow1["Table"] = dr["NAME"].ToString();
                            chkRow1["Guests"] = clsUtil.str2float(dr["Person"]?.ToString(), false);
                            chkRow1["SubTotal"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["AMT"].ToString(), true);
                            chkRow1["Discount"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["DC_AMT"].ToString(), true);
                            chkRow1["Surcharge"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["Surcharge"].ToString(), true);
                            chkRow1["DELCHARGE"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["DEL_CHARGE"].ToString(), true);
                            chkRow1["Tip"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["TIP_AMT"].ToString(), true);
                            chkRow1["Tax"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(dr["Tax"].ToString(), true);
                            // The total and payment cells come from the parsed locals, so the
                            // displayed amounts and the balance derive from the same numbers.
                            chkRow1["Tamt"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(localTamt.ToString(), true);
                            chkRow1["Cash"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(localCashAmt.ToString(), true);
                            chkRow1["Card"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(localCardAmt.ToString(), true);
                            chkRow1["Check"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(localCheckAmt.ToString(), true);
                            chkRow1["Gift"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(localGiftAmt.ToString(), true);
                            chkRow1["HAccount"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(localHAccountAmt.ToString(), true);
                            chkRow1["Point"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(localPointAmt.ToString(), true);
                            chkRow1["OtherPayment"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(localOtherAmt.ToString(), true);
                            chkRow1["Balance"] = DorteRel.Helper.Util.GetNumberByCurrentPrecision(localBalance.ToString(), true);
                            chkRow1["CollectDate"] = dr["CollectDate"].ToString();
                            chkRow1["CreatedDate"] = dr["FIRST_DATE"].ToString();
                            // Only sales rows get a SattlementDate; for other data the cell stays
                            // empty.
                            if (isSale)
                            {
                                chkRow1["SattlementDate"] = dr["REG_DATE"].ToString();
                            }

                            // grdHeader_SelChange_1 casts this back to DataRow and reads HDATE and
                            // HNO from it; it also requires Level 1, which only these rows have.
                            chkRow1.UserData = dr;
                            chkRow1.IsNode = true;
                            chkRow1.Node.Level = 1;
                            totalBalance += localBalance;
                        }
                    }

                    // Group sums re-parse the raw DataTable columns rather than the formatted
                    // cells; Balance uses the per-row balances summed in the loop above.
                    row["Guests"] = arrayData?.Sum(m => clsUtil.str2int32(m["Person"]));
                    row["SubTotal"] = arrayData?.Sum(m => clsUtil.str2float(m["AMT"], false));
                    row["Discount"] = arrayData?.Sum(m => clsUtil.str2float(m["DC_AMT"], false));
                    row["Surcharge"] = arrayData?.Sum(m => clsUtil.str2float(m["Surcharge"], false));
                    row["DELCHARGE"] = arrayData?.Sum(m => clsUtil.str2float(m["DEL_CHARGE"], false));
                    row["Tip"] = arrayData?.Sum(m => clsUtil.str2float(m["TIP_AMT"], false));
                    row["Tax"] = arrayData?.Sum(m => clsUtil.str2float(m["Tax"], false));
                    row["Tamt"] = arrayData?.Sum(m => clsUtil.str2float(m["Tamt"], false));
                    row["Cash"] = arrayData?.Sum(m => clsUtil.str2float(m["CASHAMT"], false));
                    row["Card"] = arrayData?.Sum(m => clsUtil.str2float(m["CARDAMT"], false));
                    row["Check"] = arrayData?.Sum(m => clsUtil.str2float(m["CHECKAMT"], false));
                    row["Gift"] = arrayData?.Sum(m => clsUtil.str2float(m["GIFTAMT"], false));
                    row["HAccount"] = arrayData?.Sum(m => clsUtil.str2float(m["HOUSEACCOUNTAMT"], false));
                    row["Point"] = arrayData?.Sum(m => clsUtil.str2float(m["POINTAMT"], false));
                    row["OtherPayment"] = arrayData?.Sum(m => clsUtil.str2float(m["OTHERTAMT"], false));
                    row["Balance"] = totalBalance;

                    // Group balances of 5, 0 and 12 give a grand balance of 17; rows of menu types
                    // outside B, L and D add nothing here.
                    grandBalance += totalBalance;
                }

                grandTotalRow["Balance"] = grandBalance;

                grandTotalRow.IsNode = true;
                grandTotalRow.Node.Level = 0;

                grdHeader.ExtendLastCol = true;


                // Besides the named styles, the grid's built-in GrandTotal style is also
                // recoloured gray on white text in bold.
                CellStyle defStyle = grdHeader.Styles[CellStyleEnum.GrandTotal];
                defStyle.BackColor = Color.Gray;
                defStyle.ForeColor = Color.White;
                defStyle.Font = new Font(grdHeader.Font, FontStyle.Bold);

                grdHeader.Redraw = true;
                // Column visibility is re-applied after every rebuild so columns hidden through
                // PME_Common stay hidden.
                POPs.UTIL.PME_Common.HideColumnHandler(grdHeader);
            }
            catch (Exception ex)
            {
                // Any error during the fetch or the build is shown as a message; rows added before
                // the error remain in the grid.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Before reloading, a From date later than To is pulled back to To, so the range is never
        /// reversed. Both label texts go through DateTime.Parse, so text it cannot parse throws
        /// from this handler.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text)) > 0)
            {
                this.lbFrom.Text = this.lbTo.Text;
            }
            LoadGrid();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Scrolls whichever of grdHeader or grdDetail has focus up by nine rows; when neither has
        /// focus nothing happens.
        /// </summary>
        private void btnUp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                this.grdHeader.TopRow = this.grdHeader.TopRow - 9;
                return;
            }
            if (grdDetail.Focused)
            {
                this.grdDetail.TopRow = this.grdDetail.TopRow - 9;
                return;
            }
        }

        /// <summary>
        /// Same as btnUp_MouseClick but moves nine rows down.
        /// </summary>
        private void btnDown_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                this.grdHeader.TopRow = this.grdHeader.TopRow + 9;
                return;
            }
            if (grdDetail.Focused)
            {
                this.grdDetail.TopRow = this.grdDetail.TopRow + 9;
                return;
            }
        }

        /// <summary>
        /// Same freeze, join and restore steps as the e-mail export, but saves the joined table to
        /// files; the catch block ignores any exception and the finally block still re-enables and
        /// redraws the grids.
        /// </summary>
        private void btnExcel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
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
                DataTable onefile = MenuUtil.JoinTwoGrids(grdHeader, this.grdDetail.Visible ? this.grdDetail : this.grdPayment, 4, true, true, true);
                this.posGrid1.DataSource = onefile;
                POPs.UTIL.PME_Common.HideColumnHandler(posGrid1);
                // The file name is the title message, "_" and a year-to-minute timestamp; unlike
                // the e-mail name, slashes in the title are kept.
                MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg("7750") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("7750"), lbFrom.Text, lbTo.Text, false, null, false, false, false);
            }
            catch
            {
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
        /// Redraws the lower grid for the current header selection.
        /// </summary>
        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {

            grdHeader_SelChange_1(null, null);
        }
        /// <summary>
        /// Scrolls the focused grid five columns left; btnRight_Click moves five columns right.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
            {
                this.grdHeader.LeftCol = this.grdHeader.LeftCol - 5;
                return;
            }
            if (grdDetail.Focused)
            {
                this.grdDetail.LeftCol = this.grdDetail.LeftCol - 5;
                return;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
            {
                this.grdHeader.LeftCol = this.grdHeader.LeftCol + 5;
                return;
            }
            if (grdDetail.Focused)
            {
                this.grdDetail.LeftCol = this.grdDetail.LeftCol + 5;
                return;
            }
        }

        /// <summary>
        /// Any change of the text reloads the whole header grid.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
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
        /// Fills the item grid from the first table of the set with one row per item, then adds a
        /// total row when there is at least one item.
        /// </summary>
        private void DrawDetailGrid(DataSet dataSet)
        {
            grdDetail.Rows.Count = 1;
            CLS_COMMON cmm = new CLS_COMMON();
            DataTable ResultTable = dataSet.Tables[0];

            foreach (DataRow drData in ResultTable.Rows)
            {
                // The unit code minus its first two characters selects the quantity format; an
                // empty unit gives an empty format key.
                String strUnit = string.IsNullOrEmpty(drData["UNIT"].ToString()) ? "" : drData["UNIT"].ToString().Substring(2);
                Row chkRow1 = grdDetail.Rows.Add();

                // Items whose SNO appears on more than one row get ComboStyle. For example, three
                // rows with SNO 7 are all styled, while a lone SNO 8 is not.
                if (ResultTable.Rows.OfType<DataRow>().Where(m => m["SNO"].ToString().Equals(drData["SNO"].ToString())).Count() > 1)
                {
                    chkRow1.Style = grdDetail.Styles["ComboStyle"];
                }

                chkRow1["Menu"] = drData["Menu"].ToString();
                chkRow1["SizeName"] = drData["SIZE"]?.ToString() ?? "";
                chkRow1["Qty"] = clsUtil.str2float(drData["Qty"].ToString(), false).ToString(Util.GetUnitFormat(strUnit));

                chkRow1["UnitPrice"] = cmm.FN_Qty_Display(drData["SPRICE"].ToString(), BASQTY.PRICE, false).ToString();
                // A zero item discount leaves the cell empty instead of showing 0.
                if (clsUtil.str2float(drData["ItemDiscount"]?.ToString(), false) != 0)
                {
                    chkRow1["ItemDiscount"] = cmm.FN_Qty_Display(drData["ItemDiscount"]?.ToString(), BASQTY.PRICE, false).ToString();
                }
                chkRow1["Tax"] = clsUtil.str2float(drData["TAX"]?.ToString(), false).ToString(PME_Common.PriceFormat);
                chkRow1["Amount"] = cmm.FN_Qty_Display(drData["AMT"]?.ToString(), BASQTY.PRICE, false).ToString();

            }

            if (ResultTable.Rows.Count > 0)
            {

                Row totalRow = grdDetail.Rows.Add();
                totalRow["Menu"] = clsConfig.getmsg("1711");
                totalRow["SizeName"] = "";
                totalRow["Qty"] = ResultTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString(), false));
                // Totals parse the FN_Qty_Display text back into numbers, sum them and format the
                // result with PriceFormat.
                totalRow["UnitPrice"] = ResultTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                totalRow["ItemDiscount"] = ResultTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                totalRow["Tax"] = ResultTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TAX"].ToString(), false)).ToString(PME_Common.PriceFormat);
                totalRow["Amount"] = ResultTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                totalRow.Style = footerStyle["TotalDetails"];

            }

        }

        /// <summary>
        /// Fills the payment grid with one row per payment, then adds a total row when there is at
        /// least one payment.
        /// </summary>
        private void DrawPaymentGrid(DataTable table)
        {
            grdPayment.Rows.Count = 1;
            CLS_COMMON cmm = new CLS_COMMON();
            double Payable = 0d;
            foreach (DataRow drData in table.Rows)
            {
                Row chkRow1 = grdPayment.Rows.Add();
                double localPaidAmt = clsUtil.str2float(drData["APPAMT"], false);
                double localCash = clsUtil.str2float(drData["CASH_PAID"], false);
                double localCashBack = clsUtil.str2float(drData["CASH_CHANGE"], false);
                double localPayable = localPaidAmt;

                // For PAY_TYPE "PY100" with a positive paid amount, the shown amount is CASH_PAID
                // instead of APPAMT. For example, APPAMT 18, CASH_PAID 20 and CASH_CHANGE 2 shows
                // Amount 20 and Change 2.
                if (drData["PAY_TYPE"].ToString().Equals("PY100", StringComparison.OrdinalIgnoreCase) && localPaidAmt > 0)
                {
                    localPayable = localCash;
                }

                // No currency prefix when CurrencyCode is "FC100"; otherwise the currency name and
                // a space go before the payment label.
                var s= drData["CurrencyCode"].ToString().Equals("FC100", StringComparison.OrdinalIgnoreCase)?"": drData["CurrencyName"].ToString() + " ";
                
                chkRow1["PayDate"] = drData["Date"].ToString();
                chkRow1["PayType"] = s+clsConfig.getmsg(drData["PaymentMessageID"].ToString());
                chkRow1["POS"] = drData["POSMachine"].ToString();
                chkRow1["Cashbox"] = drData["CashBox"].ToString();
                chkRow1["CardType"] = drData["CARDCOMPANY_NAME"].ToString();
                chkRow1["CardNo"] = drData["CardNo"].ToString();
                chkRow1["AppNo"] = drData["ApprovalNo"].ToString();
                chkRow1["Amount"] = localPayable.ToString(PME_Common.PriceFormat);
                chkRow1["Change"] = localCashBack.ToString(PME_Common.PriceFormat);
                chkRow1["EmpName"] = drData["EmployeeName"].ToString();


                // The total sums the displayed amounts, so the "PY100" substitution carries into
                // the total row.
                Payable += localPayable;
            }

            if (table.Rows.Count > 0)
            {

                Row totalRow = grdPayment.Rows.Add();
                totalRow["PayDate"] = clsConfig.getmsg("1711");
                totalRow["Amount"] = Payable.ToString(PME_Common.PriceFormat);
                totalRow["Change"] = table.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["CASH_CHANGE"].ToString(), BASQTY.PRICE, false), false)).ToString(PME_Common.PriceFormat);
                totalRow.Style = footerStyle["TotalDetails"];
            }

        }


        private void grdHeader_SelChange_1(object sender, EventArgs e)
        {
            // A lower grid is loaded only for a level-1 row carrying a DataRow. The fixed row,
            // group rows, the grand-total row or a row outside the range clear both lower grids
            // instead.
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null && grdHeader.Rows[grdHeader.Row].Node.Level == 1)
            {
                var dr = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
                // A new local collection, separate from the form's filters field; it holds only
                // the submenu filter, and only when ShowCombo is set.
                var filters = new QueryFilterCollection();

                if (CurrentFilter?.ShowCombo ?? false)
                {
                    filters.AddFilter(new SubMenuQueryFilter());
                }

                var IsSale = CurrentFilter?.IsSale ?? true;

                // ShowPaymentInfo true loads payments; false or no filter loads the item details.
                if (CurrentFilter?.ShowPaymentInfo == true)
                {
                    var orderPayment_Table = ReportsRepository.REP_OrderPayment_Details(dr["HDATE"].ToString(), dr["HNO"].ToString(), IsSale);
                    DrawPaymentGrid(orderPayment_Table);
                }
                else
                {
                    var set = ReportsRepository.REP_SalesDetail2_Details(dr["HDATE"].ToString(), dr["HNO"].ToString(), filters, IsSale);
                    DrawDetailGrid(set);
                }

            }
            else
            {
                grdDetail.Rows.Count = 1;
                grdPayment.Rows.Count = 1;
            }

            return;
        }

        private void grdHeader_Click(object sender, EventArgs e)
        {
            // A negative Row means nothing is selected, so the click is ignored.
            if (grdHeader.Row < 0)
            {
                return;
            }
            // Expansion toggles only on a click in column 0 of a node row; row 0, the fixed
            // header, is excluded.
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].IsNode && grdHeader.Col == 0)
            {
                grdHeader.Rows[grdHeader.Row].Node.Expanded = !grdHeader.Rows[grdHeader.Row].Node.Expanded;
            }



        }

        /// <summary>
        /// Keeps only rows that meet every criterion set in the dialog, using ANDs on a predicate
        /// that starts as true.
        /// </summary>
        private static DataTable DoFilter(DataTable dataTable, F_CODE_FILTER_DETAIL_SALES_RPT.FilterDetailSales filterData)
        {
            if (filterData == null)
            {
                return dataTable;
            }

            IQueryable<DataRow> inventoryIQ = dataTable.Rows.OfType<DataRow>().AsQueryable();

            var predicate = PredicateBuilder.True<DataRow>();

            // Each criterion is added only when it is set: an empty array, a blank employee code
            // or "-1" skips it, so a filter with nothing set keeps every row.
            if (filterData.OrdersType != null && filterData.OrdersType.Length > 0)
            {
                predicate = predicate.And(m => filterData.OrdersType.Contains(m["BUSI_TYPE"].ToString()));
            }

            if (!string.IsNullOrWhiteSpace(filterData.ServerEmployee) && !filterData.ServerEmployee.Equals("-1"))
            {
                predicate = predicate.And(m => m["SERVER_EMPCODE"].ToString().Equals(filterData.ServerEmployee));
            }

            if (!string.IsNullOrWhiteSpace(filterData.TenderedEmployee) && !filterData.TenderedEmployee.Equals("-1"))
            {
                predicate = predicate.And(m => m["REG_EMPCODE"].ToString().Equals(filterData.TenderedEmployee));
            }

            if (filterData.MenuType != null && filterData.MenuType.Length > 0)
            {
                predicate = predicate.And(m => filterData.MenuType.Contains(m["MenuType"].ToString()));
            }

            var result = dataTable.Rows
                .OfType<DataRow>()
                .AsQueryable()
                .Where(predicate);

            // CopyToDataTable throws on an empty sequence, so no match instead returns a new
            // DataTable with no columns and no rows, and the caller's loops then add nothing.
            if (result != null && result.Any())
            {
                return result.CopyToDataTable();
            }
            else
            {
                return new DataTable();
            }
        }
    }
}
