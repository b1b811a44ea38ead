/*
 * Shows pay in/out log entries as a two-level tree in grdReport. Changes to the date labels, the
 * two pay checkboxes or the combo all go through DateCompare, which fixes the date range and then
 * calls LoadGrid. LoadGrid gets a DataSet from the repository. Its first table supplies the
 * top-level rows and its second table supplies the child rows. Click handlers for the base form's
 * buttons and labels are attached once in Load by BtnEventList. The designer attaches the
 * checkbox, combo and close handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using POPs.ETC;

using ZENMETOR.Util;

using POPs.UTIL;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_PAYINOUT_LOGS : POPs.ETC.F_BASE
    {
        /// <summary>
        /// Dispose disposes this container only when it is not null; nothing in this class assigns
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private POSLabel label1;

        /// <summary>
        /// Hides the print, save and chart buttons and turns on time selection for this report.
        /// </summary>
        public F_REP_PAYINOUT_LOGS()
        {
            InitializeComponent();
            pnlCenter.SendToBack();
            VisiblePanel(true, true, true);

            btnPrint.Visible = false;
            btnSave.Visible = false;
            chkGraphicChart.Visible = false;

            CanTimeSelected = true;
            btnSelectColumns.Visible = true;
        }

        /// <summary>
        /// Setting SelectedIndex to 0 raises cmbSTATUS_SelectedIndexChanged if the index actually
        /// changes, and that runs the first DateCompare and LoadGrid.
        /// </summary>
        private void F_REP_PAYINOUT_LOGS_Load(object sender, EventArgs e)
        {
            this.InitNowDate();
            cmbSTATUS.SelectedIndex = 0;
            this.BtnEventList();

        }

        /// <summary>
        /// Each call adds another subscription to every handler, so a second call would run each
        /// click twice; only Load calls it.
        /// </summary>
        private void BtnEventList()
        {
            btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);

            btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);

            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);

            btnSendEmail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendEmail_MouseClick);

            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);

            btnSelectColumns.MouseClick += new MouseEventHandler(btnSelectColumns_MouseClick);
        }

        private void btnSelectColumns_MouseClick(object sender, MouseEventArgs e)
        {
            SelectColumnsToShow(grdReport, null);
        }

        private void btnSendEmail_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is message 7065 with "/" turned into "_", then an underscore and a
            // twelve-digit yyyyMMddHHmm timestamp.
            ReportEmailButton.OpenEmailDialog($"{clsConfig.getmsg("7065").Replace("/", "_")}_{System.DateTime.Now.ToString("yyyyMMddHHmm")}", this.grdReport, clsConfig.getmsg("7065"),
                this.lbFrom.Text, this.lbTo.Text, false);
        }

        /// <summary>
        /// The grid is rebuilt from scratch on every call. Any exception is shown in a message box
        /// instead of being passed on.
        /// </summary>
        private void LoadGrid()
        {
            try
            {
                // Cuts the grid back to its single fixed header row, so the grid is left empty
                // when both checkboxes are off and no query runs.
                this.grdReport.Rows.Count = 1;
                if (!chkPayIn.Checked && !chkPayOut.Checked)
                    return;

                var ds = DorteRel.Repositories.ReportsRepository.REP_PayInOutLogs(this.lbFrom.Text, this.lbTo.Text, chkPayIn.Checked, chkPayOut.Checked, cmbSTATUS.Text, false, TimeSelected);

                grdReport.Tree.Style = TreeStyleFlags.Simple;
                int treeColumnIndex = grdReport.Cols.IndexOf("TREE");
                // Uses column 0 as the tree column when no column named "TREE" exists.
                grdReport.Tree.Column = treeColumnIndex >= 0 ? treeColumnIndex : 0;

                // Gray background with bold white text marks the top-level rows from the first
                // table.
                var gtStyle = grdReport.Styles.Add("GrandTotal");
                gtStyle.BackColor = Color.Gray;
                gtStyle.ForeColor = Color.White;
                gtStyle.Font = new Font(grdReport.Font, FontStyle.Bold);

                // Painting is paused while rows are added; the catch below turns it back on after
                // an exception.
                grdReport.Redraw = false;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var tRow = grdReport.Rows.Add();
                    tRow.Style = grdReport.Styles["GrandTotal"];

                    tRow["Date"] = clsUtil.str2datetime(row["HDATE"].ToString()).ToShortDateString();
                    tRow["DatePlaced"] = row["REGDATE"].ToString();

                    tRow["Pos"] = row["COUNTER"].ToString();
                    tRow["Classification"] = row["CTYPE"].ToString();
                    tRow["AccName"] = row["ACCOUNT_NAME"].ToString();
                    // The amount is parsed as text and then reformatted with the shared price
                    // format.
                    tRow["Amount"] = clsUtil.str2float(row["AMT"].ToString(), false).ToString(PME_Common.PriceFormat);
                    tRow["PlacedBy"] = row["EMP"].ToString();
                    tRow["Note"] = row["REMA"].ToString();


                    // A child row belongs to a top-level row when both HDATE and HNO match as
                    // text. SNO is also sorted as text, so "10" comes before "2".
                    foreach (DataRow dr in ds.Tables[1].Rows.OfType<DataRow>().Where(m => m["HDATE"].ToString() == row["HDATE"].ToString() && m["HNO"].ToString() == row["HNO"].ToString()).OrderBy(m => m["SNO"].ToString()))
                    {
                        var dRow = grdReport.Rows.Add();

                        dRow["Date"] = clsUtil.str2datetime(dr["HDATE"].ToString()).ToShortDateString();
                        dRow["DatePlaced"] = dr["REGDATE"].ToString();

                        dRow["Pos"] = dr["COUNTER"].ToString();
                        dRow["Classification"] = dr["CTYPE"].ToString();
                        dRow["AccName"] = dr["ACCOUNT_NAME"].ToString();
                        dRow["Amount"] = clsUtil.str2float(dr["AMT"].ToString(), false).ToString(PME_Common.PriceFormat);
                        dRow["PlacedBy"] = dr["EMP"].ToString();
                        dRow["Note"] = dr["REMA"].ToString();

                        // Child rows sit at level 1 and start collapsed.
                        dRow.IsNode = true;
                        dRow.Node.Level = 1;
                        dRow.Node.Expanded = false;
                    }

                    // The top-level row is set up as a level-0 node after its children are added.
                    // It is collapsed, so its details stay hidden until the user expands it.
                    tRow.IsNode = true;
                    tRow.Node.Level = 0;
                    tRow.Node.Expanded = false;
                }

                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                grdReport.Redraw = true;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            DateCompare();
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            // Each click scrolls the view by 25 rows.
            grdReport.TopRow += 25; //다운
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow -= 25; //업
        }

        private void cmbSTATUS_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateCompare();
        }

        /// <summary>
        /// Setting DialogResult closes the form when it was opened with ShowDialog.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Both labels are parsed with DateTime.Parse outside LoadGrid's try block, so text that
        /// does not parse throws here. If From is later than To, From is set to To, so the range
        /// becomes a single day.
        /// </summary>
        private void DateCompare()
        {
            int value = DateTime.Compare(DateTime.Parse(this.lbFrom.Text), DateTime.Parse(this.lbTo.Text));
            if (value > 0)
                this.lbFrom.Text = this.lbTo.Text;

            LoadGrid();
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // This file name turns "/" into " _" (a space and an underscore), unlike the email
            // name.
            MenuUtil.SaveGridToFiles(this.grdReport, clsConfig.getmsg("7065").Replace("/", " _") + "_" + System.DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("7065"),
                this.lbFrom.Text, this.lbTo.Text, false, null, false, false, false);
        }

        /// <summary>
        /// Both pay checkboxes share this handler and reload through DateCompare.
        /// </summary>
        private void chkPay_CheckedChanged(object sender, EventArgs e)
        {
            btnRefresh_MouseClick(null, null);
        }
    }
}
