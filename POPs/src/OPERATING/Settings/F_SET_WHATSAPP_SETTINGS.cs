/*
 * Runs a WhatsApp settings form for two providers, UltraMsg and Meta, whose values live in BAS_D
 * rows with BASH_CODE 'CF' and BASD_CODE 191 and 194, read back through clsConfig.codevals by
 * column position. On load the form fills its fields from those rows and colours the status dot
 * and label from the shared UltraMsgController.valid flag. Each save, revoke or enable handler
 * writes an UPDATE to the matching row and then calls clsConfig.init, so later codevals reads see
 * the new values. Either enable toggle writes both rows' flags in one batch, setting the other
 * provider's flag to 0.
 */
using ZENMETOR.Util;
using POPs.UTIL;
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DorteRel.Pipe.WebApps;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_WHATSAPP_SETTINGS : ZENMETOR.Util.POSForm
    {
        public F_SET_WHATSAPP_SETTINGS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs LoadUltraMsgInit before LoadData, so the status colours are set even when LoadData
        /// leaves them alone because UltraMsg is not enabled.
        /// </summary>
        private void F_SET_WHATSAPP_SETTINGS_Load(object sender, EventArgs e)
        {
            LoadUltraMsgInit();

            LoadData();
        }

        /// <summary>
        /// Sets the enable box from column 1 of row CF191 and paints dotLabel and activateLabel
        /// green or red from UltraMsgController.valid, whatever the enable state is.
        /// </summary>
        private void LoadUltraMsgInit()
        {
            chkUltraMsgEnabled.Checked = clsUtil.str2Bool(clsConfig.codevals("CF191", 1));
            bool valid = DorteRel.Initializer.UltraMsgController.valid;
            if (valid)
            {
                POSLabel dotLabel = this.dotLabel;
                POSLabel posLabel = activateLabel;
                Color color;
                posLabel.ForeColor = (color = Color.Green);
                dotLabel.ForeColor = color;
            }
            else
            {
                POSLabel dotLabel2 = this.dotLabel;
                POSLabel posLabel2 = activateLabel;
                Color color;
                posLabel2.ForeColor = (color = Color.Red);
                dotLabel2.ForeColor = color;
            }
        }

        /// <summary>
        /// Copies columns of rows CF191 and CF194 into the two tabs by position: for 191, column 1
        /// is the enable flag, 2 the instance id and 3 the token; for 194, column 1 is the flag and
        /// 2 to 5 are the sender phone id, business phone id, application id and token.
        /// </summary>
        private void LoadData()
        {
            try
            {
                #region UltraMsg
                chkUltraMsgEnabled.Checked = clsUtil.str2Bool(clsConfig.codevals("CF191", 1));
                tbInstanceId.Text = clsConfig.codevals("CF191", 2);
                tbUltraMsgToken.Text = clsConfig.codevals("CF191", 3);
                #endregion

                #region Meta
                chkMetaEnable.Checked = clsUtil.str2Bool(clsConfig.codevals("CF194", 1));
                tbSenderPhoneId.Text = clsConfig.codevals("CF194", 2);
                tbBusinessPhoneId.Text = clsConfig.codevals("CF194", 3);
                tbApplicationId.Text = clsConfig.codevals("CF194", 4);
                tbAuthToken.Text = clsConfig.codevals("CF194", 5);
                #endregion

                // Save and Revoke are touched only when UltraMsg is enabled: a valid controller
                // enables Save and shows Revoke, and an invalid one disables Save and hides
                // Revoke. When it is disabled, both keep their designer state and the colours from
                // LoadUltraMsgInit stay.
                if (chkUltraMsgEnabled.Checked)
                {
                    bool valid = DorteRel.Initializer.UltraMsgController.valid;
                    if (valid)
                    {
                        this.btnUltraMsgSave.Enabled = true;
                        POSLabel dotLabel = this.dotLabel;
                        POSLabel posLabel = this.activateLabel;
                        Color color;
                        posLabel.ForeColor = (color = Color.Green);
                        dotLabel.ForeColor = color;
                        this.btnUltraMsgRevoke.Visible = true;
                    }
                    else
                    {
                        this.btnUltraMsgSave.Enabled = false;
                        POSLabel dotLabel2 = this.dotLabel;
                        POSLabel posLabel2 = this.activateLabel;
                        Color color;
                        posLabel2.ForeColor = (color = Color.Red);
                        dotLabel2.ForeColor = color;
                        this.btnUltraMsgRevoke.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure while reading config is logged with the full exception text before
                // the generic error dialog is shown.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns true when every TextBox that is a direct child of the given control has
        /// non-blank text. Nested containers are not searched, and a control with no text boxes
        /// passes. The Meta handlers pass posPanel1, which holds all four Meta fields.
        /// </summary>
        private bool ValidateTextFields(Control tabPage)
        {
            return !tabPage.Controls.OfType<TextBox>().Any((TextBox m) => string.IsNullOrWhiteSpace(m.Text));
        }

        #region UltraMsg

        /// <summary>
        /// Writes the instance id and token into columns 2 and 3 of row 191, doubling each single
        /// quote so that a value a'b is sent as 'a''b'. Column 1, the enable flag, is not touched
        /// here. clsConfig.init reloads the cache, and setting DialogResult closes the form when it
        /// was opened with ShowDialog.
        /// </summary>
        private void btnUltraMsgSave_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("UPDATE BAS_D");
                stringBuilder.AppendLine("SET FILED2 = '" + this.tbInstanceId.Text.Replace("'", "''") + "'");
                stringBuilder.AppendLine(", FILED3 = '" + this.tbUltraMsgToken.Text.Replace("'", "''") + "'");
                stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 191");

                clsDBProcess.DBExec(stringBuilder.ToString(), true, false);
                clsConfig.init();

                PME_Common.ShowSaveSucessfulDialog();
                DialogResult = DialogResult.OK;
            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Clears row 191: the flag becomes 0 and both credentials become NULL. It then reloads
        /// config and gives the tab its revoked look: unchecked, black status labels, Save disabled
        /// and Revoke hidden. It also sets the shared UltraMsgController.valid to false, so
        /// LoadUltraMsgInit paints red on the next load.
        /// </summary>
        private void btnUltraMsgRevoke_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("UPDATE BAS_D");
                stringBuilder.AppendLine("SET FILED1 = 0");
                stringBuilder.AppendLine(", FILED2 = NULL");
                stringBuilder.AppendLine(", FILED3 = NULL");
                stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 191");

                clsDBProcess.DBExec(stringBuilder.ToString(), true, false);
                clsConfig.init();

                chkUltraMsgEnabled.Checked = false;
                POSLabel dotLabel = this.dotLabel;
                POSLabel posLabel = activateLabel;
                Color color;
                posLabel.ForeColor = (color = Color.Black);
                dotLabel.ForeColor = color;
                btnUltraMsgSave.Enabled = false;
                btnUltraMsgRevoke.Visible = false;
                DorteRel.Initializer.UltraMsgController.valid = false;

                PME_Common.ShowSaveSucessfulDialog();

            }
            catch
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Treats chkUltraMsgEnabled.Checked as still holding the state from before the click, so
        /// the value written for row 191 is its negation. The Meta box is unchecked first, which
        /// makes the second UPDATE store 0 for row 194.
        /// </summary>
        private async void chkUltraMsgEnabled_MouseClick(object sender, MouseEventArgs e)
        {
            chkMetaEnable.Checked = false;
            try
            {
                // Skips everything when the stored flag already equals the value about to be
                // written. Example: Checked is true and the stored flag reads true, so !Checked is
                // false, the two differ, and column 1 is written as 0.
                if (clsUtil.str2Bool(clsConfig.codevals("CF191", 1)) == !chkUltraMsgEnabled.Checked)
                {
                    return;
                }

                PME_Common.ShowPleaseWait(null);

                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("UPDATE BAS_D");
                // Convert.ToInt32 turns the bool into 1 or 0, written here as an unquoted number.
                stringBuilder.AppendLine($"SET FILED1 = {Convert.ToInt32(!chkUltraMsgEnabled.Checked)}");
                stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 191");
                stringBuilder.AppendLine();
                stringBuilder.AppendLine("UPDATE BAS_D");
                stringBuilder.AppendLine($"SET FILED1 = {Convert.ToInt32(chkMetaEnable.Checked)}");
                stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 194");

                clsDBProcess.DBExec(stringBuilder.ToString(), true, false);
                clsConfig.init();

                // Only a switch to enabled, where Checked was false before the click, awaits
                // UltraMsgController.Init. The please-wait dialog stays up until that call
                // finishes.
                if (!chkUltraMsgEnabled.Checked)
                {
                    await DorteRel.Initializer.UltraMsgController.Init();
                }

                PME_Common.HidePleaseWait();

            }
            catch (Exception ex)
            {
                // Failures from the UPDATE, the config reload or Init are logged and reported with
                // the error dialog.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowErrorOccurredDialog();
            }
        }

        /// <summary>
        /// Opens the UltraMsg options form modally and disposes it when it closes; unlike
        /// linkLabel2, it does not require the fields to be filled.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (F_SET_ULTRAMSG_OPTIONS F_Ultra = new F_SET_ULTRAMSG_OPTIONS())
            {
                F_Ultra.ShowDialog();
            }
        }

        /// <summary>
        /// Checks the typed instance id and token through UltraMsgController.Validate without
        /// saving them. Only a true result enables Save and shows Revoke, so the expected order is
        /// Validate, then Save. Blank input shows message 1301 and skips the call.
        /// </summary>
        private async void btnUltraMsgValidate_MouseClick(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbInstanceId.Text) || string.IsNullOrWhiteSpace(tbUltraMsgToken.Text))
            {
                PME_Common.ShowMessageDialog(1301);
                return;
            }

            bool isValid;
            bool res = await DorteRel.Initializer.UltraMsgController.Validate(tbInstanceId.Text, tbUltraMsgToken.Text);
            isValid = res;

            if (isValid)
            {
                this.btnUltraMsgSave.Enabled = true;
                POSLabel dotLabel = this.dotLabel;
                POSLabel posLabel = this.activateLabel;
                Color color;
                posLabel.ForeColor = (color = Color.Green);
                dotLabel.ForeColor = color;
                this.btnUltraMsgRevoke.Visible = true;
                PME_Common.ShowSaveSucessfulDialog();
            }
            else
            {
                this.btnUltraMsgSave.Enabled = false;
                POSLabel dotLabel2 = this.dotLabel;
                POSLabel posLabel2 = this.activateLabel;
                Color color;
                posLabel2.ForeColor = (color = Color.Red);
                dotLabel2.ForeColor = color;
                this.btnUltraMsgRevoke.Visible = false;
                PME_Common.ShowErrorOccurredDialog();
            }
        }

        #endregion

        #region Meta WhatsApp

        /// <summary>
        /// Saves Meta settings in three gated steps. All four fields must be non-blank, or message
        /// 1002 is shown. MetaWhatsAppController.ValidateMetaSettings must finish without throwing.
        /// Only then are columns 2 to 5 of row 194 updated, with quotes doubled. The enable flag in
        /// column 1 is left as it is.
        /// </summary>
        private async void btnSaveMetaSettings_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (!ValidateTextFields(this.posPanel1))
                {
                    using (var F_Msg = new F_BAS_MESSAGE("", clsConfig.getmsg(1002)))
                    {
                        F_Msg.ShowDialog();
                        return;
                    }
                }

                try
                {
                    await DorteRel.Initializer.MetaWhatsAppController.ValidateMetaSettings(this.tbSenderPhoneId.Text, this.tbBusinessPhoneId.Text, this.tbApplicationId.Text, this.tbAuthToken.Text);
                }
                catch (Exception ex)
                {
                    // A thrown validation error is logged and its message shown to the user, and
                    // the method returns before any database write.
                    clsUtil.writeerrlog(ex.ToString(), true);
                    using (var F_Msg = new F_BAS_MESSAGE("", ex.Message))
                    {
                        F_Msg.ShowDialog();
                        return;
                    }
                }

                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("UPDATE BAS_D");
                stringBuilder.AppendLine("SET FILED2 = '" + this.tbSenderPhoneId.Text.Replace("'", "''") + "'");
                stringBuilder.AppendLine(", FILED3 = '" + this.tbBusinessPhoneId.Text.Replace("'", "''") + "'");
                stringBuilder.AppendLine(", FILED4 = '" + this.tbApplicationId.Text.Replace("'", "''") + "'");
                stringBuilder.AppendLine(", FILED5 = '" + this.tbAuthToken.Text.Replace("'", "''") + "'");
                stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 194");

                clsDBProcess.DBExec(stringBuilder.ToString(), true, false);

                clsConfig.init();

                PME_Common.ShowSaveSucessfulDialog();
            }
            catch (Exception ex)
            {
                // Catches failures outside the validation call, such as the UPDATE or the config
                // reload, and shows the save-failed dialog.
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowSaveFailedDialog();
            }
        }

        /// <summary>
        /// Mirrors the UltraMsg toggle: it clears the UltraMsg box, writes 0 to row 191 and the
        /// negation of chkMetaEnable.Checked to row 194, both as quoted strings, and reloads
        /// config. It writes on every click, with no comparison against the stored flag and no
        /// controller call.
        /// </summary>
        private void chkMetaEnable_MouseClick(object sender, MouseEventArgs e)
        {
            PME_Common.ShowPleaseWait(null);
            this.chkUltraMsgEnabled.Checked = false;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("UPDATE BAS_D");
            stringBuilder.AppendLine($"SET FILED1 = '{Convert.ToInt32(this.chkUltraMsgEnabled.Checked)}'");
            stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 191");
            stringBuilder.AppendLine();
            stringBuilder.AppendLine("UPDATE BAS_D");
            stringBuilder.AppendLine($"SET FILED1 = '{Convert.ToInt32(!this.chkMetaEnable.Checked)}'");
            stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 194");

            clsDBProcess.DBExec(stringBuilder.ToString(), true, false);
            clsConfig.init();
            PME_Common.HidePleaseWait();
        }

        private async void btnMetaRevoke_MouseClick(object sender, MouseEventArgs e)
        {
            // Does nothing unless MetaWhatsAppController.GetSenderPhoneId returns a non-blank id.
            // Otherwise it awaits RevokeSettings, then nulls columns 2 to 5 of row 194, reloads
            // config and empties the four text boxes. The enable flag in column 1 is not changed.
            if (string.IsNullOrWhiteSpace(MetaWhatsAppController.GetSenderPhoneId()))
            {
                return;
            }
            PME_Common.ShowPleaseWait(null);
            await DorteRel.Initializer.MetaWhatsAppController.RevokeSettings();
            PME_Common.HidePleaseWait();

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("UPDATE BAS_D");
            stringBuilder.AppendLine("SET FILED2 = NULL");
            stringBuilder.AppendLine(", FILED3 = NULL");
            stringBuilder.AppendLine(", FILED4 = NULL");
            stringBuilder.AppendLine(", FILED5 = NULL");
            stringBuilder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = 194");

            clsDBProcess.DBExec(stringBuilder.ToString(), true, false);

            clsConfig.init();
            // The chained assignment sets all four boxes to the empty string, starting from the
            // innermost one.
            this.tbSenderPhoneId.Text = (this.tbBusinessPhoneId.Text = (this.tbApplicationId.Text = (this.tbAuthToken.Text = "")));
            PME_Common.ShowSaveSucessfulDialog();
        }

        /// <summary>
        /// Opens the Meta options form only when all four Meta fields in posPanel1 are filled;
        /// otherwise it shows message 1002 and returns.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!ValidateTextFields(this.posPanel1))
            {
                using (var F_Msg = new F_BAS_MESSAGE("", clsConfig.getmsg(1002)))
                {
                    F_Msg.ShowDialog();
                    return;
                }
            }
            using (F_SET_METAWHATSAPP_OPTIONS F_Meta = new F_SET_METAWHATSAPP_OPTIONS())
            {
                F_Meta.ShowDialog();
            }
        }

        #endregion
    }
}
