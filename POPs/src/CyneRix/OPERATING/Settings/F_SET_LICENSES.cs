/*
 * Shows which optional features the registration key licenses and lets the user switch the
 * E-Invoicing setting on or off. On load, LoadCapabilites reads the cached registration info into
 * the shared field info and paints each feature's state label and expiry row through
 * SetLabelActive and SetLabelSubscriptionExpiry. LoadCheckboxes then derives the Enable checkbox
 * from that same info, so it must run second. Refresh asks the server for current capabilities,
 * stores them, and repaints. The checkbox handler and the Options button act on the E-Invoicing
 * settings, and the Options button picks a dialog by store country.
 */
using ZENMETOR.Util;
using DorteRel.Helper;
using NorsaBex.Helper;
using RENRAVEL.CustomControl.CheckedButtons;
using RegistrationHelpers.Enum;
using System;
using System.Drawing;
using System.Windows.Forms;
using POPs.UTIL;
using POPs.OPERATING.Settings;

namespace CyneRix.OPERATING.Settings
{
    public partial class F_SET_LICENSES : POSForm
    {
        /// <summary>
        /// Registration info shared by every handler; it is null until LoadCapabilites runs, and
        /// every reader guards for that.
        /// </summary>
        RegInfo info;
        public F_SET_LICENSES()
        {
            InitializeComponent();
        }
        private void F_SET_LICENSES_Load(object sender, EventArgs e)
        {
            // This must run before LoadCheckboxes, which reads info; in the other order info would
            // be null and the checkbox would always start unchecked.
            LoadCapabilites();
            LoadCheckboxes();
        }
        private void LoadCheckboxes()
        {
            // The handler is detached while the initial state is set so that this assignment does
            // not open the confirmation dialog or write to the database; it is reattached straight
            // after.
            chkEnvoicingEnabled.CheckedChanged -= chkEnvoicingEnabled_CheckedChanged;
            // The box is checked only when the key grants E-Invoicing and the stored option equals
            // "1"; a null info gives false.
            chkEnvoicingEnabled.Checked = (info?.KeyCapabilities.CanEInvoicing ?? false) && clsConfig.codevals("SR109", 1) == "1";
            chkEnvoicingEnabled.CheckedChanged += chkEnvoicingEnabled_CheckedChanged;
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                PME_Common.ShowPleaseWait(null);
                // With no registration info there is no product key to send, so Refresh does
                // nothing.
                if (info != null)
                {
                    // A device server sends a null server key; any other machine sends the key
                    // returned by clsUtil.GetServerKey.
                    var allCapabilities = REST_Helper.GetKeyCapabilities(new POPsAuthService.Models.POPsData
                    {
                        productKey = info.Product_Key,
                        UserData = new object[] { clsUtil.IsDeviceServer() ? null : clsUtil.GetServerKey() }
                    });
                    // A null response leaves the stored capabilities as they are, but the labels
                    // are still reloaded from them.
                    if (allCapabilities != null)
                    {
                        ActiviationHelper.WriteCapabilities(allCapabilities);
                    }
                    LoadCapabilites();
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.writeerrlog(ex.ToString(), true);
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLblRequest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            NorsaBex.WPF_CONTACTS f = new NorsaBex.WPF_CONTACTS();
            f.ShowDialog();
        }
        private void LoadCapabilites()
        {
            // Fetches the info again each time, so labels reflect whatever WriteCapabilities last
            // stored.
            info = ActiviationHelper.GetInfo(true);
            if (info?.KeyCapabilities != null)
            {
                SetLabelActive(lblEnvoiceState, lblHelpEInvoicing, info.KeyCapabilities.CanEInvoicing, false);
                SetLabelActive(lblDotMatrixState, null, info.KeyCapabilities.CanPrintInDotMatrix, false);
                // A feature counts as expired when the current time is past its expiry; the expiry
                // row is painted separately below.
                SetLabelActive(lblDeliverectState, null, info.KeyCapabilities.CanUseDeliverect, DateTime.Now > info.KeyCapabilities.CanUseDeliverectExpiry);
                SetLabelSubscriptionExpiry(lblDeliverectExpiryDateHeader, lblDeliverectExpiryDateValue, info.KeyCapabilities.CanUseDeliverect, info.KeyCapabilities.CanUseDeliverectExpiry, DateTime.Now);
                SetLabelActive(lblAutoBackupState, null, info.KeyCapabilities.CanUseAutoBackup, DateTime.Now > info.KeyCapabilities.CanUseAutoBackupExpiry);
                SetLabelSubscriptionExpiry(lblAutoBackupExpiryDateHeader, lblAutoBackupExpiryDateValue, info.KeyCapabilities.CanUseAutoBackup, info.KeyCapabilities.CanUseAutoBackupExpiry, DateTime.Now);
                SetLabelActive(lblWhatsAppStatus, null, info.KeyCapabilities.CanUseWhatsApp, DateTime.Now > info.KeyCapabilities.CanUSeWhatsAppExpiry);
                SetLabelSubscriptionExpiry(lblWhatsAppExpiryDateHeader, lblWhatsAppExpiryDateValue, info.KeyCapabilities.CanUseWhatsApp, info.KeyCapabilities.CanUSeWhatsAppExpiry, DateTime.Now);
                
            }
            else
            {
                // Without capabilities every feature shows Not Licensed; the expiry rows are left
                // as they are.
                SetLabelActive(lblEnvoiceState, lblHelpEInvoicing, false, false);
                SetLabelActive(lblDotMatrixState, null, false, false);
                SetLabelActive(lblDeliverectState, null, false, false);
                SetLabelActive(lblAutoBackupState, null, false, false);
                SetLabelActive(lblWhatsAppStatus, null, false, false);
            }
        }
        /// <summary>
        /// Gives three outcomes: not active shows red and reveals the help link; active but expired
        /// shows orange; active and current shows green. In both active cases the help link is
        /// hidden. helpLbl may be null.
        /// </summary>
        private void SetLabelActive(Label lbl, Label helpLbl, bool active, bool isSubscriptionExpired)
        {
            if (active)
            {
                if (isSubscriptionExpired)
                {
                    lbl.Text = clsConfig.getmsg("8275");//Expired
                    lbl.ForeColor = Color.DarkOrange;
                }
                else
                {
                    lbl.Text = clsConfig.getmsg("8168");//licensed
                    lbl.ForeColor = Color.Green;
                }
                if (helpLbl != null)
                {
                    helpLbl.Visible = false;
                }
            }
            else
            {
                lbl.Text = clsConfig.getmsg("8167");//Not Licensed
                lbl.ForeColor = Color.Red;
                if (helpLbl != null)
                {
                    helpLbl.Visible = true;
                }
            }
        }
        /// <summary>
        /// Both labels are hidden when the feature is not granted. Otherwise the date is shown and
        /// days are counted on calendar dates, ignoring time of day. For example, expiry three days
        /// ahead gives 3, so the date is followed by "(3 …)" in green. Expiry two days back gives
        /// -2, so only the date is shown, in red.
        /// </summary>
        private void SetLabelSubscriptionExpiry(Label lblHeader, Label lblExpiryDate, bool can, DateTime expiryDate, DateTime currentDate)
        {
            if (can)
            {
                lblExpiryDate.Text = expiryDate.ToString("yyyy-MM-dd");
                int remaindays = 0;
                var diff = expiryDate.Date - currentDate.Date;
                remaindays = (int)diff.TotalDays;
                if (remaindays >= 0)
                {
                    lblExpiryDate.Text += $" ({remaindays} {clsConfig.getmsg(8277)})";//Day Remmaings
                    lblExpiryDate.ForeColor = Color.Green;
                }
                else
                {
                    lblExpiryDate.ForeColor = Color.Red;
                }
                lblHeader.Visible = lblExpiryDate.Visible = true;
            }
            else
            {
                lblHeader.Visible = lblExpiryDate.Visible = false;
            }
        }
        private void chkEnvoicingEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // Without an E-Invoicing grant the box is forced back off and nothing is written.
            if(info?.KeyCapabilities.CanEInvoicing != true)
            {
                chkEnvoicingEnabled.Checked = false;
                return;
            }
            if (chkEnvoicingEnabled.Checked)
            {
                // Only a confirmed Yes writes the enabled value and applies the country printing
                // options; No reverts the box.
                if (PME_Common.ShowYesNoDialog(8169))//Are you sure to enable E-Invoicing ?
                {
                    clsDBProcess.DBExec("UPDATE BAS_D SET FILED1 = 1, FILED2 = 0 WHERE BASH_CODE = 'SR' AND BASD_CODE = 109", true, false);
                    TryApplyConfiguration();
                }
                else
                {
                    chkEnvoicingEnabled.Checked = false;
                }
            }
            else
            {
                // Unchecking writes the disabled value at once, with no confirmation.
                clsDBProcess.DBExec("UPDATE BAS_D SET FILED1 = 0, FILED2 = 0 WHERE BASH_CODE = 'SR' AND BASD_CODE = 109", true, false);
            }
        }
        private void TryApplyConfiguration()
        {
            // A missing value gives null, and string.Equals then returns false, so nothing is
            // applied.
            string CountryConfig = clsConfig.codevals("CF100", 13)?.ToUpper();
            if (string.Equals(CountryConfig, "KSA", StringComparison.OrdinalIgnoreCase) || string.Equals(CountryConfig, "Saudi Arabia", StringComparison.OrdinalIgnoreCase))
            {
                PrintingOptionsTempletes.ApplyKSAPrintingOptions_EInvocing();
            }
        }

