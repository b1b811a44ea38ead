/*
 * Lets the user choose reports, an email address and a send schedule, and either save that choice
 * through SettingsHelper or build the chosen report files at once and email them. Load fills the
 * schedule combo, restores saved settings, falls back to an address read from BAS_D, and shows the
 * KSA e-invoice toggle only when that feature is enabled. Apply and Force Send share
 * CheckSelection and the rule that schedule index 4 skips it. The schedule index also decides
 * which email toggles stay enabled. Force Send collects file paths from Program.emailManager into
 * one list and hands them to EmailSender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.UTIL;
using RENRAVEL.CustomControl.CheckedButtons;
using POPs.Email_Reports;
using DorteRel.Senders;
using DorteRel.Repositories;
using DorteRel.Helper;
using CyneRix.Email_Reports;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_SEND_REPORTS : POSForm
    {
        public F_CODE_SEND_REPORTS()
        {
            InitializeComponent();
        }

        private void F_CODE_SEND_REPORTS_Load(object sender, EventArgs e)
        {
            // Order matters if LoadSettings restores the schedule selection: the combo's five
            // entries must already exist by then.
            LoadCombo();

            SettingsHelper.LoadSettings(this);

            // The database address is used only when the saved settings left the email box empty.
            if (txtEmail.Text == "")
            {
                txtEmail.Text = clsDBProcess.DBSelect("Select FILED14 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", true);
            }

            // Visibility also gates sending, because btnSend_Click requires
            // chkKSAUFailedReport.Visible before it adds the e-invoice report.
            if (Util.IsKSAEInvoiceEnabled())
            {
                pnlEInvoice.Visible = chkKSAUFailedReport.Visible = true;
            }
            else
            {
                pnlEInvoice.Visible = chkKSAUFailedReport.Visible = false;
            }
        }

        /// <summary>
        /// The order of these items fixes the indexes used elsewhere. Indexes 0 and 1 keep
        /// checkBox12 usable, 2 and 3 disable it, and 4 disables every email toggle and lets Apply
        /// and Send skip CheckSelection. Reordering the items changes all of these.
        /// </summary>
        private void LoadCombo()
        {
            cboSchedual.Items.Add(clsConfig.getmsg("6509"));//daily
            cboSchedual.Items.Add(clsConfig.getmsg("6510"));//Weekly
            cboSchedual.Items.Add(clsConfig.getmsg("6511"));//Monthly
            cboSchedual.Items.Add(clsConfig.getmsg("6512"));//Yearly
            cboSchedual.Items.Add(clsConfig.getmsg("6513"));//Far Send
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // At index 4 the selection check is skipped, so the settings can be saved with no
            // report chosen.
            if (cboSchedual.SelectedIndex != 4 && !CheckSelection())
            {
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("6024")))
                {
                    fMsg.ShowDialog();
                }
                return;
            }

            if (!CheckEmails())
            {
                PME_Common.ShowMessageDialog(7164);
                return;
            }

            // This formats as "0001-01-01" and is stored as the date string alongside the
            // settings.
            DateTime testDate = new DateTime(1, 1, 1);

            SettingsHelper.UpdateSettings(this, testDate.ToString("yyyy-MM-dd"));

            // A call with a null sender saves without showing the confirmation dialog.
            if (sender != null)
            {
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), clsConfig.getmsg("1000")))
                {
                    fMsg.ShowDialog();
                }
            }
        }

        bool CheckEmails()
        {
            string email = txtEmail.Text.Trim();

            return System.Text.RegularExpressions.Regex.IsMatch(email, @"^(([^<>()\[\]\\.,;:\s@']+(\.[^<>()\[\]\\.,;:\s@']+)*)|('.+'))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$", System.Text.RegularExpressions.RegexOptions.Multiline);
        }

        void ShowMessage(DateTime date)
        {
            using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE("", "The Next Send Will Be On : " + date.ToString("yyyy-MM-dd")))
            {
                fMsg.ShowDialog();
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (cboSchedual.SelectedIndex != 4 && !CheckSelection())
            {
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE("", clsConfig.getmsg("6024")))
                {
                    fMsg.ShowDialog();
                }
                return;
            }

            // The summary report is refused while CashierRepository reports that a cashier is
            // still cashiered in.
            if (checkBox12.Checked && CashierRepository.DidOneCashieredIn())
            {
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE("", "Operation Stopped: You can't send summery report right now\nThis report can be send only after Cashier-out"))
                {
                    fMsg.ShowDialog();
                }

                return;
            }

            if (Program.mainForm == null)
            {
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE("", "Operation Stopped: You have to run the software in normal mode."))
                {
                    fMsg.ShowDialog();
                }

                return;
            }

            F_BAS_WAIT f_wait = new F_BAS_WAIT();

            // DoEvents lets the wait form paint before report generation blocks the UI thread.
            f_wait.Show(); Application.DoEvents();

            // Each checked report appends its own file paths to this shared list. If
            // Program.emailManager is null, every call is skipped and the email goes out with no
            // attachments.
            List<string> fileLists = new List<string>();

            if (checkBox1.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.SalesTotal, fileLists);
            if (checkBox2.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.DetailSalesReport, fileLists);
            if (checkBox3.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.SalesReportfortheday, fileLists);
            if (checkBox4.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.CashierOut, fileLists);
            if (checkBox5.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.CashInOut, fileLists);
            if (checkBox6.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.GratuityReport, fileLists);
            if (checkBox7.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.SalesByEmployee, fileLists);
            if (checkBox8.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.DeliveryReport, fileLists);
            if (checkBox9.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.SalesReportByCardTypes, fileLists);
            if (checkBox10.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.CancelledOrderHistory, fileLists);
            if (checkBox11.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.DiscountReport, fileLists);
            if (checkBox12.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.Summery, fileLists);
            if (chkAdvancedDialySales.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.AdvancedDaily, fileLists);
            if (chkJounral.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.Jounrals, fileLists);
            if (chkEmpOperations.Checked) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.EmployeeOperations, fileLists);
            // A hidden e-invoice toggle is ignored here even if it is checked.
            if (chkKSAUFailedReport.Checked && chkKSAUFailedReport.Visible) Program.emailManager?.GetRPData(EmailManager.SendReportEnum.KSAEinvoice, fileLists);

            try
            {
                // The subject is the restaurant-adjusted prefix followed by the current local
                // time, and the recipient is the trimmed text from the email box.
                EmailSender.Send($"{PME_Common.ReplaceRestaurant("POPs Restaurant Reports_")}" + DateTime.Now.ToString(), txtEmail.Text.Trim(), fileLists.ToArray(), "This is an automatic email. please do not reply to this email.", false);

                f_wait.Close();
            }
            catch (Exception exp)
            {
                f_wait.Close();

                // The exact exception text is matched to show localized message 6077. Any other
                // failure shows its raw message.
                if (exp.Message == "Email Server does not Configured")
                {
                    using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(clsConfig.getmsg("6077"), clsConfig.getmsg("6077")))
                    {
                        fMsg.ShowDialog();
                        fMsg.TopMost = true;
                    }
                }
                else
                {
                    using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(exp.Message, exp.Message))
                    {
                        fMsg.ShowDialog();
                    }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Normal);
        }

        private void cboSchedual_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This query is lazy and is re-run over the panel's controls each time it is
            // enumerated. It covers only the panel's direct children, so chkKSAUFailedReport
            // inside pnlEInvoice is never changed here.
            var chks = pnlEmailReports.Controls.OfType<PBIconCheckedButton>();

            foreach (PBIconCheckedButton item in chks)
            {
                // Re-enabling everything first undoes any earlier index 2–4 choice. An index
                // outside 0–4, such as -1, leaves all toggles enabled.
                item.Enabled = true;
            }

            switch (cboSchedual.SelectedIndex)
            {
                case 0:
                case 1:
                    checkBox12.Enabled = true;
                    break;

                case 2:
                case 3:
                    checkBox12.Enabled = false;
                    // Unchecking raises emailReport_CheckedChanged, which does nothing when
                    // Checked is false.
                    checkBox12.Checked = false;
                    break;

                case 4:
                    foreach (PBIconCheckedButton item in chks)
                    {
                        // Index 4 also clears every check, so nothing picked earlier stays
                        // selected.
                        item.Enabled = item.Checked = false;
                    }
                    break;
            }
        }

        bool CheckSelection()
        {
            if (cboSchedual.Text == "None")
            {
                return false;
            }

            bool valid = true;
            // The selection counts as valid if any email-panel or e-invoice toggle is checked. For
            // example, with only chkKSAUFailedReport checked, the first All is true, the second is
            // false, and valid stays true.
            if (pnlEmailReports.Controls.OfType<PBIconCheckedButton>().All(x => !x.Checked))
            {
                if (pnlEInvoice.Controls.OfType<PBIconCheckedButton>().All(x => !x.Checked))
                {
                    valid = false;
                }
            }

            return valid;
        }

        private void btnReports_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SELECT_REPORTS fMsg = new F_SELECT_REPORTS())
            {
                fMsg.ShowDialog();
            }
        }

        private void chkSmsCashierOut_CheckedChanged(object sender, EventArgs e)
        {
            // The sending options can be changed only while SMS cashier-out is on.
            groupSMS.Enabled = chkSmsCashierOut.Checked;

            if (!chkSmsCashierOut.Checked)
            {
                // Total sales and over/short are left out of the reset, so they keep the checked,
                // disabled state the designer gives them.
                var chks = groupSMS.Controls.OfType<PBIconCheckedButton>().Where(m => !m.Name.Equals("chkTotalSalesCO") && !m.Name.Equals("chkOverShortCO"));

                foreach (PBIconCheckedButton item in chks)
                {
                    item.Checked = false;
                }
            }
        }

        private void emailReport_CheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached only to PBIconCheckedButton controls.
            PBIconCheckedButton checkedButton = (PBIconCheckedButton)sender;

            // A check is reverted when EmailSender.CanSendEmail is false. Setting Checked to false
            // re-enters this handler, but the condition then fails, so it does not recurse
            // further.
            if (checkedButton.Checked && !EmailSender.CanSendEmail)
            {
                checkedButton.Checked = false;

                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(clsConfig.getmsg("6077"), clsConfig.getmsg("6077")))
                {
                    fMsg.ShowDialog();
                }
            }
        }
    }
}
