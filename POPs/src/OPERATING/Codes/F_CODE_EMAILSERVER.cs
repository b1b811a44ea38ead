/*
 * Edits outgoing mail settings kept in one bas_d row. The Load handler reads filed1 to filed8 into
 * the fields, decrypting the password, and then records a snapshot in initControlData. Save
 * validates with CheckForm, encrypts the password and writes every field back with one update.
 * Test hands the current, unsaved field values to F_SEND_EMAIL rather than reading the database.
 * Closing compares the fields with the snapshot and can route through the Save handler, so Load
 * must run before btnClose_Click. Clear overwrites the row at once and can also change report
 * senders through SettingsHelper.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using POPs.OPERATING;
using POPs.OPERATING.Settings;
using POPs.Email_Reports;
using ZENMETOR.Util;
using Models.Enum;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Settings form for the outgoing mail server. It reads and writes a single bas_d row keyed by
    /// bash_code 'EM' and basd_code '100'.
    /// </summary>
    public class F_CODE_EMAILSERVER : POSForm
    {
                /// <summary>
                /// Stays null until the Load handler assigns it, and btnClose_Click dereferences it
                /// on every close.
                /// </summary>
                InitControlData initControlData;
                private System.ComponentModel.IContainer components;
                private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
                private POSLabel lbTitle;
                private POSPanel pnlCenter;
                private POSPanel posPanel11;
                private POSLabel lblMessage;
                private System.Windows.Forms.PictureBox lbl_memoicon;
                private POSLabel label4;
                private POSLabel lbAmount;
                private POSLabel lbUnit;
                private POSTextBox tbServer;
                private POSMaskEdit tbPort;
                protected POSLabel lblLine;
                private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
                private System.Windows.Forms.CheckBox checkBoxSSL;
                private POSMaskEdit tbEmail;
                private POSLabel label9;
                private POSLabel label10;
                private POSMaskEdit tbSender;
                private POSLabel label7;
                private POSLabel label8;
                private POSMaskEdit tbPassword;
                private POSLabel label5;
                private POSLabel label6;
                private POSMaskEdit tbUserName;
                private POSLabel label2;
                private POSLabel label3;
                private POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnTest;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnClear;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDefaultSettings;

        /// <summary>
        /// Only builds the controls; the database read happens in the Load handler that
        /// InitializeComponent wires to the Load event.
        /// </summary>
        public F_CODE_EMAILSERVER()
                    {
                        this.InitializeComponent();
                    }
                    /// <summary>
                    /// Every returned row is applied in turn, so if more than one row matched, the
                    /// last row's values are the ones left in the controls.
                    /// </summary>
                    private void F_CODE_EMAILSERVER_Load(object sender, EventArgs e)
        {
            ArrayList list = new ArrayList();
            // The indices fields[0] to fields[7] below depend on this column order, so adding or
            // reordering columns here shifts every assignment.
            clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5, filed6, filed7, filed8 from bas_d where bash_code = 'EM' and basd_code = '100'", list, true, false);
            if (list.Count != 0)
            {
                foreach (string[] fields in list)
                {
                    this.tbServer.Text = fields[0].ToString();
                    this.tbPort.Text = fields[1].ToString();
                    this.tbUserName.Text = fields[2].ToString();
                    // A stored filed4 of an empty string goes through the decryptor as well, so
                    // after Clear the password box shows whatever GetDecryptText returns for empty
                    // input.
                    this.tbPassword.Text = EncryptDecrypt.GetDecryptText(fields[3].ToString());
                    this.tbSender.Text = fields[4].ToString();
                    this.tbEmail.Text = fields[5].ToString();
                    // Any letter case of "true" turns SSL on, and every other stored value turns
                    // it off, so an empty row from Clear still loads cleanly.
                    if (fields[6].ToString().ToLower() == "true")
                    {
                        this.checkBoxSSL.Checked = true;
                    }
                    else
                    {
                        this.checkBoxSSL.Checked = false;
                    }
                    // fields[7] is read with a null check and only the exact string "1" turns
                    // default settings on; any other value, including null, leaves it off.
                    string s = fields[7]?.ToString();
                    chkDefaultSettings.Checked = s == "1";
                }
            }

            // This snapshot of the fields as loaded is what btnClose_Click compares against to
            // decide whether to prompt about saving. It is taken after the row is applied, so on
            // an empty table it holds the blank designer values.
            initControlData = new InitControlData();
            initControlData.SMTPServer = this.tbServer.Text;
            initControlData.PortNo = this.tbPort.Text;
            initControlData.UserName = this.tbUserName.Text;
            initControlData.Password = this.tbPassword.Text;
            initControlData.Sender = this.tbSender.Text;
            initControlData.Email = this.tbEmail.Text;

            // SSL is kept as the strings "true" and "false" so btnClose_Click can compare it with
            // the same strings it builds from the checkbox.
            if (this.checkBoxSSL.Checked)
            {
                initControlData.SSL = "true";
            }
            else
            {
                initControlData.SSL = "false";
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside an N'...' literal, so O'Brien is written
        /// as O''Brien. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Also called from btnClose_Click with null arguments, so this method must not use sender
        /// or e.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // CheckForm returns true when the input is incomplete, so a true result stops the
            // save.
            if (CheckForm())
            {
                // Nothing is written on this path, and the early return also keeps the form open
                // for correction.
                using (var form = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("5846")))
                {
                    form.ShowDialog();
                }
                return;
            }

            // The password is stored encrypted and decrypted again in the Load handler, so both
            // sides must use the same EncryptDecrypt pair.
            string password = EncryptDecrypt.GetEncryptText(tbPassword.Text);
            // These literals match the ToLower() == "true" test in the Load handler, so a saved
            // checkbox state reloads unchanged.
            string ssl = string.Empty;
            if (checkBoxSSL.Checked)
            {
                ssl = "true";
            }
            else
            {
                ssl = "false";
            }
            try
            {
                // The statement is an update with no insert, so it changes nothing if the
                // 'EM'/'100' row does not already exist. filed8 holds 1 or 0 from Convert.ToInt16
                // on the checkbox state.
                string sql = "update bas_d set filed1 = N'" + EscapeSql(tbServer.Text.Trim())
                    + "', filed2 = N'" + EscapeSql(tbPort.Text.Trim())
                    + "', filed3 = N'" + EscapeSql(tbUserName.Text.Trim())
                    + "', filed4 = N'" + EscapeSql(password)
                    + "', filed5 = N'" + EscapeSql(tbSender.Text.Trim())
                    + "', filed6 = N'" + EscapeSql(tbEmail.Text.Trim())
                    + "', filed7 = N'" + ssl
                    + "', FILED8 = N'" + Convert.ToInt16(chkDefaultSettings.Checked).ToString()
                    + "'where bash_code = 'EM' and basd_code = '100'";

                // Only a DataException is caught below, so any other exception type from this call
                // leaves the handler without the success message or Close.
                clsDBProcess.DBExec(sql, true, false);

                // Shown only after DBExec returns, so it appears even when the update matched no
                // row.
                using (var form = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), clsConfig.getmsg("1000")))
                {
                    form.ShowDialog();
                }
                // The form closes only after a successful write. A DataException keeps it open so
                // the user can retry.
                Close();
            }
            catch (DataException ex)
            {
                using (var form = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), ex.Message))
                {
                    form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The wait form is shown before the try and hidden after the catch, so any exception
        /// raised inside still reaches Hide.
        /// </summary>
        private void btnTest_MouseClick(object sender, MouseEventArgs e)
        {

            // Shown first so it covers both the validation message and the F_SEND_EMAIL dialog.
            Program.fwait.FN_Show();

            try
            {
                if (CheckForm())
                {
                    using (var form = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("5846")))
                    {
                        form.ShowDialog();
                    }
                }
                else
                {
                    // The test always uses what is on screen, so settings can be tried before they
                    // are saved; with default settings checked this button is disabled and this
                    // path is not reached from the UI.
                    string server = tbServer.Text.Trim();
                    // The port mask allows digits and dots, so a value such as "25.0" makes
                    // Convert.ToInt32 throw a FormatException. The catch below shows that message.
                    int port = Convert.ToInt32(tbPort.Text.Trim());
                    string username = tbUserName.Text.Trim();
                    // The password is passed untrimmed here, matching the untrimmed comparisons in
                    // CheckForm and btnClose_Click.
                    string password = tbPassword.Text;
                    string senderName = tbSender.Text.Trim();
                    string email = tbEmail.Text.Trim();
                    bool useSSL = checkBoxSSL.Checked;


                    // The dialog is disposed by the using block whatever it returns, and only an
                    // OK result produces the follow-up message.
                    using (var form = new F_SEND_EMAIL(server, port, username, password, senderName, email, useSSL))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            using (var form2 = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("5847")))
                            {
                                form2.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                using (var form = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), ex.Message))
                {
                    form.ShowDialog();
                }
            }

            // Reached after both the normal path and the catch, since every exception is caught
            // above.
            Program.fwait.Hide();
        }

        /// <summary>
        /// The default-settings flag is not compared with the snapshot, so toggling only that
        /// option closes without a prompt.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The snapshot holds untrimmed text while these sides are trimmed. Save trims before
            // writing, so values written by this form reload without outer spaces and compare
            // equal when untouched; a stored " host" would load as " host" and compare unequal to
            // "host", which prompts on close.
            bool bModified = false;
            if (initControlData.SMTPServer != this.tbServer.Text.Trim())
            {
                bModified = true;
            }

            if (initControlData.PortNo != this.tbPort.Text.Trim())
            {
                bModified = true;
            }

            if (initControlData.UserName != this.tbUserName.Text.Trim())
            {
                bModified = true;
            }

            // The password is compared untrimmed on both sides, so adding or removing a trailing
            // space counts as a change.
            if (initControlData.Password != this.tbPassword.Text)
            {
                bModified = true;
            }

            if (initControlData.Sender != this.tbSender.Text.Trim())
            {
                bModified = true;
            }

            if (initControlData.Email != this.tbEmail.Text.Trim())
            {
                bModified = true;
            }

            string bSSL = string.Empty;
            if (this.checkBoxSSL.Checked)
            {
                bSSL = "true";
            }
            else
            {
                bSSL = "false";
            }

            if (initControlData.SSL != bSSL)
            {
                bModified = true;
            }

            if (bModified)
            {
                // An OK result means the user chose to save; any other result discards the edits.
                using (var form = new F_BAS_MESSAGE(clsConfig.getmsg("1099"), clsConfig.getmsg("1236"), clsConfig.getmsg("5108"), clsConfig.getmsg("5109")))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // btnSave_MouseClick closes the form itself on success. If validation or
                        // the write fails, the form stays open so the user can retry.
                        this.btnSave_MouseClick(null, null);
                        return;
                    }

                    // Set before Close so a caller using ShowDialog sees Cancel when edits were
                    // discarded; the unmodified branch closes without setting it.
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
            else
                Close();
        }

        /// <summary>
        /// Returns true when the form is incomplete. With default settings checked the manual
        /// fields are ignored, so the check always passes.
        /// </summary>
        private bool CheckForm()
        {
            // Returning false here lets Save proceed with whatever the disabled fields still
            // contain.
            if (chkDefaultSettings.Checked)
            {
                return false;
            }
            // Every field but the password is trimmed, so a password of three spaces counts as
            // filled while a server of three spaces counts as empty.
            if (this.tbServer.Text.Trim() == "" || this.tbPort.Text.Trim() == "" || this.tbUserName.Text.Trim() == "" || this.tbPassword.Text == "" || this.tbSender.Text.Trim() == "" || this.tbEmail.Text.Trim() == "")
            {
                return true;
            }
            return false;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // Only opens the standard on-screen keyboard and does not change any field.
            clsConfig.RunOSK(clsConfig.OSKType.Standard);
        }

       

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clear writes empty fields with SSL set to 'true' and the default flag set to
                // '0'. It writes straight to the database without asking first.
                string sql = "update bas_d set filed1 = '', filed2 = '', filed3 = '', filed4 = '', filed5 = '', filed6 = '', filed7 = 'true', filed8 = '0' where bash_code = 'EM' and basd_code = '100'";


                // Runs before any prompt, so the row is already blank when the question below
                // appears.
                clsDBProcess.DBExec(sql, true, false);

                // This question comes after the row has already been cleared, so answering No
                // still leaves the server settings empty.
                using(var form = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("7824"),MsgBtn.YesNo))
                {
                    // OK is the Yes answer of the YesNo dialog; No skips only the report-sender
                    // change, not the clear.
                    if(form.ShowDialog() == DialogResult.OK)
                    {

                        // When the user answers yes, report delivery through the email sender is
                        // switched off, which moves reports to printing.
                        SettingsHelper.MassCheckReportSender(SenderTypeEnum.Printing, false);
                    }
                }


                // The success message and Close follow either answer, so Clear always ends the
                // form when DBExec does not throw.
                using (var form = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), clsConfig.getmsg("1000")))
                {
                    form.ShowDialog();
                }
                Close();
            }
            catch (DataException ex)
            {
                using (var form = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), ex.Message))
                {
                    form.ShowDialog();
                }
            }
        }

        private void chkDefaultSettings_CheckedChanged(object sender, EventArgs e)
        {
            // Default settings disable every manual field and the Test button. Save stays enabled
            // and still writes whatever the fields contain.
            var isEnable = !chkDefaultSettings.Checked;
            // The chained assignment gives every manual input and the SSL checkbox the same
            // Enabled value in one statement.
            tbServer.Enabled = 
            tbPort.Enabled= 
            tbUserName.Enabled =
            tbPassword.Enabled =
            tbSender.Enabled =
            tbEmail.Enabled =
            checkBoxSSL.Enabled = isEnable;
            btnTest.Enabled = isEnable;
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

      

                /// <summary>
                /// Builds and places every control, sets tab order from tbServer at 0 through
                /// checkBoxSSL at 6, gives tbPort a NumDotDot mask with a 15-character limit and
                /// tbPassword an asterisk mask, and wires the handlers; Save and Test are bound to
                /// MouseClick while Close, Clear and Keyboard use Click.
                /// </summary>
                private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_CODE_EMAILSERVER));
            this.lblLine = new POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.lbTitle = new POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11 = new POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new POSLabel();
            this.pnlCenter = new POSPanel();
            this.btnClear = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnTest = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.checkBoxSSL = new System.Windows.Forms.CheckBox();
            this.tbEmail = new POSMaskEdit();
            this.label9 = new POSLabel();
            this.label10 = new POSLabel();
            this.tbSender = new POSMaskEdit();
            this.label7 = new POSLabel();
            this.label8 = new POSLabel();
            this.tbPassword = new POSMaskEdit();
            this.label5 = new POSLabel();
            this.label6 = new POSLabel();
            this.tbUserName = new POSMaskEdit();
            this.label2 = new POSLabel();
            this.label3 = new POSLabel();
            this.label1 = new POSLabel();
            this.tbPort = new POSMaskEdit();
            this.tbServer = new POSTextBox();
            this.label4 = new POSLabel();
            this.lbAmount = new POSLabel();
            this.lbUnit = new POSLabel();
            this.chkDefaultSettings = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new System.Drawing.Point(736, 11);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(1, 27);
            this.lblLine.TabIndex = 419;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(682, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Export = false;
            this.lbTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(12, 6);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(314, 32);
            this.lbTitle.TabIndex = 328;
            this.lbTitle.Tag = "5845";
            this.lbTitle.Text = "Email Server";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(739, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.ColumnsPerRow = 0;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.lblMessage);
            this.posPanel11.Export = false;
            this.posPanel11.Location = new System.Drawing.Point(10, 535);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(780, 55);
            this.posPanel11.TabIndex = 357;
            this.posPanel11.WidthPercent = 0;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(706, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "5848";
            this.lblMessage.Text = "You may setup email server.";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkDefaultSettings);
            this.pnlCenter.Controls.Add(this.btnClear);
            this.pnlCenter.Controls.Add(this.btnTest);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.checkBoxSSL);
            this.pnlCenter.Controls.Add(this.tbEmail);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.label10);
            this.pnlCenter.Controls.Add(this.tbSender);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.label8);
            this.pnlCenter.Controls.Add(this.tbPassword);
            this.pnlCenter.Controls.Add(this.label5);
            this.pnlCenter.Controls.Add(this.label6);
            this.pnlCenter.Controls.Add(this.tbUserName);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.tbPort);
            this.pnlCenter.Controls.Add(this.tbServer);
            this.pnlCenter.Controls.Add(this.label4);
            this.pnlCenter.Controls.Add(this.lbAmount);
            this.pnlCenter.Controls.Add(this.lbUnit);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(780, 475);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackgroundImage = NResource._1btnON_116x58;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.DisableForeColor = System.Drawing.Color.White;
            this.btnClear.DisableImage = NResource._1btnOFF_116x58;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnClear.LanguageID = "6137";
            this.btnClear.Location = new System.Drawing.Point(652, 397);
            this.btnClear.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClear.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(116, 58);
            this.btnClear.TabIndex = 437;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnTest
            // 
            this.btnTest.BackColor = System.Drawing.Color.Transparent;
            this.btnTest.BackgroundImage = NResource._1btnON_116x58;
            this.btnTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTest.DisableForeColor = System.Drawing.Color.White;
            this.btnTest.DisableImage = NResource._1btnOFF_116x58;
            this.btnTest.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnTest.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnTest.LanguageID = "5849";
            this.btnTest.Location = new System.Drawing.Point(652, 333);
            this.btnTest.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTest.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(116, 58);
            this.btnTest.TabIndex = 436;
            this.btnTest.Text = "Test";
            this.btnTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTest_MouseClick);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(83, 83, 83);
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(652, 269);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 435;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // checkBoxSSL
            // 
            this.checkBoxSSL.AutoSize = true;
            this.checkBoxSSL.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.checkBoxSSL.ForeColor = System.Drawing.Color.Navy;
            this.checkBoxSSL.Location = new System.Drawing.Point(205, 375);
            this.checkBoxSSL.Name = "checkBoxSSL";
            this.checkBoxSSL.Size = new System.Drawing.Size(338, 18);
            this.checkBoxSSL.TabIndex = 6;
            this.checkBoxSSL.Tag = "6494";
            this.checkBoxSSL.Text = "This server requires an encrypted connection (SSL)";
            this.checkBoxSSL.UseVisualStyleBackColor = true;
            // 
            // tbEmail
            // 
            this.tbEmail.BASDCODE = "";
            this.tbEmail.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbEmail.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbEmail.FORMATSTRING = null;
            this.tbEmail.Location = new System.Drawing.Point(205, 322);
            this.tbEmail.Masked = POSMaskEdit.PMask.None;
            this.tbEmail.MaxLength = 200;
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.NoEnter = true;
            this.tbEmail.Size = new System.Drawing.Size(351, 30);
            this.tbEmail.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Navy;
            this.label9.Export = false;
            this.label9.Location = new System.Drawing.Point(41, 338);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 434;
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(48, 329);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(151, 21);
            this.label10.TabIndex = 433;
            this.label10.Tag = "6493";
            this.label10.Text = "Sender Email";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSender
            // 
            this.tbSender.BASDCODE = "";
            this.tbSender.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbSender.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSender.FORMATSTRING = null;
            this.tbSender.Location = new System.Drawing.Point(205, 274);
            this.tbSender.Masked = POSMaskEdit.PMask.None;
            this.tbSender.MaxLength = 200;
            this.tbSender.Name = "tbSender";
            this.tbSender.NoEnter = true;
            this.tbSender.Size = new System.Drawing.Size(351, 30);
            this.tbSender.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Navy;
            this.label7.Export = false;
            this.label7.Location = new System.Drawing.Point(41, 290);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(4, 4);
            this.label7.TabIndex = 431;
            // 
            // label8
            // 
            this.label8.Export = false;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(48, 281);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(151, 21);
            this.label8.TabIndex = 430;
            this.label8.Tag = "6492";
            this.label8.Text = "Sender Name";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPassword
            // 
            this.tbPassword.BASDCODE = "";
            this.tbPassword.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbPassword.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbPassword.FORMATSTRING = null;
            this.tbPassword.Location = new System.Drawing.Point(205, 226);
            this.tbPassword.Masked = POSMaskEdit.PMask.None;
            this.tbPassword.MaxLength = 200;
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.NoEnter = true;
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(351, 30);
            this.tbPassword.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Export = false;
            this.label5.Location = new System.Drawing.Point(41, 242);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 428;
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(48, 233);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(151, 21);
            this.label6.TabIndex = 427;
            this.label6.Tag = "6491";
            this.label6.Text = "Password";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbUserName
            // 
            this.tbUserName.BASDCODE = "";
            this.tbUserName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbUserName.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbUserName.FORMATSTRING = null;
            this.tbUserName.Location = new System.Drawing.Point(205, 178);
            this.tbUserName.Masked = POSMaskEdit.PMask.None;
            this.tbUserName.MaxLength = 200;
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.NoEnter = true;
            this.tbUserName.Size = new System.Drawing.Size(351, 30);
            this.tbUserName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(41, 194);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 425;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(48, 185);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 21);
            this.label3.TabIndex = 424;
            this.label3.Tag = "6490";
            this.label3.Text = "User Name";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Navy;
            this.label1.Export = false;
            this.label1.Location = new System.Drawing.Point(42, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(4, 4);
            this.label1.TabIndex = 423;
            // 
            // tbPort
            // 
            this.tbPort.BASDCODE = "";
            this.tbPort.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbPort.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbPort.FORMATSTRING = null;
            this.tbPort.Location = new System.Drawing.Point(205, 130);
            this.tbPort.Masked = POSMaskEdit.PMask.NumDotDot;
            this.tbPort.MaxLength = 15;
            this.tbPort.Name = "tbPort";
            this.tbPort.NoEnter = true;
            this.tbPort.Size = new System.Drawing.Size(351, 30);
            this.tbPort.TabIndex = 1;
            // 
            // tbServer
            // 
            this.tbServer.BASDCODE = "";
            this.tbServer.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.tbServer.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbServer.Location = new System.Drawing.Point(205, 82);
            this.tbServer.MaxLength = 200;
            this.tbServer.Name = "tbServer";
            this.tbServer.NoEnter = false;
            this.tbServer.Size = new System.Drawing.Size(351, 30);
            this.tbServer.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Navy;
            this.label4.Export = false;
            this.label4.Location = new System.Drawing.Point(41, 146);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 353;
            // 
            // lbAmount
            // 
            this.lbAmount.Export = false;
            this.lbAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAmount.ForeColor = System.Drawing.Color.Navy;
            this.lbAmount.Location = new System.Drawing.Point(48, 137);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(151, 21);
            this.lbAmount.TabIndex = 352;
            this.lbAmount.Tag = "6489";
            this.lbAmount.Text = "SMTP Port";
            this.lbAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit
            // 
            this.lbUnit.Export = false;
            this.lbUnit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUnit.ForeColor = System.Drawing.Color.Navy;
            this.lbUnit.Location = new System.Drawing.Point(48, 89);
            this.lbUnit.Name = "lbUnit";
            this.lbUnit.Size = new System.Drawing.Size(151, 21);
            this.lbUnit.TabIndex = 349;
            this.lbUnit.Tag = "6488";
            this.lbUnit.Text = "SMTP Server";
            this.lbUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDefaultSettings
            // 
            this.chkDefaultSettings.BackColor = System.Drawing.Color.Transparent;
            this.chkDefaultSettings.Checked = false;
            this.chkDefaultSettings.CheckedBackgroundImage = null;
            this.chkDefaultSettings.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkDefaultSettings.CheckedIcon")));
            this.chkDefaultSettings.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkDefaultSettings.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDefaultSettings.ForeColor = System.Drawing.Color.Navy;
            this.chkDefaultSettings.Icon = ((System.Drawing.Image)(resources.GetObject("chkDefaultSettings.Icon")));
            this.chkDefaultSettings.LanguageID = "7713";
            this.chkDefaultSettings.Location = new System.Drawing.Point(51, 29);
            this.chkDefaultSettings.Name = "chkDefaultSettings";
            this.chkDefaultSettings.Size = new System.Drawing.Size(505, 28);
            this.chkDefaultSettings.TabIndex = 438;
            this.chkDefaultSettings.TabStop = false;
            this.chkDefaultSettings.TagEx = null;
            this.chkDefaultSettings.Text = "Use Default Email Settings";
            this.chkDefaultSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDefaultSettings.CheckedChanged += new System.EventHandler(this.chkDefaultSettings_CheckedChanged);
            // 
            // F_CODE_EMAILSERVER
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_CODE_EMAILSERVER";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_CODE_EMAILSERVER_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);

                    }
    }
}