        private void lblHelpEInvoicing_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://store.vendor.example/store/EInvoicing.aspx");
        }

        private void btnEinvoiceOptions_Click(object sender, EventArgs e)
        {
            try
            {
                // On any machine that is not the device server, the button only shows a message.
                if (clsUtil.IsDeviceServer() == false)
                {
                    //This button is available only on database server.
                    var message = new F_BAS_MESSAGE("", "This button is available only on database server.");
                    message.ShowDialog();
                    return;

                }

                string country = DorteRel.Repositories.OtherRepository.GetStoreCountry();
                // The store country selects the options dialog. Any value other than the two named
                // countries, including an unrecognised one, opens the KSA dialog. Each dialog is
                // disposed after it closes.
                switch (country.ToLower())
                {
                    case "egypt":
                        using (var frm5 = new F_EINVOICE_OPTIONS_EGYPT())
                        {
                            frm5.ShowDialog();
                        }
                        break;
                    case "mauritius":
                        using (var frm = new F_EINVOICE_OPTIONS_MRA())
                        {
                            frm.ShowDialog();
                        }
                        break;
                    default:
                        using (var frm = new F_EINVOICE_OPTIONS_KSA())
                        {
                            frm.ShowDialog();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including from the country lookup or a dialog, is logged and then
                // reported with the generic error dialog.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }
    }
}
