/*
 * Shows a grid of per-restaurant daily sales, settled totals, upload time and an upload-status
 * icon for the date range held in the lbFrom and lbTo labels. The constructor hides most base-form
 * buttons, the Load handler wires clicks and fills the grid, and every date click reloads it
 * through LoadGrid. LoadGrid queries ReportsRepository with the label text, rebuilds the rows,
 * then sets captions, sorting and number formats.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.ETC;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using DorteRel.Repositories;
using C1.Win.C1FlexGrid;
using System.Resources;
using System.Linq;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_BAHRAIN_ETOURISM : F_BASE
    {
        public F_REP_BAHRAIN_ETOURISM()
        {
            InitializeComponent();
            this.pnlCenter.SendToBack();
            VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            this.btnExcel.Visible = false;
            this.btnSendEmail.Visible = false;
            this.chkGraphicChart.Visible = false;
            this.pnTop.Visible = true;
            CanTimeSelected = true;
            this.btnRefresh.Visible = false;
            this.btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// Runs the parameterless constructor first, then fills the grid from the given dates; Load
        /// will call LoadGrid again after InitNowDate.
        /// </summary>
        public F_REP_BAHRAIN_ETOURISM(DateTime from, DateTime to) : this()
        {
            lbFrom.Text = from.ToShortDateString();
            lbTo.Text = to.ToShortDateString();
            LoadGrid();
        }

        private void F_REP_BAHRAIN_ETOURISM_Load(object sender, EventArgs e)
        {
            InitNowDate();
            BtnEventList();
            LoadGrid();
        }

        /// <summary>
        /// The designer wires only btnClose and Load, so the date, scroll and column-chooser clicks
        /// are hooked up here.
        /// </summary>
        private void BtnEventList()
        {
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
            btnSelectColumns.MouseClick += this.btnSelectColumns_MouseClick;
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectColumnsToShow(this.grdReport, null);
        }

        private void LoadGrid()
        {
            try
            {
                // Keeps only the header row, dropping rows from the previous load before
                // refilling.
                grdReport.Rows.Count = 1;
                DataTable dt = ReportsRepository.GetBahrainTourismReport(lbFrom.Text, lbTo.Text);

                this.grdReport.Cols["Status"].ImageAlign = ImageAlignEnum.CenterCenter;


                foreach (DataRow dr in dt.Rows)
                {
                    Row item = this.grdReport.Rows.Add();
                    item["HDATE"] = dr["HDATE"]?.ToString();
                    item["RestaurantId"] = dr["RestaurantId"]?.ToString();
                    item["TotalSales"] = dr["TotalSales"]?.ToString();
                    item["TotalSettled"] = dr["TotalSettled"]?.ToString();
                    item["UploadTime"] = dr["UploadTime"]?.ToString();
                    // The cell value is cleared so the Status column shows only the icon set
                    // below.
                    item["Status"] = null;
                    var image = dr["Status"]?.ToString() == "1" ? IconResource.correct : IconResource.warning; //"0" or NULL or ""
                    this.grdReport.SetCellImage(item.Index, this.grdReport.Cols.IndexOf("Status"), image);
                }

                // Captions, single-column sorting and formats are applied after the rows exist,
                // and the designer starts with sorting off.
                MenuUtil.InitGridHeaderColumnsCaption(this.grdReport);

                this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
                this.grdReport.Cols["TotalSales"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Int_Hundred);
                this.grdReport.Cols["TotalSettled"].Format = this.grdReport.SetGrid_ColFormat(POSGrid.GridFormatID.Int_Hundred);
                this.grdReport.AutoSizeCols();
                this.grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // If From is later than To, From is set to To, so From 5th and To 3rd become both 3rd.
            // Parsing relies on the labels holding dates in the current culture.
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }
            LoadGrid();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click scrolls the grid nine rows; btnUp goes back nine.
            this.grdReport.TopRow += 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdReport.TopRow -= 9;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }
    }
}
