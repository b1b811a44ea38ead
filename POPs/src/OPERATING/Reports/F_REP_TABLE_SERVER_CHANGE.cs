/*
 * Builds a report of table server changes for the period in lbFrom and lbTo plus TimeSelected. The
 * repository returns a DataTable, and LoadGrid copies it row by row into grdReport, then sets up
 * sorting and tree lines. On Load, InitNowDate runs, mouse handlers are attached to the inherited
 * buttons, and the grid is filled once. Clicking the From/To buttons or labels reloads the grid.
 * Excel and email export reuse the filled grid under a name built from message 6973.
 */
using POPs.ETC;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_TABLE_SERVER_CHANGE : F_BASE
    {
        private IContainer components = null;

        public F_REP_TABLE_SERVER_CHANGE()
        {
            this.InitializeComponent();
            // pnlCenter overlaps the inherited pnTop and pnRight, so it goes to the back to keep
            // them visible above the grid.
            this.pnlCenter.SendToBack();
            this.VisiblePanel(true, true, true);
            this.btnPrint.Visible = false;
            this.btnSave.Visible = false;
            this.chkGraphicChart.Visible = false;
            this.CanTimeSelected = true;
            this.btnSelectColumns.Visible = true;
        }

        private void F_REP_TABLE_SERVER_CHANGE_Load(object sender, EventArgs e)
        {
            // InitNowDate runs before LoadGrid because LoadGrid reads the range from lbFrom and
            // lbTo.
            this.InitNowDate();        
            this.BtnEventList();
            this.LoadGrid();
        }

        private void BtnEventList()
        {
            this.btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);   
            this.btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);
            this.btnExcel.MouseClick += new MouseEventHandler(btnExcel_MouseClick);
            this.btnSendEmail.MouseClick += new MouseEventHandler(btnSendEmail_MouseClick);
            // The designer hides btnRefresh, so clicking any of these four range controls is what
            // reloads the report.
            this.btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            this.btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            this.SelectColumnsToShow(this.grdReport, null);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            string fileName = ZENMETOR.Util.clsConfig.getmsg("6973").Replace("/", " ");
            // The title keeps spaces where "/" was, but the attachment name uses "_" and appends a
            // 12-digit year-to-minute stamp.
            ReportEmailButton.OpenEmailDialog(ZENMETOR.Util.clsConfig.getmsg("6973").Replace("/", "_") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), this.grdReport, fileName, this.lbFrom.Text, this.lbTo.Text, false);
        }

        private void LoadGrid()
        {
            try
            {
                DataTable dt = DorteRel.Repositories.ReportsRepository.REP_TABLE_SERVER_CHANGE(this.lbFrom.Text, this.lbTo.Text, this.TimeSelected);

                // Setting the count to 1 keeps only the header row, so each reload replaces the
                // data rows instead of adding to them.
                this.grdReport.Rows.Count = 1;


                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        C1.Win.C1FlexGrid.Row row = this.grdReport.Rows.Add();

                        row["Name"] = dr["NAME"]?.ToString();
                        // EndDate is parsed with str2datetime and shown as a short date. RegDate
                        // is copied as the raw string.
                        row["EndDate"] = ZENMETOR.Util.clsUtil.str2datetime(dr["EndDate"]?.ToString()).ToShortDateString();                        
                        row["PreviousServer"] = dr["PreviousServer"]?.ToString();
                        row["NewServer"] = dr["NewServer"]?.ToString();
                        row["RegEmp"] = dr["RegEmp"]?.ToString();
                        row["RegDate"] = dr["RegDate"]?.ToString();            

                        // The source DataRow stays attached to the grid row through UserData.
                        row.UserData = dr;
                    }
                }


                MenuUtil.InitGridHeaderColumnsCaption(this.grdReport);

                this.grdReport.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn;
                // Tree lines hang on column 1. Subtotal with Clear removes any subtotal rows and
                // adds none.
                this.grdReport.Tree.Column = 1;
                this.grdReport.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Lines | C1.Win.C1FlexGrid.TreeStyleFlags.Symbols;
                this.grdReport.SubtotalPosition = C1.Win.C1FlexGrid.SubtotalPositionEnum.BelowData;
                this.grdReport.Subtotal(C1.Win.C1FlexGrid.AggregateEnum.Clear);

                this.grdReport.ExtendLastCol = true;
                this.grdReport.Redraw = true;
            }
            catch (System.Exception ex)
            {
                // Errors only show a message box, and since the rows were cleared first, the grid
                // may be left partly filled.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {                         
           this.LoadGrid();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click scrolls by a fixed 9 rows, and btnUp below moves back by the same step.
            this.grdReport.TopRow = this.grdReport.TopRow + 9;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            this.grdReport.TopRow = this.grdReport.TopRow - 9;
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            string fileName = ZENMETOR.Util.clsConfig.getmsg("6973").Replace("/", " ");
            MenuUtil.SaveGridToFiles(this.grdReport, fileName + "_" + DateTime.Now.ToString("yyyyMMddHHmm"), true, fileName, this.lbFrom.Text, this.lbTo.Text, false, (List<C1.Win.C1FlexGrid.CellRange>)null, false, false, false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.LoadGrid();
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it is non-null and disposing is true, and the base
            // form is disposed either way.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
