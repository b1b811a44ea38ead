/*
 * Edits the e-tourism settings stored in configuration group CF196. The constructor loads the
 * enable toggle, group ID, SFTP username and decrypted password from values 1 to 4, and Save
 * writes all four back to the matching BAS_D row, then reloads the configuration. A separate
 * button opens the upload form for earlier records after a master-password check. ChangeWzForm
 * hides the form's own close and save buttons.
 */
using ZENMETOR.Util;
using Models.CSharp;
using System;
using System.Text;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_DUBAI_ETOURISM_SETTINGS : POSForm
    {
        public F_SET_DUBAI_ETOURISM_SETTINGS()
        {
            InitializeComponent();

            try
            {
                chkETourismEnabled.Checked = clsConfig.codevals("CF196", 1).ToBool();
                txtGroupId.Text = clsConfig.codevals("CF196", 2);
                txtUsername.Text = clsConfig.codevals("CF196", 3);
                var password = clsConfig.codevals("CF196", 4);
                // The stored password is encrypted; a blank value skips decryption and leaves the
                // box empty.
                if (!string.IsNullOrWhiteSpace(password)) txtPassword.Text = EncryptDecrypt.GetDecryptText(password);
            }
            catch
            {
                throw;
            }
        }

        private void F_SET_DUBAI_ETOURISM_SETTINGS_Load(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Save e-tourism details
        /// </summary>
        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            var groupId = txtGroupId.Text.ToString().Trim();
            var username = txtUsername.Text.ToString().Trim();
            var password = txtPassword.Text.ToString().Trim();

            var builder = new StringBuilder();
            builder.AppendLine("UPDATE BAS_D");
            // The checkbox is written as 0 or 1. Single quotes in each text value are doubled
            // because the values are spliced directly into the SQL literal.
            builder.AppendLine($"SET FILED1 = '{Convert.ToInt32(chkETourismEnabled.Checked)}', FILED2 = '{groupId.Replace("'", "''")}'");
            builder.AppendLine($", FILED3 = '{username.Replace("'", "''")}', FILED4 = '{EncryptDecrypt.GetEncryptText(password).Replace("'", "''")}'");
            builder.AppendLine("WHERE BASH_CODE = 'CF' AND BASD_CODE = '196'");

            // A DBExec result of 0 counts as success; any other result shows message 1001 and
            // leaves the cached configuration untouched.
            var isSuccess = clsDBProcess.DBExec(builder.ToString(), true, false) == 0;
            if (isSuccess)
            {
                // Reloading the cache makes later codevals reads, such as the constructor's, see
                // the new values.
                clsConfig.init();
                using (F_BAS_MESSAGE _F_MSG = new F_BAS_MESSAGE("", clsConfig.getmsg("8225")))
                {
                    _F_MSG.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE _F_MSG = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    _F_MSG.ShowDialog();
                }
            }
        }

        public void ChangeWzForm()
        {
            btnClose.Visible = false;
            btnSave.Visible = false;
            // Shrinks the form by the save button's height plus an 8-pixel margin, for example 58
            // + 8 = 66 pixels.
            Height = Height - (btnSave.Height + 8);
        }

        public Form GetFormInstance()
        {
            return this;
        }

        private void btnUploadPreviousRecords_Click(object sender, EventArgs e)
        {
            // Either flag is enough. When both are off, message 9164 is shown and no password is
            // asked for.
            if (!DorteRel.Common.ETourism.EnabledETourismDubai && !DorteRel.Common.ETourism.EnabledETourismBahrain)
            {
                using (F_BAS_MESSAGE _F_MSG = new F_BAS_MESSAGE("", clsConfig.getmsg("9164")))
                {
                    _F_MSG.ShowDialog();
                }
                return;
            }

            if (!VerfiyAccessByMasterPassword())
                return;

            using (F_UPLOAD_ETOURISM_RECORDS frm = new F_UPLOAD_ETOURISM_RECORDS())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK and the entry matches the master
        /// password. A mismatch shows message 6970, and a cancelled dialog returns false with no
        /// message.
        /// </summary>
        private bool VerfiyAccessByMasterPassword()
        {
            using (var frmPassword = new F_BAS_QTY(clsConfig.getmsg(7705), BASQTY.PASSWORD))
            {
                frmPassword.StartPosition = FormStartPosition.CenterScreen;
                frmPassword.TopMost = true;
                if (frmPassword.ShowDialog() == DialogResult.OK)
                {
                    var pass = frmPassword.Result;
                    if (clsUtil.getMasterPassword() == pass)
                    {
                        return true;
                    }
                    else
                    {
                        POPs.UTIL.PME_Common.ShowMessageDialog(6970);
                        return false;
                    }
                }
            }
            return false;
        }
    }
}
