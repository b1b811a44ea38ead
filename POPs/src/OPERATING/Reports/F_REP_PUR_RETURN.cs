/*
 * Shows purchase returns for a date range, optionally for one vendor, as a header list, plus the
 * lines of the selected return in a detail grid that ends in a totals row. On load the form sets
 * the dates, fills the vendor list, fills the header grid and then attaches the button handlers.
 * Changing the dates or the vendor refills the header grid and clears the details. Selecting a
 * header row fetches that return's lines through the DataRow stored on the row. Excel export and
 * email both merge the two grids into the hidden posGrid1 and hand that grid to the export call.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel.Common;
using DorteRel.Repositories;
using C1.Win.C1FlexGrid;
using POPs.UTIL;
using Models;
using Models.CSharp;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_PUR_RETURN : POPs.ETC.F_BASE
    {
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label17;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRight;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnLeft;
        public ZENMETOR.Util.POSGrid grdDetail;
        public ZENMETOR.Util.POSGrid posGrid1;
        private ZENMETOR.Util.POSGrid grdHeader;
        private System.Windows.Forms.ComboBox cboVendors;
        private ZENMETOR.Util.POSLabel label28;

        /// <summary>
        /// Not read or written anywhere in this class.
        /// </summary>
        private DataTable _dataTable = new DataTable();

        public F_REP_PUR_RETURN()
        {
            InitializeComponent();
            // Creates the footer styles that are looked up by key later; DrawDetailGrid reads
            // footerStyle["TotalDetails"], so this must run before any detail rows are drawn.
            InitFooterStyle("TotalHeader", grdHeader);
            InitFooterStyle("TotalDetails", grdDetail);

            // Puts the centre panel behind the base form's panels (pnTop, pnRight, pnKeyboard) so
            // they stay visible on top of it.
            pnlCenter.SendToBack();

            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;

            pnKeyboard.Visible = true;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        private void F_REP_PUR_RETURN_Load(object sender, EventArgs e)
        {
            // The dates must be set before LoadGrid, because LoadGrid reads the range from lbFrom
            // and lbTo.
            InitNowDate();
            loadVendors();
            LoadGrid();
            // Handlers are attached here, after the first load, so the initial fill does not
            // depend on them.
            BtnEventList();
        }

        private void LoadGrid()
        {
            string vendor = "";
            // Index 0 is the blank first row added by loadVendors, so index 0 or -1 (no selection)
            // both leave vendor as "" and the report is not limited to one vendor.
            if (cboVendors.SelectedIndex > 0)
            {
                vendor = cboVendors.SelectedValue.ToString().Trim();
            }
            LoadGrid(lbFrom.Text, lbTo.Text, vendor, grdHeader, grdDetail);
        }

        private void loadVendors()
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The first row has an empty code and a localized caption, and it stands for no
                // vendor filter. Single quotes in the caption are doubled to keep the SQL literal
                // valid, so O'Neil becomes O''Neil. A null message becomes an empty caption.
                sb.AppendLine("SELECT '' AS CUSTOMER_CODE, N'" + (clsConfig.getmsg("1613") ?? "").Replace("'", "''") + "' AS 'VENDOR'");
                sb.AppendLine(" UNION ALL");
                sb.AppendLine("SELECT CUSTOMER_CODE, LASTNAME");
                sb.AppendLine("FROM CUSTOMER");
                // Only customers of type 1 that are not marked hidden with '1' are listed.
                sb.AppendLine("WHERE CUSTOMERTYPE = 1");
                sb.AppendLine("AND HIDE <> '1'");
                DBManager dbCommon = cGlobal.GetDBManager("COMMON");
                DataTable dt = new DataTable();
                if (dbCommon.SelectQuery(sb.ToString(), dt))
                {
                    cboVendors.DataSource = dt;
                    cboVendors.DisplayMember = "VENDOR";
                    cboVendors.ValueMember = "CUSTOMER_CODE";
                }
                else
                {
                    // Sends a failed query into the catch block so that it gets logged; the combo
                    // then stays unbound.
                    throw new Exception();
                }
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error While Loading Vendors in Purchase Return Report", Log4NetLogger.LogType.Error, ex);
            }
        }

        private void BtnEventList()
        {
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(btnUp_MouseClick);
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(btnDown_MouseClick);
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(btnExcel_MouseClick);
            this.btnFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbTo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            this.btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(btnSendEmail_MouseClick);
            this.btnSelectColumns.MouseClick += new System.Windows.Forms.MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Allow Select and Show Columns
            SelectColumnsToShow(grdHeader, grdHeader.Cols.OfType<Column>().Take(2).ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdHeader.Enabled = false;
                grdDetail.Enabled = false;
                // Setting Row to -1 removes the header selection before the two grids are merged.
                grdHeader.Row = -1;
                // Merges the header and detail grids into one table, and posGrid1 (hidden, 19x10)
                // is used only as the source for the email.
                DataTable dt = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true, true);
                posGrid1.DataSource = dt;
                PME_Common.HideColumnHandler(posGrid1);
                // The attachment name is the localized title with "/" changed to "_", then "_" and
                // a 12-digit timestamp accurate to the minute.
                ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("7943").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), posGrid1, clsConfig.getmsg("7943"), lbFrom.Text, lbTo.Text, false);
            }
            catch
            {
            }
            finally
            {
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
            }
        }

        /// <summary>
        /// Static, so the grids and filter values come in as parameters and the method touches no
        /// form state. It clears both grids, fills the header grid from the repository and stores
        /// each source DataRow on its grid row.
        /// </summary>
        public static void LoadGrid(string lbFrom, string lbTo, string vendor, POSGrid grdHeader, POSGrid grdDetail)
        {
            try
            {
                // A count of 1 leaves only the fixed caption row and drops all data rows. The
                // detail grid is cleared too, since its lines belonged to the previous header
                // list.
                grdHeader.Rows.Count = 1;
                grdDetail.Rows.Count = 1;
                grdHeader.Redraw = false;
                // The money columns get the price display format before any rows are added.
                grdHeader.Cols["AMT"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.PRICE);
                grdHeader.Cols["VAT"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.PRICE);
                grdHeader.Cols["NETAMT"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.PRICE);
                DataTable dtHeader = ReportsRepository.REP_PUR_RETURN_HEADER(lbFrom, lbTo, vendor, false);
                foreach (DataRow dr in dtHeader.Rows)
                {
                    Row newRow = grdHeader.Rows.Add();
                    // HDATE comes from the database as text, is turned into a DateTime by
                    // FromHdateOrCheckLinkToDate and is shown as a short date.
                    newRow["HDATE"] = dr["HDATE"]?.ToString().FromHdateOrCheckLinkToDate().ToShortDateString();
                    newRow["INVNO"] = dr["INVNO"]?.ToString();
                    newRow["CUSTNAME"] = dr["CUSTNAME"]?.ToString();
                    newRow["EMPNAME"] = dr["EMPNAME"]?.ToString();
                    newRow["AMT"] = dr["AMT"]?.ToString();
                    newRow["VAT"] = dr["VAT"]?.ToString();
                    newRow["NETAMT"] = dr["NETAMT"]?.ToString();
                    newRow["NOTE"] = dr["NOTE"]?.ToString();
                    // Keeps the whole row, including fields the grid does not show such as HNO,
                    // for grdHeader_SelChange to read when this row is selected.
                    newRow.UserData = dr;
                }
                grdHeader.Tree.Column = 0;
                grdHeader.Tree.Style = TreeStyleFlags.Symbols | TreeStyleFlags.Lines;
                grdHeader.SubtotalPosition = SubtotalPositionEnum.BelowData;
                grdHeader.ExtendLastCol = true;
                // Sets the GrandTotal style to white bold text on gray.
                CellStyle cs = grdHeader.Styles[CellStyleEnum.GrandTotal];
                cs.BackColor = System.Drawing.Color.Gray;
                cs.ForeColor = System.Drawing.Color.White;
                cs.Font = new System.Drawing.Font(grdHeader.Font, System.Drawing.FontStyle.Bold);
                grdHeader.Redraw = true;
                PME_Common.HideColumnHandler(grdHeader);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // DateTime.Parse throws if either label text is not a date. When the start is after
            // the end, the start is moved to the end, so the range becomes that single day.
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
            if (grdHeader.Focused)
            {
                // Scrolls the focused grid up by 9 rows. If neither grid has focus, nothing
                // happens.
                grdHeader.TopRow = grdHeader.TopRow - 9;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.TopRow = grdDetail.TopRow - 9;
            }
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                // Scrolls the focused grid down by 9 rows.
                grdHeader.TopRow = grdHeader.TopRow + 9;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.TopRow = grdDetail.TopRow + 9;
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
                grdHeader.Row = -1;
                // Same merge as for email, with the same arguments, so the exported file matches
                // the emailed one.
                DataTable dt = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4, true, true, true);
                posGrid1.DataSource = dt;
                PME_Common.HideColumnHandler(posGrid1);
                // The file name is the localized title, "_" and a minute-accurate timestamp.
                // Unlike the email name, "/" is not replaced here.
                MenuUtil.SaveGridToFiles(posGrid1, clsConfig.getmsg("7943") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true
                    , clsConfig.getmsg("7943"), lbFrom.Text, lbTo.Text, false);
            }
            catch
            {
            }
            finally
            {
                grdHeader.Enabled = true;
                grdDetail.Enabled = true;
                grdHeader.Redraw = true;
                grdDetail.Redraw = true;
            }
        }

        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            // Passing null for both arguments is enough, because grdHeader_SelChange reads only
            // the grid's current row. The call reloads or clears the details for that row.
            grdHeader_SelChange(null, null);
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
            {
                // Scrolls the focused grid left by 5 columns.
                grdHeader.LeftCol = grdHeader.LeftCol - 5;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.LeftCol = grdDetail.LeftCol - 5;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
            {
                // Scrolls the focused grid right by 5 columns.
                grdHeader.LeftCol = grdHeader.LeftCol + 5;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.LeftCol = grdDetail.LeftCol + 5;
            }
        }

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

        private void DrawDetailGrid(DataTable table)
        {
            // Clears the previous lines, keeping the caption row, before the new ones are added.
            grdDetail.Rows.Count = 1;
            CLS_COMMON cmm = new CLS_COMMON();
            // The detail formats come from grdHeader's SetGrid_ColFormat, so the two grids show
            // prices the same way.
            grdDetail.Cols["PRICE"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.PRICE);
            grdDetail.Cols["TOTALAMT"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.PRICE);
            grdDetail.Cols["AMT"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.PRICE);
            grdDetail.Cols["VAT"].Format = grdHeader.SetGrid_ColFormat(POSGrid.GridFormatID.PRICE);
            foreach (DataRow dr in table.Rows)
            {
                Row newRow = grdDetail.Rows.Add();
                newRow["BARCODE"] = dr["BARCODE"]?.ToString();
                newRow["NAME1"] = dr["NAME1"]?.ToString();
                newRow["QTY"] = dr["QTY"]?.ToString();
                newRow["PRICE"] = dr["PRICE"]?.ToString();
                newRow["AMT"] = dr["AMT"]?.ToString();
                newRow["VAT"] = dr["VAT"]?.ToString();
                newRow["TOTALAMT"] = dr["TOTALAMT"]?.ToString();
                newRow["NOTE"] = dr["NOTE"]?.ToString();
            }
            // A totals row is added only when there are lines, so an empty return leaves just the
            // caption row.
            if (table.Rows.Count > 0)
            {
                Row rwFooter = grdDetail.Rows.Add();
                rwFooter["BARCODE"] = "";
                rwFooter["NAME1"] = "";
                rwFooter["NOTE"] = "";
                // QTY is summed from the raw text: lines of "2" and "3" give 5. The result is
                // stored as a number, not as formatted text.
                rwFooter["QTY"] = table.AsEnumerable().Sum(m => clsUtil.str2float(m["QTY"].ToString()));
                // PRICE and TOTALAMT pass through FN_Qty_Display in AMT mode before parsing. AMT
                // and VAT are parsed directly. All four sums are then formatted with
                // PME_Common.PriceFormat.
                rwFooter["PRICE"] = table.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["PRICE"].ToString(), BASQTY.AMT))).ToString(PME_Common.PriceFormat);
                rwFooter["AMT"] = table.AsEnumerable().Sum(m => clsUtil.str2float(m["AMT"].ToString())).ToString(PME_Common.PriceFormat);
                rwFooter["VAT"] = table.AsEnumerable().Sum(m => clsUtil.str2float(m["VAT"].ToString())).ToString(PME_Common.PriceFormat);
                rwFooter["TOTALAMT"] = table.AsEnumerable().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["TOTALAMT"].ToString(), BASQTY.AMT))).ToString(PME_Common.PriceFormat);
                rwFooter.Style = footerStyle["TotalDetails"];
            }
        }

        private void grdHeader_SelChange(object sender, EventArgs e)
        {
            // Row 0 is the caption row and -1 means no selection, so only data rows pass this
            // check. Rows without a stored DataRow also clear the details.
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                DataRow dr = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;
                QueryFilterCollection filters = new QueryFilterCollection();
                // The lines are fetched by the HDATE and HNO of the DataRow that LoadGrid stored
                // on this row.
                DataTable dt = ReportsRepository.REP_PUR_RETURN_DETAIL(dr["HDATE"].ToString(), dr["HNO"].ToString(), false);
                DrawDetailGrid(dt);
            }
            else
            {
                grdDetail.Rows.Count = 1;
            }
        }

        private void cboVendors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new vendor refills the header grid, which also clears the detail grid.
            LoadGrid();
        }
    }
}
