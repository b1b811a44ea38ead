/*
 * Reports the store's e-invoice state on the main form and reacts when the user clicks that
 * indicator, alongside a few button handlers and a clock check that can close the program.
 * WriteEInvoiceStatus_KSA sets the label, its colour, the icon and the currentKsaEinvoiceEvent
 * field together. imgEInvoice_Click reads that field to choose a licence screen, a
 * subscription-options dialog or a report, so it reflects the most recent status write. The gift
 * box and cloud backup handlers open modal dialogs only after an internet or registration check.
 * EnsurePOSTimeIsValid exits the program when the local clock drifts too far from the server.
 */
using Deliverect;
using ZENMETOR.Util;
using POPs.OPERATING.Reports;
using POPs.OPERATING.Settings;
using POPs.UTIL;
using DorteRel;
using DorteRel.Helper;
using DorteRel.Repositories;
using NorsaBex.Helper;
using RegistrationHelpers;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading.Tasks;
using System.Windows.Forms;
using POPs;
using CyneRix.MAIN;
using CyneRix.OPERATING.Settings;
using Util = DorteRel.Helper.Util;

namespace PrinoVio
{
    public partial class F_MAIN_N : POSForm
    {
        /// <summary>
        /// States are tested in priority order: licence first, then an Expired subscription, then
        /// any other non-Valid subscription, and only then the unreported-invoice counts. Each
        /// branch writes the display and the event field together, so the click handler always acts
        /// on what the user sees.
        /// </summary>
        private async Task WriteEInvoiceStatus_KSA()
        {
            if (!Util.IsKSAEInvoiceEnabled())
            {
                lblEInvoice.Text = clsConfig.getmsg(8617);
                lblEInvoice.ForeColor = Color.Red;
                imgEInvoice.BackgroundImage = IconResource.warning;
                currentKsaEinvoiceEvent = KSAEInvoiceEvents.LicenseNotActive;
            }
            else if (DorteRel.Initializer.KSAEInvoice.SubscriptionStatus == EInvoice.Models.KSAModels.SubscriptionStatus.Expired)
            {
                lblEInvoice.Text = clsConfig.getmsg(8616);
                lblEInvoice.ForeColor = Color.Red;
                imgEInvoice.BackgroundImage = IconResource.warning;
                currentKsaEinvoiceEvent = KSAEInvoiceEvents.Expired;
            }
            else if (DorteRel.Initializer.KSAEInvoice.SubscriptionStatus != EInvoice.Models.KSAModels.SubscriptionStatus.Valid)
            {
                lblEInvoice.Text = clsConfig.getmsg(8617);
                lblEInvoice.ForeColor = Color.Red;
                imgEInvoice.BackgroundImage = IconResource.warning;
                currentKsaEinvoiceEvent = KSAEInvoiceEvents.NotActive;
            }
            else
            {
                // The repository query runs on the thread pool so the form stays responsive; when
                // this is awaited from the UI thread, the control updates below resume on that
                // thread.
                var r = await Task.Run(() =>
                {
                    return SalesRepository.GetNotReportedEInvoices();
                });

                if (r.IsAllSynced)
                {
                    lblEInvoice.Text = clsConfig.getmsg(8618);
                    lblEInvoice.ForeColor = Color.Green;
                    imgEInvoice.BackgroundImage = IconResource.correct;
                    currentKsaEinvoiceEvent = KSAEInvoiceEvents.AllSynced;
                }
                else
                {
                    // Pending reports take precedence over failures. For example, 2 waiting and 3
                    // failed shows "(2)" in blue; the failed count is shown only when nothing is
                    // waiting.
                    if (r.WaitingForReportingCount > 0)
                    {
                        lblEInvoice.Text = String.Format("({0}) {1}", r.WaitingForReportingCount, clsConfig.getmsg(8619));
                        lblEInvoice.ForeColor = Color.DodgerBlue;
                        imgEInvoice.BackgroundImage = IconResource.wating;
                        currentKsaEinvoiceEvent = KSAEInvoiceEvents.SyncPending;
                    }
                    else
                    {
                        lblEInvoice.Text = String.Format("({0}) {1}", r.FailedReportedCount, clsConfig.getmsg(8636));
                        lblEInvoice.ForeColor = Color.Goldenrod;
                        imgEInvoice.BackgroundImage = IconResource.warning;
                        currentKsaEinvoiceEvent = KSAEInvoiceEvents.SyncFailed;
                    }
                }
            }
        }

        private void btnGiftBox_Click(object sender, EventArgs e)
        {
            // The gift box dialog opens only when the connectivity check passes; otherwise the
            // user sees a message and nothing else happens.
            if(ActiviationHelper.IsInternetConnected(null, 15000))
            {
                using (F_GIFTBOX_N fGiftBox = new F_GIFTBOX_N())
                {
                    fGiftBox.ShowDialog();
                }
            }
            else
            {
                PME_Common.ShowMessageDialog(8775);
            }
        }

        private void btnGDrive_Click(object sender, EventArgs e)
        {
            OpenGoogleDriveSettings();
        }

