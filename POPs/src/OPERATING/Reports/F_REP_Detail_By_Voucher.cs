/*
 * Shows a voucher sales report as a header grid of sales and, for the selected sale, a detail grid
 * of its items. LoadGrid runs on form load, whenever the date range is picked again, and on every
 * keystroke in the invoice, ticket or voucher number boxes; it pulls header rows from
 * ReportsRepository, adds payment columns and a grand-total row. Each header row keeps its source
 * DataRow in UserData, so a selection change can read HDATE and HNO from it and fetch that sale's
 * items for DrawDetailGrid. The button handlers scroll whichever grid has focus, export both grids
 * joined into the hidden posGrid1, or email the header grid.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DorteRel.Repositories;
using System.Data;
using DorteRel.Common;
using ZENMETOR.Util;
using POPs.UTIL;
using Models;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_DETAIL_BY_VOUCHER : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Shared formatter; FN_Qty_Display turns every money value on both grids into its display
        /// string.
        /// </summary>
        CLS_COMMON cmm = new CLS_COMMON();
        DataTable _dataTable = new DataTable();

        public F_REP_DETAIL_BY_VOUCHER()
        {
            this.InitializeComponent();
            this.pnlCenter.SendToBack();
            this.VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            this.pnKeyboard.Visible = true;
            // CanTimeSelected is set before any load so that TimeSelected, passed to both the
            // header query and LoadPayments, can take part.
            this.CanTimeSelected = true;

            // The ticket number box shows only when config code CF159 equals "1"; hidden, its text
            // stays empty but is still passed as a filter.
            if (clsConfig.codevals("CF159") == "1")
            {
                this.pnlTicket.Visible = true;
            }
            else
            {
                this.pnlTicket.Visible = false;
            }

            this.btnSelectColumns.Visible = true;
        }

        private void F_REP_DETAIL_BY_VOUCHER_Load(object sender, EventArgs e)
        {
            // The dates must be set before LoadGrid, which reads lbFrom and lbTo for its queries.
            InitNowDate();

            // These calls register named footer styles; DrawDetailGrid later reads the
            // "TotalDetails" entry from footerStyle, so they must run before any detail is drawn.
            InitFooterStyle("TotalHeader", grdHeader);
            InitFooterStyle("TotalDetails", grdDetail);

            LoadGrid();

            // Handlers are attached here, after the first LoadGrid, so that load does not depend
            // on them.
            BtnEventList();

        }

        private void BtnEventList()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            // Picking either date, through its button or its label, reloads the report through the
            // same range check.
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdHeader, grdHeader.Cols.OfType<Column>().Take(2).ToArray());
        }

        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The message text doubles as report title and file name, with "/" swapped for "_"
            // because it cannot appear in a file name, plus a minute-precision timestamp.
            ReportEmailButton.OpenEmailDialog((clsConfig.getmsg("7228").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm")), grdHeader, clsConfig.getmsg("7228"), this.lbFrom.Text, this.lbTo.Text, false);
        }

        private void LoadGrid()
        {
            try
            {
                // A count of 1 keeps only the fixed caption row, so each reload starts with no
                // data; the detail grid is cleared too, because its rows belonged to the old
                // selection.
                this.grdHeader.Rows.Count = 1;
                this.grdDetail.Rows.Count = 1;

                // Painting is paused while rows are added and is turned back on at the end, or in
                // the catch so a failed load does not leave the grid frozen.
                grdHeader.Redraw = false;
                // The "#" format shows guest counts as whole numbers without decimals.
                grdHeader.Cols["Guests"].Format = "#";
                grdHeader.Cols["SubTotal"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Sales);
                grdHeader.Cols["Discount"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Sales);
                grdHeader.Cols["Surcharge"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Sales);
                grdHeader.Cols["DELCHARGE"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Sales);
                grdHeader.Cols["Tip"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Sales);
                grdHeader.Cols["Tax"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Sales);
                grdHeader.Cols["Tamt"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.Sales);

                // All three boxes are sent every time, trimmed, even when empty.
                var filters = new QueryFilterCollection()
                    .AddFilter(new InvoiceNumberQueryFilter(txtInvNo.Text.Trim()))
                    .AddFilter(new TicketNumberQueryFilter(tbTicketNo.Text.Trim()))
                    .AddFilter(new RefNoQueryFilter(txtRefNo.Text.Trim()));

                DataTable dtHeader = ReportsRepository.REP_SalesDetailsVoucher_Header(this.lbFrom.Text, this.lbTo.Text, filters, this.TimeSelected);

                // === INSERT PAYMENT COLUMNS ===
                LoadPayments(this.lbFrom.Text, this.lbTo.Text, this.TimeSelected, Models.Enum.PaymentMethodsReportType.SalesOnly);
                // Payments are loaded first, then payment columns from an earlier load are removed
                // before new ones are inserted with 13 as the position argument.
                RemovePaymentCols(grdHeader);
                InsertPaymentColumns(grdHeader, 13);

                foreach (DataRow drHeader in dtHeader.Rows)
                {
                    Row rowH = this.grdHeader.Rows.Add();
                    // HDATE and HNO are read here to fill this row's payment cells and are kept in
                    // UserData for the detail lookup.
                    string hdate = drHeader["HDATE"]?.ToString();
                    string hno = drHeader["HNO"]?.ToString();

                    rowH["Reg_Date"] = drHeader["REG_DATE"].ToString();
                    rowH["ReceiptNo"] = drHeader["RECEIPT_NUMBER"].ToString();
                    rowH["ticketNumber"] = drHeader["TICKET_NUMBER"].ToString();
                    rowH["Table"] = drHeader["NAME"].ToString();
                    rowH["Guests"] = clsUtil.str2float(drHeader["Person"]?.ToString());
                    rowH["SubTotal"] = cmm.FN_Qty_Display(drHeader["AMT"].ToString(), BASQTY.PriceOut, false);
                    rowH["Discount"] = cmm.FN_Qty_Display(drHeader["DC_AMT"].ToString(), BASQTY.PriceOut, false);
                    rowH["Surcharge"] = cmm.FN_Qty_Display(drHeader["Surcharge"].ToString(), BASQTY.PriceOut, false);
                    rowH["DELCHARGE"] = cmm.FN_Qty_Display(drHeader["DEL_CHARGE"].ToString(), BASQTY.PriceOut, false);
                    rowH["Tip"] = cmm.FN_Qty_Display(drHeader["TIP_AMT"].ToString(), BASQTY.PriceOut, false);
                    rowH["Tax"] = cmm.FN_Qty_Display(drHeader["Tax"].ToString(), BASQTY.PriceOut, false);
                    rowH["Tamt"] = cmm.FN_Qty_Display(drHeader["Tamt"].ToString(), BASQTY.PriceOut, false);
                    rowH["VoucherNo"] = drHeader["RefNo"].ToString();

                    // Fill payment columns
                    var colIndex = FillPaymentCols(grdHeader, rowH, hdate, hno);

                    // Storing the whole DataRow lets grdHeader_SelChange_1 query the detail
                    // without a second header lookup.
                    rowH.UserData = drHeader;
                }
                grdHeader.Tree.Column = 0;
                grdHeader.Tree.Style = TreeStyleFlags.Simple;
                grdHeader.SubtotalPosition = SubtotalPositionEnum.BelowData;
                grdHeader.Subtotal(AggregateEnum.Clear);
                // Group column -1 makes Subtotal add one grand-total row over all data; each call
                // sums one column into that same row, titled by message 1868.
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Guests", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Subtotal", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Discount", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Surcharge", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "DELCHARGE", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tip", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
                grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tamt", clsConfig.getmsg("1868"));

                // Insert payment subtotals
                InsertPaymentsTotal(grdHeader);

                grdHeader.ExtendLastCol = true;
                // HEADER total style
                var headerFooterStyle = grdHeader.Styles[CellStyleEnum.GrandTotal];
                headerFooterStyle.BackColor = Color.Gray;
                headerFooterStyle.ForeColor = Color.White;
                headerFooterStyle.Font = new Font(grdHeader.Font, FontStyle.Bold);

                grdHeader.AutoSizeCols();
                grdHeader.Redraw = true;
                PME_Common.HideColumnHandler(grdHeader);
            }
            catch (Exception e)
            {
                grdHeader.Redraw = true;
                MessageBox.Show(e.Message);
            }
        }

        void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // Takes care of if FROM value is higher than TO value. Will make both FROM and TO the same.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the focused grid scrolls; with neither focused the click does nothing. Nine
            // rows per click.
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

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdHeader.Enabled = false;
                grdDetail.Enabled = false;
                // Setting Row to -1 clears the selection before the grids are joined.
                grdHeader.Row = -1;
                // The joined table goes into the hidden posGrid1 so it can be saved with its own
                // hidden columns applied, leaving the visible grids untouched.
                var dt = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true);
                this.posGrid1.DataSource = dt;
                PME_Common.HideColumnHandler(posGrid1);
                MenuUtil.SaveGridToFiles(this.posGrid1, clsConfig.getmsg("7228") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("7228"), this.lbFrom.Text, this.lbTo.Text, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally {
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
            }
        }

        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            // Passing nulls is fine because the handler reads only grdHeader's current row.
            this.grdHeader_SelChange_1(null, null);
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (this.grdHeader.Focused)
            {
                // Horizontal scrolling moves five columns per click, on the focused grid only.
                grdHeader.LeftCol -= 5;
            }
            else if (this.grdDetail.Focused)
            {
                grdDetail.LeftCol -= 5;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (this.grdHeader.Focused)
            {
                grdHeader.LeftCol += 5;
            }
            else if (this.grdDetail.Focused)
            {
                grdDetail.LeftCol += 5;
            }
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke triggers a full reload, including the payment queries.
            LoadGrid();
        }

        private void grdReport_Click(object sender, EventArgs e)
        {

        }

        private void posTextBox1_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void DrawDetailGrid(DataSet dataSet)
        {
            // Clears items from any earlier selection so rows never pile up across sales.
            this.grdDetail.Rows.Count = 1;

            DataTable dt = dataSet.Tables[0];

            foreach (DataRow dr in dt.Rows)
            {
                // The first two characters of UNIT are dropped and the rest picks the number
                // format used for Qty; an empty UNIT gives an empty format key.
                var unit = string.IsNullOrEmpty(dr["UNIT"].ToString()) ? "" : dr["UNIT"].ToString().Substring(2);
                Row rowD = this.grdDetail.Rows.Add();
                rowD["Menu"] = dr["Menu"].ToString();
                rowD["SizeName"] = dr["SIZE"]?.ToString() ?? "";
                rowD["Qty"] = clsUtil.str2float(dr["Qty"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unit));
                rowD["UnitPrice"] = cmm.FN_Qty_Display(dr["SPRICE"].ToString(), BASQTY.PriceOut, false);

                // Zero item discounts leave the cell blank instead of showing 0.
                if (clsUtil.str2float(dr["ItemDiscount"]?.ToString()) != 0)
                {
                    rowD["ItemDiscount"] = cmm.FN_Qty_Display(dr["ItemDiscount"]?.ToString(), BASQTY.PriceOut, false);
                }
                rowD["Tax"] = clsUtil.str2float(dr["TAX"]?.ToString()).ToString(PME_Common.PriceFormat);
                rowD["Amount"] = cmm.FN_Qty_Display(dr["AMT"]?.ToString(), BASQTY.PriceOut, false);
            }

            // The total row is added only when there is at least one item, so an empty sale shows
            // no footer.
            if (dt.Rows.Count > 0)
            {
                Row rowD = this.grdDetail.Rows.Add();
                rowD["Menu"] = clsConfig.getmsg("1711");
                rowD["SizeName"] = "";
                rowD["Qty"] = dt.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString()));
                // Money totals sum the displayed strings parsed back to numbers, so the total
                // matches what the rows show; for example rows shown as 1.50 and 2.25 give 3.75.
                // Qty sums raw values instead and is not formatted.
                rowD["UnitPrice"] = dt.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), BASQTY.PriceOut, false))).ToString(PME_Common.PriceFormat);
                rowD["ItemDiscount"] = dt.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), BASQTY.PriceOut, false))).ToString(PME_Common.PriceFormat);
                rowD["Tax"] = dt.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["TAX"].ToString())).ToString(PME_Common.PriceFormat);
                rowD["Amount"] = dt.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.PriceOut, false))).ToString(PME_Common.PriceFormat);
                rowD.Style = this.footerStyle["TotalDetails"];
            }
        }

        private void grdHeader_SelChange_1(object sender, EventArgs e)
        {
            // Row 0 is the caption row and -1 means no selection; rows without UserData, such as
            // the grand-total row, fall to the else branch and clear the detail.
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                DataRow drH = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;

                // The detail query is keyed by the sale's HDATE and HNO, and only its first table
                // is drawn.
                DataSet ds = ReportsRepository.REP_SalesDetail2_Details(drH["HDATE"].ToString(), drH["HNO"].ToString());
                DrawDetailGrid(ds);
            }
            else
            {
                this.grdDetail.Rows.Count = 1;
            }
        }

        private void txtRefNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
    }
}
