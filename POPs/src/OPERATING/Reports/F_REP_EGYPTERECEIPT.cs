/*
 * Lists the e-invoice receipts for the chosen date range, shows the submission and validation
 * state of each as icons, and lets the user resend a failed receipt or inspect it. On load the
 * form prepares the date range, fills the grid, and then wires the scroll and refresh handlers.
 * Refresh clicks and the not-reported toggle all rebuild the grid through LoadGrid. LoadGrid keeps
 * the fetched table in _dt. Send and double-click read _dt by position, so grid row n matches
 * table row n-1 because grid row 0 is the header.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using POPs.ETC;
using PrinoVio;
using POPs.UTIL;
using DorteRel.Repositories;
using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.CheckedButtons;
using Models.EInvoice.KSA;
using Models;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_EGYPTERECEIPT : F_BASE
    {
        /// <summary>
        /// Last table returned by LoadGrid, read by position in btnSend_Click and
        /// grdReport_DoubleClick.
        /// </summary>
        private DataTable _dt;
        public F_REP_EGYPTERECEIPT()
        {
            InitializeComponent();
            // Of the inherited report buttons, only refresh stays visible and the others are
            // hidden.
            btnRefresh.Visible = true;
            this.btnSave.Visible = false;
            this.btnExcel.Visible = false;
            btnSendEmail.Visible = false;
            chkGraphicChart.Visible = false;
            this.btnPrint.Visible = false;
            this.CanTimeSelected = false;
            this.btnSelectColumns.Visible = false;

            grdReport.AutoClipboard = true;
        }

        private void F_REP_EXPENSES_Load(object sender, EventArgs e)
        {
            // LoadGrid reads lbFrom and lbTo, so any date setup has to happen before it.
            InitNowDate();
            LoadGrid();

            // The handlers are added here rather than in the constructor, and each call adds them
            // again, so this must run only once.
            BtnEventList();
        }
        private void BtnEventList()
        {
            btnUp.MouseClick += new MouseEventHandler(btnUp_MouseClick);
            btnDown.MouseClick += new MouseEventHandler(btnDown_MouseClick);

            // Clicking the from or to button or label reloads the grid through the same handler as
            // refresh.
            btnFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbTo.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            lbFrom.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
            btnRefresh.MouseClick += new MouseEventHandler(btnRefresh_MouseClick);
        }

        private void btnRefresh_MouseClick(object sender, MouseEventArgs e)
        {
            // A reversed range is collapsed onto the end date: from the 10th to the 5th becomes
            // the 5th to the 5th. DateTime.Parse throws if either label is not a date.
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
                // Keeps only the header row so the rows of any earlier load are discarded before
                // new ones are added.
                grdReport.Rows.Count = 1;
                DataTable dt = ReportsRepository.REP_EGYPTEINVOICE(lbFrom.Text, lbTo.Text, chkNotReportedOnly.Checked);
                _dt = dt;
                foreach (DataRow dRow in dt.Rows)
                {
                    // Statuses arrive as numeric text and are cast to the enum. Values with no
                    // matching case fall to the default icon.
                    var reportStatus = (ReportingStatusEnum)clsUtil.str2int32(dRow["ReportStatus"].ToString());
                    var validationStatus = (ReportingStatusEnum)clsUtil.str2int32(dRow["ValidationStatus"].ToString());

                    Row gRow = grdReport.Rows.Add();
                    gRow["CheckNumber"] = dRow["CHECK_LINK"].ToString();
                    // A database null is DBNull rather than null, so ToString yields empty text
                    // here.
                    gRow["EPortalRefNumber"] = dRow["UUID"]?.ToString();
                    gRow["EPortalSubmissionUUID"] = dRow["ePortalSubmissionUUID"]?.ToString();
                    gRow["RefNumber"] = dRow["RefNumber"].ToString();
                    gRow["TicketNumber"] = dRow["TicketNumber"].ToString();
                    // These two cells carry no text; the icons set below are what the user sees.
                    gRow["Reported"] = null;
                    gRow["ValidationStatus"] = null;
                    gRow["_Errors"] = dRow["Errors"]?.ToString();
                    // The date shows only for reported receipts; every other state shows "-".
                    gRow["ReportedDateTime"] = reportStatus == ReportingStatusEnum.Reported ? dRow["StatusChangedAt"].ToString() : "-";
                    gRow["Hdate"] = dRow["Hdate"];
                    gRow["Hno"] = dRow["Hno"];

                    Image img = null;
                    // Any status not listed, including Error, gets the warning icon.
                    switch (reportStatus)
                    {
                        case ReportingStatusEnum.WaitingAcceptance:
                            img = IconResource.wating;
                            break;
                        case ReportingStatusEnum.Reported:
                            img = IconResource.correct;
                            break;
                        case ReportingStatusEnum.ValidatedWithWarnings:
                            img = IconResource.busy;
                            break;
                        default:
                            img = IconResource.warning;
                            break;
                    }

                    Image img2 = null;
                    switch (validationStatus)
                    {
                        case ReportingStatusEnum.WaitingAcceptance:
                            img2 = IconResource.wating;
                            break;
                        case ReportingStatusEnum.Reported:
                            img2 = IconResource.correct;
                            break;
                        case ReportingStatusEnum.ValidatedWithWarnings:
                            img2 = IconResource.busy;
                            break;
                        default:
                            img2 = IconResource.warning;
                            break;
                    }

                    grdReport.SetCellImage(gRow.Index, grdReport.Cols.IndexOf("Reported"), img);
                    grdReport.SetCellImage(gRow.Index, grdReport.Cols.IndexOf("ValidationStatus"), img2);
                    // Keeps the source row so SelChange can read its statuses directly.
                    gRow.UserData = dRow;
                    gRow.HeightDisplay = 35;
                }
                grdReport.Redraw = true;
            }
            catch (Exception e)
            {
                // On failure the error is logged and a generic dialog shown; rows added before the
                // failure stay in the grid.
                clsUtil.writeerrlog(e.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void btnExcel_MouseClick(object sender, MouseEventArgs e)
        {
            MenuUtil.SaveGridToFiles(grdReport, clsConfig.getmsg("6278") + "_" + DateTime.Now.ToString("yyyyMMddHHmm"),
                true, clsConfig.getmsg("6278"), lbFrom.Text, lbTo.Text, false);
        }

        private void btnUp_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow -= 9;
        }

        private void btnDown_MouseClick(object sender, MouseEventArgs e)
        {
            grdReport.TopRow += 9;
        }

        private void btnClose_Click(object sender, EventArgs re)
        {
            // With a modal form, setting DialogResult closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void grdReport_SelChange(object sender, EventArgs e)
        {
            // Row 0 is the header, and the upper check keeps the index inside the grid.
            if (grdReport.Row > 0 && grdReport.Rows.Count > grdReport.Row)
            {
                if (grdReport.Rows[grdReport.Row].UserData is DataRow dr)
                {
                    var reportStatus = (ReportingStatusEnum)clsUtil.str2int32(dr["ReportStatus"].ToString());
                    var validationStatus = (ReportingStatusEnum)clsUtil.str2int32(dr["ValidationStatus"].ToString());

                    // Send is enabled only when either the submission or the validation status is
                    // Error.
                    btnSend.Enabled = reportStatus == ReportingStatusEnum.Error || validationStatus == ReportingStatusEnum.Error;
                    return;
                }
            }
            // Send stays disabled when no data row with a source DataRow is selected.
            btnSend.Enabled = false;
        }

        private void chkNotReportedOnly_CheckedChanged(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Maps the grid row to its _dt row; the header gives -1 and stops here.
            int rowIndex = grdReport.Row - 1;
            if (rowIndex < 0)
            {
                return;
            }

            string checkNumber = _dt.Rows[rowIndex]["CHECK_LINK"]?.ToString();
            if (string.IsNullOrWhiteSpace(checkNumber))
            {
                return;
            }

            int reportStatus = clsUtil.str2int32(_dt.Rows[rowIndex]["ReportStatus"]?.ToString());
            int validationStatus = clsUtil.str2int32(_dt.Rows[rowIndex]["ValidationStatus"]?.ToString());

            // Receipts already validated or still waiting for acceptance are left alone without a
            // message.
            if (validationStatus == (int)ReportingStatusEnum.Reported || reportStatus == (int)ReportingStatusEnum.WaitingAcceptance)
            {
                return;
            }

            // If the timestamp does not parse, it stays DateTime.MinValue, so the age check always
            // blocks. A change 30 hours ago is 1.25 days and is blocked; one 20 hours ago is 0.83
            // days and goes ahead.
            DateTime.TryParse(_dt.Rows[rowIndex]["StatusChangedAt"]?.ToString(), out DateTime reportDateTime);
            if ((DateTime.Now - reportDateTime).TotalDays > 1)
            {
                using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE("", "24 Hours have passed from receipt creation, Cannot upload invoice"))
                {
                    fm.ShowDialog();
                }
                return;
            }

            // The receipt is identified by Hdate and Hno. The reload afterwards shows the status
            // as it stands after the call.
            ReportsRepository.ChangeReportStatus(_dt.Rows[rowIndex]["Hdate"]?.ToString(), _dt.Rows[rowIndex]["Hno"]?.ToString());
            PME_Common.ShowSaveSucessfulDialog();
            LoadGrid();
        }

        private void grdReport_DoubleClick(object sender, EventArgs e)
        {
            int rowIndex = grdReport.Row - 1;
            if (rowIndex < 0)
            {
                return;
            }

            // Both status values are read as booleans here, not as enum values; the portal opens
            // only when both read true.
            bool reportStatus = clsUtil.str2Bool(_dt.Rows[rowIndex]["ReportStatus"]?.ToString());
            bool validationStatus = clsUtil.str2Bool(_dt.Rows[rowIndex]["ValidationStatus"]?.ToString());

            if (reportStatus && validationStatus)
            {
                bool isSandbox = clsUtil.str2Bool(clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", "LIVE_FLAG"));
                // When the LIVE_FLAG value reads true, the LIVE_INVOICING_URL entry is used;
                // otherwise the STAGING_INVOICING_URL entry is used.
                string domain = clsUtil.ReadDatFileValueNoEncryption("EGYPT_EINVOICE", isSandbox ? "LIVE_INVOICING_URL" : "STAGING_INVOICING_URL");

                // For example, a domain D and UUID U give D/receipts/search/U.
                string url = $"{domain}/receipts/search/{_dt.Rows[rowIndex]["UUID"].ToString()}";

                using (F_WebView fw = new F_WebView(url, clsConfig.getmsg("8836")))
                {
                    fw.ShowDialog();
                }
                return;
            }

            // Otherwise the stored error text of the clicked row is shown, and nothing happens if
            // that text is empty.
            if (string.IsNullOrWhiteSpace(grdReport.Rows[grdReport.Row]["_Errors"]?.ToString()))
            {
                return;
            }

            using (F_BAS_MESSAGE fm = new F_BAS_MESSAGE("", grdReport.Rows[grdReport.Row]["_Errors"]?.ToString(), 12f))
            {
                fm.ShowDialog();
            }
        }
    }
}
