/*
 * Shows the MenuTree QR code and link and drives the MenuTree setup actions from buttons: login or
 * register, menu and table upload, pending items, raffle, token entry, reconnect, printing and
 * emailing the QR, and the busy toggle. The Load handler creates a controller, fetches the QR
 * image and link, mirrors the QR to the second screen, starts CheckMenuTreeState without awaiting
 * it, then enables buttons from the controller's registration flag and the SR107 token value.
 * IntegrationSettings reruns the Load handler after its dialog closes, so the view and the
 * controller are rebuilt after any account change. The busy toggle asks the controller for the
 * current state each time and sends its inverse.
 */
using ZENMETOR.Util;
using Models.Enum;
using POPs.ETC;
using POPs.UTIL;
using POPs.OPERATING.Settings;
using POPs.OPERATING.Codes;
using DorteRel.Common;
using RENRAVEL.CustomControl.Buttons;
using PrintXP.POSPrinter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NResource = POPs.NResource;

using DorteRel.Repositories;
using DorteRel.Helper;
using DorteRel.Pipe.WebApps;

namespace POPs.ETC
{
    public partial class F_MenuTree_QR : POSForm
    {
        /// <summary>
        /// Replaced by a new instance on every run of the Load handler; CheckMenuTreeState and
        /// btnToggleBusy_Click use whichever instance is current.
        /// </summary>
        private MenuTreeController controller;
        public F_MenuTree_QR()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Also called directly with null arguments by IntegrationSettings to refresh the form; any
        /// exception here is logged and replaced by the generic data error dialog.
        /// </summary>
        private async void F_MenuTree_QR_Load(object sender, EventArgs e)
        {
            try
            {
                controller = new MenuTreeController();
                var img = await controller?.GetQrCode();
                // With no QR image, the logo and the "Sign-in or Register" label are shown
                // instead.
                if (img != null)
                {
                    pictureBox1.BackgroundImage = img;
                    lblRegister.Visible = false;
                }
                else
                {
                    pictureBox1.BackgroundImage = IconResource.logo;
                    lblRegister.Visible = true;
                }

                txtLink.Text = await controller?.GetLink();

                // Only a real QR image goes to the second screen, never the fallback logo.
                if (img != null)
                    PME_Common.LoadQRInSecondScreen(img, "MenuTree", clsConfig.getmsg(7856));

                // Async void and not awaited, so the lines below run while it is still waiting on
                // the controller; its errors are shown by its own catch, not by the one here.
                CheckMenuTreeState();

                // The Load handler only ever shows the reconnect button; hiding it again when the
                // token is cleared happens in btnOrderToken_Click.
                var token = clsConfig.codevals("SR107", 10);
                if (!string.IsNullOrWhiteSpace(token))
                {
                    btnReconnect.Visible = btnReconnect.Enabled = true;
                }

                // Email needs both a working email sender and a registered account, while print,
                // uploads and token entry need only registration.
                btnEmail.Enabled = DorteRel.Senders.EmailSender.CanSendEmail && (controller?.IsRegistered ?? false);
                btnSyncMenu.Enabled = btnSyncTables.Enabled = btnPrint.Enabled = btnOrderToken.Enabled = (controller?.IsRegistered ?? false);

                btnPendingItems.Enabled = lblPendingMessage.Enabled = !string.IsNullOrWhiteSpace(clsConfig.codevals("SR107", 10));
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Leaves the toggle button hidden in three cases: field 14 of SR107 is "0", the
        /// credentials check fails, or a call throws; the failures show their message in a dialog.
        /// </summary>
        private async void CheckMenuTreeState()
        {
            try
            {
                if (clsConfig.codevals("SR107", 14) == "0")
                    return;

                var isValid = await controller.CheckMenuTreeCredentials();
                if (!isValid)
                    throw new Exception("MenuTree Error, Invalid MenuTree Credentials");

                var isBusy = await controller?.GetMenuTreeState();
                // A busy state shows the play images, so the button offers to resume; otherwise
                // the stop images offer to pause.
                if (isBusy)
                {
                    btnToggleBusy.BackgroundImage = NResource.btnPlay_On;
                    btnToggleBusy.DisableImage = NResource.btnPlay_Disable;
                    btnToggleBusy.MouseDownImage = NResource.btnPlay_Click;
                }
                else
                {
                    btnToggleBusy.BackgroundImage = NResource.btnStop_On;
                    btnToggleBusy.DisableImage = NResource.btnStop_Disable;
                    btnToggleBusy.MouseDownImage = NResource.btnStop_Click;
                }

                btnToggleBusy.Visible = btnToggleBusy.Enabled = true;
            }
            catch (Exception ex)
            {
                PME_Common.ShowMessageDialog(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintQr();
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            SendQrByEmail();
        }

        private void btnSyncMenu_Click(object sender, EventArgs e)
        {
            UploadMenu();
        }

        private void btnSyncTables_Click(object sender, EventArgs e)
        {
            UploadTables();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            IntegrationSettings(0);
        }

        /// <summary>
        /// Prints whatever image the picture box holds, which may be the fallback logo; with no
        /// image nothing is printed.
        /// </summary>
        private void PrintQr()
        {
            try
            {
                if (pictureBox1.BackgroundImage != null)
                {
                    var list = new List<string[]>();
                    // The builder appends rows into list, which is sent to the receipt printer in
                    // one call at the end.
                    var poler = new ReceiptBuilder<DocumentPrinter>(list);
                    poler.AddRichString(clsConfig.getmsg(7852), 3);
                    poler.AddEmptyLine(2);
                    // The QR is scaled to 160x160 for the receipt, and the using block disposes
                    // that copy right after AddImage returns.
                    using (Bitmap image = new Bitmap(pictureBox1.BackgroundImage, new Size(160, 160)))
                        poler.AddImage(image, DorteRel.Helper.Alignment.Middle);

                    poler.AddEmptyLine(2);

                    poler.AddDoubleAlignmentRichString(clsConfig.getprintmsg("7855"), txtLink.Text, 1);
                    // Footer row: current date and time on one side, the employee name on the
                    // other.
                    poler.AddDoubleAlignmentRichString(DateTime.Now.ToString(), clsUtil.getempname(), 1);
                    DorteRel.Helper.Util.PrintInReceiptPrinter(list);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Writes the image as MenuTree.png in the temp folder, overwriting any earlier file; with
        /// no image, Save is skipped but the email dialog still opens with that path.
        /// </summary>
        private void SendQrByEmail()
        {
            try
            {
                PME_Common.ShowPleaseWait(null);

                var img_file = Path.GetTempPath() + "\\" + "MenuTree" + ".png";
                pictureBox1.BackgroundImage?.Save(img_file, ImageFormat.Png);
                // Hidden before the email dialog opens so the wait indicator does not sit over it;
                // the finally block hides it again if saving throws.
                PME_Common.HidePleaseWait();
                using (var ff = new F_SEND_EMAIL(img_file))
                    ff.ShowDialog();
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }

        /// <summary>
        /// Each of these helpers opens its dialog only when FN_Security passes for its number;
        /// otherwise nothing happens.
        /// </summary>
        private void UploadMenu()
        {
            if (CLS_COMMON.FN_Security(715))
            {
                using (var form = new F_SET_MenuTree_MENU())
                    form.ShowDialog();
            }
        }

        private void UploadTables()
        {
            if (CLS_COMMON.FN_Security(728))
            {
                using (var form = new F_SET_MenuTree_TABLES())
                    form.ShowDialog();
            }
        }

        /// <summary>
        /// tabIndex 0 is used by both login buttons and 1 by the register button; the Load handler
        /// reruns afterwards so QR, link and button states match the new account.
        /// </summary>
        private void IntegrationSettings(int tabIndex)
        {
            if (CLS_COMMON.FN_Security(714))
            {
                using (var f = new F_CODE_MenuTree(tabIndex))
                {
                    f.ShowDialog();
                    F_MenuTree_QR_Load(null, null);
                }
            }
        }


        private void btnRaffle_Click(object sender, EventArgs e)
        {
            using (F_CODE_MenuTreeRaffle ff = new F_CODE_MenuTreeRaffle())
            {
                ff.ShowDialog();
                // After the raffle dialog, the LOCALE/LANG ini value is rewritten from the
                // employee language and settings are reloaded.
                clsUtil.writeini("LOCALE", "LANG", clsConfig.GeteEmployeeLang());
                Util.RefreshSettings();
            }
        }

        /// <summary>
        /// Reads the stored token (FILED10) and connection generation (FILED13) from BAS_D SR/107
        /// and passes them to the token dialog; on Cancel nothing is written, and only the pending
        /// items state is recomputed.
        /// </summary>
        private void btnOrderToken_Click(object sender, EventArgs e)
        {
            try
            {
                string remoteToken = clsDBProcess.DBSelect("SELECT FILED10 FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = '107'");
                var connection_gen = clsDBProcess.DBSelect("SELECT FILED13 FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = '107'");
                string Oldremote = remoteToken;
                using (MenuTree_Token ff = new MenuTree_Token(8172, 8171, remoteToken))
                {
                    ff.SetConnectionGeneration((MenuTree_Token.ConnectionGeneration)clsUtil.str2int32(connection_gen));
                    if (ff.ShowDialog() == DialogResult.OK)
                    {
                        remoteToken = ff.Result;
                        // Single quotes are doubled for the SQL literal, e.g. ab'c is written as
                        // ab''c; a null result is stored as an empty string.
                        var escapedToken = (remoteToken ?? string.Empty).Replace("'", "''");
                        clsDBProcess.DBExec(string.Format("UPDATE BAS_D SET FILED10 = '{0}', FILED13 = '{1}' WHERE BASH_CODE = 'SR' AND BASD_CODE = '107'", escapedToken, (int)ff.GetSelectedConnectionGeneration));

                        // With a non-empty token, FILED2 of BAS_D SR/111 is set to 1 outside a
                        // transaction and tax rounding is set from the controller's per-line flag.
                        if (!string.IsNullOrWhiteSpace(remoteToken))
                        {
                            StringBuilder strSql = new StringBuilder();
                            strSql.AppendLine("UPDATE BAS_D SET");
                            strSql.AppendLine("FILED2 = '" + 1 + "'");
                            strSql.AppendLine("WHERE BASH_CODE = 'SR' AND BASD_CODE=111");
                            strSql.AppendLine();

                            clsDBProcess.DBExceWithoutTran(strSql.ToString());

                            TaxesRepository.SetRoundPerTotal(MenuTreeController.IsTaxCalcRoundedPerLine);
                        }

                        Util.RefreshSettings();

                        // A changed token resets FILED11 to '0' and FILED12 to NULL on SR/107,
                        // then has the main form check MenuTree items again.
                        if (Oldremote != remoteToken)
                        {
                            clsDBProcess.DBExec("UPDATE BAS_D SET " +
                                                 "FILED11 = '0', FILED12 = NULL " +
                                                 "WHERE BASH_CODE = 'SR' AND BASD_CODE = '107'");

                            Program.mainForm.CheckMenuTreeItems(null, null);
                        }

                        // Reconnect visibility follows the new token, then service settings are
                        // reloaded before the forced connect.
                        btnReconnect.Visible = btnReconnect.Enabled = !string.IsNullOrWhiteSpace(remoteToken);
                        Util.RefreshPOPsServiceSettings();
                        Util.ForceConnectMenuTree();
                    }
                }

                btnPendingItems.Enabled = lblPendingMessage.Enabled = !string.IsNullOrWhiteSpace(clsConfig.codevals("SR107", 10));
            }
            catch (Exception)
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            IntegrationSettings(tabIndex: 1);
        }

        private void btnPendingItems_Click(object sender, EventArgs e)
        {
            using (var f = new F_SET_Pending_Items(SourceTypeEnum.FromMenutree))
                f.ShowDialog();
        }

        /// <summary>
        /// Forces a connection only when a token is stored; otherwise the click does nothing.
        /// </summary>
        private void btnReconnect_Click(object sender, EventArgs e)
        {
            var remoteToken = clsConfig.codevals("SR107", 10);
            if (!string.IsNullOrWhiteSpace(remoteToken))
            {
                Util.ForceConnectMenuTree();
            }
        }

        /// <summary>
        /// Reads the state from the controller rather than from the button images and sends its
        /// inverse; e.g. busy true sends false and shows the stop images. The empty catch drops any
        /// error, leaving the images unchanged.
        /// </summary>
        private async void btnToggleBusy_Click(object sender, EventArgs e)
        {
            try
            {
                var isBusy = await controller?.GetMenuTreeState();
                //Toggle
                var isBusyFinal = !isBusy;
                await controller?.ToggleMenuTreeBusy(isBusyFinal);

                if (isBusyFinal)
                {
                    //if paused, show btnPlay
                    btnToggleBusy.BackgroundImage = NResource.btnPlay_On;
                    btnToggleBusy.DisableImage = NResource.btnPlay_Disable;
                    btnToggleBusy.MouseDownImage = NResource.btnPlay_Click;
                }
                else
                {
                    //if playing, show btnStop
                    btnToggleBusy.BackgroundImage = NResource.btnStop_On;
                    btnToggleBusy.DisableImage = NResource.btnStop_Disable;
                    btnToggleBusy.MouseDownImage = NResource.btnStop_Click;
                }
            }
            catch { }
        }
    }
}
