/*
 * Edits and activates the e-invoice settings for this terminal. Portal username, password, BRN and
 * area code go to the SR/117 row of BAS_D; the ID, certificate keys, expiry and optional password
 * go to POS_MRA_EINVOICE_CONFIG, keyed by the terminal's POS_ID. On load, LoadData fills the
 * fields from Initializer.MRADataProvider and clsConfig, asks for a token when a config row
 * exists, and colours the status indicator from token validity and certificate expiry. The
 * certificateDetails field is shared between the certificate picker, the private-key picker,
 * validation and Save. Saving writes both tables, reloads clsConfig, refreshes the invoice client,
 * requests a token and reloads the form.
 */
using EInvoice.Models.KSAModels;
using ZENMETOR.Util;
using Models.CSharp;
using MR_EInvoice.Common;
using MR_EInvoice.Models;
using DorteRel;
using DorteRel.Helper;
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using POPs.UTIL;





namespace POPs.OPERATING.Settings
{
    public partial class F_EINVOICE_OPTIONS_MRA : POSForm
    {
        /// <summary>
        /// Set from the provider in LoadData, replaced by btnSelectCertPath_Click, and given its
        /// PrivateKey by btnSelectPrivateKey_Click. Save writes its keys and expiry to the
        /// database.
        /// </summary>
        private CertificateDetails certificateDetails;

        /// <summary>
        /// Holds the token from the last save; the code here only checks it for null.
        /// </summary>
        private TokenResponse token;