        /// <summary>
        /// Being static, this can be opened without a main form instance. The backup dialog is
        /// reached only when cloud backup is allowed; otherwise the user is sent to the gift box
        /// dialog instead.
        /// </summary>
        public  static void OpenGoogleDriveSettings()
        {
            bool fullyRegister;
            if(Util.CanUseCloudBackup(out fullyRegister))
            {

                // The message here does not stop the flow; the drive dialog still opens
                // afterwards.
                if (clsConfig.codevals("CF141", 3).ToString() != "1")
                {
                    PME_Common.ShowMessageDialog(8778);
                }

                using (F_SET_BACKUP_Drive_N dlGoogleDrive = new F_SET_BACKUP_Drive_N())
                {
                    dlGoogleDrive.ShowDialog();
                }
                // Settings are reloaded after the dialog closes, so changes made in it take effect
                // in this session.
                Util.RefreshSettings();
            }
            else
            {
                PME_Common.ShowMessageDialog(8777);
                using (F_GIFTBOX_N fGiftBox = new F_GIFTBOX_N())
                {
                    fGiftBox.ShowDialog();
                }
            }
        }

        private void btnMarket_Click(object sender, EventArgs e)
        {
             // Passes true to OperationMouseUp, which holds the actual behaviour.
             OperationMouseUp(true);
        }

        private void imgEInvoice_Click(object sender, EventArgs e)
        {
            // Dispatches on the state last stored by WriteEInvoiceStatus_KSA; any state not listed
            // in these branches makes the click do nothing.
            if (currentKsaEinvoiceEvent == KSAEInvoiceEvents.LicenseNotActive)
            {
                using (F_SET_LICENSES dlSetLicenses = new F_SET_LICENSES())
                {
                    dlSetLicenses.ShowDialog(this);
                }
            }
            else if (currentKsaEinvoiceEvent == KSAEInvoiceEvents.Expired || currentKsaEinvoiceEvent == KSAEInvoiceEvents.NotActive)
            {
                // Subscription options can be changed only from the database server device; other
                // devices get a message and return before the country lookup.
                bool isServerDevice = clsUtil.IsDeviceServer();
                if (!isServerDevice)
                {
                    F_BAS_MESSAGE fBasMessage = new F_BAS_MESSAGE("", "This button is available only on database server.");
                    fBasMessage.ShowDialog(this);
                    return;
                }

                string country = DorteRel.Repositories.OtherRepository.GetStoreCountry();

                // The country name is compared in lower case, so casing in stored data does not
                // matter. Any value other than egypt or mauritius, including an empty one, opens
                // the KSA dialog.
                switch (country.ToLower())
                {
                    case "egypt":

                        using (F_EINVOICE_OPTIONS_EGYPT dlEInvoiceOptions = new F_EINVOICE_OPTIONS_EGYPT())
                        {
                            dlEInvoiceOptions.ShowDialog(this);
                        }

                        break;

                    case "mauritius":
                        using (F_EINVOICE_OPTIONS_MRA dlEInvoiceOptions = new F_EINVOICE_OPTIONS_MRA())
                        {
                            dlEInvoiceOptions.ShowDialog(this);
                        }
                        break;

                    default:

                        using (F_EINVOICE_OPTIONS_KSA dlEInvoiceOptions = new F_EINVOICE_OPTIONS_KSA())
                        {
                            dlEInvoiceOptions.ShowDialog(this);
                        }

                        break;

                }
            }
            else if (currentKsaEinvoiceEvent == KSAEInvoiceEvents.AllSynced || currentKsaEinvoiceEvent == KSAEInvoiceEvents.SyncFailed || currentKsaEinvoiceEvent == KSAEInvoiceEvents.SyncPending)
            {

                // Report screens for synced, pending or failed states need no server check, unlike
                // the options dialogs above.
                string country = DorteRel.Repositories.OtherRepository.GetStoreCountry();

                switch (country.ToLower())
                {
                    case "egypt":
                        using (F_REP_EGYPTERECEIPT fReceipt = new F_REP_EGYPTERECEIPT())
                        {
                            fReceipt.ShowDialog(this);
                        }
                        break;

                    case "mauritius":
                        using (F_REP_MRAEINVOICE fReceipt = new F_REP_MRAEINVOICE())
                        {
                            fReceipt.ShowDialog(this);
                        }
                        break;

                    default:

                        using (F_REP_KSAEINVOICE fInvoiceReport = new F_REP_KSAEINVOICE())
                        {
                            fInvoiceReport.ShowDialog(this);
                        }

                        break;
                }

            }
        }

        /// <summary>
        /// The clock check applies only while KSA e-invoicing is enabled and the subscription is
        /// Valid. If the server time cannot be read, the check is skipped without any message.
        /// </summary>
        private void EnsurePOSTimeIsValid()
        {
            if (Util.IsKSAEInvoiceEnabled() && DorteRel.Initializer.KSAEInvoice.SubscriptionStatus == EInvoice.Models.KSAModels.SubscriptionStatus.Valid)
            {
                DateTime currentTime = DateTime.UtcNow;
                DateTime? serverTime = clsUtil.GetServerTime();
                if (serverTime.HasValue == false)
                    return;

                // The absolute value catches a local clock that is either ahead or behind. For
                // example, a 26-hour gap exceeds 24, so the user sees a message and the program
                // exits, while a gap of exactly 24 hours passes.
                double hourDifference = Math.Abs((currentTime - serverTime.Value).TotalHours);
                if (hourDifference > 24)
                {
                    PME_Common.ShowMessageDialog(8634);
                    exitProgram("1");
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, when disposing is
            // true; the base class is always called so the form's own handles are freed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
