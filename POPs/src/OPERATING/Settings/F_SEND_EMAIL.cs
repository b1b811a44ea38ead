/*
 * A borderless dialog that emails either a report file or a test message built from mail-server
 * settings. The constructor used picks the mode: one stores an attachment path, the other stores
 * server settings and sets isTest. On load, the address box is prefilled when
 * EmailSender.CanSendEmail is true; otherwise a message is shown and the form closes. The send
 * button shows a wait form, then calls EmailSender.SendTest or EmailSender.Send. The dialog closes
 * only if that call returns without throwing; on failure the error is shown and the dialog stays
 * open for another try.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel.Senders;
using RENRAVEL.CustomControl.Buttons;
using System.IO;

namespace POPs.OPERATING.Settings
{
    public class F_SEND_EMAIL : POSForm
    {
        /// <summary>
        /// Set only by the settings constructor; it makes btnSend_Click call SendTest instead of
        /// Send.
        /// </summary>
        private bool isTest;
        /// <summary>
        /// These server values are filled only in test mode and stay at their defaults in
        /// attachment mode.
        /// </summary>
        private string server;
        private string username;
        private string password;
        private string subject;
        private string email;
        bool ssl = false;
        int port = 0;

        private IContainer components;
        private PBIconButton btnClose;
        private POSLabel label1;
        protected POSLabel lblLine;
        private PBBImgButton btnKeyboard;
        private POSPanel pnlCenter;
        private PBBImgButton btnSend;
        private POSLabel label4;
        private POSLabel label5;
        private TextBox txtEmail;
        private POSPanel posPanel11;
        private POSLabel lblMessage;
        private PictureBox pictureBox2;
        private POSPanel posPanel13;
        private POSPanel posPanel12;

        /// <summary>
        /// This stays empty in test mode; in attachment mode its file name becomes the mail
        /// subject.
        /// </summary>
        string AttachmentFile = string.Empty;

        public F_SEND_EMAIL(string attachmentFile)
        {
            InitializeComponent();
            AttachmentFile = attachmentFile;
        }
        public F_SEND_EMAIL(string server, int port, string username, string password, string subject, string email, bool ssl)
        {
            InitializeComponent();
            isTest = true;
            this.server = server;
            this.username = username;
            this.password = password;
            this.subject = subject;
            this.email = email;
            this.ssl = ssl;
            this.port = port;

        }

        private void F_SEND_EMAIL_Load(object sender, EventArgs e)
        {
            if (EmailSender.CanSendEmail)
            {
                // The configured SR100 value is used first, and the database is read only when it
                // is blank or whitespace.
                var from = clsConfig.codevals("SR100", 1);
                if (string.IsNullOrWhiteSpace(from))
                {
                    from = clsDBProcess.DBSelect(@"Select FILED14 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", true);
                }
                txtEmail.Text = from;
            }
            else
            {
                // Closing inside the using block ends the dialog right after the message is
                // dismissed, so nothing can be sent.
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("6077"), clsConfig.getmsg("6077")))
                {
                    f.ShowDialog();
                    this.Close();
                }
            }
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OnScreenKeyboard);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            F_BAS_WAIT f = new F_BAS_WAIT();

            f.Show();
            // DoEvents lets the wait form paint before the blocking send call holds the UI thread.
            Application.DoEvents();

            if (isTest)
            {
                try
                {
                    EmailSender.SendTest("Test Message", txtEmail.Text.Trim(), email.ToString(), "This is an e-mail message sent automatically by Northwind Systems while testing the settings for your email server.", server, port, username, password, ssl, false);
                    f.Close();
                }
                catch (Exception ex)
                {
                    f.Close();
                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(ex.Message, ex.Message))
                    {
                        f.Close();
                        frm.ShowDialog();
                        return;
                    }
                }
            }
            else
            {
                try
                {
                    // For example, an AttachmentFile of "C:\r\Sales.pdf" with a CF133 value of "3"
                    // gives the subject "Sales_Branch-3".
                    string subject = Path.GetFileNameWithoutExtension(AttachmentFile);
                    if (!string.IsNullOrWhiteSpace(clsConfig.codevals("CF133", 2)))
                        subject += "_Branch-" + clsConfig.codevals("CF133", 2);

                    EmailSender.Send
                        (
                            subject,
                            txtEmail.Text.Trim(),
                            new string[] { AttachmentFile },
                            "This is an automatic email. please do not reply to this email.",
                            false
                        );
                    f.Close();
                }
                catch (Exception ex)
                {
                    f.Close();
                    // The exception text is matched exactly; on a match the configured message
                    // 6077 is shown instead of the raw text.
                    if (ex.Message == "Email Server does not Configured")
                    {
                        using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(clsConfig.getmsg("6077"), clsConfig.getmsg("6077")))
                        {
                            frm.ShowDialog();
                            frm.TopMost = true;
                            return;
                        }
                    }

                    using (F_BAS_MESSAGE frm = new F_BAS_MESSAGE(ex.Message, ex.Message))
                    {
                        frm.ShowDialog();
                        return;
                    }
                }
            }
            // Reached only after a send that did not throw, because every catch path returns
            // first.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load and Click handlers. lblMessage carries the hint on
        /// separating several addresses.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SEND_EMAIL));
            this.label1 = new POSLabel();
            this.btnClose = new PBIconButton();
            this.lblLine = new POSLabel();
            this.btnKeyboard = new PBBImgButton();
            this.pnlCenter = new POSPanel();
            this.txtEmail = new TextBox();
            this.label4 = new POSLabel();
            this.label5 = new POSLabel();
            this.btnSend = new PBBImgButton();
            this.posPanel11 = new POSPanel();
            this.lblMessage = new POSLabel();
            this.pictureBox2 = new PictureBox();
            this.posPanel13 = new POSPanel();
            this.posPanel12 = new POSPanel();
            this.pnlCenter.SuspendLayout();
            this.posPanel11.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(253, 32);
            this.label1.TabIndex = 347;
            this.label1.Tag = "6044";
            this.label1.Text = "Send Report To Email";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new Point(488, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(60, 41);
            this.btnClose.TabIndex = 348;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lblLine
            // 
            this.lblLine.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblLine.BackColor = Color.Gray;
            this.lblLine.Location = new Point(486, 12);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new Size(1, 27);
            this.lblLine.TabIndex = 457;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnKeyboard.BackColor = Color.Transparent;
            this.btnKeyboard.BackgroundImage = (Image)resources.GetObject("btnKeyboard.BackgroundImage");
            this.btnKeyboard.DisableForeColor = Color.DimGray;
            this.btnKeyboard.DisableImage = (Image)resources.GetObject("btnKeyboard.DisableImage");
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new Point(432, 7);
            this.btnKeyboard.MouseDownForeColor = Color.White;
            this.btnKeyboard.MouseDownImage = (Image)resources.GetObject("btnKeyboard.MouseDownImage");
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new Size(32, 32);
            this.btnKeyboard.TabIndex = 456;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.TextAlign = ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new EventHandler(this.btnKeyboard_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlCenter.BackColor = Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.txtEmail);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.btnSend);
            this.pnlCenter.Location = new Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(530, 144);
            this.pnlCenter.TabIndex = 349;
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtEmail.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtEmail.Location = new Point(7, 50);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(511, 30);
            this.txtEmail.TabIndex = 415;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Navy;
            this.label4.Location = new Point(11, 34);
            this.label4.Name = "label4";
            this.label4.Size = new Size(4, 4);
            this.label4.TabIndex = 414;
            // 
            // label5
            // 
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Navy;
            this.label5.Location = new Point(18, 26);
            this.label5.Name = "label5";
            this.label5.Size = new Size(216, 21);
            this.label5.TabIndex = 413;
            this.label5.Tag = "6045";
            this.label5.Text = "Email";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSend.BackColor = Color.Transparent;
            this.btnSend.BackgroundImage = NResource._1btnON_116x58;
            this.btnSend.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSend.DisableForeColor = Color.White;
            this.btnSend.DisableImage = NResource._1btnOFF_116x58;
            this.btnSend.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnSend.ForeColor = Color.FromArgb(83, 83, 83);
            this.btnSend.LanguageID = "6043";
            this.btnSend.Location = new Point(402, 93);
            this.btnSend.MouseDownForeColor = Color.White;
            this.btnSend.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(116, 43);
            this.btnSend.TabIndex = 411;
            this.btnSend.TabStop = false;
            this.btnSend.Text = "Send";
            this.btnSend.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.posPanel11.BackgroundImage = (Image)resources.GetObject("posPanel11.BackgroundImage");
            this.posPanel11.BackgroundImageLayout = ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Controls.Add(this.pictureBox2);
            this.posPanel11.Controls.Add(this.posPanel13);
            this.posPanel11.Controls.Add(this.posPanel12);
            this.posPanel11.Location = new Point(10, 200);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new Size(530, 55);
            this.posPanel11.TabIndex = 458;
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(51, 5);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(460, 46);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "7158";
            this.lblMessage.Text = "To Send to multiple emails enter (; or , or |) between emails";
            this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = (Image)resources.GetObject("pictureBox2.BackgroundImage");
            this.pictureBox2.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox2.Location = new Point(16, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(30, 33);
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // posPanel13
            // 
            this.posPanel13.BackgroundImage = (Image)resources.GetObject("posPanel13.BackgroundImage");
            this.posPanel13.Dock = DockStyle.Right;
            this.posPanel13.Location = new Point(512, 0);
            this.posPanel13.Name = "posPanel13";
            this.posPanel13.Size = new Size(18, 55);
            this.posPanel13.TabIndex = 1;
            // 
            // posPanel12
            // 
            this.posPanel12.BackgroundImage = (Image)resources.GetObject("posPanel12.BackgroundImage");
            this.posPanel12.BackgroundImageLayout = ImageLayout.None;
            this.posPanel12.Dock = DockStyle.Left;
            this.posPanel12.Location = new Point(0, 0);
            this.posPanel12.Name = "posPanel12";
            this.posPanel12.Size = new Size(18, 55);
            this.posPanel12.TabIndex = 0;
            // 
            // F_SEND_EMAIL
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(42, 42, 42);
            this.ClientSize = new Size(550, 264);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "F_SEND_EMAIL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.F_SEND_EMAIL_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.posPanel11.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