        public F_EINVOICE_OPTIONS_MRA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoadData is async void, so it returns at its first await. The server button caption
        /// below is then set before any token request has finished.
        /// </summary>
        private void F_EINVOICE_OPTIONS_MRA_Load(object sender, EventArgs e)
        {
            if (clsConfig.GetPOSLang()?.ToUpper() == "ARA")
                activateLabel.RightToLeft = RightToLeft.Yes;

            LoadData();

            // A true flag fills the {0} slot of message 8876 with message 8875, and false fills it
            // with 5849. Checked mirrors the flag because ckServer_Click reads it to decide which
            // way to switch.
            bool liveFlag = clsUtil.ReadDatFileValueNoEncryption("MRA_EINVOICE", "LIVE_FLAG").ToBool();
            if (liveFlag)
                ckServer.Text = clsConfig.getmsg("8876").Replace("{0}", clsConfig.getmsg("8875"));
            else
                ckServer.Text = clsConfig.getmsg("8876").Replace("{0}", clsConfig.getmsg("5849"));
            ckServer.Checked = liveFlag;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted T-SQL literal; for example,
        /// it's becomes it''s. Null stays null, and string concatenation turns null into an empty
        /// literal ''.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Builds one T-SQL batch. It first updates the SR/117 row with the trimmed portal fields
        /// as N'' literals. It then updates the terminal's POS_MRA_EINVOICE_CONFIG row if one
        /// exists, and inserts one otherwise.
        /// </summary>
        private void Save()
        {
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("UPDATE BAS_D");
            sbQuery.AppendLine("SET FILED1 = N'" + SqlEscape(tbPortalUsername.Text.Trim()) + "'");
            sbQuery.AppendLine(", FILED2 = N'" + SqlEscape(tbPortalPassword.Text.Trim()) + "'");
            sbQuery.AppendLine(", FILED3 = N'" + SqlEscape(tbBRN.Text.Trim()) + "'");
            sbQuery.AppendLine(", FILED4 = N'" + SqlEscape(tbAreaCode.Text.Trim()) + "'");
            sbQuery.AppendLine("WHERE BASH_CODE = 'SR' AND BASD_CODE = 117");
            sbQuery.AppendLine("");
            sbQuery.AppendLine("IF((SELECT COUNT(POS_ID) FROM POS_MRA_EINVOICE_CONFIG WHERE POS_ID = '" + clsUtil.getposid() + "') > 0)");
            sbQuery.AppendLine("BEGIN");
            sbQuery.AppendLine("UPDATE POS_MRA_EINVOICE_CONFIG");
            sbQuery.AppendLine("SET MraId = '" + SqlEscape(tbMRAId.Text.Trim()) + "'");
            sbQuery.AppendLine(", PublicKey = '" + SqlEscape(certificateDetails.PublicKey) + "'");
            sbQuery.AppendLine(", PrivateKey = '" + SqlEscape(certificateDetails.PrivateKey) + "'");

            // When the box is unchecked or blank, the Password column is left out of the UPDATE,
            // so a password stored earlier stays as it was.
            if (ckHasCertPassword.Checked && !string.IsNullOrWhiteSpace(tbCertPassword.Text))
            {
                sbQuery.AppendLine(", Password = '" + SqlEscape(tbCertPassword.Text.Trim()) + "'");
            }

            // The expiry is formatted with the invariant culture and a fixed yyyy-MM-ddTHH:mm:ss
            // pattern, so the literal does not depend on the machine's locale.
            sbQuery.AppendLine(", CertExpiryDate = '" + certificateDetails.CertificateExpiryDate.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "'");
            // Clearing the stored token, its expiry and the key means no token obtained under the
            // earlier settings stays saved after the update.
            sbQuery.AppendLine(", CurrentToken = NULL");
            sbQuery.AppendLine(", TokenExpiryDate = NULL");
            sbQuery.AppendLine(", MRAKey = NULL");
            sbQuery.AppendLine("WHERE POS_ID = '" + clsUtil.getposid() + "'");
            sbQuery.AppendLine("END");
            sbQuery.AppendLine("ELSE");
            sbQuery.AppendLine("BEGIN");
            sbQuery.AppendLine("INSERT INTO POS_MRA_EINVOICE_CONFIG (POS_ID");
            sbQuery.AppendLine(", MraId");
            sbQuery.AppendLine(",PublicKey");
            sbQuery.AppendLine(",PrivateKey");
            sbQuery.AppendLine(",CertExpiryDate");


            // This uses the same condition as the value at the matching step further down, so the
            // INSERT column list and VALUES list always have the same count.
            if (ckHasCertPassword.Checked && !string.IsNullOrWhiteSpace(tbCertPassword.Text))
            {
                sbQuery.AppendLine(",Password");
            }

            sbQuery.AppendLine(") VALUES (");
            sbQuery.AppendLine("'" + clsUtil.getposid() + "'");
            sbQuery.AppendLine(",'" + SqlEscape(tbMRAId.Text.Trim()) + "'");
            sbQuery.AppendLine(",'" + SqlEscape(certificateDetails.PublicKey) + "'");
            sbQuery.AppendLine(",'" + SqlEscape(certificateDetails.PrivateKey) + "'");
            sbQuery.AppendLine(",'" + certificateDetails.CertificateExpiryDate.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "'");

            if (ckHasCertPassword.Checked && !string.IsNullOrWhiteSpace(tbCertPassword.Text))
            {
                sbQuery.AppendLine(",'" + SqlEscape(tbCertPassword.Text.Trim()) + "'");
            }

            sbQuery.AppendLine(")");
            sbQuery.AppendLine("END");

            // The whole batch, including the IF/ELSE, runs in one call.
            clsDBProcess.DBSelect(sbQuery.ToString());

            // The order matters here. clsConfig.init reloads config so codevals sees the new BRN
            // and area code. UpdateDetails then passes the provider's data to the invoice client,
            // and only after that does btnSave_Click request a token.
            clsConfig.init();

            Initializer.MRAInvoice.UpdateDetails(Initializer.MRADataProvider);
        }

        /// <summary>
        /// Fills the fields and sets the status display. mraDetails is read as ID, username and
        /// password at indexes 0 to 2; BRN and area code come from fields 3 and 4 of SR117. The
        /// status is Valid when the token is valid and the certificate expiry is later than now,
        /// Expired when the token is valid but the expiry is not later, and NotActive when no valid
        /// token exists.
        /// </summary>
        private async void LoadData()
        {
            string[] mraDetails = Initializer.MRADataProvider.GetMRADetails();
            if (mraDetails != null)
            {
                tbMRAId.Text = mraDetails[0]?.ToString();
                tbPortalUsername.Text = mraDetails[1]?.ToString();
                tbPortalPassword.Text = mraDetails[2]?.ToString();
                tbBRN.Text = clsConfig.codevals("SR117", 3);
                tbAreaCode.Text = clsConfig.codevals("SR117", 4);
            }

            certificateDetails = Initializer.MRADataProvider.GetCertificateDetails();

            SubscriptionStatus subscriptionStatus;
            // A token is only requested when a config row exists for this POS_ID. A failure is
            // logged and not shown, and the status check below then decides on whatever token
            // state is left.
            if (clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM POS_MRA_EINVOICE_CONFIG WHERE POS_ID = '{clsUtil.getposid()}'").ToString()) > 0)
            {
                try
                {
                    if (!Initializer.MRAInvoice.IsTokenValid())
                    {
                        _ = await Initializer.MRAInvoice.RetrieveToken();
                    }
                }
                catch (Exception ex)
                {
                    clsUtil.writeerrlog(ex.Message, true);
                }
            }

            if (Initializer.MRAInvoice.IsTokenValid())
            {
                // CompareTo returns 1 only when the expiry is strictly later than now. An expiry
                // equal to now counts as Expired.
                if (certificateDetails.CertificateExpiryDate.CompareTo(DateTime.Now) == 1)
                {
                    subscriptionStatus = SubscriptionStatus.Valid;
                }
                else
                {
                    subscriptionStatus = SubscriptionStatus.Expired;
                }
            }
            else
            {
                subscriptionStatus = SubscriptionStatus.NotActive;
            }

            // Each status sets the dot and label colour, whether Reset is visible, and the Save
            // button caption.
            if (subscriptionStatus == SubscriptionStatus.Valid)
            {
                dotLabel.ForeColor = Color.Green;
                activateLabel.ForeColor = Color.Green;
                activateLabel.Text = clsConfig.getmsg("6096") ?? "";
                btnRevoke.Visible = true;
                btnSave.Text = clsConfig.getmsg(1006);
            }
            else if (subscriptionStatus == SubscriptionStatus.NotActive)
            {
                dotLabel.ForeColor = Color.Red;
                activateLabel.ForeColor = Color.Red;
                activateLabel.Text = clsConfig.getmsg("7084");
                btnRevoke.Visible = false;
                btnSave.Text = clsConfig.getmsg(6096);
            }
            else if (subscriptionStatus == SubscriptionStatus.Expired)
            {
                dotLabel.ForeColor = Color.Orange;
                activateLabel.ForeColor = Color.Orange;
                activateLabel.Text = clsConfig.getmsg("5928");
                btnRevoke.Visible = true;
                btnSave.Text = clsConfig.getmsg(8635);
            }
            else
            {
                btnSave.Text = clsConfig.getmsg(1006);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.MOSK);
        }

        /// <summary>
        /// Runs validation, then Save, then a token request. A null token is turned into an
        /// exception so it shares the logged error dialog with database or save failures. The form
        /// is reloaded only after the success dialog.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateInputs())
                {
                    PME_Common.ShowRequiredDataDialog();
                    return;
                }

                Save();

                // Save refreshes the invoice client just before this call, so the token is
                // requested with the new settings.
                token = await Initializer.MRAInvoice.RetrieveToken();

                if (token == null)
                {
                    throw new Exception("Token Generation Failed");
                }

                PME_Common.ShowSaveSucessfulDialog();
                LoadData();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowErrorOccurredDialog();
            }
        }

