/*
 * Lets the operator release this device's license. The stored product key and this machine's
 * hardware serial are shown read-only, and the operator types a reason. After a Yes/No
 * confirmation, the key, the serial and the reason are posted to the detach service. On success
 * the local activation is released and the whole application exits; on failure, known failure
 * codes are turned into a message. InitializeComponent builds the layout and wires the click and
 * Load handlers.
 */
using GeneralCertify.Helpers;
using ZENMETOR.Util;
using POPs.UTIL;
using POPsAuthService.Models;
using NorsaBex.Helper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public class F_SET_RELEASE : POSForm
    {
        private IContainer components;

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

        private POSPanel pnlCenter;

        private POSLabel label1;

        protected POSLabel lblLine;

        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;

        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRelease;

        private POSLabel label12;

        private POSLabel label13;

        private POSTextBox txtInput;

        private TextBox txtKey;

        private POSLabel label2;

        private POSLabel label3;

        private POSLabel posLabel2;

        private TextBox txtDeviceNo;

        private POSLabel posLabel1;

        public F_SET_RELEASE()
        {
            InitializeComponent();
            // The key is filled once at construction, while the device number is filled later, in
            // Load.
            txtKey.Text = ActiviationHelper.GetInfo(true).Product_Key;
        }

        private void btnRelease_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim makes a reason made only of spaces count as empty, so nothing is confirmed
                // or sent.
                if (txtInput.Text.Trim() == "")
                {
                    PME_Common.ShowRequiredDataDialog();
                    return;
                }
                F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", PME_Common.ReplaceRestaurant("Are you sure you want to release your license ?\n\r\n\rImportant: This option will terminate POPs Restaurant in this device"), MsgBtn.YesNo);
                if (f_BAS_MESSAGE.ShowDialog() == DialogResult.No)
                {
                    return;
                }
                // The key and serial are read again here rather than taken from txtKey and
                // txtDeviceNo, so the posted values do not depend on what those boxes hold.
                var info = ActiviationHelper.GetInfo(true);
                var productKey = info.Product_Key;
                var hardwareKey = HardwareSerial.GenerateHardwareSerial();
                POPsData postData = new POPsData
                {
                    productKey = productKey,
                    deviceNumber = hardwareKey,
                    releaseReason = txtInput.Text.Trim()
                };
                POPsPostBack postBack = REST_Helper.DetachLicense(postData);
                if (postBack.Pass)
                {
                    using (F_BAS_MESSAGE f_BAS_MESSAGE2 = new F_BAS_MESSAGE("", "The license is released successfully"))
                    {
                        f_BAS_MESSAGE2.ShowDialog();
                    }
                    // The local release runs only after the server reports Pass and the user has
                    // closed the success message. The return stops the failure message below from
                    // showing while the application shuts down.
                    ActiviationHelper.Release();
                    Application.Exit();
                    return;
                }
                // msg stays empty for any code not listed or when FailedCode is null, and that
                // empty message is still shown. For example, 1014 gives the different-device text,
                // while 500 leaves "".
                string msg = "";
                int? failedCode = postBack.FailedCode;
                if (failedCode.HasValue)
                {
                    switch (failedCode.GetValueOrDefault())
                    {
                        case 999:
                            msg = "Error: Registration Failed, Check your internet connection ";
                            break;
                        case 1008:
                            msg = "Error: Cannot release this license anymore, max update count reached";
                            break;
                        case 1014:
                            msg = "Error: Cannot release this license on different device";
                            break;
                    }
                }
                using (F_BAS_MESSAGE f_BAS_MESSAGE3 = new F_BAS_MESSAGE("", msg))
                {
                    f_BAS_MESSAGE3.ShowDialog();
                }
            }
            catch
            {
                // An exception from the confirmation, the hardware read or the REST call lands
                // here. It is not rethrown.
                using (F_BAS_MESSAGE f_BAS_MESSAGE4 = new F_BAS_MESSAGE("", "Unknown Error, Check your internet connection"))
                {
                    f_BAS_MESSAGE4.ShowDialog();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form; the release path exits the application
            // instead.
            base.DialogResult = DialogResult.OK;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Simple);
        }

        private void F_SET_RELEASE_Load(object sender, EventArgs e)
        {
            try
            {
                txtDeviceNo.Text = HardwareSerial.GenerateHardwareSerial();
            }
            catch (Exception)
            {
                // If the serial cannot be generated, txtDeviceNo stays empty and message 7980 is
                // requested instead of failing the load.
                clsConfig.getmsg(7980);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the panel and form while the controls are set up, then resumed.
        /// Both key and device boxes are read-only, so only txtInput is editable.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_RELEASE));
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.txtDeviceNo = new System.Windows.Forms.TextBox();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.txtInput = new ZENMETOR.Util.POSTextBox();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.btnRelease = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            this.lblLine.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new System.Drawing.Point(704, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 455;
            this.btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnKeyboard.BackgroundImage");
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = (System.Drawing.Image)resources.GetObject("btnKeyboard.DisableImage");
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(650, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = (System.Drawing.Image)resources.GetObject("btnKeyboard.MouseDownImage");
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 454;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(btnKeyboard_Click);
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = (System.Drawing.Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(707, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 337;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(btnClose_Click);
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.posLabel2);
            this.pnlCenter.Controls.Add(this.txtDeviceNo);
            this.pnlCenter.Controls.Add(this.posLabel1);
            this.pnlCenter.Controls.Add(this.txtKey);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.txtInput);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Controls.Add(this.label13);
            this.pnlCenter.Controls.Add(this.btnRelease);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(748, 441);
            this.pnlCenter.TabIndex = 338;
            this.pnlCenter.WidthPercent = 0;
            this.posLabel2.BackColor = System.Drawing.Color.Navy;
            this.posLabel2.Export = false;
            this.posLabel2.Location = new System.Drawing.Point(17, 92);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 422;
            this.txtDeviceNo.Location = new System.Drawing.Point(23, 107);
            this.txtDeviceNo.Name = "txtDeviceNo";
            this.txtDeviceNo.ReadOnly = true;
            this.txtDeviceNo.Size = new System.Drawing.Size(707, 22);
            this.txtDeviceNo.TabIndex = 421;
            this.posLabel1.AutoEllipsis = true;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(25, 83);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(179, 21);
            this.posLabel1.TabIndex = 420;
            this.posLabel1.Tag = "";
            this.posLabel1.Text = "Device No:";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtKey.Location = new System.Drawing.Point(23, 48);
            this.txtKey.Name = "txtKey";
            this.txtKey.ReadOnly = true;
            this.txtKey.Size = new System.Drawing.Size(707, 22);
            this.txtKey.TabIndex = 419;
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(18, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 418;
            this.label3.AutoEllipsis = true;
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(25, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(179, 21);
            this.label3.TabIndex = 417;
            this.label3.Tag = "";
            this.label3.Text = "Product Key:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtInput.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtInput.BASDCODE = "";
            this.txtInput.Font = new System.Drawing.Font("Arial", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtInput.Location = new System.Drawing.Point(20, 158);
            this.txtInput.Multiline = true;
            this.txtInput.Name = "txtInput";
            this.txtInput.NoEnter = false;
            this.txtInput.Size = new System.Drawing.Size(710, 211);
            this.txtInput.TabIndex = 416;
            this.label12.BackColor = System.Drawing.Color.Navy;
            this.label12.Export = false;
            this.label12.Location = new System.Drawing.Point(18, 141);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 415;
            this.label13.AutoEllipsis = true;
            this.label13.Export = false;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(25, 134);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(179, 21);
            this.label13.TabIndex = 414;
            this.label13.Tag = "1528";
            this.label13.Text = "Reason";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRelease.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRelease.BackColor = System.Drawing.Color.Transparent;
            this.btnRelease.BackgroundImage = NResource._1btnON_116x58;
            this.btnRelease.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRelease.DisableForeColor = System.Drawing.Color.White;
            this.btnRelease.DisableImage = NResource._1btnOFF_116x58;
            this.btnRelease.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold);
            this.btnRelease.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnRelease.LanguageID = "6118";
            this.btnRelease.Location = new System.Drawing.Point(563, 376);
            this.btnRelease.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRelease.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.Size = new System.Drawing.Size(167, 58);
            this.btnRelease.TabIndex = 410;
            this.btnRelease.Text = "Release License";
            this.btnRelease.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRelease.Click += new System.EventHandler(btnRelease_Click);
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16f, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(425, 32);
            this.label1.TabIndex = 336;
            this.label1.Tag = "6118";
            this.label1.Text = "Release License";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BackColor = System.Drawing.Color.FromArgb(42, 42, 42);
            base.ClientSize = new System.Drawing.Size(768, 503);
            base.Controls.Add(this.lblLine);
            base.Controls.Add(this.btnKeyboard);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.pnlCenter);
            base.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Name = "F_SET_RELEASE";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(F_SET_RELEASE_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
