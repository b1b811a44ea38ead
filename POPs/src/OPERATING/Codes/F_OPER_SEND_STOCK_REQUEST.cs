/*
 * Stock-request delivery is set up and triggered from this form, using the settings row in BAS_D
 * with BASH_CODE 'SR' and BASD_CODE '105'. On load the schedule list is filled, then that row is
 * read into the address box, the schedule list and the two channel options. Apply checks the
 * choices and writes them back to the same row. Send Now reads the channel flags again from the
 * database, then emails the generated files or calls the cloud repository. The address box is
 * shared by saving and sending, and the schedule index controls which channel options can be used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.CSharp;
using DorteRel.Repositories;
using DorteRel.Senders;
using POPs.UTIL;
using RENRAVEL.CustomControl.CheckedButtons;



namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Column use in the SR/105 row, as read and written here: FILED1 holds recipients, FILED2 the
    /// schedule index, FILED3 and FILED4 the email and cloud flags, and FILED15 the next-call date.
    /// </summary>
    public class F_OPER_SEND_STOCK_REQUEST : POSForm
    {
        private IContainer components;

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;

        private POSLabel lbTitle;

        private POSPanel posPanel11;

        private POSLabel lblMessage;

        private PictureBox lbl_memoicon;

        protected POSLabel lblLine;

        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;

        private POSPanel pnlCenter;

        private POSLabel label3;

        private POSLabel label1;

        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSend;

        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnApply;

        public POSComboBox cboSchedual;

        public POSTextBox txtEmail;
        public PBIconRadioButton chkSendToManagement;
        public PBIconRadioButton chkSendToCloud;
        /// <summary>
        /// LoadSettings fills this table with the settings row and reads only Rows[0].
        /// </summary>
        DataTable dt = new DataTable();

        public F_OPER_SEND_STOCK_REQUEST()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoadCombo must run before LoadSettings, because setting SelectedIndex needs the items to
        /// exist, and it also raises cboSchedual_SelectedIndexChanged.
        /// </summary>
        private void F_OPER_SEND_STOCK_REQUEST_Load( object sender, EventArgs e )
        {
            this.LoadCombo();
            this.LoadSettings();

            // LoadSettings overwrites the box, so this fallback address is used only when the
            // saved list is empty.
            if ( this.txtEmail.Text == "" ) {
                // The fallback comes from a different settings row (CF/100, column FILED14).
                this.txtEmail.Text = clsDBProcess.DBSelect( "Select FILED14 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '100'", true );
            }
        }

        /// <summary>
        /// Assumes the SR/105 row exists. Rows[0] throws if the query returns nothing.
        /// </summary>
        private void LoadSettings()
        {
            clsDBProcess.DBSelect( "select * from BAS_D where BASH_CODE='SR' and BASD_CODE='105'", dt, true, true );
            // Addresses are stored comma-separated and shown one per line. btnApply_Click reverses
            // this.
            txtEmail.Text = dt.Rows[0]["FILED1"].ToString().Replace( ",", Environment.NewLine );
            // An empty FILED2 means index 0. Any other value must be an integer within the five
            // combo items.
            cboSchedual.SelectedIndex = int.Parse( dt.Rows[0]["FILED2"].ToString() == "" ? "0" : dt.Rows[0]["FILED2"].ToString() );
            // These columns hold the "1"/"0" text that btnApply_Click writes. Assigning Checked
            // here can raise chkSendToManagement_CheckedChanged, which sets the address box's
            // ReadOnly state and may offer email server setup.
            chkSendToManagement.Checked = dt.Rows[0]["FILED3"].ToString().ToBool();
            chkSendToCloud.Checked = dt.Rows[0]["FILED4"].ToString().ToBool();

        }

        /// <summary>
        /// The order of these items is the stored schedule index. Index 4 is the one treated as "no
        /// schedule" elsewhere.
        /// </summary>
        private void LoadCombo()
        {
            // Item text comes from clsConfig.getmsg, so what CheckSelection sees in
            // cboSchedual.Text is the localized text, not a fixed string.
            this.cboSchedual.Items.Add( clsConfig.getmsg( "6509" ) );
            this.cboSchedual.Items.Add( clsConfig.getmsg( "6510" ) );
            this.cboSchedual.Items.Add( clsConfig.getmsg( "6511" ) );
            this.cboSchedual.Items.Add( clsConfig.getmsg( "6512" ) );
            this.cboSchedual.Items.Add( clsConfig.getmsg( "6513" ) );
        }

        private void btnApply_Click( object sender, EventArgs e )
        {
            // Index 4 skips the channel check, so it can be saved with neither channel chosen.
            if ( cboSchedual.SelectedIndex != 4 && !CheckSelection() ) {
                using ( F_BAS_MESSAGE f = new F_BAS_MESSAGE( "", clsConfig.getmsg( "7280" ) ) ) {
                    f.ShowDialog();
                }
                return;
            }
            // Addresses are validated only when the email option is checked, so a save with only
            // the cloud option checked never looks at the box.
            if ( chkSendToManagement.Checked && !CheckEmails() ) {
                PME_Common.ShowMessageDialog(7164);
                return;
            }
            // The next-call date is always reset to 0001-01-01 on every save, written as
            // "yyyy-MM-dd".
            DateTime dateTime = new DateTime(1, 1, 1);
            StringBuilder builder = new StringBuilder();

            builder.AppendLine("update bas_d set filed1=@emails,filed2=@schedual,");
            builder.AppendLine("filed3=@Management,filed4=@Cloud,filed15=@nextCall where bash_code = 'SR' AND basd_code=105");
            builder.AppendLine();
            SqlCommand cmd = new SqlCommand(builder.ToString());
            // Newlines are joined back with commas to match the stored format read by
            // LoadSettings.
            cmd.Parameters.AddWithValue("@emails", txtEmail.Text.Trim().Replace(Environment.NewLine, ","));
            // The raw index is stored, so LoadSettings can parse it back with int.Parse. Picking
            // the third item, for example, saves 2.
            cmd.Parameters.AddWithValue("@schedual", cboSchedual.SelectedIndex);
            cmd.Parameters.AddWithValue("@Management", chkSendToManagement.Checked ? "1" : "0");
            cmd.Parameters.AddWithValue("@Cloud", chkSendToCloud.Checked ? "1" : "0");
            cmd.Parameters.AddWithValue("@nextCall", dateTime.ToString("yyyy-MM-dd"));

            clsDBProcess.DBExec(cmd);
            // The success dialog shows only when the method runs from a real click. Passing a null
            // sender saves without any dialog.
            if (sender != null) {
                using ( F_BAS_MESSAGE f = new F_BAS_MESSAGE( clsConfig.getmsg( "1000" ), clsConfig.getmsg( "1000" ) ) ) {
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// With Multiline, ^ and $ anchor to each line, so each line is tested as one address. A
        /// match on any line returns true.
        /// </summary>
        private bool CheckEmails()
        {
            return Regex.IsMatch(txtEmail.Text.Trim(), "^(([^<>()\\[\\]\\\\.,;:\\s@']+(\\.[^<>()\\[\\]\\\\.,;:\\s@']+)*)|('.+'))@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\])|(([a-zA-Z\\-0-9]+\\.)+[a-zA-Z]{2,}))$", RegexOptions.Multiline);

        }
        /// <summary>
        /// The date always appears as yyyy-MM-dd, shown after fixed English text.
        /// </summary>
        private void ShowMessage(DateTime date)
        {
            using ( F_BAS_MESSAGE f = new F_BAS_MESSAGE( "", "The Next Send Will Be On : " + date.ToString( "yyyy-MM-dd" ) ) ) {
                f.ShowDialog();
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The same rule as btnApply_Click applies here: index 4 bypasses the selection check.
            if ( cboSchedual.SelectedIndex != 4 && !CheckSelection() ) {
                using ( F_BAS_MESSAGE f = new F_BAS_MESSAGE( "", clsConfig.getmsg( "6024" ) ) ) {
                    f.ShowDialog();
                }
                return;
            }

            // DoEvents lets the wait form paint before the blocking send below.
            F_BAS_WAIT waitmsg = new F_BAS_WAIT();
            // Once shown, the wait form is closed by the catch block before it returns, or at the
            // end of the method.
            waitmsg.Show();
            Application.DoEvents();

            DataTable dtSendData = new DataTable();
            // The channels come from the saved settings, not the on-screen checkboxes, so unsaved
            // changes have no effect here. The recipients, though, are taken from the text box.
            clsDBProcess.DBSelect("select FILED3 SendByEmail, FILED4 SendToCloud from BAS_D where BASH_CODE='SR' and BASD_CODE='105'", dtSendData, true, true);
            bool sendByEmail = dtSendData.Rows[0]["SendByEmail"].ToString().ToBool();
            bool sendToCloud = dtSendData.Rows[0]["SendToCloud"].ToString().ToBool();
            // Email takes precedence. The cloud path runs only when email is off.
            if ( sendByEmail ) {
                List<string> files = new List<string>();
                //Add Stock Request
                Program.emailManager?.CreatePurchaseRequest(files);

                // Only the first store row is used, to put StoreName into the body text from
                // message 7281.
                DataTable dataStore = MenuUtil.GetStoreData();

                try {
                    // When no files were produced, nothing is sent and no message is shown.
                    if ( files != null && files.Count > 0 )
                    {
                        string bodyMessage = string.Format ( clsConfig.getmsg (7281), dataStore.Rows[0]["StoreName"].ToString() );
                        // Recipients are joined with commas again, the same format btnApply_Click
                        // stores.
                        EmailSender.Send( bodyMessage, txtEmail.Text.Trim().Replace( Environment.NewLine, "," ), files.ToArray(), "This is an automatic email. please do not reply to this email.", false );
                    }
                }
                catch ( Exception ex ) {
                    // The wait form is closed before any dialog so it does not stay on top of the
                    // dialog.
                    waitmsg.Close();
                    // This branch depends on an exact match with the exception's message text.
                    if ( ex.Message == "Email Server does not Configured" ) {
                        using ( F_BAS_MESSAGE f = new F_BAS_MESSAGE( clsConfig.getmsg( "6077" ), clsConfig.getmsg( "6077" ) ) ) {
                            f.ShowDialog();
                            f.TopMost = true;
                            return;
                        }
                    }

                    using ( F_BAS_MESSAGE f = new F_BAS_MESSAGE( ex.Message, ex.Message ) ) {
                        f.ShowDialog();
                    }
                    return;
                }
            }
            else if ( sendToCloud ) {
                try {
                    // Cloud errors are shown in a dialog but do not return early, so the wait form
                    // is still closed at the end.
                    CloudRepository.SendStockRequest( true );
                    PME_Common.ShowSaveSucessfulDialog();
                }
                catch ( Exception ex ) {
                    PME_Common.ShowMessageDialog(ex.Message);
                }
            }
            // This line runs after a successful email send, after either cloud outcome, and when
            // neither saved flag is set. In that last case nothing is sent and no message appears.
            waitmsg.Close();
        }

   
        private void btnClose_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        private void btnKeyboard_Click( object sender, EventArgs e )
        {
            // Only the keyboard button calls this, so nothing else on the form depends on it.
            clsConfig.RunOSK();
        }

        private void cboSchedual_SelectedIndexChanged( object sender, EventArgs e )
        {
            // All values re-enable both channels first. Only index 4 disables them.
            this.chkSendToManagement.Enabled = this.chkSendToCloud.Enabled = true;
            // Any index outside 0 to 3 falls to default. That includes -1 when nothing is
            // selected, as well as 4. This handler changes only Enabled, never Checked, so the
            // channel flags kept while disabled are still saved by btnApply_Click.
            switch ( this.cboSchedual.SelectedIndex )
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    break;
                default:
                this.chkSendToManagement.Enabled = this.chkSendToCloud.Enabled = false;
                    return;
            }
            this.chkSendToManagement.Enabled = this.chkSendToCloud.Enabled = true;
        }

        /// <summary>
        /// Returns true only when the displayed schedule text is not "None" and at least one
        /// channel is checked. Both button handlers skip this check when index 4 is selected.
        /// </summary>
        private bool CheckSelection()
        {
            // This compares the displayed text, so it depends on the localized label of the item.
            if ( this.cboSchedual.Text == "None" ) {
                return false;
            }
            if ( !this.chkSendToCloud.Checked && !this.chkSendToManagement.Checked ) {
                return false;
            }
            return true;
        }

        private void chkSendToManagement_CheckedChanged( object sender, EventArgs e )
        {
            bool isChecked = chkSendToManagement.Checked;
            // The address box is editable only while the email option is checked.
            this.txtEmail.ReadOnly = !isChecked;
            // Turning on email without a configured server offers the server setup, then forces
            // the option back off.
            if ( isChecked && !EmailSender.CanSendEmail ) {
                string content = clsConfig.getmsg( "6485" );
                // OK opens the email server form. Whatever happens there, the option is still
                // turned off below, so the user has to check it again. That re-runs the
                // CanSendEmail test.
                using ( F_BAS_MESSAGE f = new F_BAS_MESSAGE( "", content, clsConfig.getmsg( "6486" ), clsConfig.getmsg( "1100" ) ) ) {

                    DialogResult dlgResult = f.ShowDialog();
                    if ( dlgResult == DialogResult.OK ) {
                        using ( F_CODE_EMAILSERVER frm = new F_CODE_EMAILSERVER() ) {
                            frm.StartPosition = FormStartPosition.CenterScreen;
                            frm.ShowDialog();
                        }
                    }
                }
                // The handler is detached while unchecking so that the change does not re-enter
                // this method.
                chkSendToManagement.CheckedChanged -= chkSendToManagement_CheckedChanged;
                chkSendToManagement.Checked = false;
                this.txtEmail.ReadOnly = true;
                chkSendToManagement.CheckedChanged += chkSendToManagement_CheckedChanged;
            }
        }



        /// <summary>
        /// Designer components are released only on an explicit dispose, and the base form is
        /// always disposed after them.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds and places every control and wires the handlers. The email option starts checked,
        /// while the cloud option has no CheckedChanged handler. The schedule box is a
        /// DropDownList, so only the five loaded items can be picked. The address box is multiline
        /// with a 5000-character limit, which also caps the comma-joined list that gets saved.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_SEND_STOCK_REQUEST));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.lbTitle = new ZENMETOR.Util.POSLabel();
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.lblLine = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.chkSendToManagement = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkSendToCloud = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.btnSend = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnApply = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtEmail = new ZENMETOR.Util.POSTextBox();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.cboSchedual = new POSComboBox();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(543, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 326;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.lbTitle.Tag = "7329";
            this.lbTitle.Text = "Stock Request Sender";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.posPanel11.Location = new System.Drawing.Point(10, 374);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Row = 0;
            this.posPanel11.Size = new System.Drawing.Size(584, 55);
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
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(50, 6);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(534, 43);
            this.lblMessage.TabIndex = 10;
            this.lblMessage.Tag = "7279";
            this.lblMessage.Text = "You may schedule reports for emailing ";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLine
            // 
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.Gray;
            this.lblLine.Export = false;
            this.lblLine.Location = new System.Drawing.Point(540, 10);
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
            this.btnKeyboard.Location = new System.Drawing.Point(486, 7);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.chkSendToManagement);
            this.pnlCenter.Controls.Add(this.chkSendToCloud);
            this.pnlCenter.Controls.Add(this.btnSend);
            this.pnlCenter.Controls.Add(this.btnApply);
            this.pnlCenter.Controls.Add(this.txtEmail);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Controls.Add(this.cboSchedual);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(584, 314);
            this.pnlCenter.TabIndex = 331;
            this.pnlCenter.WidthPercent = 0;
            // 
            // chkSendToManagement
            // 
            this.chkSendToManagement.BackColor = System.Drawing.Color.Transparent;
            this.chkSendToManagement.Checked = true;
            this.chkSendToManagement.CheckedBackgroundImage = null;
            this.chkSendToManagement.CheckedForeColor = System.Drawing.Color.Navy;
            this.chkSendToManagement.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendToManagement.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkSendToManagement.ForeColor = System.Drawing.Color.SteelBlue;
            this.chkSendToManagement.Icon = NResource.ChkBtn_off;
            this.chkSendToManagement.LanguageID = "7277";
            this.chkSendToManagement.Location = new System.Drawing.Point(252, 149);
            this.chkSendToManagement.Name = "chkSendToManagement";
            this.chkSendToManagement.Size = new System.Drawing.Size(318, 39);
            this.chkSendToManagement.TabIndex = 20066;
            this.chkSendToManagement.TabStop = true;
            this.chkSendToManagement.Text = "Send to Management";
            this.chkSendToManagement.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSendToManagement.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chkSendToManagement.UseVisualStyleBackColor = false;
            this.chkSendToManagement.CheckedChanged += new System.EventHandler(this.chkSendToManagement_CheckedChanged);
            // 
            // chkSendToCloud
            // 
            this.chkSendToCloud.BackColor = System.Drawing.Color.Transparent;
            this.chkSendToCloud.CheckedBackgroundImage = null;
            this.chkSendToCloud.CheckedForeColor = System.Drawing.Color.Navy;
            this.chkSendToCloud.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendToCloud.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.chkSendToCloud.ForeColor = System.Drawing.Color.SteelBlue;
            this.chkSendToCloud.Icon = NResource.ChkBtn_off;
            this.chkSendToCloud.LanguageID = "7662";
            this.chkSendToCloud.Location = new System.Drawing.Point(252, 194);
            this.chkSendToCloud.Name = "chkSendToCloud";
            this.chkSendToCloud.Size = new System.Drawing.Size(318, 39);
            this.chkSendToCloud.TabIndex = 20065;
            this.chkSendToCloud.Text = "Send to Vendors";
            this.chkSendToCloud.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSendToCloud.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.chkSendToCloud.UseVisualStyleBackColor = false;
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackgroundImage = NResource._1btnON_116x58;
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSend.DisableForeColor = System.Drawing.Color.White;
            this.btnSend.DisableImage = NResource._1btnOFF_116x58;
            this.btnSend.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSend.LanguageID = "6051";
            this.btnSend.Location = new System.Drawing.Point(332, 267);
            this.btnSend.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSend.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(116, 38);
            this.btnSend.TabIndex = 20061;
            this.btnSend.TabStop = false;
            this.btnSend.Text = "Send Now";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.BackgroundImage = NResource._1btnON_116x58;
            this.btnApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApply.DisableForeColor = System.Drawing.Color.White;
            this.btnApply.DisableImage = NResource._1btnOFF_116x58;
            this.btnApply.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnApply.LanguageID = "1162";
            this.btnApply.Location = new System.Drawing.Point(454, 267);
            this.btnApply.MouseDownForeColor = System.Drawing.Color.White;
            this.btnApply.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(116, 38);
            this.btnApply.TabIndex = 20060;
            this.btnApply.TabStop = false;
            this.btnApply.Text = "Apply";
            this.btnApply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.BASDCODE = "";
            this.txtEmail.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtEmail.ForeColor = System.Drawing.Color.DarkBlue;
            this.txtEmail.Location = new System.Drawing.Point(252, 10);
            this.txtEmail.MaxLength = 5000;
            this.txtEmail.Multiline = true;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.NoEnter = false;
            this.txtEmail.Size = new System.Drawing.Size(318, 96);
            this.txtEmail.TabIndex = 20057;
            // 
            // label1
            // 
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(38, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 21);
            this.label1.TabIndex = 20056;
            this.label1.Tag = "7276";
            this.label1.Text = "Management Emails";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(38, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(208, 21);
            this.label3.TabIndex = 20055;
            this.label3.Tag = "6052";
            this.label3.Text = "Send Schedule";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSchedual
            // 
            this.cboSchedual.BackColor = System.Drawing.Color.White;
            this.cboSchedual.CODE = "";
            this.cboSchedual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSchedual.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboSchedual.FormatString = "D";
            this.cboSchedual.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.cboSchedual.Location = new System.Drawing.Point(252, 112);
            this.cboSchedual.Name = "cboSchedual";
            this.cboSchedual.Size = new System.Drawing.Size(318, 31);
            this.cboSchedual.SQL = "";
            this.cboSchedual.TabIndex = 20054;
            this.cboSchedual.SelectedIndexChanged += new System.EventHandler(this.cboSchedual_SelectedIndexChanged);
            // 
            // F_OPER_SEND_STOCK_REQUEST
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(604, 439);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.btnKeyboard);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_SEND_STOCK_REQUEST";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.F_OPER_SEND_STOCK_REQUEST_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