        /// <summary>
        /// The local helper throws on the first blank box, and the catch turns that into false. For
        /// example, if username and password are filled but BRN is blank, the checks stop at tbBRN.
        /// </summary>
        private bool ValidateInputs()
        {
            void ValidateTextBox(TextBox tb)
            {
                if (string.IsNullOrWhiteSpace(tb.Text))
                    throw new Exception();
            }

            try
            {
                ValidateTextBox(tbPortalUsername);
                ValidateTextBox(tbPortalPassword);
                ValidateTextBox(tbBRN);
                ValidateTextBox(tbAreaCode);
                ValidateTextBox(tbMRAId);

                // A certificate path is required only when no public key is loaded yet, so a
                // certificate already stored can be kept without picking a file again.
                if (certificateDetails == null || string.IsNullOrWhiteSpace(certificateDetails.PublicKey))
                    ValidateTextBox(tbCertificatePath);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// After the user confirms, one batch deletes this terminal's config row and nulls the four
        /// BAS_D fields. Config is then reloaded and LoadData runs again to show the new status.
        /// </summary>
        private void btnRevoke_Click(object sender, EventArgs e)
        {
            if (PME_Common.ShowYesNoDialog(8605))
            {
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine($"DELETE FROM POS_MRA_EINVOICE_CONFIG WHERE POS_ID = '{clsUtil.getposid()}'");
                sbQuery.AppendLine($"UPDATE BAS_D SET FILED1 = NULL, FILED2 = NULL, FILED3 = NULL, FILED4 = NULL");
                sbQuery.AppendLine("WHERE BASH_CODE = 'SR' AND BASD_CODE = 117");
                clsDBProcess.DBExec(sbQuery.ToString());

                clsConfig.init();

                LoadData();
            }
        }

        /// <summary>
        /// Opens a file dialog to choose a certificate.
        /// </summary>
        private void btnSelectCertPath_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "CRT Files (*.crt)|*.crt|All Files (*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = openFileDialog.FileName;

                    // The certificate password is passed only while its box is visible, that is,
                    // while Has Password is checked; otherwise null is passed. The field is
                    // replaced before the check below runs.
                    certificateDetails = CertificateExtensions.RetrieveCertificateDetails(
                        filePath,
                        tbCertPassword.Visible ? tbCertPassword.Text : null);

                    if (certificateDetails == null || string.IsNullOrWhiteSpace(certificateDetails.PublicKey))
                    {
                        PME_Common.ShowErrorOccurredDialog();
                        return;
                    }

                    tbCertificatePath.Text = filePath;
                }
            }
        }

