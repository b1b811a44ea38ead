/*
 * Lists invoices with their e-invoice reporting state for the date range in lbFrom and lbTo and
 * lets the user push one selected invoice. LoadGrid is the single loader: it asks
 * ReportsRepository.REP_MRAEINVOICE for rows, fills grdReport and stores each source DataRow in
 * the grid row's UserData. The selection-change, Send and double-click handlers read ReportStatus
 * back from that stored DataRow, so they see the state as of the last load. The date controls, the
 * not-reported filter and a successful push all rebuild the grid through LoadGrid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Models.EInvoice.KSA;
using POPs;
using POPs.ETC;
using DorteRel.Helper;
using DorteRel.Repositories;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using ZENMETOR.Util;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_MRAEINVOICE : F_BASE
    {
        #region Variables Declaration

        private IContainer components;

        private PBIconButton btnClose;

        private POSLabel lblTitle;


        private POSPanel pnlCenter;
        private Panel pnlTopLine;
        private POSLabel label17;
        private PBIconCheckedButton chkNotReportedOnly;
        private POSGrid grdReport;
        private PBBImgButton btnSend;

        #endregion

        #region Event Handler

        /// <summary>
        /// Hides the inherited toolbar buttons this report does not offer; btnUp, btnDown and
        /// btnKeyboard stay visible.
        /// </summary>
        public F_REP_MRAEINVOICE()
        {
            InitializeComponent();
            this.btnSave.Visible = false;
            this.btnExcel.Visible = false;
            this.btnSendEmail.Visible = false;
            this.chkGraphicChart.Visible = false;
            this.btnPrint.Visible = false;
            this.CanTimeSelected = false;
            this.btnSelectColumns.Visible = false;
        }

        /// <summary>
        /// LoadGrid reads lbFrom and lbTo, so it runs after InitNowDate. The date and scroll
        /// handlers are attached only after this first load.
        /// </summary>
        private void F_REP_EXPENSES_Load(object sender, EventArgs e)
        {
            InitNowDate();

            LoadGrid();

            BtnEventList();

        }
        #endregion

        /// <summary>
        /// Each call adds another subscription, so this must run once per form; it is called only
        /// from the Load handler. All four date controls share one refresh handler.
        /// </summary>
        private void BtnEventList()
        {
            btnUp.MouseClick += btnUp_MouseClick;
            btnDown.MouseClick += btnDown_MouseClick;
            btnFrom.MouseClick += btnRefresh_MouseClick;
            btnTo.MouseClick += btnRefresh_MouseClick;
            lbTo.MouseClick += btnRefresh_MouseClick;
            lbFrom.MouseClick += btnRefresh_MouseClick;
        }

        /// <summary>
        /// Keeps the range ordered: when From is later than To, From is set to To, so the range
        /// becomes that single day, before reloading.
        /// </summary>
        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
            {
                lbFrom.Text = lbTo.Text;
            }

            LoadGrid();
        }

        private void LoadGrid()
        {
            try
            {
                grdReport.Redraw = false;
                // Resets the grid to just its header row (row 0) before refilling.
                grdReport.Rows.Count = 1;

                DataTable rep = ReportsRepository.REP_MRAEINVOICE(lbFrom.Text, lbTo.Text, chkNotReportedOnly.Checked);
                foreach (DataRow dr in rep.Rows)
                {
                    // ReportStatus arrives as text and is parsed to an int, then cast. Values that
                    // match none of the cases below get the warning icon.
                    ReportingStatusEnum status = (ReportingStatusEnum)clsUtil.str2int32(dr["ReportStatus"].ToString());
                    // True only when the value's text is exactly "True", so DBNull, "False" or any
                    // other text shows the warning icon.
                    var isStatusOk = dr["Status"]?.ToString() == Boolean.TrueString;
                    Row row = grdReport.Rows.Add();
                    row["invoiceIdentifier"] = dr["InvoiceIdentifier"].ToString();
                    row["counter"] = dr["Counter"].ToString();
                    row["previousNoteHash"] = dr["PreviousNoteHash"].ToString();
                    row["CheckNumber"] = dr["CHECK_LINK"].ToString();
                    row["RefNumber"] = dr["RefNumber"].ToString();
                    row["TicketNumber"] = dr["TicketNumber"].ToString();
                    row["invoicePortalId"] = dr["InvoicePortalId"].ToString();
                    // These two cells carry only the icons set after the switch, so their text is
                    // cleared.
                    row["Reported"] = null;
                    row["Status"] = null;
                    // The timestamp is shown only for Reported rows; every other status shows "-".
                    row["ReportedDateTime"] = status == ReportingStatusEnum.Reported ? dr["StatusChangedAt"].ToString() : "-";
                    row["Errors"] = dr["Errors"].ToString();

                    Image img = null;
                    switch (status)
                    {
                        case ReportingStatusEnum.None: img = IconResource.wating; break;
                        case ReportingStatusEnum.Reported: img = IconResource.correct; break;
                        case ReportingStatusEnum.Retry: img = IconResource.busy; break;
                        default: img = IconResource.warning; break;
                    }

                    grdReport.SetCellImage(row.Index, grdReport.Cols.IndexOf("Reported"), img);
                    grdReport.SetCellImage(row.Index, grdReport.Cols.IndexOf("Status"), isStatusOk ? IconResource.correct : IconResource.warning);
                    // The DataRow kept here is what the selection, Send and double-click handlers
                    // read later.
                    row.UserData = dr;
                    row.HeightDisplay = 35;
                }

                // Redraw was switched off so adding rows does not repaint each time; columns are
                // sized to the new content before painting resumes.
                grdReport.AutoSizeCols();
                grdReport.Redraw = true;
            }
            catch (Exception ex)
            {
                // The error is written to the log and a generic dialog is shown; rows added before
                // the failure remain in the grid.
                clsUtil.writeerrlog(ex.ToString(), true);
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            // The file name is message 6278 plus the current time formatted yyyyMMddHHmm, and the
            // From and To label texts are passed along.
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6278") + "_" + System.DateTime.Now.ToString("yyyyMMddHHmm"), true, clsConfig.getmsg("6278"), lbFrom.Text, lbTo.Text, false);
            return;
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            // Scrolls the grid nine rows per click; btnDown moves the same distance the other way.
            grdReport.TopRow = grdReport.TopRow - 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow = grdReport.TopRow + 9;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void grdReport_SelChange(object sender, EventArgs e)
        {
            // Row 0 is the header, so only data rows within the current row count are checked.
            if (grdReport.Row > 0 && grdReport.Rows.Count > grdReport.Row)
            {
                DataRow dataRow = grdReport.Rows[grdReport.Row].UserData as DataRow;
                if (dataRow != null)
                {
                    var status = (ReportingStatusEnum)clsUtil.str2int32(dataRow["ReportStatus"].ToString());
                    // Send is enabled only for Ready and Retry. If the row has no DataRow, the
                    // button keeps its previous state.
                    switch (status)
                    {
                        case ReportingStatusEnum.None:
                            btnSend.Enabled = false;
                            break;
                        case ReportingStatusEnum.Reported:
                            btnSend.Enabled = false;
                            break;
                        case ReportingStatusEnum.Ready:
                            btnSend.Enabled = true;
                            break;
                        case ReportingStatusEnum.Retry:
                            btnSend.Enabled = true;
                            break;
                        default:
                            btnSend.Enabled = false;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Because the push is awaited inside the try, a failing PushInvoice is logged and shown as
        /// an error instead of escaping this async void handler.
        /// </summary>
        private async void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdReport.Row > 0 && grdReport.Rows.Count > grdReport.Row)
                {
                    DataRow dataRow = grdReport.Rows[grdReport.Row].UserData as DataRow;
                    if (dataRow != null)
                    {
                        var status = (ReportingStatusEnum)clsUtil.str2int32(dataRow["ReportStatus"].ToString());
                        // Retry rows need a Yes on confirmation message 8615 before they are
                        // pushed again; No leaves everything unchanged.
                        if (status == ReportingStatusEnum.Retry)
                        {
                            if(!UTIL.PME_Common.ShowYesNoDialog(8615))
                            {
                                return;
                            }
                        }

                        if (status == ReportingStatusEnum.Ready || status == ReportingStatusEnum.Retry)
                        {
                            // The invoice is identified by its HDATE and HNO columns together with
                            // the POS id. The reload afterwards shows the new status.
                            await DorteRel.Helper.MRAEInvoiceUtils.PushInvoice(dataRow["HDATE"].ToString(), dataRow["HNO"].ToString(), clsUtil.getposid());
                            LoadGrid();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                UTIL.PME_Common.ShowErrorOccurredDialog();
            }
        }

        /// <summary>
        /// The checkbox state is passed to the repository as a filter, so every toggle runs a fresh
        /// query.
        /// </summary>
        private void chkNotReportedOnly_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void grdReport_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (grdReport.Row > 0 && grdReport.Rows.Count > grdReport.Row)
                {
                    DataRow dataRow = grdReport.Rows[grdReport.Row].UserData as DataRow;
                    if (dataRow != null)
                    {
                        // Error text is shown only for rows that are not yet Reported and have a
                        // non-blank Errors value. Other double-clicks do nothing.
                        if(clsUtil.str2int32(dataRow["ReportStatus"].ToString()) != (int)ReportingStatusEnum.Reported && !string.IsNullOrWhiteSpace(dataRow["Errors"].ToString()))
                        {
                            UTIL.PME_Common.ShowMessageDialog(dataRow["Errors"].ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
        }
    }
}
