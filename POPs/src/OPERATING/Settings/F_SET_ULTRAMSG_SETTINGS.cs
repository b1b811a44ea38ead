/*
 * Edits one settings row in BAS_D, keyed CF/191, that holds an on/off flag, an instance id and a
 * token used through UltraMsgController. On load, the switch is set from the cached configuration,
 * and the status dot and label turn green or red from UltraMsgController.valid. Flipping the
 * switch writes only the flag, reloads the cached configuration and, when switching on, awaits
 * UltraMsgController.Init. Save writes all three columns, Revoke resets them, and Validate awaits
 * a check that decides whether Save is enabled and Revoke is shown. The cached CF191 value is
 * shared state: the toggle handler compares against it, so it has to be reloaded after each write.
 */
using static DorteRel.Initializer;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Modal settings form built on POSForm; each database change it makes is an UPDATE of the
    /// existing CF/191 row, never an insert or delete.
    /// </summary>
    public class F_SET_ULTRAMSG_SETTINGS : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Stays null because InitializeComponent adds nothing to it; Dispose checks for that
        /// before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label1;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label12;
        private ZENMETOR.Util.POSLabel lblUnitNo;
        private TextBox tbInstanceId;
        private ZENMETOR.Util.POSLabel lblLeaseCode;
        private ZENMETOR.Util.POSLabel posLabel2;
        private TextBox tbToken;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEnabled;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnRevoke;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnValidate;
        private ZENMETOR.Util.POSLabel dotLabel;
        private ZENMETOR.Util.POSLabel activateLabel;
        private LinkLabel linkLabel1;

        public bool IsLoading { get; set; } = false;
        /// <summary>
        /// Only builds the controls; reading settings and colouring the status happen later, in the
        /// Load handler.
        /// </summary>
        public F_SET_ULTRAMSG_SETTINGS()
        {
            InitializeComponent();
        }

        private void F_SET_ULTRASMG_SETTINGS_Load(object sender, EventArgs e)
        {
            // The switch starts from the cached config rather than the database, matching the
            // comparison used in chkEnabled_CheckedChanged.
            chkEnabled.Checked = ZENMETOR.Util.clsUtil.str2Bool(ZENMETOR.Util.clsConfig.codevals("CF191", 1));

            // Reads the controller's current flag synchronously; unlike btnValidate_Click, it does
            // not await Validate, so the colours reflect whatever state UltraMsgController already
            // holds.
            var ret = UltraMsgController.valid;
            if (ret)
            {
                dotLabel.ForeColor = Color.Green;
                activateLabel.ForeColor = Color.Green;
            }
            else
            {
                dotLabel.ForeColor = Color.Red;
                activateLabel.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Fills both text boxes and the switch from the CF/191 row. Assigning Checked raises
        /// chkEnabled_CheckedChanged, which writes nothing only if the database value agrees with
        /// the cached flag.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // IsLoading is true while fields are filled from the database and is reset in
                // finally even if loading fails.
                IsLoading = true;

                StringBuilder sb = new StringBuilder();
                // The row has CF as its header code and 191 as its detail code, the same key that
                // codevals("CF191", ...) reads. FILED1 is the enabled flag, FILED2 the instance id
                // and FILED3 the token; the data indexes 0, 1 and 2 follow that column order.
                sb.AppendLine("SELECT FILED1, FILED2, FILED3 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = 191");
                // A failing query or an index outside the returned row throws into the catch
                // below, which logs the exception before showing the error dialog.
                var data = ZENMETOR.Util.clsDBProcess.DBSelectOneRow(sb.ToString(), true);

                tbInstanceId.Text = data[1];
                tbToken.Text = data[2];
                chkEnabled.Checked = ZENMETOR.Util.clsUtil.str2Bool(data[0]);

                bool ret = false;
                // Colours, Save and Revoke change only when the service is enabled; when it is off
                // they keep whatever state they already have.
                if (chkEnabled.Checked)
                {
                    ret = UltraMsgController.valid;

                    if (ret)
                    {
                        btnSave.Enabled = true;
                        dotLabel.ForeColor = Color.Green;
                        activateLabel.ForeColor = Color.Green;
                        btnRevoke.Visible = true;
                    }
                    else
                    {
                        btnSave.Enabled = false;
                        dotLabel.ForeColor = Color.Red;
                        activateLabel.ForeColor = Color.Red;
                        btnRevoke.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                IsLoading = false;
            }

        }

        #region Form Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the switch state and both text boxes in one UPDATE, so a save also changes the
        /// enabled flag without going through the toggle handler or Init.
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE BAS_D");
                // Convert.ToInt32 on a bool stores 1 for checked and 0 for unchecked, the form
                // str2Bool reads back.
                sb.AppendLine($"SET FILED1 = {Convert.ToInt32(chkEnabled.Checked)}");
                // Single quotes are doubled because the text is placed inside an SQL string
                // literal; for example, ab'c is stored as 'ab''c'.
                sb.AppendLine($", FILED2 = '" + tbInstanceId.Text.Replace("'", "''") + "'");
                sb.AppendLine($", FILED3 = '" + tbToken.Text.Replace("'", "''") + "'");
                sb.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 191");

                // DBExec returning anything other than 0 counts as failure; the dialog then stays
                // open and DialogResult is left unset.
                if (ZENMETOR.Util.clsDBProcess.DBExec(sb.ToString(), true, false) != 0)
                {
                    POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                    return;
                }

                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
                // Setting DialogResult on a dialog shown modally closes it and reports OK to the
                // caller.
                DialogResult = DialogResult.OK;
            }
            catch
            {
                // Exceptions here are not logged, only reported through the generic error dialog.
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Runs the connection check and sets the UI from its result: success enables Save and
        /// shows Revoke, failure disables Save and hides Revoke.
        /// </summary>
        private async void btnValidate_Click(object sender, EventArgs e)
        {
            // Both fields must be non-blank before validating; whitespace-only input counts as
            // empty.
            if (string.IsNullOrWhiteSpace(tbInstanceId.Text) || string.IsNullOrWhiteSpace(tbToken.Text))
            {
                POPs.UTIL.PME_Common.ShowMessageDialog(1301);
                return;
            }

            // The check is awaited, so the form stays responsive and the colours and buttons below
            // are updated back on the UI thread.
            var ret = await UltraMsgController.Validate();
            // The same green or red state is applied in Load and LoadData, so all three paths
            // leave the status labels consistent for a given result.
            if (ret)
            {
                btnSave.Enabled = true;
                dotLabel.ForeColor = Color.Green;
                activateLabel.ForeColor = Color.Green;
                btnRevoke.Visible = true;
                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
            }
            else
            {
                btnSave.Enabled = false;
                dotLabel.ForeColor = Color.Red;
                activateLabel.ForeColor = Color.Red;
                btnRevoke.Visible = false;
                POPs.UTIL.PME_Common.ShowErrorOccurredDialog();

            }
        }

        /// <summary>
        /// Resets the stored settings and puts the form into a third, neutral state that differs
        /// from both the valid and the invalid state.
        /// </summary>
        private void btnRevoke_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE BAS_D");
                // Revoking sets the flag to 0 and clears the instance id and token to NULL instead
                // of deleting the row, so the row with key CF/191 still exists for later saves and
                // loads.
                sb.AppendLine("SET FILED1 = 0");
                sb.AppendLine($", FILED2 = NULL");
                sb.AppendLine($", FILED3 = NULL");
                sb.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 191");

                // On a failed write, the switch, colours and buttons keep their current state, so
                // the screen still matches the unchanged row.
                if (ZENMETOR.Util.clsDBProcess.DBExec(sb.ToString(), true, false) != 0)
                {
                    POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
                    return;
                }

                // Unchecking here raises CheckedChanged; because the cached flag is not reloaded
                // after the revoke write, that handler sees a mismatch and writes FILED1 = 0
                // again.
                chkEnabled.Checked = false;
                // Save stays disabled after a revoke until a later Validate succeeds.
                btnSave.Enabled = false;
                // Black marks the revoked state, apart from the green and red used for a valid or
                // invalid connection.
                dotLabel.ForeColor = Color.Black;
                activateLabel.ForeColor = Color.Black;
                btnRevoke.Visible = false;

                POPs.UTIL.PME_Common.ShowSaveSucessfulDialog();
            }
            catch
            {
                POPs.UTIL.PME_Common.ShowDataProcessErrorDialog();
            }

        }

        /// <summary>
        /// Writes only FILED1, unlike Save. Being async void, it lets the form keep handling input
        /// while Init is awaited.
        /// </summary>
        private async void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns early when the box already matches the stored flag, so setting Checked
                // in code to the saved value writes nothing. Because the stored flag is re-read
                // after each write, unchecking and checking again writes each time.
                if (chkEnabled.Checked == ZENMETOR.Util.clsUtil.str2Bool(ZENMETOR.Util.clsConfig.codevals("CF191", 1)))
                    return;

                // The wait indicator is shown before the database write, so it also covers the
                // time spent in clsConfig.init and Init.
                UTIL.PME_Common.ShowPleaseWait();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE BAS_D");
                sb.AppendLine($"SET FILED1 = {Convert.ToInt32(chkEnabled.Checked)}");
                sb.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 191");

                // Example: the cache holds 0, the user checks the box, and DBExec returns 1. The
                // box is set back to false, and because that matches the cache, the re-entered
                // handler returns at once.
                if (ZENMETOR.Util.clsDBProcess.DBExec(sb.ToString(), true, false) != 0)
                {
                    // Nothing was stored, so the switch goes back to the stored flag; the check
                    // above finds it unchanged and writes nothing.
                    chkEnabled.Checked = ZENMETOR.Util.clsUtil.str2Bool(ZENMETOR.Util.clsConfig.codevals("CF191", 1));
                    POPs.UTIL.PME_Common.ShowErrorOccurredDialog();
                    return;
                }
                // Reload the cached config so the comparison above and other readers of CF191 see
                // the value just written. Without it, the next toggle compares against the stale
                // flag.
                ZENMETOR.Util.clsConfig.init();

                // Init runs only when the service is switched on; switching off only updates the
                // stored flag here.
                if (chkEnabled.Checked)
                    await UltraMsgController.Init();

                // Hidden here on success; on a failed write or when Init throws, the error dialog
                // hides it.
                POPs.UTIL.PME_Common.HidePleaseWait();
            }
            catch (Exception ex)
            {
                // Exceptions from the write, the reload or Init are logged with their full text
                // before the dialog is shown.
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                POPs.UTIL.PME_Common.ShowErrorOccurredDialog();
            }
        }

        /// <summary>
        /// ShowDialog blocks until the options form closes. The using block then disposes it, which
        /// a modally shown form needs because closing it does not dispose it.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var form = new F_SET_ULTRAMSG_OPTIONS())
            {
                form.ShowDialog();
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container only when disposing is true and it exists, then lets the
        /// base form release its own resources.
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
        /// Creates the controls, places them on pnlCenter and wires Load, CheckedChanged, Click and
        /// MouseClick. Layout is suspended while controls are added and resumed at the end, so the
        /// panel is laid out once. CheckedChanged is attached after Checked is set to false, so
        /// that initial assignment does not run the toggle handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_ULTRAMSG_SETTINGS));
            pnlCenter = new ZENMETOR.Util.POSPanel();
            dotLabel = new ZENMETOR.Util.POSLabel();
            activateLabel = new ZENMETOR.Util.POSLabel();
            btnRevoke = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnValidate = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            chkEnabled = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            tbToken = new TextBox();
            lblLeaseCode = new ZENMETOR.Util.POSLabel();
            posLabel2 = new ZENMETOR.Util.POSLabel();
            tbInstanceId = new TextBox();
            lblUnitNo = new ZENMETOR.Util.POSLabel();
            label12 = new ZENMETOR.Util.POSLabel();
            btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            label1 = new ZENMETOR.Util.POSLabel();
            linkLabel1 = new LinkLabel();
            pnlCenter.SuspendLayout();
            SuspendLayout();
            // 
            // pnlCenter
            // 
            pnlCenter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlCenter.BackColor = Color.Gainsboro;
            pnlCenter.ColumnsPerRow = 0;
            pnlCenter.Controls.Add(linkLabel1);
            pnlCenter.Controls.Add(dotLabel);
            pnlCenter.Controls.Add(activateLabel);
            pnlCenter.Controls.Add(btnRevoke);
            pnlCenter.Controls.Add(btnValidate);
            pnlCenter.Controls.Add(btnSave);
            pnlCenter.Controls.Add(chkEnabled);
            pnlCenter.Controls.Add(tbToken);
            pnlCenter.Controls.Add(lblLeaseCode);
            pnlCenter.Controls.Add(posLabel2);
            pnlCenter.Controls.Add(tbInstanceId);
            pnlCenter.Controls.Add(lblUnitNo);
            pnlCenter.Controls.Add(label12);
            pnlCenter.Export = false;
            pnlCenter.Location = new Point(10, 50);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Row = 0;
            pnlCenter.Size = new Size(479, 244);
            pnlCenter.TabIndex = 337;
            pnlCenter.WidthPercent = 0;
            // 
            // dotLabel
            // 
            dotLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            dotLabel.AutoSize = true;
            dotLabel.Export = false;
            dotLabel.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            dotLabel.ForeColor = Color.Black;
            dotLabel.IsFlexible = false;
            dotLabel.Location = new Point(21, 201);
            dotLabel.Name = "dotLabel";
            dotLabel.Size = new Size(22, 19);
            dotLabel.TabIndex = 20113;
            dotLabel.Tag = "";
            dotLabel.Text = "⬤";
            dotLabel.TextAlign = ContentAlignment.MiddleLeft;
            dotLabel.Visible = false;
            // 
            // activateLabel
            // 
            activateLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            activateLabel.AutoSize = true;
            activateLabel.Export = false;
            activateLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            activateLabel.ForeColor = Color.Black;
            activateLabel.IsFlexible = false;
            activateLabel.Location = new Point(47, 204);
            activateLabel.Name = "activateLabel";
            activateLabel.Size = new Size(58, 14);
            activateLabel.TabIndex = 20112;
            activateLabel.Tag = "";
            activateLabel.Text = "Activate";
            activateLabel.TextAlign = ContentAlignment.MiddleLeft;
            activateLabel.Visible = false;
            // 
            // btnRevoke
            // 
            btnRevoke.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnRevoke.BackColor = Color.Transparent;
            btnRevoke.BackgroundImage = NResource._1btnON_116x58;
            btnRevoke.BackgroundImageLayout = ImageLayout.Stretch;
            btnRevoke.DisableForeColor = Color.White;
            btnRevoke.DisableImage = NResource._1btnOFF_116x58;
            btnRevoke.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            btnRevoke.ForeColor = Color.FromArgb(83, 83, 83);
            btnRevoke.LanguageID = "8606";
            btnRevoke.Location = new Point(146, 192);
            btnRevoke.MouseDownForeColor = Color.White;
            btnRevoke.MouseDownImage = NResource._1btnCLICK_116x58;
            btnRevoke.Name = "btnRevoke";
            btnRevoke.Size = new Size(90, 40);
            btnRevoke.TabIndex = 20106;
            btnRevoke.Tag = "";
            btnRevoke.Text = "Revoke";
            btnRevoke.TextAlign = ContentAlignment.MiddleCenter;
            btnRevoke.Visible = false;
            btnRevoke.MouseClick += btnRevoke_MouseClick;
            // 
            // btnValidate
            // 
            btnValidate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnValidate.BackColor = Color.Transparent;
            btnValidate.BackgroundImage = NResource._1btnON_116x58;
            btnValidate.BackgroundImageLayout = ImageLayout.Stretch;
            btnValidate.DisableForeColor = Color.White;
            btnValidate.DisableImage = NResource._1btnOFF_116x58;
            btnValidate.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            btnValidate.ForeColor = Color.FromArgb(83, 83, 83);
            btnValidate.LanguageID = "8819";
            btnValidate.Location = new Point(365, 192);
            btnValidate.MouseDownForeColor = Color.White;
            btnValidate.MouseDownImage = NResource._1btnCLICK_116x58;
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(90, 40);
            btnValidate.TabIndex = 20105;
            btnValidate.Tag = "";
            btnValidate.Text = "Validate";
            btnValidate.TextAlign = ContentAlignment.MiddleCenter;
            btnValidate.Visible = false;
            btnValidate.Click += btnValidate_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.BackColor = Color.Transparent;
            btnSave.BackgroundImage = NResource._1btnON_116x58;
            btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            btnSave.DisableForeColor = Color.White;
            btnSave.DisableImage = NResource._1btnOFF_116x58;
            btnSave.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            btnSave.ForeColor = Color.FromArgb(83, 83, 83);
            btnSave.LanguageID = "1006";
            btnSave.Location = new Point(255, 192);
            btnSave.MouseDownForeColor = Color.White;
            btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 40);
            btnSave.TabIndex = 20104;
            btnSave.Tag = "";
            btnSave.Text = "Save";
            btnSave.TextAlign = ContentAlignment.MiddleCenter;
            btnSave.Visible = false;
            btnSave.MouseClick += btnSave_MouseClick;
            // 
            // chkEnabled
            // 
            chkEnabled.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            chkEnabled.BackColor = Color.Transparent;
            chkEnabled.Checked = false;
            chkEnabled.CheckedBackgroundImage = null;
            chkEnabled.CheckedIcon = NResource.ChkBtn_on;
            chkEnabled.CheckState = CheckState.Unchecked;
            chkEnabled.DisableImage = null;
            chkEnabled.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkEnabled.ForeColor = Color.Navy;
            chkEnabled.Icon = NResource.ChkBtn_off;
            chkEnabled.LanguageID = "6135";
            chkEnabled.Location = new Point(15, 13);
            chkEnabled.Name = "chkEnabled";
            chkEnabled.Size = new Size(93, 24);
            chkEnabled.TabIndex = 20098;
            chkEnabled.Tag = "";
            chkEnabled.TagEx = null;
            chkEnabled.Text = "Enable";
            chkEnabled.TextAlign = ContentAlignment.MiddleLeft;
            chkEnabled.CheckedChanged += chkEnabled_CheckedChanged;
            // 
            // tbToken
            // 
            tbToken.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbToken.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbToken.Location = new Point(30, 142);
            tbToken.MaxLength = 64;
            tbToken.Name = "tbToken";
            tbToken.Size = new Size(425, 30);
            tbToken.TabIndex = 414;
            tbToken.Visible = false;
            // 
            // lblLeaseCode
            // 
            lblLeaseCode.Export = false;
            lblLeaseCode.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblLeaseCode.ForeColor = Color.OrangeRed;
            lblLeaseCode.IsFlexible = false;
            lblLeaseCode.Location = new Point(27, 118);
            lblLeaseCode.Name = "lblLeaseCode";
            lblLeaseCode.Size = new Size(267, 21);
            lblLeaseCode.TabIndex = 412;
            lblLeaseCode.Tag = "";
            lblLeaseCode.Text = "Token";
            lblLeaseCode.TextAlign = ContentAlignment.MiddleLeft;
            lblLeaseCode.Visible = false;
            // 
            // posLabel2
            // 
            posLabel2.BackColor = Color.OrangeRed;
            posLabel2.Export = false;
            posLabel2.ForeColor = Color.OrangeRed;
            posLabel2.IsFlexible = false;
            posLabel2.Location = new Point(20, 127);
            posLabel2.Name = "posLabel2";
            posLabel2.Size = new Size(4, 4);
            posLabel2.TabIndex = 413;
            posLabel2.Visible = false;
            // 
            // tbInstanceId
            // 
            tbInstanceId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbInstanceId.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbInstanceId.Location = new Point(30, 77);
            tbInstanceId.MaxLength = 64;
            tbInstanceId.Name = "tbInstanceId";
            tbInstanceId.Size = new Size(425, 30);
            tbInstanceId.TabIndex = 411;
            tbInstanceId.Visible = false;
            // 
            // lblUnitNo
            // 
            lblUnitNo.Export = false;
            lblUnitNo.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblUnitNo.ForeColor = Color.OrangeRed;
            lblUnitNo.IsFlexible = false;
            lblUnitNo.Location = new Point(27, 53);
            lblUnitNo.Name = "lblUnitNo";
            lblUnitNo.Size = new Size(267, 21);
            lblUnitNo.TabIndex = 391;
            lblUnitNo.Tag = "";
            lblUnitNo.Text = "Instance Id";
            lblUnitNo.TextAlign = ContentAlignment.MiddleLeft;
            lblUnitNo.Visible = false;
            // 
            // label12
            // 
            label12.BackColor = Color.OrangeRed;
            label12.Export = false;
            label12.ForeColor = Color.OrangeRed;
            label12.IsFlexible = false;
            label12.Location = new Point(20, 62);
            label12.Name = "label12";
            label12.Size = new Size(4, 4);
            label12.TabIndex = 392;
            label12.Visible = false;
            // 
            // btnClose
            // 
            btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnClose.BackColor = Color.Transparent;
            btnClose.Icon = (Image)resources.GetObject("btnClose.Icon");
            btnClose.LanguageID = "";
            btnClose.Location = new Point(436, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(60, 42);
            btnClose.TabIndex = 336;
            btnClose.Text = "pbIconButton1";
            btnClose.Click += btnClose_Click;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Export = false;
            label1.Font = new Font("Tahoma", 16F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.IsFlexible = false;
            label1.Location = new Point(12, 6);
            label1.Name = "label1";
            label1.Size = new Size(418, 32);
            label1.TabIndex = 335;
            label1.Tag = "8831";
            label1.Text = "WhatsApp Settings";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkLabel1.Location = new Point(363, 19);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new Size(92, 18);
            linkLabel1.TabIndex = 20115;
            linkLabel1.TabStop = true;
            linkLabel1.Tag = "8832";
            linkLabel1.Text = "Configuration";
            linkLabel1.LinkClicked += linkLabel1_LinkClicked;
            // 
            // F_SET_ULTRAMSG_SETTINGS
            // 
            BackColor = Color.FromArgb(42, 42, 42);
            ClientSize = new Size(499, 304);
            Controls.Add(pnlCenter);
            Controls.Add(btnClose);
            Controls.Add(label1);
            Font = new Font("Tahoma", 9F);
            FormBorderStyle = FormBorderStyle.None;
            Name = "F_SET_ULTRAMSG_SETTINGS";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += F_SET_ULTRASMG_SETTINGS_Load;
            pnlCenter.ResumeLayout(false);
            pnlCenter.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

    }
}
