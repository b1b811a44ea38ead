/*
 * Shows a coupon usage report for the date range in lbFrom and lbTo. LoadGrid fills grdHeader with
 * one row per coupon record from ReportsRepository and keeps each source DataRow in that grid
 * row's UserData. Selecting a header row reads HDATE and HNO from the stored DataRow to fetch its
 * line items, which DrawDetailGrid writes into grdDetail with a totals row. Clicking either date
 * label or its button reloads the header grid. The scroll buttons move whichever of the two grids
 * has focus, and Excel export joins both grids into the hidden posGrid1 before saving.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.CSharp;
using Models.Enum;
using POPs.ETC;
using POPs.UTIL;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_COUPONS : F_BASE
    {
        // Rows and columns one page-up/down or left/right click scrolls the grids, as in the other report screens.
        private enum BASCNST { Col = 5, Row = 9 }
        DataTable _dataTable = new DataTable();
        /// <summary>
        /// Formatter whose FN_Qty_Display turns raw money values into display strings in both
        /// grids.
        /// </summary>
        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();
        /// <summary>
        /// The constructor hides the print, save and chart controls and shows the keyboard panel
        /// and column chooser. CanTimeSelected is set here, and LoadGrid passes TimeSelected to the
        /// header query.
        /// </summary>
        public F_REP_COUPONS()
        {
            InitializeComponent();
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            pnKeyboard.Visible = true;
            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// The footer styles are set up before any grid is filled, because DrawDetailGrid looks up
        /// footerStyle["TotalDetails"] for its totals row. Click handlers are attached only after
        /// the first load.
        /// </summary>
        private void F_REP_COUPONS_Load(object sender, EventArgs e)
        {
            InitNowDate();
            InitFooterStyle("TotalHeader", grdHeader);
            InitFooterStyle("TotalDetails", grdDetail);
            LoadGrid();
            BtnEventList();
        }
        /// <summary>
        /// All four date controls share btnRefresh_MouseClick, so a click on any of them re-checks
        /// the range and reloads. Calling this method twice would attach every handler again, and
        /// each click would then run twice.
        /// </summary>
        private void BtnEventList()
        {      
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdHeader);
        }

        void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // Only grdHeader is sent. The file name is the localized title for message 7360, with
            // each slash replaced by an underscore, followed by a 12-digit yyyyMMddHHmm stamp.
            ReportEmailButton.OpenEmailDialog($"{clsConfig.getmsg("7360").Replace("/", "_")}_{DateTime.Now.ToString("yyyyMMddHHmm")}", grdHeader, clsConfig.getmsg("7360"), lbFrom.Text, lbTo.Text, false);
        }

        private void LoadGrid()
        {
            try
            {
                // Setting Rows.Count to 1 keeps only the fixed header row. The detail grid is
                // cleared as well, since its rows belonged to a header row that no longer exists.
                grdHeader.Rows.Count = 1;
                grdDetail.Rows.Count = 1;

                // Redraw stays off while rows are added; the catch turns it back on after an
                // exception.
                grdHeader.Redraw = false;
                var table = ReportsRepository.REP_COUPONS_Header(lbFrom.Text, lbTo.Text, TimeSelected);

                foreach (DataRow row in table.Rows)
                {
                    var gridRow = grdHeader.Rows.Add();
                    gridRow["Date"] = row["REG_DATE"].ToString();
                    gridRow["ReceiptNo"] = row["CheckNo"].ToString();
                    gridRow["CouponNo"] = row["CouponNo"].ToString();
                    gridRow["Employee"] = row["LASTNAME"].ToString();
                    gridRow["CouponGroup"] = row["GroupName"].ToString();
                    // The column value is unboxed straight into the enum, so it must hold the
                    // enum's underlying type. Any other type throws InvalidCastException, which
                    // the catch below shows to the user.
                    gridRow["CouponType"] = ((CouponTypeEnum)row["CouponType"]).SeparateEnum();
                    gridRow["Percentage"] = clsUtil.str2float(row["Percentage"]?.ToString());
                    gridRow["Amount"] = cmm.FN_Qty_Display(row["Amount"].ToString(), BASQTY.MONEY_사용자에러);
                    gridRow["TotalAmt"] = cmm.FN_Qty_Display(row["TotalAmt"].ToString(), BASQTY.MONEY_사용자에러);
                    gridRow["Status"] = ((UsageStatusEnum)row["Status"]).SeparateEnum();
                    // The stored DataRow gives grdHeader_SelChange the HDATE and HNO values, which
                    // are not shown as grid columns.
                    gridRow.UserData = row;
                }

                grdHeader.Redraw = true;
                POPs.UTIL.PME_Common.HideColumnHandler(this.grdHeader);
            }
            catch (Exception ex)
            {
                grdHeader.Redraw = true;
                MessageBox.Show(ex.Message);
            }
        }

        void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If From is later than To, From is moved to To; for example, a From of the 10th and a
            // To of the 5th becomes a single-day range on the 5th. DateTime.Parse throws on label
            // text it cannot read, and this handler does not catch that.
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
        void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                // Moves the view by 9 rows, so a top row of 20 becomes 11. If neither grid has
                // focus, nothing scrolls.
                grdHeader.TopRow = grdHeader.TopRow - (int)BASCNST.Row;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.TopRow = grdDetail.TopRow - (int)BASCNST.Row;
            }
        }

        void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused)
            {
                grdHeader.TopRow = grdHeader.TopRow + (int)BASCNST.Row;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.TopRow = grdDetail.TopRow + (int)BASCNST.Row;
            }
        }


        /// <summary>
        /// Both grids are frozen and disabled for the whole export, so the user cannot change the
        /// header selection while the two grids are being joined.
        /// </summary>
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                grdHeader.Redraw = false;
                grdDetail.Redraw = false;
                grdHeader.Enabled = false;
                grdDetail.Enabled = false;

                grdHeader.Row = -1;

                // Joins the header and detail grids into one table for the hidden posGrid1, which
                // is the grid that gets saved to file. Errors during export are shown, and the
                // finally block always re-enables both grids.
                var table = MenuUtil.JoinTwoGrids(grdHeader, grdDetail, 4);
                posGrid1.DataSource = table;
                POPs.UTIL.PME_Common.HideColumnHandler(posGrid1);
                // Uses the same file-name pattern as the email export and passes the title and
                // date range for the saved output.
                posGrid1.SaveGridToFiles($"{clsConfig.getmsg("7360").Replace("/", "_")}_{DateTime.Now.ToString("yyyyMMddHHmm")}", true, clsConfig.getmsg("7360"), lbFrom.Text, lbTo.Text, false);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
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

        private void chkSubmenu_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
            {
                // Shifts the first visible column by 5.
                grdHeader.LeftCol = grdHeader.LeftCol - (int)BASCNST.Col;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.LeftCol = grdDetail.LeftCol - (int)BASCNST.Col;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            if (grdHeader.Focused)
            {
                grdHeader.LeftCol = grdHeader.LeftCol + (int)BASCNST.Col;
            }
            else if (grdDetail.Focused)
            {
                grdDetail.LeftCol = grdDetail.LeftCol + (int)BASCNST.Col;
            }
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }
        private void DrawDetailGrid(DataTable table)
        {
            grdDetail.Rows.Count = 1;
            foreach (DataRow row in table.Rows)
            {
                // A non-empty UNIT has its first two characters dropped to get the unit passed to
                // GetUnitFormat. A non-empty value shorter than two characters makes Substring
                // throw.
                var unit = string.IsNullOrEmpty(row["UNIT"].ToString()) ? "" : row["UNIT"].ToString().Substring(2);

                var detailrow = grdDetail.Rows.Add();
                detailrow["Menu"] = row["Menu"].ToString();
                detailrow["SizeName"] = row["SIZE"]?.ToString() ?? "";
                detailrow["Qty"] = clsUtil.str2float(row["Qty"].ToString()).ToString(Util.GetUnitFormat(unit));
                detailrow["UnitPrice"] = cmm.FN_Qty_Display(row["SPRICE"].ToString(), BASQTY.MONEY_사용자에러);
                // The discount cell is written only for a non-zero value, so undiscounted lines
                // show it blank.
                if (clsUtil.str2float(row["ItemDiscount"]?.ToString()) != 0)
                {
                    detailrow["ItemDiscount"] = cmm.FN_Qty_Display(row["ItemDiscount"]?.ToString(), BASQTY.MONEY_사용자에러);
                }
                detailrow["Tax"] = cmm.FN_Qty_Display(row["TAX"]?.ToString(), BASQTY.MONEY_사용자에러);
                detailrow["Amount"] = cmm.FN_Qty_Display(row["AMT"]?.ToString(), BASQTY.MONEY_사용자에러);
            }
            // A totals row is added only when the query returned rows. Each money total sums the
            // formatted display strings after str2float converts them back, so it adds what the
            // rows show. The UnitPrice total is a plain sum of the unit prices, not quantity times
            // price.
            if (table.Rows.Count > 0)
            {
                var totalRow = grdDetail.Rows.Add();
                totalRow["Menu"] = clsConfig.getmsg("1711");
                totalRow["SizeName"] = "";
                // Qty is summed from the raw values and stored as a number without the unit
                // format.
                totalRow["Qty"] = table.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(m["Qty"].ToString()));
                totalRow["UnitPrice"] = table.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["SPRICE"].ToString(), BASQTY.MONEY_사용자에러))).ToString(PME_Common.PriceFormat);
                totalRow["ItemDiscount"] = table.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["ItemDiscount"].ToString(), BASQTY.MONEY_사용자에러))).ToString(PME_Common.PriceFormat);
                totalRow["Tax"] = table.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["TAX"].ToString(), BASQTY.MONEY_사용자에러))).ToString(PME_Common.PriceFormat);
                totalRow["Amount"] = table.Rows.OfType<DataRow>().Sum(m => clsUtil.str2float(cmm.FN_Qty_Display(m["AMT"].ToString(), BASQTY.MONEY_사용자에러))).ToString(PME_Common.PriceFormat);
                totalRow.Style = footerStyle["TotalDetails"];
            }
        }

        private void grdHeader_SelChange(object sender, EventArgs e)
        {
            // Row 0 is the fixed header row, so only a data row inside the row count with a stored
            // DataRow triggers a detail query. Any other selection empties the detail grid. The
            // query runs again on every selection change.
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                var headerRow = (DataRow)grdHeader.Rows[grdHeader.Row].UserData;

                var table = ReportsRepository.REP_COUPONS_Details(headerRow["HDATE"].ToString(), headerRow["HNO"].ToString());
                DrawDetailGrid(table);
            }
            else
            {
                grdDetail.Rows.Count = 1;
            }
        }

    }
}
