/*
 * Shows a two-level report: a header grid lists the rows that
 * ReportsRepository.REP_DeletedUnsettled_Header returns for the date range in lbFrom and lbTo, and
 * a detail grid lists the items of whichever header row is selected. LoadGrid fills the header
 * grid and ends it with a totals row. Each data row keeps its source DataRow in UserData, and
 * grdHeader_SelChange reads SALEDATE and CHECK_NO from it to query the details, which
 * DrawDetailGrid draws. The combo menu toggle feeds both queries. Changing a date or the toggle
 * reloads the header grid and empties the details. The Excel and e-mail exports clear the
 * selection, join both grids into the hidden posGrid1 and export from there.
 */
using ZENMETOR.Util;
using POPs.ETC;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Models;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    /// <summary>
    /// Builds on F_BASE for the date labels lbFrom and lbTo, the side buttons, footerStyle,
    /// VisiblePanel and TimeSelected. This class adds the two report grids, the hidden export grid
    /// and the combo menu toggle.
    /// </summary>
    public class F_REP_UNSETLLED_DELETED_N : F_BASE
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkSubmenu;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
        /// <summary>
        /// Holds the items of the selected header row plus its own totals row. It is cleared back
        /// to its column header row whenever the header grid is reloaded or no data row is
        /// selected.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdDetail;
        /// <summary>
        /// Holds one row per record from the header query, then one totals row. Only the data rows
        /// carry UserData, which is how the selection handler tells them apart from the totals row.
        /// </summary>
        private ZENMETOR.Util.POSGrid grdHeader;
        /// <summary>
        /// Hidden 19 by 10 grid that only serves as the data source for the Excel and e-mail
        /// exports, so the visible grids are never rebound.
        /// </summary>
        private ZENMETOR.Util.POSGrid posGrid1;

        #region "Member Varialbles"

        private DataTable _dataTable = new DataTable();

        /// <summary>
        /// Supplies FN_Qty_Display, which formats every amount shown in both grids and also the
        /// values the totals are summed from.
        /// </summary>
        private CLS_COMMON cmm = new CLS_COMMON();
        #endregion

        #region "Life Time"
        public F_REP_UNSETLLED_DELETED_N()
        {
            InitializeComponent();
            // pnlCenter overlaps the base form's top, right and keyboard panels. Sending it to the
            // back keeps those panels and their buttons drawn over it and clickable.
            pnlCenter.SendToBack();
            // The base form's search panels are shown, while print, save and chart are hidden
            // because this report only exports via spreadsheet or e-mail.
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;            
            chkGraphicChart.Visible = false;
            pnKeyboard.Visible = true;
            // Lets the date selection include a time of day, which is passed to the header query
            // as TimeSelected.
            CanTimeSelected = true;
            // The column chooser it opens is wired up in BtnEventList.
            btnSelectColumns.Visible = true;
        }

        private void F_REP_UNSETLLED_DELETED_N_Load(object sender, EventArgs e)
        {
            // The dates must be set before LoadGrid, which queries with the From and To label
            // text.
            InitNowDate();
            // Footer styles must exist before LoadGrid and DrawDetailGrid assign them to totals
            // rows.
            InitFooterStyle("TotalHeader", grdHeader);
            InitFooterStyle("TotalDetails", grdDetail);
            LoadGrid();
            // The handlers are attached once, on Load, after the first LoadGrid. Calling
            // BtnEventList a second time would attach every handler again, so each click would
            // then run twice.
            BtnEventList();
        }


        private void BtnEventList()
        {
            this.btnUp.MouseClick += btnUp_MouseClick;
            this.btnDown.MouseClick += btnDown_MouseClick;
            this.btnExcel.MouseClick += btnExcel_MouseClick;
            // Changing either end of the range, by button or label, reloads the list.
            this.btnFrom.MouseClick += btnRefresh_MouseClick;
            this.btnTo.MouseClick += btnRefresh_MouseClick;
            this.lbTo.MouseClick += btnRefresh_MouseClick;
            this.lbFrom.MouseClick += btnRefresh_MouseClick;
            this.btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the header grid's columns are offered. The detail grid always keeps the columns
            // set in the designer.
            SelectColumnsToShow(grdHeader, null);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Redraw and input stay off while the grids are rebuilt for export so the user cannot
            // change the selection midway; finally restores them even if the dialog throws.
            grdHeader.Redraw = false;
            grdDetail.Redraw = false;
            grdHeader.Enabled = false;
            grdDetail.Enabled = false;
            try
            {
                // Clearing the selection first fires SelChange with no row, which empties the
                // detail grid before the two grids are joined for export.
                grdHeader.Row = -1;
                // The joined table is bound to the hidden posGrid1, so export runs on a copy and
                // leaves the visible grids' layout and styles unchanged.
                DataTable dtPrint = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true, true);
                posGrid1.DataSource = dtPrint;
                POPs.UTIL.PME_Common.HideColumnHandler(posGrid1);
                // The report title message is used both as caption and, with slashes turned into
                // underscores, as the attachment name, so it stays a valid file name; the minute
                // timestamp keeps names distinct between runs.
                ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6900").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), posGrid1, clsConfig.getmsg("6900"), lbFrom.Text, lbTo.Text, false);
            }
            finally
            {
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilds the header grid from the repository for the current range, toggle and time
        /// setting. It also empties the detail grid, so details from an earlier query never stay
        /// next to a new header list.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // Keeping one row preserves the fixed column header row while dropping old data
                // and the previous totals row.
                grdHeader.Rows.Count = 1;
                grdDetail.Rows.Count = 1;
                // Redraw is only turned back on at the end of the try block; an exception leaves
                // the header grid frozen after the message box.
                grdHeader.Redraw = false;

                // The range is passed as the label text itself, so the labels' format is the one
                // the query receives. The combo toggle is passed as a plain flag here, while the
                // detail query gets it as a filter.
                DataTable dt = ReportsRepository.REP_DeletedUnsettled_Header(lbFrom.Text, lbTo.Text, chkSubmenu.Checked, null, this.TimeSelected, true);
                foreach (DataRow dr in dt.Rows)
                {
                    C1.Win.C1FlexGrid.Row row = grdHeader.Rows.Add();
                    row["Reg_Date"] = dr["REG_DATE"].ToString();
                    row["Employee"] = dr["EmpName"].ToString();
                    row["Reason"] = dr["Reason"].ToString();
                    row["Table"] = dr["NAME"].ToString();
                    // Guests are stored as a number, while every amount column below is stored as
                    // the string that FN_Qty_Display returns.
                    row["Guests"] = clsUtil.str2float(dr["Person"]?.ToString());
                    row["SubTotal"] = cmm.FN_Qty_Display(dr["AMT"].ToString(), BASQTY.TOTAL);
                    row["Discount"] = cmm.FN_Qty_Display(dr["DC_AMT"].ToString(), BASQTY.TOTAL);
                    row["Surcharge"] = cmm.FN_Qty_Display(dr["Surcharge"].ToString(), BASQTY.TOTAL);
                    row["DELCHARGE"] = cmm.FN_Qty_Display(dr["DEL_CHARGE"].ToString(), BASQTY.TOTAL);
                    row["Tip"] = cmm.FN_Qty_Display(dr["TIP_AMT"].ToString(), BASQTY.TOTAL);
                    row["Tax"] = cmm.FN_Qty_Display(dr["Tax"].ToString(), BASQTY.TOTAL);
                    row["Tamt"] = cmm.FN_Qty_Display(dr["Tamt"].ToString(), BASQTY.TOTAL);
                    // The source DataRow is kept on the grid row so that a later selection can
                    // read SALEDATE and CHECK_NO for the detail query; the totals row deliberately
                    // gets none.
                    row.UserData = dr;
                }
                // The totals row is only added when there is data, so an empty range shows just
                // the column headers.
                if (dt.Rows.Count > 0)
                {
                    C1.Win.C1FlexGrid.Row row = grdHeader.Rows.Add();
                    // The message looked up by this code fills the first column of the totals row,
                    // and the Table column is left blank.
                    row["Reg_Date"] = clsConfig.getmsg("1711");
                    row["Table"] = "";
                    // Guests are summed as integers here while each row shows them as floats, so
                    // fractional guest counts would be truncated in the total only.
                    row["Guests"] = dt.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2int32(m["Person"].ToString()));
                    // Totals are summed from the already formatted display strings, not from the
                    // raw amounts, so the footer matches what the rows show after FN_Qty_Display
                    // rounding.
                    row["SubTotal"] = dt.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.TOTAL))).ToString(PME_Common.PriceFormat);
                    row["Discount"] = dt.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["DC_AMT"].ToString(), BASQTY.TOTAL))).ToString(PME_Common.PriceFormat);
                    row["Surcharge"] = dt.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["Surcharge"].ToString(), BASQTY.TOTAL))).ToString(PME_Common.PriceFormat);
                    row["DELCHARGE"] = dt.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["DEL_CHARGE"].ToString(), BASQTY.TOTAL))).ToString(PME_Common.PriceFormat);
                    row["Tip"] = dt.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["TIP_AMT"].ToString(), BASQTY.TOTAL))).ToString(PME_Common.PriceFormat);
                    row["Tax"] = dt.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["Tax"].ToString(), BASQTY.TOTAL))).ToString(PME_Common.PriceFormat);
                    row["Tamt"] = dt.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["Tamt"].ToString(), BASQTY.TOTAL))).ToString(PME_Common.PriceFormat);
                    row.Style = footerStyle["TotalHeader"];
                }
                grdHeader.Redraw = true;
                // Column hiding is applied after redraw resumes, on every reload, so the choices
                // made with the column chooser stay in force after new data arrives.
                PME_Common.HideColumnHandler(grdHeader);
            }
            catch (Exception ex)
            {
                // After an error, the rows added before the failure stay in the grid and no totals
                // row is added.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region "Search Events"
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // When From is later than To, From is moved up to To so the query never gets an
            // inverted range; unparsable label text throws here.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            { lbFrom.Text = lbTo.Text; }
            // The details are emptied by LoadGrid, so after any range change the user has to pick
            // a header row again.
            LoadGrid();
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// TopRow is the first scrollable row shown, so subtracting nine scrolls the focused grid
        /// up by nine rows.
        /// </summary>
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Paging moves by nine rows and only acts on whichever grid has focus; with neither
            // focused the click does nothing.
            if (grdHeader.Focused)
                grdHeader.TopRow -= 9;
            else if (grdDetail.Focused)
                grdDetail.TopRow -= 9;
        }

        /// <summary>
        /// Mirror of btnUp_MouseClick, scrolling the focused grid down by nine rows.
        /// </summary>
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
                grdHeader.TopRow += 9;
            else if (grdDetail.Focused)
                grdDetail.TopRow += 9;
        }
        /// <summary>
        /// Follows the same steps as the e-mail export: freeze both grids, clear the selection,
        /// join the grids into posGrid1 and hide columns. The copy is then written out through
        /// MenuUtil.SaveGridToFiles.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdHeader.Enabled = false;
                grdDetail.Enabled = false;
                // Clearing the selection empties the detail grid through SelChange before the
                // join, as in the e-mail path.
                grdHeader.Row = -1;
                DataTable dtPrint = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true, true);
                posGrid1.DataSource = dtPrint;

                POPs.UTIL.PME_Common.HideColumnHandler(posGrid1);
                // Unlike the e-mail path, the title is used here without replacing slashes.
                MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg("6900") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6900"), lbFrom.Text, lbTo.Text);

            }
            catch
            {
                // Any exception during the export is dropped without a message, and the finally
                // block still unfreezes and re-enables both grids.
                return;
            }
            finally
            {
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
            }
        }

        #endregion

        #region "POSDoor Integration Modification"

        /// <summary>
        /// Reloads the header list with the new toggle value. The detail grid is emptied, and the
        /// next selection queries the details with the same toggle.
        /// </summary>
        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        #endregion

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // Horizontal scrolling moves five columns on the focused grid.
            if (grdHeader.Focused)
                grdHeader.LeftCol -= 5;
            else if (grdDetail.Focused)
                grdDetail.LeftCol -= 5;
        }

        /// <summary>
        /// Mirror of btnLeft_Click, scrolling the focused grid five columns to the right.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
                grdHeader.LeftCol += 5;
            else if (grdDetail.Focused)
                grdDetail.LeftCol += 5;
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        #region Other Methods
        /// <summary>
        /// Draws the detail grid for one header record: it resets the grid to its column header
        /// row, adds one row per item, then adds a totals row styled with TotalDetails when there
        /// is at least one item. An empty table leaves only the column headers.
        /// </summary>
        private void DrawDetailGrid(DataTable table)
        {
            grdDetail.Rows.Count = 1;
            foreach (DataRow dr in table.Rows)
            {
                // UNIT is expected to carry a two-character prefix before the decimal mask; values
                // shorter than two characters would make Substring throw, while an empty UNIT
                // yields an empty mask.
                string decMask = string.IsNullOrEmpty(dr["UNIT"].ToString()) ? "" : dr["UNIT"].ToString().Substring(2);
                C1.Win.C1FlexGrid.Row row = grdDetail.Rows.Add();
                row["Menu"] = dr["Menu"].ToString();
                row["SizeName"] = dr["SIZE"]?.ToString() ?? "";
                // Each quantity is formatted with the mask taken from its own row's UNIT, so rows
                // can show different numbers of decimals.
                row["Qty"] = clsUtil.str2float(dr["Qty"].ToString()).ToString(Util.GetUnitFormat(decMask));
                row["UnitPrice"] = cmm.FN_Qty_Display(dr["SPRICE"].ToString(), BASQTY.TOTAL);
                // Zero item discounts are left blank rather than shown as a zero amount.
                if (clsUtil.str2float(dr["ItemDiscount"]?.ToString())!=0.0)
                row["ItemDiscount"] = cmm.FN_Qty_Display(dr["ItemDiscount"]?.ToString(), BASQTY.TOTAL);
                row["Tax"] = cmm.FN_Qty_Display(dr["TAX"]?.ToString(), BASQTY.TOTAL);
                // Tax and Amount are always written, even when they are zero, unlike ItemDiscount
                // above.
                row["Amount"] = cmm.FN_Qty_Display(dr["AMT"]?.ToString(), BASQTY.TOTAL);

            }
            if (table.Rows.Count > 0)
            {
                C1.Win.C1FlexGrid.Row row = grdDetail.Rows.Add();
                // The same message code as the header totals row labels this totals row.
                row["Menu"] = clsConfig.getmsg("1711");
                row["SizeName"] = "";
                // Quantities are summed raw, without the per-row unit mask, so the total may show
                // more decimals than the rows.
                row["Qty"] = table.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString()));
                // The unit price total is a plain sum of the displayed unit prices, not weighted
                // by quantity. For example, 2 items at 1.50 and 1 item at 3.00 show 4.50 here,
                // while their amounts total 6.00.
                row["UnitPrice"] = table.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), BASQTY.TOTAL))).ToString(PME_Common.PriceFormat);
                // The discount total is always written, so a total of zero shows a formatted zero
                // even though each zero row was left blank.
                row["ItemDiscount"] = table.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), BASQTY.TOTAL))).ToString(PME_Common.PriceFormat);
                row["Tax"] = table.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["TAX"].ToString(), BASQTY.TOTAL))).ToString(PME_Common.PriceFormat);
                row["Amount"] = table.Rows.OfType<System.Data.DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.TOTAL))).ToString(PME_Common.PriceFormat);
                // The TotalDetails style comes from InitFooterStyle in the Load handler.
                row.Style = footerStyle["TotalDetails"];
            }
        }

        #endregion

        private void grdHeader_SelChange(object sender, EventArgs e)
        {
            // Row 0 is the fixed header row, and the totals row carries no UserData, so selecting
            // either of them clears the details instead of querying.
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                // This DataRow is the one LoadGrid stored, so its columns are those returned by
                // the header query.
                DataRow dr = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
                QueryFilterCollection q = new QueryFilterCollection();
                // The combo menu toggle must be applied to the detail query as well as the header
                // query so both grids agree.
                if (chkSubmenu.Checked) q.AddFilter(new SubMenuQueryFilter());
                // SALEDATE and CHECK_NO must therefore be present in the header query's result, or
                // this lookup throws.
                DataTable dt = ReportsRepository.REP_DeletedUnsettled_Details(dr["SALEDATE"].ToString(), dr["CHECK_NO"].ToString(), q, true);
                DrawDetailGrid(dt);
            }
            else
            {
                // Resetting to one row keeps the detail grid's column headers and removes every
                // item and the totals row.
                grdDetail.Rows.Count = 1;
            }
        }



        /// <summary>
        /// Disposes the designer container when it exists, then lets F_BASE release the controls it
        /// owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_UNSETLLED_DELETED_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posGrid1 = new ZENMETOR.Util.POSGrid();
            this.grdDetail = new ZENMETOR.Util.POSGrid();
            this.grdHeader = new ZENMETOR.Util.POSGrid();
            this.btnRight = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnLeft = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkSubmenu = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.pnTop.SuspendLayout();
            this.pnKeyboard.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).BeginInit();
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
            this.label1.Tag = "6900";
            this.label1.Text = "Unsettled deleted orders";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posGrid1);
            this.pnlCenter.Controls.Add(this.grdDetail);
            this.pnlCenter.Controls.Add(this.grdHeader);
            this.pnlCenter.Controls.Add(this.btnRight);
            this.pnlCenter.Controls.Add(this.btnLeft);
            this.pnlCenter.Controls.Add(this.chkSubmenu);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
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
            this.posGrid1.Font = new System.Drawing.Font("Arial", 9F);
            this.posGrid1.IncludeFilter = false;
            this.posGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.posGrid1.Location = new System.Drawing.Point(979, 25);
            this.posGrid1.Name = "posGrid1";
            this.posGrid1.RowNumber = 0;
            this.posGrid1.Rows.Count = 1;
            this.posGrid1.Rows.DefaultSize = 18;
            this.posGrid1.Rows.MinSize = 30;
            this.posGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.posGrid1.Size = new System.Drawing.Size(19, 10);
            this.posGrid1.StyleInfo = resources.GetString("posGrid1.StyleInfo");
            this.posGrid1.TabIndex = 20034;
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
            this.grdDetail.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Fixed3D;
            this.grdDetail.BRightSearch = false;
            this.grdDetail.ColumnInfo = resources.GetString("grdDetail.ColumnInfo");
            this.grdDetail.Export = false;
            this.grdDetail.ExtendLastCol = true;
            this.grdDetail.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDetail.Font = new System.Drawing.Font("Arial", 9F);
            this.grdDetail.IncludeFilter = true;
            this.grdDetail.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDetail.Location = new System.Drawing.Point(8, 420);
            this.grdDetail.Margin = new System.Windows.Forms.Padding(0);
            this.grdDetail.Name = "grdDetail";
            this.grdDetail.RowNumber = 0;
            this.grdDetail.Rows.Count = 1;
            this.grdDetail.Rows.DefaultSize = 18;
            this.grdDetail.Rows.MinSize = 37;
            this.grdDetail.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDetail.Size = new System.Drawing.Size(924, 279);
            this.grdDetail.StyleInfo = resources.GetString("grdDetail.StyleInfo");
            this.grdDetail.TabIndex = 20033;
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
            this.grdHeader.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Fixed3D;
            this.grdHeader.BRightSearch = false;
            this.grdHeader.ColumnInfo = resources.GetString("grdHeader.ColumnInfo");
            this.grdHeader.Export = false;
            this.grdHeader.ExtendLastCol = true;
            this.grdHeader.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdHeader.Font = new System.Drawing.Font("Arial", 9F);
            this.grdHeader.IncludeFilter = true;
            this.grdHeader.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdHeader.Location = new System.Drawing.Point(8, 75);
            this.grdHeader.Margin = new System.Windows.Forms.Padding(0);
            this.grdHeader.Name = "grdHeader";
            this.grdHeader.RowNumber = 0;
            this.grdHeader.Rows.Count = 1;
            this.grdHeader.Rows.DefaultSize = 18;
            this.grdHeader.Rows.MinSize = 30;
            this.grdHeader.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdHeader.Size = new System.Drawing.Size(924, 336);
            this.grdHeader.StyleInfo = resources.GetString("grdHeader.StyleInfo");
            this.grdHeader.TabIndex = 20032;
            this.grdHeader.Tag = "1654|1009|2351|1030|6927|2171|6070|1376|1517|1836|5041|1868";
            this.grdHeader.TagEx = null;
            this.grdHeader.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.CompleteLeaf;
            this.grdHeader.UseAutoSizeCol = false;
            this.grdHeader.UserData2 = null;
            this.grdHeader.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdHeader.WidthPercent = 0;
            this.grdHeader.SelChange += new System.EventHandler(this.grdHeader_SelChange);
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BackgroundImage = global::POPs.NResource.btnRight_on;
            this.btnRight.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRight.DisableImage = global::POPs.NResource.btnRight_off;
            this.btnRight.LanguageID = "";
            this.btnRight.Location = new System.Drawing.Point(940, 638);
            this.btnRight.Margin = new System.Windows.Forms.Padding(0);
            this.btnRight.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRight.MouseDownImage = global::POPs.NResource.btnRight_click;
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(58, 58);
            this.btnRight.TabIndex = 20021;
            this.btnRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BackgroundImage = global::POPs.NResource.btnLeft_on;
            this.btnLeft.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnLeft.DisableImage = global::POPs.NResource.btnLeft_off;
            this.btnLeft.LanguageID = "";
            this.btnLeft.Location = new System.Drawing.Point(940, 580);
            this.btnLeft.Margin = new System.Windows.Forms.Padding(0);
            this.btnLeft.MouseDownForeColor = System.Drawing.Color.White;
            this.btnLeft.MouseDownImage = global::POPs.NResource.btnLeft_click;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(58, 58);
            this.btnLeft.TabIndex = 20020;
            this.btnLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // chkSubmenu
            // 
            this.chkSubmenu.BackColor = System.Drawing.Color.Transparent;
            this.chkSubmenu.Checked = false;
            this.chkSubmenu.CheckedBackgroundImage = null;
            this.chkSubmenu.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkSubmenu.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSubmenu.DisableImage = null;
            this.chkSubmenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubmenu.ForeColor = System.Drawing.Color.Navy;
            this.chkSubmenu.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkSubmenu.LanguageID = "5926";
            this.chkSubmenu.Location = new System.Drawing.Point(760, 25);
            this.chkSubmenu.Name = "chkSubmenu";
            this.chkSubmenu.Size = new System.Drawing.Size(238, 31);
            this.chkSubmenu.TabIndex = 20019;
            this.chkSubmenu.TagEx = null;
            this.chkSubmenu.Text = "Show Combo Menu";
            this.chkSubmenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSubmenu.CheckedChanged += new System.EventHandler(this.chkSubmenu_CheckedChanged);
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
            // F_REP_UNSETLLED_DELETED_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Name = "F_REP_UNSETLLED_DELETED_N";
            this.Load += new System.EventHandler(this.F_REP_UNSETLLED_DELETED_N_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHeader)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

    }
}
