/*
 * Shows service-provider sales as a two-level tree in grdReport: a collapsed total row per
 * provider with that provider's orders beneath it, plus the line items of the selected order in
 * grdDetail. Load sets the date range and footer style, wires the base-form buttons, then calls
 * LoadGrid; the date buttons and labels, the provider picker and the clear handler each re-run
 * LoadGrid, which queries ReportsRepository and rebuilds the tree through DrawGrid. Each order row
 * carries its source DataRow in UserData, which grdReport_SelChange reads to fetch and draw that
 * order's items. The Excel and email exports both flatten the two grids into the hidden posGrid1,
 * freezing and disabling both grids until they finish.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ZENMETOR.Util;
using C1.Win.C1FlexGrid;

using POP.ETC;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Repositories;
using Models;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_SALES_SPROVIDER_DETAILS : F_BASE
    {
        DataSet dsResult = new DataSet();
        /// <summary>
        /// Used only by DrawDetailGrid, where FN_Qty_Display turns the raw price, discount, tax and
        /// amount strings into two-decimal display text.
        /// </summary>
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        public F_REP_SALES_SPROVIDER_DETAILS()
        {
            InitializeComponent();

            // CanTimeSelected turns on the base form's time selection, and LoadGrid passes its
            // TimeSelected value to the query.
            VisiblePanel(true, true, true);
            chkGraphicChart.Visible = false;

            btnPrint.Visible = false;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// The order matters: InitNowDate fills lbFrom and lbTo before LoadGrid reads them.
        /// InitFooterStyle registers the "TotalDetails" style before any selection can reach the
        /// DrawDetailGrid footer that uses it.
        /// </summary>
        private void F_REP_SALES_SPROVIDER_DETAILS_Load(object sender, EventArgs e)
        {
            InitNowDate();
            InitFooterStyle("TotalDetails", grdDetail);
            // Tag holds the provider code sent to the query, so an empty string here means the
            // first load runs with no provider chosen.
            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;

            BtnEvent();

            LoadGrid();
        }
        /// <summary>
        /// Handlers are attached here rather than in the designer. Calling this a second time would
        /// attach them twice, so each click would reload or scroll twice.
        /// </summary>
        private void BtnEvent()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            // The From and To buttons and labels all route to the refresh handler, so any change
            // to the range re-validates it and reloads.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);

            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        /// <summary>
        /// The first two columns of grdReport are passed as a separate set alongside the grid
        /// itself.
        /// </summary>
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, grdReport.Cols.OfType<Column>().Take(2).ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Both grids are frozen and disabled while they are joined, and the selection is
                // reset. The finally block restores them even if the join or the dialog throws.
                grdReport.Redraw = false;
                grdDetail.Redraw = false;
                grdReport.Enabled = false;
                grdDetail.Enabled = false;
                grdReport.Row = -1;

                DataTable dt = MenuUtil.JoinTwoGrids(grdReport, grdDetail, 4, true, true, true);

                posGrid1.DataSource = dt;
                PME_Common.HideColumnHandler(posGrid1);

                // The attachment name is the report title with "/" replaced by "_", followed by a
                // 12-digit yyyyMMddHHmm timestamp.
                ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6674").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), posGrid1,
                                                                                                                   clsConfig.getmsg("6674"),
                                                                                                                   lbFrom.Text,
                                                                                                                   lbTo.Text,
                                                                                                                   false);
            }
            finally
            {
                grdReport.Enabled = true;
                grdDetail.Enabled = true;
                grdReport.Redraw = true;
                grdDetail.Redraw = true;
            }
        }

        /// <summary>
        /// The provider filter is the code stored in txtEmployeeName.Tag, not the displayed name;
        /// ?. turns a null Tag into a null argument.
        /// </summary>
        private void LoadGrid()
        {
            DataSet dsResult = ReportsRepository.REP_SProviderSalesDetails(lbFrom.Text, lbTo.Text, txtEmployeeName.Tag?.ToString(), TimeSelected);

            DrawGrid(dsResult);
        }

        /// <summary>
        /// Expects a "Header" table with one row per provider and a "Details" table of orders
        /// linked to it by SPROVIDER_CODE. Any exception is shown in a message dialog instead of
        /// propagating.
        /// </summary>
        private void DrawGrid(DataSet dsResult)
        {
            try
            {
                // Setting the count to 1 keeps only the fixed caption row and drops every row from
                // the previous load.
                grdReport.Rows.Count = 1;
                MenuUtil.InitGridHeaderColumnsCaption(grdReport);
                grdReport.Styles["Fixed"].WordWrap = true;
                // A caption row three default rows tall (3 × 18 = 54 with the designer's
                // DefaultSize) lets the word-wrapped captions show on several lines.
                grdReport.Rows[0].Height = 3 * grdReport.Rows.DefaultSize;
                grdReport.AutoResize = true;

                grdReport.Tree.Style = TreeStyleFlags.Simple;
                int tkey = grdReport.Cols.IndexOf("TREE");
                // The tree lines are drawn in a column named "TREE" if the grid has one, otherwise
                // in column 0.
                grdReport.Tree.Column = tkey >= 0 ? tkey : 0;

                C1.Win.C1FlexGrid.CellStyle cstyle = grdReport.Styles.Add("GrandTotal");
                cstyle.BackColor = Color.Black;
                cstyle.ForeColor = Color.White;
                cstyle.Font = new Font(grdReport.Font, FontStyle.Bold);

                cstyle = grdReport.Styles.Add("Total");
                cstyle.BackColor = Color.Gray;
                cstyle.ForeColor = Color.White;
                cstyle.Font = new Font(grdReport.Font, FontStyle.Bold);

                grdReport.Redraw = false;
                foreach (DataRow drData in dsResult.Tables["Header"].Rows)
                {
                    Row rw = grdReport.Rows.Add();
                    // DataRow's indexer yields DBNull rather than null for empty fields, and its
                    // ToString is "", so str2float receives "" in that case.
                    double localllyPayment = clsUtil.str2float(drData["LocallyPayment"]?.ToString());
                    double creditPayment = clsUtil.str2float(drData["CreditPayment"]?.ToString());
                    double debitPayment = clsUtil.str2float(drData["DebitPayment"]?.ToString());
                    double s2PCashPayment = clsUtil.str2float(drData["SPCashPayment"]?.ToString());

                    rw.Style = grdReport.Styles["Total"];
                    rw["DATE"] = drData["NAME"].ToString();
                    // On provider rows, the CheckNo column holds a caption followed by the
                    // provider's order count.
                    rw["CheckNo"] = clsConfig.getmsg("6058") + ":  " + clsUtil.str2int32(drData["OrdersCount"]?.ToString()).ToString();
                    rw["Table"] = "";

                    // The Customer cell packs four payment lines separated by newlines. WordWrap
                    // and the AutoSizeRows call at the end make all four visible.
                    rw["Customer"] = clsConfig.getmsg("6672") + ":  " + localllyPayment.ToString(PME_Common.PriceFormat) + Environment.NewLine +
                                     clsConfig.getmsg("6673") + ":  " + creditPayment.ToString(PME_Common.PriceFormat) +  Environment.NewLine +
                                     clsConfig.getmsg("6852") + ":  " + debitPayment.ToString(PME_Common.PriceFormat) + Environment.NewLine +
                                     clsConfig.getmsg("7448") + ":  " + s2PCashPayment.ToString(PME_Common.PriceFormat);

                    rw["DeliveryPerson"] = "";
                    rw["Address"] = "";
                    rw["Departure"] = "";
                    rw["Arrival"] = "";
                    rw["PayStatus"] = "";

                    // The provider total is the sum of the four payments, e.g. 10 + 20 + 5 + 0 =
                    // 35, formatted with PriceFormat.
                    rw["Amt"] = (localllyPayment + creditPayment + debitPayment + s2PCashPayment).ToString(PME_Common.PriceFormat);


                    // Every header rescans the whole Details table and compares codes as strings.
                    // Two DBNull codes both become "" and therefore match each other.
                    foreach (DataRow dr in dsResult.Tables["Details"].Rows.OfType<DataRow>().Where(m => m["SPROVIDER_CODE"]?.ToString() == drData["SPROVIDER_CODE"]?.ToString()))
                    {
                        Row rwChild = grdReport.Rows.Add();
                        // DATE and SattlementDate are both filled from REG_DATE; CreatedDate comes
                        // from FIRST_DATE.
                        rwChild["DATE"] = clsUtil.str2datetime(dr["REG_DATE"].ToString());
                        rwChild["CheckNo"] = dr["CheckNo"]?.ToString();
                        rwChild["TicketNumber"] = dr["TicketNumber"].ToString();
                        rwChild["RefNo"] = dr["SP_RefNo"].ToString();
                        rwChild["Table"] = dr["OrderType"]?.ToString();
                        rwChild["Customer"] = dr["CustomerName"]?.ToString();
                        rwChild["DeliveryPerson"] = dr["DeliveryPerson"]?.ToString();
                        rwChild["Address"] = dr["DeliveredAddress"]?.ToString();
                        // Blank or whitespace times stay empty instead of being passed to
                        // str2datetime.
                        rwChild["Departure"] = (!string.IsNullOrWhiteSpace(dr["DepartureTime"]?.ToString())) ? clsUtil.str2datetime(dr["DepartureTime"]?.ToString()).ToString() : "";
                        rwChild["Arrival"] = (!string.IsNullOrWhiteSpace(dr["ArrivalTime"]?.ToString())) ? clsUtil.str2datetime(dr["ArrivalTime"]?.ToString()).ToString() : "";
                        rwChild["PayStatus"] = dr["PaymentStatus"]?.ToString();

                        rwChild["DelCharge"] = clsUtil.str2float(dr["DEL_CHARGE"]?.ToString()).ToString(PME_Common.PriceFormat);
                        rwChild["Amt"] = clsUtil.str2float(dr["OrderAmt"]?.ToString()).ToString(PME_Common.PriceFormat);
                        rwChild["CreatedDate"] = clsUtil.str2datetime(dr["FIRST_DATE"].ToString());
                        rwChild["SattlementDate"] = clsUtil.str2datetime(dr["REG_DATE"].ToString());

                        // Only the exact string "1" marks an order as cancelled and gives its row
                        // the "Cancelled" style.
                        if (dr["Cancelled"]?.ToString() == "1")
                        {
                            rwChild.Style = grdReport.Styles["Cancelled"];
                        }

                        //-----attach data to row
                        rwChild.UserData = dr;
                    }
                    // The provider row becomes a level-0 node after its orders are added. The
                    // orders are not nodes, so they sit under it, and collapsing it hides them,
                    // letting the report open showing only provider totals.
                    rw.IsNode = true;
                    rw.Node.Level = 0;
                    rw.Node.Expanded = false;
                }

                // Redraw is re-enabled before the auto-size calls so that they measure the fully
                // built rows.
                grdReport.Redraw = true;
                grdReport.AutoSizeCols();
                grdReport.AutoSizeRows();
                PME_Common.HideColumnHandler(grdReport);
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE msg = new F_BAS_MESSAGE(string.Empty, ex.Message.ToString()))
                    msg.ShowDialog();
            }
        }

        /// <summary>
        /// Clears the provider filter and reloads with an empty code.
        /// </summary>
        private void btnClear_MouseClick(object sender, MouseEventArgs e)
        {
            txtEmployeeName.Text = string.Empty;
            txtEmployeeName.Tag = string.Empty;
            LoadGrid();
        }

        /// <summary>
        /// Works as a toggle: with no provider shown it opens the picker; with one shown it clears
        /// the filter. Cancelling the picker also clears it, and the grid reloads in every case.
        /// </summary>
        private void btnEmployee_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrEmpty(txtEmployeeName.Text))
            {
                using (F_SELECT_PROVIDER fEmployee = new F_SELECT_PROVIDER())
                {
                    fEmployee.StartPosition = FormStartPosition.CenterScreen;
                    if (fEmployee.ShowDialog() == DialogResult.OK)
                    {
                        // The name is only displayed; the trimmed code goes to Tag, which LoadGrid
                        // sends to the query.
                        txtEmployeeName.Text = fEmployee.GetSelProviderName().Trim();
                        txtEmployeeName.Tag = fEmployee.GetSelProviderCode().Trim();
                        btnEmployee.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        txtEmployeeName.Text = string.Empty;
                        txtEmployeeName.Tag = string.Empty;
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

            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If From is later than To, From is moved to To, so the range collapses to the single
            // To day instead of being empty.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();
        }
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the report six rows per click; btnDown does the same in the other direction.
            this.grdReport.TopRow -= 6;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdReport.TopRow += 6;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                grdReport.Redraw = false;
                grdDetail.Redraw = false;
                grdReport.Enabled = false;
                grdDetail.Enabled = false;
                grdReport.Row = -1;

                // Uses the same preparation as the email export. Any exception ends the export
                // with no message, and the finally block still re-enables and redraws both grids.
                DataTable dt = MenuUtil.JoinTwoGrids(grdReport, grdDetail, 4, true, true, true);

                posGrid1.DataSource = dt;
                PME_Common.HideColumnHandler(posGrid1);

                MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg("6674") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true,
                                                                   clsConfig.getmsg("6674"),
                                                                   lbFrom.Text,
                                                                   lbTo.Text,
                                                                   false);
                return;
            }
            catch { return; }
            finally
            {
                grdReport.Enabled = true;
                grdDetail.Enabled = true;
                grdReport.Redraw = true;
                grdDetail.Redraw = true;
            }
        }

        private void grdReport_SelChange(object sender, EventArgs e)
        {
            // Row 0 is the caption row, and only order rows carry a DataRow in UserData. Selecting
            // a provider total row or the caption row therefore empties grdDetail down to its
            // caption row.
            if (grdReport.Row > 0 && grdReport.Rows.Count > grdReport.Row && grdReport.Rows[grdReport.Row].UserData != null)
            {
                if (grdReport.Rows[grdReport.Row].UserData is DataRow)
                {
                    DataRow dr = (DataRow)grdReport.Rows[grdReport.Row].UserData;
                    // HDATE and HNO from the order's own row identify the order whose items are
                    // fetched.
                    DataSet orderItems = ReportsRepository.REP_SalesDetail2_Details(dr["HDATE"].ToString(), dr["HNO"].ToString());
                    DrawDetailGrid(orderItems);
                }
            }
            else
            {
                grdDetail.Rows.Count = 1;
            }
        }

        /// <summary>
        /// Only the first table of the result is read, and it is redrawn from scratch on each
        /// selection.
        /// </summary>
        private void DrawDetailGrid(DataSet dataSet)
        {
            grdDetail.Rows.Count = 1;

            DataTable dtMenus = dataSet.Tables[0];

            foreach (DataRow drMenu in dtMenus.Rows)
            {
                // The unit text minus its first two characters picks the number format used for
                // the quantity.
                string sUnit = string.IsNullOrEmpty(drMenu["UNIT"].ToString()) ? "" : drMenu["UNIT"].ToString().Substring(2);

                Row r = grdDetail.Rows.Add();
                r["Menu"] = drMenu["Menu"].ToString();
                r["SizeName"] = drMenu["SIZE"]?.ToString() ?? "";
                r["Qty"] = clsUtil.str2float(drMenu["Qty"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(sUnit));
                r["UnitPrice"] = (cmm.FN_Qty_Display(drMenu["SPRICE"].ToString(), ZENMETOR.Util.BASQTY.DEC2, false));
                
                // Zero discounts leave the cell blank instead of showing a zero amount.
                if (clsUtil.str2float(drMenu["ItemDiscount"]?.ToString()) != 0)
                    r["ItemDiscount"] = (cmm.FN_Qty_Display(drMenu["ItemDiscount"]?.ToString(), ZENMETOR.Util.BASQTY.DEC2, false));

                r["Tax"] = (cmm.FN_Qty_Display(drMenu["TAX"]?.ToString(), ZENMETOR.Util.BASQTY.DEC2, false));
                r["Amount"] = (cmm.FN_Qty_Display(drMenu["AMT"]?.ToString(), ZENMETOR.Util.BASQTY.DEC2, false));
            }

            // A footer row is added only when there are items, so an order with none shows just
            // the caption row.
            if (dtMenus.Rows.Count > 0)
            {
                Row r = grdDetail.Rows.Add();
                r["Menu"] = clsConfig.getmsg("1711"); // Total
                r["SizeName"] = "";
                // Qty is summed from the raw values and left unformatted. The other footer cells
                // re-parse each row's two-decimal display text, so they add up the rounded values
                // that are shown, and UnitPrice is a plain sum of the unit prices.
                r["Qty"] = dtMenus.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString()));
                r["UnitPrice"] = dtMenus.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float( cmm.FN_Qty_Display(m["SPRICE"].ToString(), ZENMETOR.Util.BASQTY.DEC2, false))).ToString(PME_Common.PriceFormat);
                r["ItemDiscount"] = dtMenus.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), ZENMETOR.Util.BASQTY.DEC2, false))).ToString(PME_Common.PriceFormat);
                r["Tax"] = dtMenus.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["TAX"].ToString(), ZENMETOR.Util.BASQTY.DEC2, false))).ToString(PME_Common.PriceFormat);
                r["Amount"] = dtMenus.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float( cmm.FN_Qty_Display(m["AMT"].ToString(), ZENMETOR.Util.BASQTY.DEC2, false))).ToString(PME_Common.PriceFormat);
                r.Style = footerStyle["TotalDetails"];
            }
        }
    }

}
