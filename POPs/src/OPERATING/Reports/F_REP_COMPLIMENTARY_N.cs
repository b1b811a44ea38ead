/*
 * Builds a complimentary sales report in two linked grids. LoadGrid queries invoice headers for
 * the chosen date range, time selection, invoice number and ticket number. It then adds payment
 * columns and a grand total row to grdHeader, and stores each source DataRow in its row's
 * UserData. When the selection in grdHeader changes, grdHeader_SelChange_1 takes that stored row's
 * HDATE and HNO, queries the invoice's items and passes them to DrawDetailGrid for grdDetail.
 * LoadGrid runs again whenever the dates, either search box or the checkbox change, and each run
 * empties both grids before refilling the header.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using POPs.ETC;
using DorteRel.Helper;
using DorteRel.Services;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
namespace POPs.OPERATING.Reports
{
    public partial class F_REP_COMPLIMENTARY_N : F_BASE
    {
        CellStyle TotalStyle;
        DataTable _dataTable = new DataTable();
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        /// <summary>
        /// Sets up the inherited toolbar. Time selection and column selection are enabled; print,
        /// save and chart are hidden. The report itself is first loaded in the Load handler, not
        /// here.
        /// </summary>
        public F_REP_COMPLIMENTARY_N()
        {
            this.InitializeComponent();

            this.pnlCenter.SendToBack();

            this.VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            this.chkGraphicChart.Visible = false;
            this.pnKeyboard.Visible = true;

            this.CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
            // The ticket panel is shown only when setting CF159 reads "1". LoadGrid still passes
            // tbTicketNo's text to the query when the panel is hidden.
            if (clsConfig.codevals("CF159", 1) == "1")
                pnlTicket.Visible = true;
            else
                pnlTicket.Visible = false;
        }

        /// <summary>
        /// The names passed to InitFooterStyle are the keys used later: DrawDetailGrid styles its
        /// total row with footerStyle["TotalDetails"], so the styles must be set up before any
        /// detail row can be drawn.
        /// </summary>
        private void F_REP_DRIVETHRU_N_Load(object sender, EventArgs e)
        {
            this.InitNowDate();
            this.InitFooterStyle("TotalHeader", this.grdHeader);
            this.InitFooterStyle("TotalDetails", this.grdDetail);

            this.LoadGrid();

            // Toolbar handlers are attached only after the first load, so that load comes from
            // this method alone.
            btnEventList();
        }


        /// <summary>
        /// The From and To buttons and their labels all share btnRefresh_MouseClick, so any date
        /// interaction validates the range and reloads the report.
        /// </summary>
        private void btnEventList()
        {
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(btnUp_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(btnDown_MouseClick);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(btnExcel_MouseClick);
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(btnRefresh_MouseClick);
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(btnRefresh_MouseClick);
            this.lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(btnSendEmail_MouseClick);
            this.btnSelectColumns.MouseClick += new System.Windows.Forms.MouseEventHandler(btnSelectColumns_MouseClick);
        }

        void btnSelectColumns_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.SelectColumnsToShow(this.grdHeader, this.grdHeader.Cols.OfType<Column>().Where(m => m.Name == "ReceiptNo").ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The first argument is the report title with "/" changed to "_", followed by a
            // timestamp to the minute; the unchanged title and the date labels are passed
            // separately.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6705").Replace("/", "_") + "_" +
                DateTime.Now.ToString("yyyyMMddHHmm"), this.grdHeader, clsConfig.getmsg("6705"), this.lbFrom.Text, this.lbTo.Text, false);
        }

        /// <summary>
        /// Rebuilds grdHeader from scratch. Setting Rows.Count to 1 keeps only the fixed row, which
        /// drops earlier data, totals and the old detail list in one step. Redraw is suspended
        /// while rows are added and turned back on after the totals and styles are set.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                this.grdHeader.Rows.Count = 1;
                this.grdDetail.Rows.Count = 1;
                this.grdHeader.Redraw = false;

                // Guests shows whole numbers only; each money column uses the QTY3 format from
                // POSGrid.
                this.grdHeader.Cols["Guests"].Format = "#";
                this.grdHeader.Cols["SubTotal"].Format = this.grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.QTY3);
                this.grdHeader.Cols["Discount"].Format = this.grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.QTY3);
                this.grdHeader.Cols["Surcharge"].Format = this.grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.QTY3);
                this.grdHeader.Cols["DELCHARGE"].Format = this.grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.QTY3);
                this.grdHeader.Cols["Tip"].Format = this.grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.QTY3);
                this.grdHeader.Cols["Tax"].Format = this.grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.QTY3);
                this.grdHeader.Cols["roundoff"].Format = this.grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.QTY3);
                this.grdHeader.Cols["Tamt"].Format = this.grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.QTY3);

                // Invoice and ticket text are trimmed, then combined with the complimentary filter
                // into one collection for the header query.
                var reportFilters =
                        new QueryFilterCollection()
                        .AddFilter(new InvoiceNumberQueryFilter(txtInvNo.Text.Trim()))
                        .AddFilter(new TicketNumberQueryFilter(tbTicketNo.Text.Trim()))
                        .AddFilter(new ComplimentaryQueryFilter());
                DataTable table = DorteRel.Repositories.ReportsRepository.REP_SalesDetail2_Header(this.lbFrom.Text, this.lbTo.Text, reportFilters, TimeSelected, true, false);
                // Payments for the same range and time selection are loaded before the payment
                // columns are rebuilt and FillPaymentCols fills them row by row.
                LoadPayments(lbFrom.Text, lbTo.Text, this.TimeSelected, PaymentMethodsReportType.None, true);

                // Payment columns are removed and inserted again on every load, at the index
                // CreatedDate has at that moment.
                RemovePaymentCols(grdHeader);
                InsertPaymentColumns(grdHeader, this.grdHeader.Cols.IndexOf("CreatedDate"));

                foreach (DataRow dr in table.Rows)
                {
                    Row row = this.grdHeader.Rows.Add();
                    string invDate = dr["HDATE"]?.ToString();
                    string invNo = dr["HNO"]?.ToString();
                    // Reg_Date and SattlementDate are both filled from REG_DATE; CreatedDate comes
                    // from FIRST_DATE.
                    row["Reg_Date"] = dr["REG_DATE"].ToString();
                    row["ReceiptNo"] = dr["RECEIPT_NUMBER"].ToString();
                    row["ticketNumber"] = dr["TICKET_NUMBER"].ToString();
                    row["Table"] = dr["NAME"].ToString();
                    row["Guests"] = clsUtil.str2float(dr["Person"]?.ToString());
                    row["SubTotal"] = this.cmm.FN_Qty_Display((dr["AMT"].ToString()), BASQTY.AMOUNT);
                    row["Discount"] = this.cmm.FN_Qty_Display((dr["DC_AMT"].ToString()), BASQTY.AMOUNT);
                    row["Surcharge"] = this.cmm.FN_Qty_Display((dr["Surcharge"].ToString()), BASQTY.AMOUNT);
                    row["DELCHARGE"] = (this.cmm.FN_Qty_Display((dr["DEL_CHARGE"].ToString()), BASQTY.AMOUNT));
                    row["Tip"] = this.cmm.FN_Qty_Display((dr["TIP_AMT"].ToString()), BASQTY.AMOUNT);
                    row["Tax"] = this.cmm.FN_Qty_Display((dr["Tax"].ToString()), BASQTY.AMOUNT);
                    // Round-off goes through GetNumberByCurrentPrecision, not FN_Qty_Display like
                    // the other amounts.
                    row["roundoff"] = Util.GetNumberByCurrentPrecision(dr["ROUND_OFF"].ToString(), true);
                    row["Tamt"] = this.cmm.FN_Qty_Display((dr["Tamt"].ToString()), BASQTY.AMOUNT);
                    row["CreatedDate"] = dr["FIRST_DATE"].ToString();
                    row["SattlementDate"] = dr["REG_DATE"].ToString();
                    var amount = FillPaymentCols(grdHeader, row, invDate, invNo);
                    // grdHeader_SelChange_1 reads this DataRow back to get HDATE and HNO for the
                    // detail query, so rows without it cannot show details.
                    row.UserData = dr;
                }

                this.grdHeader.Tree.Column = 0;
                this.grdHeader.Tree.Style = TreeStyleFlags.Lines | TreeStyleFlags.Symbols;
                this.grdHeader.SubtotalPosition = SubtotalPositionEnum.BelowData;
                // Clear removes any earlier subtotal rows. Each Sum with group -1 then totals one
                // column into a grand total row below the data, labelled with message 1868.
                this.grdHeader.Subtotal(AggregateEnum.Clear);
                this.grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Guests", clsConfig.getmsg("1868"));
                this.grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Subtotal", clsConfig.getmsg("1868"));
                this.grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Discount", clsConfig.getmsg("1868"));
                this.grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Surcharge", clsConfig.getmsg("1868"));
                this.grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "DELCHARGE", clsConfig.getmsg("1868"));
                this.grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tip", clsConfig.getmsg("1868"));
                this.grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tax", clsConfig.getmsg("1868"));
                this.grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "roundoff", clsConfig.getmsg("1868"));
                this.grdHeader.Subtotal(AggregateEnum.Sum, -1, "", "Tamt", clsConfig.getmsg("1868"));

                // Payment totals are added after the column sums, into the same -1 level.
                InsertPaymentsTotal(this.grdHeader, -1);

                this.grdHeader.ExtendLastCol = true;
                // The grand total row is drawn in white bold text on gray so it stands apart from
                // the data rows.
                var styles = this.grdHeader.Styles[CellStyleEnum.GrandTotal];
                styles.BackColor = Color.Gray;
                styles.ForeColor = Color.White;
                styles.Font = new Font(grdHeader.Font, FontStyle.Bold);
                this.grdHeader.Redraw = true;
                POPs.UTIL.PME_Common.HideColumnHandler(this.grdHeader);
            }
            catch (Exception ex) { System.Windows.Forms.MessageBox.Show(ex.Message); return; }
        }

        void btnRefresh_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // When From is later than To, From is set to To, so the report covers just that one
            // day. Both label texts must parse as dates.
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
        /// Scrolls whichever grid has focus by nine rows; if neither grid has focus, nothing
        /// happens. btnDown_MouseClick does the same in the other direction.
        /// </summary>
        private void btnUp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.grdHeader.Focused)
            {
                this.grdHeader.TopRow = this.grdHeader.TopRow - 9;
            }
            else if (this.grdDetail.Focused)
            {
                this.grdDetail.TopRow = this.grdDetail.TopRow - 9;
            }
        }

        private void btnDown_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.grdHeader.Focused)
            {
                this.grdHeader.TopRow = this.grdHeader.TopRow + 9;
            }
            else if (this.grdDetail.Focused)
            {
                this.grdDetail.TopRow = this.grdDetail.TopRow + 9;
            }
        }

        /// <summary>
        /// Merges both grids into the hidden posGrid1 and saves that grid as the export. The
        /// finally block turns Redraw and Enabled back on even when the catch returns early.
        /// </summary>
        private void btnExcel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DataTable dt = null;
            try
            {
                this.grdHeader.Redraw = false;
                this.grdDetail.Redraw = false;
                this.grdHeader.Enabled = false;
                this.grdDetail.Enabled = false;

                // The join is made with no header row selected.
                grdHeader.Row = -1;
                dt = MenuUtil.JoinTwoGrids(this.grdHeader, this.grdDetail, 4, true, true, true);
                posGrid1.DataSource = dt;
                POPs.UTIL.PME_Common.HideColumnHandler(this.posGrid1);
                MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg("6705") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                    true, clsConfig.getmsg("6705"), this.lbFrom.Text, this.lbTo.Text);
            }
            catch
            {
                return;
            }
            finally
            {
                this.grdHeader.Redraw = true;
                this.grdDetail.Redraw = true;
                this.grdHeader.Enabled = true;
                this.grdDetail.Enabled = true;
                this.grdHeader.Redraw = true;
                this.grdDetail.Redraw = true;

            }
        }

        /// <summary>
        /// Reloading also empties grdDetail. The sub-menu filter is read only when
        /// grdHeader_SelChange_1 next loads details.
        /// </summary>
        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        /// <summary>
        /// Scrolls the focused grid five columns left; btnRight_Click scrolls five columns right.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (this.grdHeader.Focused)
            {
                this.grdHeader.LeftCol = this.grdHeader.LeftCol - 5;
            }
            else if (this.grdDetail.Focused)
            {
                this.grdDetail.LeftCol = this.grdDetail.LeftCol - 5;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (this.grdHeader.Focused)
            {
                this.grdHeader.LeftCol = this.grdHeader.LeftCol + 5;
            }
            else if (this.grdDetail.Focused)
            {
                this.grdDetail.LeftCol = this.grdDetail.LeftCol + 5;
            }

        }

        /// <summary>
        /// TextChanged fires on every edit, so each keystroke in the invoice box reruns the whole
        /// header query. tbTicketNo_TextChanged behaves the same way.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void chkSubmenu_Click(object sender, EventArgs e)
        {

        }

        private void tbTicketNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Fills grdDetail with one row per item, then adds a total row, but only if the query
        /// returned at least one row.
        /// </summary>
        void DrawDetailGrid(DataSet dataSet)
        {
            this.grdDetail.Rows.Count = 1;

            var dataTable = dataSet.Tables[0];
            foreach (DataRow dr in dataTable.Rows)
            {
                // UNIT without its first two characters is the key passed to GetUnitFormat for
                // formatting Qty; when UNIT is empty, the key is empty.
                var unitStr = string.IsNullOrEmpty(dr["UNIT"].ToString()) ? "" : dr["UNIT"].ToString().Substring(2);
                Row row = this.grdDetail.Rows.Add();
                // Items whose AMT parses to zero get the "Free" row style; for example, rows with
                // AMT 5 and 0 give one normal row and one Free row.
                if (clsUtil.str2float(dr["AMT"]) == 0)
                {
                    row.Style = this.grdDetail.Styles["Free"];
                }

                row["Menu"] = dr["Menu"].ToString();
                row["SizeName"] = dr["SIZE"]?.ToString() ?? "";
                row["Qty"] = clsUtil.str2float(dr["Qty"].ToString()).ToString(Util.GetUnitFormat(unitStr));
                row["UnitPrice"] = this.cmm.FN_Qty_Display((dr["SPRICE"].ToString()), BASQTY.AMOUNT);
                // ItemDiscount is filled only when it is non-zero, so zero discounts show as blank
                // cells.
                if (clsUtil.str2float(dr["ItemDiscount"]?.ToString()) != 0)
                {
                    row["ItemDiscount"] = this.cmm.FN_Qty_Display((dr["ItemDiscount"]?.ToString()), BASQTY.AMOUNT);
                }
                row["Amount"] = this.cmm.FN_Qty_Display((dr["AMT"]?.ToString()), BASQTY.AMOUNT);

            }
            if (dataTable.Rows.Count > 0)
            {
                Row row = this.grdDetail.Rows.Add();
                row["Menu"] = clsConfig.getmsg("1711");
                row["SizeName"] = "";
                // Qty is summed from the raw values. The three money totals sum each row's
                // formatted text after parsing it back, then format the result with PriceFormat;
                // with AMT 5 and 0, the Amount total is 5 in that format.
                row["Qty"] = dataTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString()));
                row["UnitPrice"] = dataTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), BASQTY.AMOUNT))).ToString(POPs.UTIL.PME_Common.PriceFormat);
                row["ItemDiscount"] = dataTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), BASQTY.AMOUNT))).ToString(POPs.UTIL.PME_Common.PriceFormat);
                row["Amount"] = dataTable.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.AMOUNT))).ToString(POPs.UTIL.PME_Common.PriceFormat);
                row.Style = this.footerStyle["TotalDetails"];
            }
        }

        private void grdHeader_SelChange_1(object sender, EventArgs e)
        {
            // Row 0 is the fixed row. Only rows that LoadGrid gave a DataRow can open details; any
            // other selection empties grdDetail.
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row
                && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                var row = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
                var reportFilters = new QueryFilterCollection();
                // The sub-menu filter is added only while chkSubmenu is checked; otherwise the
                // collection stays empty.
                if (chkSubmenu.Checked)
                    reportFilters.AddFilter(new SubMenuQueryFilter());
                DataSet dataSet = DorteRel.Repositories.ReportsRepository.REP_SalesDetail2_Details(row["HDATE"].ToString(), row["HNO"].ToString(), reportFilters, true);
                this.DrawDetailGrid(dataSet);
            }
            else
            {
                this.grdDetail.Rows.Count = 1;
            }
        }
    }
}
