/*
 * Event handlers for the operations screen. Many buttons first pass a permission check, a
 * config-flag check or a server-only check, then open a settings or operations form modally inside
 * a using block so the form is disposed once it closes. Tab radio buttons switch the visible
 * button set through VisibleCheck, and typing in the search box re-filters the buttons while the
 * search tab is checked. RefreshSettings reloads language and settings on a worker thread,
 * marshals control refreshes back to the UI thread with Invoke, then asks the service to reload
 * its configuration. Marketplace buttons show summary dialogs, open e-wallet or payment-terminal
 * forms with a provider key, or launch external links.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using PrinoVio;
using POPs.OPERATING.Codes;
using POPs.OPERATING.Operations;
using POPs.OPERATING.Settings;
using POPs.Settle;
using POPs.UTIL;
using DorteRel;
using DorteRel.Common;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenneRix.Models;
using System.Drawing.Imaging;
using CyneRix.OPERATING.Settings;

namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3 : POSForm, Models.Interface.ISettingsRefreshable
    {
        /// <summary>
        /// Opens the coupons form only after two gates pass. FN_Security must grant permission 688.
        /// codevals must not return "1" for CF169 with argument 2; when it does, message 7676 is
        /// shown and nothing opens.
        /// </summary>
        private void BtnCoupons_MouseClick(object sender, MouseEventArgs e)
        {
            if (!CLS_COMMON.FN_Security(688))
                return;

            if (clsConfig.codevals("CF169", 2) == "1")
            {
                PME_Common.ShowMessageDialog(7676);
                return;
            }

            // ShowDialog blocks until the user closes the form, and the using block then disposes
            // it. Most handlers below follow the same pattern.
            using (couponsForm frm_setting_vouchers = new couponsForm())
                frm_setting_vouchers.ShowDialog();
        }

        /// <summary>
        /// Same two-gate pattern as the coupons button, with permission 687 and CF169 argument 3.
        /// The vouchers list button uses the same CF169 argument 3 gate and message 7675, so one
        /// flag blocks both buttons.
        /// </summary>
        private void btnCashBacks_MouseClick(object sender, MouseEventArgs e)
        {
            if (!CLS_COMMON.FN_Security(687)) return;

            if (clsConfig.codevals("CF169", 3) == "1")
            {
                PME_Common.ShowMessageDialog(7675);
                return;
            }

            using (F_SET_VOUCHERS_N frm_setting_vouchers = new F_SET_VOUCHERS_N())
                frm_setting_vouchers.ShowDialog();
        }

        /// <summary>
        /// Starts an asynchronous settings reload and returns at once, before the reload finishes.
        /// The refreshClicked flag makes a call a no-op while it is set.
        /// </summary>
        public void RefreshSettings()
        {
            // prevent duplicating click request
            if (refreshClicked) return;

#pragma warning disable CS4014
            // The Task.Run result is not awaited, so the CS4014 warning is suppressed around it.
            // Exceptions inside the task never reach the caller; the outer catch discards anything
            // not handled further in.
            Task.Run(async () =>
            {
                try
                {
                    // This code runs on a thread-pool thread, so control properties must be
                    // changed through Invoke on the UI thread. Refresh and Cancel are disabled so
                    // they cannot be pressed while settings reload.
                    Invoke((MethodInvoker)delegate { btnRefresh.Enabled = false; btnCancel.Enabled = false; });

                    // The language and settings reloads run here, off the UI thread, so the window
                    // keeps painting while they work.
                    PME_Common.UpdateProgramLang(true, null, true);
                    DorteRel.Helper.Util.RefreshSettings();

                    // Control refreshes touch WinForms controls and must run on the UI thread.
                    // This form is refreshed first, then the main form when fmain is set.
                    Invoke((MethodInvoker)delegate
                    {
                        // This catch keeps a failed control refresh from skipping the Invoke below
                        // that re-enables the buttons.
                        try
                        {
                            refreshControl(this);
                            if (fmain != null)
                            {
                                refreshControl(fmain);
                                // DoEvents lets queued UI messages from the control refresh be
                                // processed before the main form's OnRefreshSettings runs.
                                Application.DoEvents();
                                Program.mainForm.OnRefreshSettings();
                            }
                        }
                        catch { }
                    });
                    // The buttons are re-enabled before the service request, so the user is not
                    // held up by the network round trip.
                    Invoke((MethodInvoker)delegate { btnRefresh.Enabled = true; btnCancel.Enabled = true; });

                    try
                    {
                        // On the server device the request goes to loopback; otherwise the server
                        // address is read and parsed. A malformed address makes IPAddress.Parse
                        // throw, which ends in the logging catch below.
                        var ip = clsUtil.IsDeviceServer() ? System.Net.IPAddress.Loopback : System.Net.IPAddress.Parse(clsUtil.getServerIPFromPOSGLOBAL());
                        // Sends an "init_config" request with a null payload and the "POPs" tag,
                        // then waits for the reply. The reply in result is not read afterwards.
                        var result = await Initializer.CommonucationCenter?.GetSocketManagerForPOPsService().SendAndWaitForResponse(ip, new Request("init_config", null, "POPs"));
                    }
                    catch (Exception ex)
                    {
                        // A failed service refresh is only written to the error log. No dialog is
                        // shown, and the local refresh above has already completed.
                        clsUtil.writeerrlog($"Cannot refresh settings in POPs Service" + Environment.NewLine + ex.ToString());
                    }
                }
                catch { }
            });
#pragma warning restore CS4014
        }

        /// <summary>
        /// Opens the vouchers list behind permission 691 and the CF169 argument 3 flag. Any
        /// exception, including one from the form itself, is swallowed and the handler returns
        /// silently.
        /// </summary>
        private void btnVouchersList_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (!CLS_COMMON.FN_Security(691))
                    return;

                if (clsConfig.codevals("CF169", 3) == "1")
                {
                    PME_Common.ShowMessageDialog(7675);
                    return;
                }

                using (F_SET_VOUCHERS_LIST frm = new F_SET_VOUCHERS_LIST())
                    _ = frm.ShowDialog();
            }
            catch { return; }
        }

        /// <summary>
        /// Opens the stock-request sender with no permission or config check.
        /// </summary>
        private void btnStockRequestSender_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_OPER_SEND_STOCK_REQUEST frm_code_cancel_reason = new F_OPER_SEND_STOCK_REQUEST())
                _ = frm_code_cancel_reason.ShowDialog();
        }

        /// <summary>
        /// Opens the vendor payment form from the Settle namespace with no gate.
        /// </summary>
        private void btnVendorPayment_MouseClick(object sender, MouseEventArgs e)
        {
            using (POPs.Settle.F_PAY_VENDOR frm = new POPs.Settle.F_PAY_VENDOR())
                frm.ShowDialog();
        }

        /// <summary>
        /// Opens the stock requests list with no gate.
        /// </summary>
        private void btnStockRequests_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_OPER_STOCK_REQUESTS_N frmstockRequest = new F_OPER_STOCK_REQUESTS_N())
                frmstockRequest.ShowDialog();
        }

        /// <summary>
        /// Opens the cloud options form with no gate.
        /// </summary>
        private void btnPOPsCloudOptions_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_CODE_CLOUD_OPTIONS_N frm_code_loyalty = new F_CODE_CLOUD_OPTIONS_N())
                frm_code_loyalty.ShowDialog();
        }

        /// <summary>
        /// Opens credit notes behind permission 697. Exceptions are swallowed without any message.
        /// </summary>
        private void BtnCreditNotes_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (!CLS_COMMON.FN_Security(697)) return;
                using (F_SET_CREDIT_NOTES frm_credit_notes = new F_SET_CREDIT_NOTES())
                    _ = frm_credit_notes.ShowDialog();
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Inner and outer catches split the errors. A failure while building or showing the
        /// category form is reported with its message. The outer catch only silences failures from
        /// FN_Security or from the error box itself.
        /// </summary>
        private void btnCouponsGroups_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (!CLS_COMMON.FN_Security(700)) return;
                try
                {
                    // F_SET_CATEGORY takes a mode string. This file also opens it with "MENU TYPE"
                    // and "CATEGORY SUBLEVELS". This instance is shown outside a using block.
                    POPs.OPERATING.Settings.F_SET_CATEGORY frmSettCat = new F_SET_CATEGORY("COUPON");
                    frmSettCat.ShowDialog();
                }
                catch (Exception ex)
                {
                    // Shows the exception's Message text under an "Error" title. The stack trace
                    // is not logged on this path.
                    using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message))
                    {
                        f_BAS_MESSAGE.ShowDialog();
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Opens complimentary items with no gate, reporting any exception in a message box.
        /// </summary>
        private void btnComplimentaryItems_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (F_SET_COMPLIMENTARY_ITEMS frm = new F_SET_COMPLIMENTARY_ITEMS())
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Launches the on-screen keyboard with the full layout.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Full);
        }

        /// <summary>
        /// Permission 742 is checked before the try block, so an exception from FN_Security is not
        /// caught by this handler.
        /// </summary>
        private void pbImgButton2_MouseClick(object sender, MouseEventArgs e)
        {
            if (!CLS_COMMON.FN_Security(742)) return;
            try
            {
                using (F_SET_DATAINIT_VERFIY_METHOD F2 = new F_SET_DATAINIT_VERFIY_METHOD())
                {
                    F2.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Opens the SDC settings form, reporting failures in a message box.
        /// </summary>
        private void btnSDC_Click(object sender, EventArgs e)
        {
            try
            {
                using (F_SET_SDC F = new F_SET_SDC())
                {
                    F.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Opens city definitions, reporting failures in a message box.
        /// </summary>
        private void btnCityDefinitions_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (F_SET_CITY f_SET_CITY = new F_SET_CITY())
                {
                    f_SET_CITY.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// When permission 714 is denied the handler does nothing further itself; any denial
        /// feedback would come from FN_Security.
        /// </summary>
        private void btnMenuTreeSettings_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(714))
                using (F_CODE_MenuTree frm = new F_CODE_MenuTree())
                    frm.ShowDialog();
        }
        /// <summary>
        /// Same pattern as the menu tree settings button, with permission 715.
        /// </summary>
        private void btnMenuTreeMenu_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(715))
                using (F_SET_MenuTree_MENU frm = new F_SET_MenuTree_MENU())
                    frm.ShowDialog();
        }

        /// <summary>
        /// Reuses the purchase list form in PurchaseReturn mode rather than a separate form.
        /// </summary>
        private void btnPurchaseReturn_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (F_OPER_BUYLIST_N reciepts = new F_OPER_BUYLIST_N(F_OPER_BUYLIST_N.OpenType.PurchaseReturn))
                { reciepts.ShowDialog(); }
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires both when the radio is checked and when it is unchecked, so only
        /// the checked transition switches the button set and title icon.
        /// </summary>
        private void rdoSearch_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSearch.Checked)
            {
                VisibleCheck(rdoSearch.LanguageID.ToString());
                pbSmallTitleIcon.Image = O_Resource.smaller_search_disabled;
            }
        }

        /// <summary>
        /// Reveals the search radio and moves focus to it.
        /// </summary>
        private void pbImgButton2_MouseClick_1(object sender, MouseEventArgs e)
        {
            rdoSearch.Visible = true;
            rdoSearch.Select();
        }

        /// <summary>
        /// Returns early when the search radio is already shown, so repeated clicks do not rebuild
        /// the search view. Otherwise it swaps the label for the search radio and puts every button
        /// into search mode.
        /// </summary>
        private void labelGlobal_Click(object sender, EventArgs e)
        {
            if (rdoSearch.Visible) return;

            labelGlobal.Visible = false;
            rdoSearch.Visible = true;
            rdoSearch.Select();
            SetAllButtonsToSearch();
        }

        /// <summary>
        /// Typing re-filters the buttons only while the search tab is the checked one. Text typed
        /// under another tab leaves that tab's buttons unchanged.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (rdoSearch.Checked)
                SetAllButtonsToSearch();
        }

        /// <summary>
        /// Unlike the message-box handlers, this one logs the full exception text and then shows a
        /// generic data-processing error dialog.
        /// </summary>
        private void btnPaymentTerminal_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (F_SET_PAYMENT_TERMINAL_N frm = new F_SET_PAYMENT_TERMINAL_N())
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Error Loading Payment Terminals " + Environment.NewLine + ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Opens printing layouts with no gate.
        /// </summary>
        private void btnPrintingLayouts_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_PRINT_LAYOUTS frm = new F_SET_PRINT_LAYOUTS())
                frm.ShowDialog();
        }

        /// <summary>
        /// Opens pending items with no gate.
        /// </summary>
        private void btnPendingItems_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_Pending_Items frm = new F_SET_Pending_Items())
                frm.ShowDialog();
        }

        /// <summary>
        /// Opens menu taxes with no gate.
        /// </summary>
        private void btnMenuTaxes_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_MENU_TAXES frm = new F_SET_MENU_TAXES())
                frm.ShowDialog();
        }

        /// <summary>
        /// Opens its API settings form with no gate.
        /// </summary>
        private void btnEmaarSettings_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_EMAAR_API_SETTINGS frm = new F_SET_EMAAR_API_SETTINGS())
                frm.ShowDialog();
        }

        /// <summary>
        /// This settings form opens only on the server device; other devices get the
        /// must-run-on-server dialog.
        /// </summary>
        private void btnDeliverectSettings_MouseClick(object sender, MouseEventArgs e)
        {
            if (!clsUtil.IsDeviceServer())
            {
                PME_Common.ShowMustRunOnServerDialog();
                return;
            }

            using (F_SET_DELIVERECT_SETTINGS frm = new F_SET_DELIVERECT_SETTINGS())
                frm.ShowDialog();
        }

        private void btnMainScreenButtonsIcons_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Category form in "MENU TYPE" mode, shown outside a using block and with errors shown in
        /// a message box.
        /// </summary>
        private void btnMenuType_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                F_SET_CATEGORY frmSettCat = new F_SET_CATEGORY("MENU TYPE");
                frmSettCat.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Category form in "CATEGORY SUBLEVELS" mode, handled the same way as the menu type
        /// button.
        /// </summary>
        private void btnSubCategories_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                F_SET_CATEGORY frmSettCat = new F_SET_CATEGORY("CATEGORY SUBLEVELS");
                frmSettCat.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the other-bill item assignment form outside a using block, with errors shown in a
        /// message box.
        /// </summary>
        private void btnOtherBillItemAssignment_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                F_CODE_DONOT_PRINT_IN_OTHER_ASSIGN frm = new F_CODE_DONOT_PRINT_IN_OTHER_ASSIGN();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the Bahrain e-tourism settings form with no gate.
        /// </summary>
        private void btnBHETourismSettings_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_BAHRAIN_ETOURISM_SETTINGS frm = new F_SET_BAHRAIN_ETOURISM_SETTINGS())
                frm.ShowDialog();
        }

        /// <summary>
        /// Opens delivery providers with no gate.
        /// </summary>
        private void btnDeliveryProviders_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_CODE_DELIVERY_PROVIDERS frm = new F_CODE_DELIVERY_PROVIDERS())
                frm.ShowDialog();
        }

        /// <summary>
        /// Egypt e-invoice options open only on the server device; elsewhere the must-run-in-server
        /// dialog is shown.
        /// </summary>
        private void btnEInvoiceSetupEgpyt_MouseClick(object sender, MouseEventArgs e)
        {
            if (clsUtil.IsDeviceServer())
            {
                using (F_EINVOICE_OPTIONS_EGYPT frm = new F_EINVOICE_OPTIONS_EGYPT())
                    frm.ShowDialog();
            }
            else
            {
                PME_Common.ShowMustRunInServerDialog();
            }
        }

        /// <summary>
        /// Opens its options form with no gate.
        /// </summary>
        private void btnUltraMsgOptions_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_ULTRAMSG_OPTIONS frm = new F_SET_ULTRAMSG_OPTIONS())
                frm.ShowDialog();
        }

        /// <summary>
        /// Logs the full exception and shows the generic data-processing error dialog on failure.
        /// </summary>
        private void btnBundleBuilder_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (F_SET_BUNDLE frm = new F_SET_BUNDLE())
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Opens the courses form outside a using block, reporting failures in a message box.
        /// </summary>
        private void btnCourses_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                F_CODE_COURSES_ADD_N frm = new F_CODE_COURSES_ADD_N();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Shows and checks the marketplace tab and hides the sales reports tab. Checking the radio
        /// raises rdoMK_CheckedChanged when its state changes, and that handler loads the
        /// marketplace button set.
        /// </summary>
        internal void ConfigureForMarketPlace()
        {
            rdoMarketplace.Visible = true;
            rdoMarketplace.Checked = true;
            rdoSalesReports.Visible = false;
        }

        /// <summary>
        /// Acts only on the checked transition. It switches to the marketplace buttons, sets the
        /// marketplace icon and clears the description text.
        /// </summary>
        private void rdoMK_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoMarketplace.Checked)
            {
                VisibleCheck(rdoMarketplace.LanguageID.ToString());
                pbSmallTitleIcon.Image = O_Resource.small_market_place;
                lblDescription.Text = string.Empty;
            }
        }

        /// <summary>
        /// Process.Start with a web address hands it to the shell, which opens the system's default
        /// browser.
        /// </summary>
        private void mkZatchButton_MouseClick(object sender, MouseEventArgs e)
        {
            Process.Start("https://pos-vendor.example/store/einvoicing.aspx");
        }

        /// <summary>
        /// The EWalletEnum value selects which wallet provider the shared e-wallet form configures.
        /// </summary>
        private void mkStcPayButton_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_CODE_EWALLET frm = new F_CODE_EWALLET(EWalletEnum.STCPay))
                frm.ShowDialog();
        }

        /// <summary>
        /// Same e-wallet form, opened for the BenefitPay value.
        /// </summary>
        private void mkBenefitButton_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_CODE_EWALLET frm = new F_CODE_EWALLET(EWalletEnum.BenefitPay))
                frm.ShowDialog();
        }

        /// <summary>
        /// The "afs" key opens the payment terminal form for one provider. Failures are logged and
        /// a generic error dialog is shown.
        /// </summary>
        private void mkAFsButton_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (F_SET_PAYMENT_TERMINAL_N frm = new F_SET_PAYMENT_TERMINAL_N("afs"))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Same as the button above, with the "geidea" provider key.
        /// </summary>
        private void mkMadaButton_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (F_SET_PAYMENT_TERMINAL_N frm = new F_SET_PAYMENT_TERMINAL_N("geidea"))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Same as the button above, with the "ingenico" provider key.
        /// </summary>
        private void mkIngenco_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                using (F_SET_PAYMENT_TERMINAL_N frm = new F_SET_PAYMENT_TERMINAL_N("ingenico"))
                    frm.ShowDialog();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Builds a summary dialog from the clicked button. The title is the message for the
        /// button's LanguageID, and the body is message summerLangId. String.Format places the
        /// title into message 8866's placeholder for the action text, and a fixed link is passed as
        /// the action.
        /// </summary>
        private static void ShowSummaryDialogThatPromoteToMenuTree(object sender, int summerLangId)
        {
            // The sender is expected to be a PBImgButton; its image and LanguageID feed the
            // dialog.
            RENRAVEL.CustomControl.Buttons.PBImgButton button = sender as RENRAVEL.CustomControl.Buttons.PBImgButton;
            string title = clsConfig.getmsg(button.LanguageID);
            using (F_Summery frm = new F_Summery(button.Image, title, clsConfig.getmsg(summerLangId), string.Format(clsConfig.getmsg(8866), title), "https://menu-ordering.example/"))
                frm.ShowDialog();
        }

        /// <summary>
        /// General form of the helper above. The caller supplies the summary and description text,
        /// and the action link is optional and defaults to null.
        /// </summary>
        private static void ShowSummaryDialog(object sender, string summery, string description, string actionLink = null)
        {
            RENRAVEL.CustomControl.Buttons.PBImgButton button = sender as RENRAVEL.CustomControl.Buttons.PBImgButton;
            string title = clsConfig.getmsg(button.LanguageID);
            using (F_Summery frm = new F_Summery(button.Image, title, summery, description, actionLink))
                frm.ShowDialog();
        }

        /// <summary>
        /// Each of these marketplace buttons passes its own summary message id (8865 to 8870) to
        /// the menu-tree summary helper.
        /// </summary>
        private void mkMuscatBankButton_MouseClick(object sender, MouseEventArgs e)
        {
            ShowSummaryDialogThatPromoteToMenuTree(sender, 8865);
        }

        private void mkThawaniBankButton_MouseClick(object sender, MouseEventArgs e)
        {
            ShowSummaryDialogThatPromoteToMenuTree(sender, 8867);
        }

        private void mkPayTabsButton_MouseClick(object sender, MouseEventArgs e)
        {
            ShowSummaryDialogThatPromoteToMenuTree(sender, 8868);
        }

        private void mkTabsButton_MouseClick(object sender, MouseEventArgs e)
        {
            ShowSummaryDialogThatPromoteToMenuTree(sender, 8869);
        }

        private void mkPaymenntButton_MouseClick(object sender, MouseEventArgs e)
        {
            ShowSummaryDialogThatPromoteToMenuTree(sender, 8870);
        }

        /// <summary>
        /// The summary comes from message "8872", looked up by string key. The description is
        /// hard-coded: Arabic when the employee language is "ARA", English for any other code.
        /// </summary>
        private void mkGrubtech_MouseClick(object sender, MouseEventArgs e)
        {
            ShowSummaryDialog(sender, clsConfig.getmsg("8872"), clsConfig.GeteEmployeeLang() == "ARA"
                ? "نظام أساسي واحد لتبسيط مهام سير عمل المطبخ بالكامل وأتمتتها ، ومزامنة جميع الأقسام من أجل التواصل السلس ، وتحديد فرص التحسين - مما يتيح لك النمو وتوسيع الإيرادات دون تكاليف إضافية.\r\n\r\nمتكامل مع كل ما تحتاجه\r\nأي تكامل تريده ، لدينا ذلك. فقط حتى تتمكن من إدارة جميع عمليات المطابخ الخاصة بك وتتبعها ، والتركيز فقط على توسيع نطاق عملك"
                : "One platform to streamline and automate your entire kitchen workflows, sync all departments for seamless communication, and spot improvement opportunities - Allowing you to grow and expand revenue without extra costs.\r\n\r\nIntegrated with everything you need\r\nAny integration you want, we have it. Just so you can manage and keep track of all your kitchens operations, and focus only on expanding your business",
                "https://www.grubtech.com/");
        }

        /// <summary>
        /// Delegates to the static Google Drive settings entry point on the main form class.
        /// </summary>
        private void mkGoogleDriveButton_MouseClick(object sender, MouseEventArgs e)
        {
            F_MAIN_N.OpenGoogleDriveSettings();
        }

        /// <summary>
        /// Opens an app store page through the shell.
        /// </summary>
        private void mkRestaurantPlus_MouseClick(object sender, MouseEventArgs e)
        {
            Process.Start("https://play.google.com/store/apps/details?id=com.example.restaurantplus");
        }

        /// <summary>
        /// Chooses a video link by employee language: "ARA" gets one link and every other language
        /// gets the other.
        /// </summary>
        private void mkPOPsManagement_MouseClick(object sender, MouseEventArgs e)
        {
            Process.Start(clsConfig.GeteEmployeeLang() == "ARA" ? "https://www.youtube.com/watch?v=5IwokfeZBco" : "https://www.youtube.com/watch?v=c7J84CUgJms&t=1s");
        }

        /// <summary>
        /// Uses the same language-based pair of links as the management button.
        /// </summary>
        private void mkPOPsCloud_MouseClick(object sender, MouseEventArgs e)
        {
            Process.Start(clsConfig.GeteEmployeeLang() == "ARA" ? "https://www.youtube.com/watch?v=5IwokfeZBco" : "https://www.youtube.com/watch?v=c7J84CUgJms&t=1s");
        }

        /// <summary>
        /// Summary from message "8873" with a hard-coded Arabic or English description and a chat
        /// link as the action.
        /// </summary>
        private void mkA4Printing_MouseClick(object sender, MouseEventArgs e)
        {
            ShowSummaryDialog(sender, clsConfig.getmsg("8873"), clsConfig.GeteEmployeeLang() == "ARA"
                ? "يمكنك التواصل معنا لتفعيل خاصية طباعة الA4 فقط قم بالضغط على الزر الذي بالاسفل"
                : "You can contact us to activate A4 feature. Just click on the button bellow",
                "https://wa.me/+15550100000");
        }

        /// <summary>
        /// Two gates run in order. The device must be the server, and CanUseWhatsApp must return
        /// true; otherwise message 9072 is shown and the settings form stays closed.
        /// </summary>
        private void btnWhatsapp_MouseClick(object sender, MouseEventArgs e)
        {
            if (!clsUtil.IsDeviceServer())
            {
                PME_Common.ShowMustRunInServerDialog();
                return;
            }

            if (!DorteRel.Helper.Util.CanUseWhatsApp(out _))
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("9072")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
                return;
            }

            using (F_SET_WHATSAPP_SETTINGS frm = new F_SET_WHATSAPP_SETTINGS())
                frm.ShowDialog();
        }

        /// <summary>
        /// Calls CanUseOrderPlatform and then opens the settings form; the call's out value is
        /// discarded.
        /// </summary>
        private void btnWelnetec_MouseClick(object sender, MouseEventArgs e)
        {
            DorteRel.Helper.Util.CanUseOrderPlatform(out _);
            using (F_SET_WELNETEC_SETTINGS frm = new F_SET_WELNETEC_SETTINGS())
                frm.ShowDialog();
        }

        /// <summary>
        /// Opens inventory adjustment reasons only when permission 746 is granted.
        /// </summary>
        private void btnInvAdjustReasons_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(746))
                using (F_SET_INVENTORY_ADJUSTMENT_REASONS_N frm = new F_SET_INVENTORY_ADJUSTMENT_REASONS_N())
                    frm.ShowDialog();
        }

        /// <summary>
        /// Opens the MRA e-invoice options with no server-only check, unlike the Egypt button.
        /// </summary>
        private void btnEInvoiceSetupMRA_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_EINVOICE_OPTIONS_MRA frm = new F_EINVOICE_OPTIONS_MRA())
                frm.ShowDialog();
        }

        /// <summary>
        /// Opens its menu settings form with no gate.
        /// </summary>
        private void btnWelnetecMenu_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_MENU_Welnetec frm = new F_SET_MENU_Welnetec())
                frm.ShowDialog();
        }

        /// <summary>
        /// Opens the Dubai e-tourism settings form with no gate.
        /// </summary>
        private void btnDUBAIETourismSettings_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_DUBAI_ETOURISM_SETTINGS frm = new F_SET_DUBAI_ETOURISM_SETTINGS())
                frm.ShowDialog();
        }

        /// <summary>
        /// Opens item label printing with no gate.
        /// </summary>
        private void btnPrintItemsLabel_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_PRINT_ITEMS_LABEL frm = new F_PRINT_ITEMS_LABEL())
                frm.ShowDialog();
        }

        /// <summary>
        /// Opens the rewards settings form with no gate.
        /// </summary>
        private void btnKangarooRewardsSettings_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_KANGAROO_REWARDS_SETTINGS frm = new F_KANGAROO_REWARDS_SETTINGS())
                frm.ShowDialog();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container; it is null when the form has no
            // designer-created components, so the check avoids a null call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call releases the form's own window resources; it runs whether or not
            // disposing is true.
            base.Dispose(disposing);
        }
    }
}
