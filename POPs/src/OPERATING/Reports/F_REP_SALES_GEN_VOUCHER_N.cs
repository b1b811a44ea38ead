/*
 * Shows a report of receipts that generated vouchers in the chosen date range. Receipts go in a
 * header grid, and the selected receipt's item lines go in a detail grid; each grid ends with a
 * totals row. The form Load event sets up the footer styles, fills the header grid once, and then
 * attaches the button handlers. Date clicks and every change in the invoice, ticket or reference
 * boxes rerun LoadGrid. Each receipt row keeps its source DataRow, which the selection handler
 * reads to fetch that receipt's lines. Excel export joins both grids into the hidden posGrid1 and
 * saves that grid.
 */
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using Models;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Report form listing receipts that generated vouchers in the chosen date range, with a header
    /// grid of receipts, a detail grid of the selected receipt's lines, and a totals row at the
    /// bottom of each.
    /// </summary>
    public class F_REP_SALES_GEN_VOUCHER_N : F_BASE
    {
        /// <summary>
        /// Container that Dispose releases when it is not null.
        /// </summary>
        private IContainer components;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private Panel pnlTopLine;
        private POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
        private POSLabel label2;
        private POSLabel posLabel1;
        private POSTextBox txtInvNo;
        private Panel pnlTicket;
        private POSTextBox tbTicketNo;
        private POSLabel posLabel2;
        private POSLabel posLabel3;
        private POSGrid grdHeader;
        private POSGrid grdDetail;
        /// <summary>
        /// Shared helper whose FN_Qty_Display formats every amount cell, and every amount that goes
        /// into a total, in both grids.
        /// </summary>
        private CLS_COMMON cmm = new CLS_COMMON();
        private DataTable _dataTable = new DataTable();
        /// <summary>
        /// Hidden 19 by 10 grid that exists only as the target of the Excel export's joined table.
        /// </summary>
        private POSGrid posGrid1;
        private POSLabel posLabel4;
        private POSLabel posLabel5;
        private POSTextBox txtRefNo;
        public F_REP_SALES_GEN_VOUCHER_N()
        {
            InitializeComponent();
            // Moves the center panel to the back of the z-order so base-form panels that overlap
            // it, such as pnRight and pnKeyboard, are drawn on top of it.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            // Print, save and chart controls from the base form are hidden because this report
            // does not use them. The keyboard panel and column selector stay available.
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            pnKeyboard.Visible = true;
            // LoadGrid passes the base form's TimeSelected value to the header query, so time
            // selection is switched on here.
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
            // The ticket filter panel is shown only when config value CF159 is "1"; the ticket
            // text box is still passed as a filter when hidden.
            if (clsConfig.codevals("CF159", 1) == "1")
            {
                pnlTicket.Visible = true;
            }
            else
            {
                pnlTicket.Visible = false;
            }
        }

        /// <summary>
        /// Initial windows form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_REP_SALES_GEN_VOUCHER_N_Load(object sender, EventArgs e)
        {
             
            // Footer styles must exist before LoadGrid, which applies footerStyle to the totals
            // rows.
            InitNowDate();
            // The keys "TotalHeader" and "TotalDetails" must match the footerStyle lookups in
            // LoadGrid and DrawDetailGrid.
            InitFooterStyle("TotalHeader", grdHeader);
            InitFooterStyle("TotalDetails", grdDetail);
            LoadGrid();
            // Handlers are attached after the first load so the initial fill does not depend on
            // them.
            BtnEventList();
        }

        private void BtnEventList()
        {
            // These handlers are attached in code rather than in InitializeComponent. Calling
            // BtnEventList a second time would attach them again, and each click would then run
            // its handler twice.
            btnUp.MouseClick += new MouseEventHandler(this.btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(this.btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(this.btnExcel_MouseClick);
            // The From and To buttons and both date labels share the refresh handler, so any date
            // change reloads the report.
            btnFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(this.btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(this.btnSendEmail_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(this.btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e) // สามารถเลือกคอลัมน์ได้
        {
            // Opens column selection for the header grid, passing its first two columns as the
            // second argument.
            SelectColumnsToShow(this.grdHeader, this.grdHeader.Cols.OfType<Column>().Take(2).ToArray());
        }

        /// <summary>
        /// Only the header grid is passed to the email dialog, so the detail lines are not
        /// included. The From and To label texts go along as the report period.
        /// </summary>
        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The "/" characters in the report title are replaced with "_" because the title
            // becomes part of the file name, followed by a 12-digit yyyyMMddHHmm timestamp.
            ReportEmailButton.OpenEmailDialog((clsConfig.getmsg("7225").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm")), this.grdHeader, clsConfig.getmsg("7225"), this.lbFrom.Text, this.lbTo.Text);
        }

        /// <summary>
        /// Load data to grid
        /// </summary>
        private void LoadGrid()
        {
            // Any failure while querying or filling is reported by showing the exception message
            // in a message box.
            try
            {
                // Both grids are cut back to their header row so no stale receipts or item lines
                // remain after a reload.
                grdHeader.Rows.Count = 1;
                grdDetail.Rows.Count = 1;
                // Painting is suspended while rows are added and turned back on after the totals
                // row is in place.
                grdHeader.Redraw = false;
                var queryFilters = new QueryFilterCollection();
                // Each filter gets trimmed text, so leading or trailing spaces typed into the
                // boxes do not change the result.
                queryFilters.AddFilter(new InvoiceNumberQueryFilter(txtInvNo.Text.Trim()))
                    .AddFilter(new TicketNumberQueryFilter(this.tbTicketNo.Text.Trim()))
                    .AddFilter(new RefNoQueryFilter(txtRefNo.Text.Trim()));
 
                // The From and To label texts are passed as the date range, together with the
                // three text filters and the time selection.
                var dt = ReportsRepository.REP_SalesDetailsGenVoucher_Header(this.lbFrom.Text, this.lbTo.Text, queryFilters, this.TimeSelected);
                foreach (DataRow drd in dt.Rows)
                {
                    // Rows.Add appends after the fixed header row, so receipts fill from row 1
                    // downward in query order.
                    var row = grdHeader.Rows.Add();
                    row["Reg_Date"] = drd["REG_DATE"].ToString();
                    row["ReceiptNo"] = drd["RECEIPT_NUMBER"].ToString();
                    row["ticketNumber"] = drd["TICKET_NUMBER"].ToString();
                    row["Table"] = drd["NAME"].ToString();
                    row["Guests"] = clsUtil.str2float((drd["Person"] == null ? null : drd["Person"].ToString()));
                    // Every money column goes through the same FN_Qty_Display call with
                    // BASQTY.BaseQty. The totals row repeats that call so the footer is built from
                    // the same formatted values.
                    row["SubTotal"] = cmm.FN_Qty_Display(drd["AMT"].ToString(), BASQTY.BaseQty);
                    row["Discount"] = cmm.FN_Qty_Display(drd["DC_AMT"].ToString(), BASQTY.BaseQty);
                    row["Surcharge"] = cmm.FN_Qty_Display(drd["Surcharge"].ToString(), BASQTY.BaseQty);
                    row["DELCHARGE"] = cmm.FN_Qty_Display(drd["DEL_CHARGE"].ToString(), BASQTY.BaseQty);
                    row["Tip"] = cmm.FN_Qty_Display(drd["TIP_AMT"].ToString(), BASQTY.BaseQty);
                    row["Tax"] = cmm.FN_Qty_Display(drd["TAX"].ToString(), BASQTY.BaseQty);
                    row["Tamt"] = cmm.FN_Qty_Display(drd["Tamt"].ToString(), BASQTY.BaseQty);
                    // The VoucherNo column is filled from the query's RefNo field, and VoucherAmt
                    // from its VoucherValue field.
                    row["VoucherNo"] = drd["RefNo"].ToString();
                    row["VoucherAmt"] = cmm.FN_Qty_Display(drd["VoucherValue"].ToString(), BASQTY.BaseQty);
                    // The source DataRow is kept on the grid row so the selection handler can read
                    // HDATE and HNO without another query; only receipt rows carry it.
                    row.UserData = drd;

                }
                // The totals row is added only when the query returned rows; with no rows the
                // header grid stays empty.
                if (dt.Rows.Count > 0)
                {
                    var row = grdHeader.Rows.Add();
                    // Message 1711 labels the totals row in the first column, and the same key
                    // labels the detail totals row. The identifying cells after it are blanked.
                    row["Reg_Date"] = clsConfig.getmsg("1711");
                    row["ReceiptNo"] = "";
                    row["ticketNumber"] = "";
                    row["Table"] = "";
                    // Guests are summed as whole numbers while each row shows them as a float.
                    row["Guests"] = dt.AsEnumerable().Sum(m => clsUtil.str2int32(m["Person"].ToString()));
                    // Totals add up the same display-formatted values shown in each row, so the
                    // footer matches what the user sees rather than the raw amounts.
                    row["SubTotal"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.BaseQty))).ToString(PME_Common.PriceFormat);
                    row["Discount"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["DC_AMT"].ToString(), BASQTY.BaseQty))).ToString(PME_Common.PriceFormat);
                    row["Surcharge"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["Surcharge"].ToString(), BASQTY.BaseQty))).ToString(PME_Common.PriceFormat);
                    row["DELCHARGE"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["DEL_CHARGE"].ToString(), BASQTY.BaseQty))).ToString(PME_Common.PriceFormat);
                    row["Tip"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["TIP_AMT"].ToString(), BASQTY.BaseQty))).ToString(PME_Common.PriceFormat);
                    row["Tax"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["Tax"].ToString(), BASQTY.BaseQty))).ToString(PME_Common.PriceFormat);
                    row["Tamt"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["Tamt"].ToString(), BASQTY.BaseQty))).ToString(PME_Common.PriceFormat);
                    row["VoucherAmt"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["VoucherValue"].ToString(), BASQTY.BaseQty))).ToString(PME_Common.PriceFormat);
                    // Gives the totals row the footer style created in the Load handler. The
                    // totals row has no UserData, so selecting it clears the detail grid.
                    row.Style = footerStyle["TotalHeader"];
                }
                grdHeader.Redraw = true;
                // Column hiding is reapplied after every reload, because rows and values are
                // rebuilt each time.
                PME_Common.HideColumnHandler(grdHeader);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// filter from Date to Date
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // ต้องเลือกวันที่ แล้วไม่เกินวันนะ
            var txtFrom = this.lbFrom.Text;
            // Both dates are read from the label texts, which DateTime.Parse must be able to read
            // as dates.
            var txtTo   = this.lbTo.Text;
            // If From is later than To, From is set equal to To and the report covers that single
            // day; if From is the 10th and To is the 5th, both become the 5th.
            if (DateTime.Compare(DateTime.Parse(txtFrom), DateTime.Parse(txtTo)) > 0)
            {
                // Only the From label is changed. The To date the user picked is always kept.
                lbFrom.Text = txtTo;
            }
            // Reloads after any date click, whether or not the From date was adjusted.
            LoadGrid();
        }

        /// <summary>
        /// close a windows form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing the form goes through the normal form close, which leads to Dispose.
            this.Close();
        }

        /// <summary>
        /// Scroll grid up(Up button) 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                // Moves nine rows at a time and acts only on whichever grid has focus; if neither
                // has focus nothing scrolls.
                grdHeader.TopRow -= 9;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.TopRow -= 9;
            }
        }

        /// <summary>
        /// Scroll grud down(Down button)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Mirrors btnUp_MouseClick, moving nine rows down on the focused grid.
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
                // Both grids are frozen and disabled while the export builds its data, so the user
                // cannot change the selection halfway through.
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;                
                grdHeader.Enabled = false;
                grdDetail.Enabled = false;
                // Clearing the header selection fires SelChange, which empties the detail grid
                // before the two grids are joined for export.
                grdHeader.Row = -1;
                // The two grids are merged into one DataTable, which becomes the hidden grid's
                // data source.
                DataTable dt = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true, true);
                posGrid1.DataSource = dt;
                // Applies the same column hiding to the export grid before it is saved.
                PME_Common.HideColumnHandler(posGrid1);
                // Exports the hidden joined grid rather than the visible grids, under the report
                // title plus a yyyyMMddHHmm timestamp.
                MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg("7225") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true,
                        clsConfig.getmsg("7225"),
                        this.lbFrom.Text,
                        this.lbTo.Text,
                        false, null, false);
            }
            catch (Exception)
            {
                // An export failure ends silently with no message. The finally block below still
                // restores the grids.
                return;
            }
            finally
            {
                // Runs on success and on failure, so the grids are never left disabled or frozen
                // after an export attempt.
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
                // The header selection stays at -1 after export, so the detail grid remains empty
                // until the user picks a receipt again.
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
            }
        }

        /// <summary>
        /// The selection handler ignores its sender and event arguments, so passing null is enough
        /// to rerun it.
        /// </summary>
        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            // Calls the selection handler directly, with null arguments, to rebuild the detail
            // grid for the current header row.
            grdHeader_SelChange_1(null, null);
        }

        /// <summary>
        /// Scroll grid to left(Left button)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
            {
                // Moves five columns at a time on the focused grid only.
                grdHeader.LeftCol -= 5;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.LeftCol -= 5;
            }
        }

        /// <summary>
        /// Scroll grid to right(Right button)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRight_Click(object sender, EventArgs e)
        {
            // Mirrors btnLeft_Click, moving five columns right on the focused grid.
            if (grdHeader.Focused)
            {
                grdHeader.LeftCol += 5;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.LeftCol += 5;
            }
        }

        /// <summary>
        /// Every keystroke in the invoice box reruns the full query and redraws the grid.
        /// </summary>
        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void grdReport_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every keystroke in the ticket box reruns the full query.
        /// </summary>
        private void posTextBox1_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        /// <summary>
        /// Called only from the header selection handler. It fills the detail grid from the first
        /// table of the DataSet returned by the details query.
        /// </summary>
        private void DrawDetailGrid(DataSet dataSet)
        {
            // The detail grid is reset before filling, so a receipt with no lines shows an empty
            // grid and no totals row.
            grdDetail.Rows.Count = 1;
            // Only the first table of the DataSet is read; any other tables are ignored.
            DataTable dt = dataSet.Tables[0];
            foreach (DataRow drd in dt.Rows)
            {
                // A non-empty UNIT has its first two characters dropped before it is used to pick
                // the quantity format; an empty UNIT gives an empty string.
                string unitDisp = string.IsNullOrEmpty(drd["UNIT"].ToString()) ? "" : drd["UNIT"].ToString().Substring(2);
                // For example, a UNIT of "XYKG" becomes "KG" before it is passed to GetUnitFormat.
                var row = grdDetail.Rows.Add();
                row["Menu"] = drd["Menu"].ToString();
                // A DBNull field's ToString gives an empty string, so a missing size shows blank
                // here just as it would through the null branch.
                row["SizeName"] = drd["SIZE"] == null ? "" : drd["SIZE"].ToString();
                row["Qty"] = clsUtil.str2float(drd["Qty"].ToString()).ToString(DorteRel.Helper.Util.GetUnitFormat(unitDisp));
                // Unit price uses the same FN_Qty_Display formatting as the header amounts.
                row["UnitPrice"] = cmm.FN_Qty_Display(drd["SPRICE"].ToString(),BASQTY.BaseQty);
                // A zero item discount leaves the cell blank, while the totals row still sums
                // every line.
                if (clsUtil.str2float((drd["ItemDiscount"] == null ? null : drd["ItemDiscount"].ToString())) != 0)
                {
                    row["ItemDiscount"] = cmm.FN_Qty_Display((drd["ItemDiscount"] == null ? null : drd["ItemDiscount"].ToString()), BASQTY.BaseQty);
                }
                // Line tax is formatted with PriceFormat directly rather than through
                // FN_Qty_Display, and its total is summed the same way.
                row["Tax"] = clsUtil.str2float((drd["TAX"] == null ? null : drd["TAX"].ToString())).ToString(PME_Common.PriceFormat);
                // The line amount is taken as the query's AMT value. It is not computed here from
                // quantity and price.
                row["Amount"] = cmm.FN_Qty_Display((drd["AMT"] == null ? null : drd["AMT"].ToString()), BASQTY.BaseQty);
            }
            if (dt.Rows.Count > 0)
            {
                var row = grdDetail.Rows.Add();
                row["Menu"] = clsConfig.getmsg("1711");
                row["SizeName"] = "";
                // The quantity total is stored as a raw number with no format applied, unlike the
                // other totals.
                row["Qty"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(m["Qty"].ToString()));
                // The unit-price total adds the per-line unit prices as they are. For example,
                // lines priced 2.00 and 3.50 give 5.50 whatever their quantities.
                row["UnitPrice"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), BASQTY.BaseQty))).ToString(PME_Common.PriceFormat);
                // Lines whose discount cell was left blank still add their zero here, so the total
                // is unchanged by them.
                row["ItemDiscount"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), BASQTY.BaseQty))).ToString(PME_Common.PriceFormat);
                row["Tax"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(m["TAX"].ToString())).ToString(PME_Common.PriceFormat);
                row["Amount"] = dt.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.BaseQty))).ToString(PME_Common.PriceFormat);
                // Uses the detail footer style that the Load handler created before any selection
                // could happen.
                row.Style = footerStyle["TotalDetails"];
            }

        }

        /// <summary>
        /// Wired to the header grid's SelChange in InitializeComponent, and also called directly by
        /// chkSubmenu_CheckedChanged and by setting Row to -1 during export.
        /// </summary>
        private void grdHeader_SelChange_1(object sender, EventArgs e)
        {
            // Row 0 is the column header row, and the totals row has no UserData, so both fall
            // through to clearing the detail grid instead of loading it.
            if (grdHeader.Row > 0 && this.grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                // The cast is valid because LoadGrid stores only DataRow objects in UserData.
                var drw = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
                // The details are fetched by the receipt's HDATE and HNO taken from the stored
                // header row.
                DataSet ds = ReportsRepository.REP_SalesDetail2_Details(drw["HDATE"].ToString(), drw["HNO"].ToString(), null, true);
                this.DrawDetailGrid(ds);
            }
            else
            {
                // Resetting to one row keeps only the column header, so a totals or empty
                // selection never shows lines from the previously selected receipt.
                grdDetail.Rows.Count = 1;
            }
        }

        private void txtRefNo_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke in the reference box reruns the full query.
            this.LoadGrid();
        }

        /// <summary>
        /// Releases the components container when called from Dispose, then lets the base form
        /// release its own resources.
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
        /// Builds and lays out the controls and wires the event handlers. All three filter boxes
        /// have TextChanged wired to a reload, so setting their text in code also reloads. The
        /// header grid's SelChange drives the detail grid. The base refresh button is hidden, and
        /// the date controls wired in BtnEventList reload instead. The ticket panel starts hidden
        /// until the constructor checks CF159. The title label's Tag matches message 7225, which is
        /// the same key used for the export and email titles.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_SALES_GEN_VOUCHER_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.txtRefNo = new ZENMETOR.Util.POSTextBox();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.pnlTicket = new System.Windows.Forms.Panel();
            this.tbTicketNo = new ZENMETOR.Util.POSTextBox();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtInvNo = new ZENMETOR.Util.POSTextBox();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).BeginInit();
            this.pnlTicket.SuspendLayout();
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
            // btnSelectColumns
            // 
            this.btnSelectColumns.Location = new System.Drawing.Point(67, 67);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(596, 32);
            this.label1.TabIndex = 328;
            this.label1.Tag = "7225";
            this.label1.Text = "Vouchers Generated By Sales";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posLabel4);
            this.pnlCenter.Controls.Add(this.posLabel5);
            this.pnlCenter.Controls.Add(this.txtRefNo);
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.grdDetail);
            this.pnlCenter.Controls.Add(this.grdHeader);
            this.pnlCenter.Controls.Add(this.pnlTicket);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.txtInvNo);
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
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.Navy;
            this.posLabel4.Export = false;
            this.posLabel4.Location = new System.Drawing.Point(754, 14);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20034;
            // 
            // posLabel5
            // 
            this.posLabel5.AutoSize = true;
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.Location = new System.Drawing.Point(759, 7);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(43, 16);
            this.posLabel5.TabIndex = 20033;
            this.posLabel5.Tag = "6982";
            this.posLabel5.Text = "Ref #";
            // 
            // txtRefNo
            // 
            this.txtRefNo.BASDCODE = "";
            this.txtRefNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.ForeColor = System.Drawing.Color.Navy;
            this.txtRefNo.Location = new System.Drawing.Point(751, 28);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.NoEnter = false;
            this.txtRefNo.Size = new System.Drawing.Size(175, 28);
            this.txtRefNo.TabIndex = 20032;
            this.txtRefNo.TextChanged += new System.EventHandler(this.txtRefNo_TextChanged);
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
            this.grdDetail.Location = new System.Drawing.Point(8, 417);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.Size = new System.Drawing.Size(924, 279);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20031;
            this.grdDetail.Tag = "5162|6287|1344|5443|1104|5256|1148";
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
            this.grdHeader.Location = new System.Drawing.Point(8, 72);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.Size = new System.Drawing.Size(924, 336);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 20030;
            this.grdHeader.Tag = "1654|1653|6932|1030|6927|2171|6070|1376|1517|1836|5041|1868|7226|7227";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdHeader_SelChange_1);
            // 
            // pnlTicket
            // 
            this.pnlTicket.Controls.Add(this.tbTicketNo);
            this.pnlTicket.Controls.Add(this.posLabel2);
            this.pnlTicket.Controls.Add(this.posLabel3);
            this.pnlTicket.Location = new System.Drawing.Point(454, 3);
            this.pnlTicket.Name = "pnlTicket";
            this.pnlTicket.Size = new System.Drawing.Size(110, 64);
            this.pnlTicket.TabIndex = 20028;
            this.pnlTicket.Visible = false;
            // 
            // tbTicketNo
            // 
            this.tbTicketNo.BASDCODE = "";
            this.tbTicketNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTicketNo.ForeColor = System.Drawing.Color.Navy;
            this.tbTicketNo.Location = new System.Drawing.Point(3, 25);
            this.tbTicketNo.Name = "tbTicketNo";
            this.tbTicketNo.NoEnter = false;
            this.tbTicketNo.Size = new System.Drawing.Size(104, 28);
            this.tbTicketNo.TabIndex = 20025;
            this.tbTicketNo.TextChanged += new System.EventHandler(this.posTextBox1_TextChanged);
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.Location = new System.Drawing.Point(5, 11);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20027;
            // 
            // posLabel3
            // 
            this.posLabel3.AutoSize = true;
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.Navy;
            this.posLabel3.Location = new System.Drawing.Point(12, 4);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(66, 16);
            this.posLabel3.TabIndex = 20026;
            this.posLabel3.Tag = "6932";
            this.posLabel3.Text = "Ticket No";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(573, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20024;
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(578, 7);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(75, 16);
            this.posLabel1.TabIndex = 20023;
            this.posLabel1.Tag = "6216";
            this.posLabel1.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.BASDCODE = "";
            this.txtInvNo.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvNo.ForeColor = System.Drawing.Color.Navy;
            this.txtInvNo.Location = new System.Drawing.Point(570, 28);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.NoEnter = false;
            this.txtInvNo.Size = new System.Drawing.Size(175, 28);
            this.txtInvNo.TabIndex = 20022;
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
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
            this.pnlTopLine.Controls.Add(this.label1);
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
            // F_REP_SALES_GEN_VOUCHER_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_SALES_GEN_VOUCHER_N";
            this.Load += new System.EventHandler(this.F_REP_SALES_GEN_VOUCHER_N_Load);
            this.Controls.SetChildIndex(this.pnlTopLine, 0);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnRight, 0);
            this.Controls.SetChildIndex(this.pnTop, 0);
            this.Controls.SetChildIndex(this.pnKeyboard, 0);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnKeyboard.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            this.pnlTicket.ResumeLayout(false);
            this.pnlTicket.PerformLayout();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