        /// <summary>
        /// Opens a file dialog to choose a private key for the loaded certificate.
        /// </summary>
        private void btnSelectPrivateKey_Click(object sender, EventArgs e)
        {
            if (certificateDetails == null)
            {
                PME_Common.ShowErrorOccurredDialog();
                return;
            }

            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "PEM Files (*.pem)|*.pem|PFX Files (*.pfx)|*.pfx|All Files (*.*)|*.*";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filePath = openFileDialog.FileName;

                    // The private key is written into the existing certificateDetails, so a
                    // certificate has to be loaded or picked first. A null certificateDetails is
                    // refused before the dialog opens.
                    certificateDetails.PrivateKey = CertificateExtensions.RetrievePrivateKey(
                        filePath,
                        tbPrivateKeyPassword.Visible ? tbPrivateKeyPassword.Text : null);

                    // The path box is updated only when a key was read. The key password is passed
                    // only while its box is visible.
                    if (string.IsNullOrWhiteSpace(certificateDetails.PrivateKey))
                    {
                        PME_Common.ShowErrorOccurredDialog();
                        return;
                    }

                    tbPrivateKeyPath.Text = filePath;
                }
            }
        }

        /// <summary>
        /// The certificate password box and its show/hide button follow this checkbox.
        /// </summary>
        private void ckHasPassword_CheckedChanged(object sender, EventArgs e)
        {
            tbCertPassword.Visible = btnShowHideCertPassword.Visible = ckHasCertPassword.Checked;
        }

        /// <summary>
        /// The private-key path, picker and password checkbox follow the main checkbox. The
        /// password box needs both checkboxes checked, so unchecking the main one hides it even if
        /// the password checkbox stays checked.
        /// </summary>
        private void ckHasPrivateKey_CheckedChanged(object sender, EventArgs e)
        {
            tbPrivateKeyPath.Visible = ckHasPrivateKeyPassword.Visible = btnSelectPrivateKey.Visible = ckHasPrivateKey.Checked;
            tbPrivateKeyPassword.Visible = btnShowHidePrivateKeyPassword.Visible = ckHasPrivateKeyPassword.Checked && ckHasPrivateKey.Checked;
        }

        private void ckHasPrivateKeyPassword_CheckedChanged(object sender, EventArgs e)
        {
            tbPrivateKeyPassword.Visible = btnShowHidePrivateKeyPassword.Visible = ckHasPrivateKeyPassword.Checked;
        }

        /// <summary>
        /// A PasswordChar of '\0' shows the text in plain form, and '*' masks it.
        /// </summary>
        private void btnShowHidePortalPassword_CheckedChanged(object sender, EventArgs e)
        {
            tbPortalPassword.PasswordChar = btnShowHidePortalPassword.Checked ? '\0' : '*';
        }

        private void btnShowHideCertPassword_Click(object sender, EventArgs e)
        {
            tbCertPassword.PasswordChar = btnShowHideCertPassword.Checked ? '\0' : '*';
        }

        private void btnShowHidePrivateKeyPassword_Click(object sender, EventArgs e)
        {
            tbPrivateKeyPassword.PasswordChar = btnShowHidePrivateKeyPassword.Checked ? '\0' : '*';
        }

        /// <summary>
        /// Nothing happens until the user confirms. The branch is chosen from the current Checked
        /// state: when checked, the flag is written as "0" and the button is unchecked; otherwise
        /// "1" is written and the button is checked. UpdateMRAEInvoiceAPI then rebuilds the client
        /// for the chosen server.
        /// </summary>
        private void ckServer_Click(object sender, EventArgs e)
        {
            bool status = PME_Common.ShowAreYouSureDialog();
            if (!status) return;
            PME_Common.ShowPleaseWait();

            if (ckServer.Checked)
            {
                ckServer.Text = clsConfig.getmsg("8876").Replace("{0}", clsConfig.getmsg("5849"));
                clsUtil.WriteDatFileValue("MRA_EINVOICE", "LIVE_FLAG", "0", false);
                ckServer.Checked = false;
            }
            else
            {
                ckServer.Text = clsConfig.getmsg("8876").Replace("{0}", clsConfig.getmsg("8875"));
                clsUtil.WriteDatFileValue("MRA_EINVOICE", "LIVE_FLAG", "1", false);
                ckServer.Checked = true;
            }

            Initializer.UpdateMRAEInvoiceAPI();
            PME_Common.HidePleaseWait();
        }

        /// <summary>
        /// Sends the test cases and catches and logs any exception, returning false in that case.
        /// The caller therefore only ever sees a bool.
        /// </summary>
        private async Task<bool> MRA_TestCases()
        {
            bool result = false;
            try
            {
                result = await MRAEInvoiceUtils.SendTestCases();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.Message, true);
            }
            return result;
        }

        /// <summary>
        /// Shows the wait indicator while the test cases are sent, then reports any failure.
        /// </summary>
        private async void btnSendTestCases_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                PME_Common.ShowPleaseWait();
                bool mySAResult = await MRA_TestCases();

                // The wait indicator is hidden on success and before any error dialog shows.
                if (mySAResult)
                {
                    PME_Common.HidePleaseWait();
                    return;
                }
                PME_Common.HidePleaseWait();
                PME_Common.ShowErrorOccurredDialog();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.HidePleaseWait();
                PME_Common.ShowErrorOccurredDialog();
            }
        }
    }
}
