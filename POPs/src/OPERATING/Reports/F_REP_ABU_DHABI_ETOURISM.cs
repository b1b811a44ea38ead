/*
 * Shows a report in grdReport for the date range in lbFrom and lbTo, read through
 * ReportsRepository.GetAboDhabiTourismReport. The constructors hide most of the base form's
 * toolbar buttons, and the date-range constructor sets IsView. The Load handler wires the input
 * handlers and then fills the grid once. After that, clicking btnFrom, btnTo, lbFrom or lbTo
 * reloads the grid, first pulling the from-date back to the to-date if it is later. The up and
 * down buttons scroll the grid by nine rows.
 */
using ZENMETOR.Util;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using POPs.ETC;
using DorteRel;
using DorteRel.Repositories;
using DorteRel.Helper;
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
namespace POPs.OPERATING.Reports
{
   public partial class F_REP_ABU_DHABI_ETOURISM : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Set only by the date-range constructor; when true, the Load handler skips InitNowDate,
        /// so the dates written into lbFrom and lbTo stay as the range LoadGrid reads.
        /// </summary>
        private bool IsView;

        public F_REP_ABU_DHABI_ETOURISM()
        {
            InitializeComponent();
            // SendToBack moves pnlCenter to the back of the z-order, so base-form panels that
            // overlap it, such as pnTop and pnRight, are drawn above the grid.
            pnlCenter.SendToBack();
            this.VisiblePanel(true,true,true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            this.btnExcel.Visible = false;
            this.btnSendEmail.Visible = false;
            this.chkGraphicChart.Visible = false;
            pnTop.Visible = true;
            this.CanTimeSelected = true;
            this.btnRefresh.Visible = false;
            this.btnSelectColumns.Visible = true;
        }
        /// <summary>
        /// Chaining to this() runs the full button setup first. The dates are stored as short date
        /// strings in the current culture, the same text that LoadGrid passes to the repository and
        /// btnRefresh_MouseClick parses back.
        /// </summary>
        public F_REP_ABU_DHABI_ETOURISM(DateTime from, DateTime to):this()
        {
            IsView = true;
            lbFrom.Text = from.ToShortDateString();
            lbTo.Text = to.ToShortDateString();
        }
        private void F_REP_ABU_DHABI_ETOURISM_Load(object sender, EventArgs e)
        {
            // The order matters: the dates must be final before LoadGrid reads lbFrom and lbTo.
            if (! IsView)
                InitNowDate();
            this.BtnEventList();
            this.LoadGrid();

        }

        /// <summary>
        /// Routes presses on both date buttons and both date labels to btnRefresh_MouseClick, so
        /// any date interaction reloads the report.
        /// </summary>
        private void BtnEventList()
        {
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }
        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, null);
        }

        /// <summary>
        /// Each call rebuilds the grid from a fresh query. Revenue columns are parsed with
        /// str2float and reformatted with Util.GetPriceFormat, while the other columns are copied
        /// as text. Any exception is shown in a message box, which can leave the grid partly
        /// filled.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // Truncating to one row keeps only the header row from the designer and drops the
                // previous result, so an empty table leaves just the header.
                grdReport.Rows.Count = 1;
                DataTable dt = ReportsRepository.GetAboDhabiTourismReport(lbFrom.Text, lbTo.Text);
                // Status is looked up by name, so it must exist in the designer's ColumnInfo
                // resource.
                this.grdReport.Cols["Status"].ImageAlign = ImageAlignEnum.CenterCenter;

                foreach (DataRow r in dt.Rows)
                {
                    Row row = grdReport.Rows.Add();
                    // A database null comes back from the DataRow indexer as DBNull rather than
                    // null, and its ToString gives an empty string, so such cells end up blank.
                    row["HDATE"] = r["HDATE"]?.ToString();
                    row["GroupId"] = r["GroupId"]?.ToString();
                    row["BreakFastFoodRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["BreakFastFoodRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["LunchFoodRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["LunchFoodRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["DinnerFoodRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["DinnerFoodRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["BreakFastAlcoholRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["BreakFastAlcoholRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["LunchAlcoholRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["LunchAlcoholRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["DinnerAlcoholRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["DinnerAlcoholRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["BreakFastNonAlcoholRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["BreakFastNonAlcoholRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["LunchNonAlcoholRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["LunchNonAlcoholRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["DinnerNonAlcoholRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["DinnerNonAlcoholRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["BreakFastOtherRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["BreakFastOtherRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["LunchOtherRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["LunchOtherRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["DinnerOtherRevenue"] = ZENMETOR.Util.clsUtil.str2float(r["DinnerOtherRevenue"]?.ToString()).ToString(Util.GetPriceFormat());
                    row["TotalSettled"] = r["TotalSettled"]?.ToString();
                    row["CardSettled"] = r["CardSettled"]?.ToString();
                    row["TotalBreakfastGuests"] = r["TotalBreakfastGuests"]?.ToString();
                    row["TotalLunchGuests"] = r["TotalLunchGuests"]?.ToString();
                    row["TotalDinnerGuests"] = r["TotalDinnerGuests"]?.ToString();
                    row["DwellTime"] = r["DwellTime"]?.ToString();
                    row["UploadTime"] = r["UploadTime"]?.ToString();
                    // The cell text is cleared so only the icon shows. A Status of exactly "1"
                    // gets the correct icon; anything else, including an empty value, gets the
                    // warning icon.
                    row["Status"] = null;
                    var cellValueImage = r["Status"]?.ToString() == "1" ? IconResource.correct : IconResource.warning;
                    grdReport.SetCellImage(row.Index, grdReport.Cols.IndexOf("Status"), cellValueImage);

                }

                MenuUtil.InitGridHeaderColumnsCaption(grdReport);
                // Sorting is switched from the designer's None to Free only after the rows are in
                // place.
                grdReport.AllowSorting = AllowSortingEnum.Free;

                // Display formats are set on the columns after filling, so they apply to every row
                // just added.
                grdReport.Cols["BreakFastFoodRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["LunchFoodRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["DinnerFoodRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["BreakFastAlcoholRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["LunchAlcoholRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["DinnerAlcoholRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["BreakFastNonAlcoholRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["LunchNonAlcoholRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["DinnerNonAlcoholRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["BreakFastOtherRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["LunchOtherRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["DinnerOtherRevenue"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["TotalSettled"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["CardSettled"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["TotalBreakfastGuests"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["TotalLunchGuests"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["TotalDinnerGuests"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);
                grdReport.Cols["DwellTime"].Format = grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.NUMBER_02);

                grdReport.AutoSizeCols();

                grdReport.Redraw = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If the from-date is later than the to-date, it is set to the to-date before
            // reloading. For example, from 10 May and to 8 May both become 8 May, giving a one-day
            // range.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }
        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Moves the first visible row down by nine, paging through the grid. btnUp_MouseClick
            // undoes this with the same step.
            grdReport.TopRow += 9;
        }
        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow -= 9;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form was opened with ShowDialog, setting DialogResult closes it and returns
            // Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
