/*
 * Shows an item points report as a master-detail pair of grids. On load, and on any click of the
 * From/To date controls, LoadGrid refills grdHeader with one row per item from ReportsRepository
 * for the date range and TimeSelected, keeps each item's ITEM_CODE in the row's UserData, and
 * appends totals. Selecting a header row runs grdHeader_SelChange_1, which reads that UserData and
 * refills grdDetail with the item's transactions, also totalled. The Up/Down buttons scroll
 * whichever grid has focus, while the Excel and email exports use grdHeader only.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.ETC;
using POPs.UTIL;
using C1.Win.C1FlexGrid;
using DorteRel.Repositories;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_ITEMS_POINTS : F_BASE
    {
        public F_REP_ITEMS_POINTS()
        {
            CanTimeSelected = true;
            InitializeComponent();
            // Moves pnlCenter to the bottom of the z-order, so the base form's pnTop, pnRight and
            // pnKeyboard stay drawn on top of it.
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            chkGraphicChart.Visible = false;
            pnKeyboard.Visible = true;
            btnSelectColumns.Visible = true;
        }

        #region Load - 첫 화면 데이터 로드
        /// <summary>
        /// LoadGrid queries with lbFrom.Text and lbTo.Text, so it runs after InitNowDate. The click
        /// handlers are attached only after this first load.
        /// </summary>
        private void F_REP_BRIMERIX_PROCESSES_Load(object sender, EventArgs e)
        {
            InitNowDate();
            LoadGrid();
            BtnEventList();
        }

        /// <summary>
        /// Handlers are added with +=, so this must run once per form; a second call would make
        /// each click run its handler twice.
        /// </summary>
        private void BtnEventList()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnExcel.MouseClick += btnExcel_MouseClick;
            btnSendEmail.MouseClick += btnSendEmail_MouseClick;
            // All four date controls share btnRefresh_MouseClick, so a click on any of them
            // reloads the header grid.
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnSelectColumns.MouseClick += btnSelectColumns_MouseClick;
        }
        private void LoadGrid()
        {
            try
            {
                // A count of 1 keeps only the fixed column-title row. The detail grid is emptied
                // too, because its item may not be in the new results.
                grdHeader.Rows.Count = 1;
                grdDetail.Rows.Count = 1;

                // Formats are set before rows are added, so each value shows with the quantity
                // format as soon as it is written.
                grdHeader.Cols["Reward Point"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.퀀티티);
                grdHeader.Cols["Used Points"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.퀀티티);
                grdHeader.Cols["Qty Sold"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.퀀티티);
                grdHeader.Cols["Total Amount"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.퀀티티);

                // Row is the DataRow and row is the grid row; the names differ only in case.
                System.Data.DataTable dt = ReportsRepository.REP_ITEMS_POINTS_Header(lbFrom.Text, lbTo.Text, TimeSelected);
                foreach (System.Data.DataRow Row in dt.Rows)
                {
                    Row row = grdHeader.Rows.Add();
                    row["Item Name"] = Row["Item Name"]?.ToString();
                    // A DBNull cell gives an empty string through ToString before it is turned
                    // into a number.
                    row["Reward Point"] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(Row["Reward Point"]?.ToString());
                    row["Used Points"] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(Row["Used Points"]?.ToString());
                    row["Qty Sold"] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(Row["Qty Sold"]?.ToString());
                    row["Total Amount"] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(Row["Total Amount"]?.ToString());

                    // The item code is the key that grdHeader_SelChange_1 later passes to the
                    // detail query.
                    row.UserData = Row["ITEM_CODE"]?.ToString();
                }

                grdHeader.Tree.Column = 0;
                grdHeader.Tree.Style = TreeStyleFlags.None;
                grdHeader.SubtotalPosition = SubtotalPositionEnum.BelowData;

                // Clear removes any existing subtotal rows. Each Sum call at level 0 with no group
                // column then writes its column's sum into a total row below the data.
                grdHeader.Subtotal(AggregateEnum.Clear);
                grdHeader.Subtotal(AggregateEnum.Sum, 0, "", "Reward Point", ZENMETOR.Util.clsConfig.getmsg("1585"));
                grdHeader.Subtotal(AggregateEnum.Sum, 0, "", "Used Points", ZENMETOR.Util.clsConfig.getmsg("1585"));
                grdHeader.Subtotal(AggregateEnum.Sum, 0, "", "Qty Sold", ZENMETOR.Util.clsConfig.getmsg("1585"));
                grdHeader.Subtotal(AggregateEnum.Sum, 0, "", "Total Amount", ZENMETOR.Util.clsConfig.getmsg("1585"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        private void grdHeader_SelChange_1(object sender, EventArgs e)
        {
            // Row > 0 skips the fixed row and the no-selection value -1, and the count check keeps
            // the index in range. The code sets UserData only on data rows, so selecting the total
            // row falls to the else branch. For example, with three items the total row is row 4,
            // and selecting it empties the detail grid.
            if (grdHeader.Row > 0 && grdHeader.Rows.Count > grdHeader.Row && grdHeader.Rows[grdHeader.Row].UserData != null)
            {
                grdDetail.Cols["Point Price"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.퀀티티);
                grdDetail.Cols["Point Rewards"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.퀀티티);
                grdDetail.Cols["Amount"].Format = grdHeader.SetGrid_ColFormat(ZENMETOR.Util.POSGrid.GridFormatID.퀀티티);

                grdDetail.Rows.Count = 1;

                // The cast holds because LoadGrid stores UserData only as a string.
                System.Data.DataTable dt = ReportsRepository.REP_ITEMS_POINTS_Details(lbFrom.Text, lbTo.Text, TimeSelected, (string)grdHeader.Rows[grdHeader.Row].UserData);
                foreach (System.Data.DataRow Row in dt.Rows)
                {
                    Row row = grdDetail.Rows.Add();
                    row["Transaction"] = Row["Transaction"]?.ToString();
                    row["Customer Name"] = Row["Customer Name"]?.ToString();
                    row["Point Price"] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(Row["Point Price"]?.ToString());
                    row["Point Rewards"] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(Row["Point Rewards"]?.ToString());
                    row["Date"] = Row["Date"]?.ToString();
                    row["Amount"] = POPs.UTIL.PME_Common.GetNumberByCurrentPrecision(Row["Amount"]?.ToString());
                }

                // Same total-row setup as in LoadGrid, this time summing the three numeric detail
                // columns.
                grdDetail.Tree.Column = 0;
                grdDetail.Tree.Style = TreeStyleFlags.None;
                grdDetail.SubtotalPosition = SubtotalPositionEnum.BelowData;

                grdDetail.Subtotal(AggregateEnum.Clear);
                grdDetail.Subtotal(AggregateEnum.Sum, 0, "", "Point Price", ZENMETOR.Util.clsConfig.getmsg("1585"));
                grdDetail.Subtotal(AggregateEnum.Sum, 0, "", "Point Rewards", ZENMETOR.Util.clsConfig.getmsg("1585"));
                grdDetail.Subtotal(AggregateEnum.Sum, 0, "", "Amount", ZENMETOR.Util.clsConfig.getmsg("1585"));
            }
            else
            {
                grdDetail.Rows.Count = 1;
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A From date later than To is pulled back to To, so the query never gets a reversed
            // range.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        #region Buttons 
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the focused grid scrolls, by five rows; if neither grid has focus, the click
            // does nothing.
            if (grdHeader.Focused) { grdHeader.TopRow -= 5; return; }
            if (grdDetail.Focused) { grdDetail.TopRow -= 5; return; }
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            if (grdHeader.Focused) { grdHeader.TopRow += 5; return; }
            if (grdDetail.Focused) { grdDetail.TopRow += 5; return; }
        }
        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Drawing and input stay off while the export runs, and the finally block turns
                // them back on even if it throws. The empty catch drops any export error.
                grdHeader.Redraw = false;
                grdHeader.Enabled = false;
                // Row -1 fails the Row > 0 test in grdHeader_SelChange_1, so if a selection change
                // is raised here, the detail grid is emptied.
                grdHeader.Row = -1; // 선택된 데이터 해제
                // The file name is message 8226 followed by an underscore and a 12-digit stamp
                // down to the minute.
                MenuUtil.SaveGridToFiles(grdHeader, clsConfig.getmsg("8226") + "_" + System.DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("8226"), lbFrom.Text, lbTo.Text);

            }
            catch { }
            finally
            {
                grdHeader.Redraw = true;
                grdHeader.Enabled = true;
                grdHeader.Redraw = true;
            }
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            // The second argument is the array of header columns named "ReceiptNo", which is empty
            // if there are none.
            SelectColumnsToShow(this.grdHeader, this.grdHeader.Cols.OfType<Column>().Where(m => m.Name == "ReceiptNo").ToArray());
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // "/" is replaced by "_" only in the file name, where it cannot appear; the unchanged
            // message is passed as the title.
            ReportEmailButton.OpenEmailDialog(clsConfig.getmsg("6705").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), grdHeader, clsConfig.getmsg("6705"), lbFrom.Text, lbTo.Text);
        }

        #endregion
    }
}
