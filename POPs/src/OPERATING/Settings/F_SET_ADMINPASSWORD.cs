/*
 * Lets an operator change the administrator password. On load, the new-password box gets focus,
 * and if IgnoreEnterCurrentPassword is set, the old-password box is disabled so the
 * current-password check is skipped. Clicking Save or pressing Enter runs the checks in order: the
 * new password must not be empty, the old password must match clsUtil.getMasterPassword(), and the
 * new password must equal the confirmation. Only then does processSave write the value to BAS_D
 * and close the form with OK.
 */
using System;
using System.Windows.Forms;
using ZENMETOR.Util;


namespace POPs.OPERATING.Settings
{
    public partial class F_SET_ADMINPASSWORD : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Must be set before the form loads, because Load reads it only once to disable the
        /// old-password box.
        /// </summary>
        public bool IgnoreEnterCurrentPassword { get; set; }
        public F_SET_ADMINPASSWORD()
        {
            InitializeComponent();
        }

        private void F_SET_ADMINPASSWORD_Load(object sender, EventArgs e)
        {
            txtNewPassword.Focus();
            if (IgnoreEnterCurrentPassword)
            {
                txtOldPassword.Enabled = false;
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            if (txtNewPassword.Text.CompareTo(String.Empty) == 0)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1301")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                    txtOldPassword.Text = String.Empty;
                    txtOldPassword.Focus();
                }
            }
            else if (txtOldPassword.Text.Equals(clsUtil.getMasterPassword()) == false && txtOldPassword.Enabled == true)
            {
                // This branch is reached only while the old-password box is enabled, so a disabled
                // box passes this check whatever it holds.
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5378")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                    txtOldPassword.Text = String.Empty;
                    txtOldPassword.Focus();
                }
            }
            else if (txtNewPassword.Text.CompareTo(txtConfirmPassword.Text) != 0)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5989")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                    txtNewPassword.Focus();
                }
            }
            else
            {
                processSave();
            }
        }

        private void processSave()
        {
            try
            {
                // Single quotes are doubled so the text stays inside the N'...' literal; for
                // example, O'Neil goes into the statement as O''Neil.
                clsDBProcess.DBExec("UPDATE BAS_D SET FILED1=N'" + txtNewPassword.Text.Replace("'", "''") + "' WHERE BASH_CODE='CF' AND BASD_CODE='133'", true, false);

                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                    // Setting DialogResult on a modal form closes it with OK once the message is
                    // dismissed.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch
            {
                // If the update fails in any way, the form stays open with its inputs unchanged.
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("1001")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }

        private void F_SET_ADMINPASSWORD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character codes 48 to 58 run from '0' to ':'. The warning uses the same message key
            // as lblMessage's Tag, and the keystroke itself is not suppressed.
            if (txtNewPassword.Focused == true && txtNewPassword.Text.Trim() == string.Empty && Convert.ToInt32(e.KeyChar) > 47 && Convert.ToInt32(e.KeyChar) < 59)
            {
                using (F_BAS_MESSAGE f_BAS_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg("5988")))
                {
                    f_BAS_MESSAGE.ShowDialog();
                }
            }

            if (e.KeyChar == (char)Keys.Enter)
            {
                // The save handler never reads its arguments, so passing null for both is
                // accepted.
                btnSave_MouseClick(null, null);
            }
        }
    }
}
