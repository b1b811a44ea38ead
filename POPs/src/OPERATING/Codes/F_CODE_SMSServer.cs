/*
 * Shows, edits and stores SMS provider settings kept in one bas_d row. On load, the provider list
 * is bound first so the saved FILED1 value can select its item; the saved user name and the
 * decrypted password then fill the text boxes. Save checks the form, encrypts the password and
 * updates the same row, while Clear asks for confirmation, disables SMS options and sets the three
 * fields to NULL. Both close the form on success and show a DataException message in a dialog
 * instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel.Senders;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_SMSServer : POSForm
    {

        public F_CODE_SMSServer()
        {
            InitializeComponent();
        }

        void F_CODE_SMSServer_Load(object sender, EventArgs e)
        {
            // The list must be bound before the saved row is read, because setting SelectedValue
            // below can only select an item already in the bound list.
            BindProviders();

            DataTable dTmp = new DataTable();
            // Only the first returned row is used; an empty or blank column leaves its control at
            // the value it already has.
            clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5, filed6, filed7 from bas_d where bash_code = 'SM' and basd_code = '100'", dTmp, true, true);

            if (dTmp.Rows.Count > 0)
            {
                if (dTmp.Rows[0]["FILED1"] != null && dTmp.Rows[0]["FILED1"].ToString() != "")
                {
                    cboProvider.SelectedValue = dTmp.Rows[0]["FILED1"].ToString();
                }
                if (dTmp.Rows[0]["FILED2"] != null && dTmp.Rows[0]["FILED2"].ToString() != "")
                {
                    tbUserName.Text = dTmp.Rows[0]["FILED2"].ToString();
                }
                if (dTmp.Rows[0]["FILED3"] != null && dTmp.Rows[0]["FILED3"].ToString() != "")
                {
                    // The password is stored encrypted and is decrypted here so the masked box
                    // holds plain text, which Save encrypts again.
                    tbPassword.Text = EncryptDecrypt.GetDecryptText(dTmp.Rows[0]["FILED3"].ToString());
                }
            }

            initControlData = new SMSServer();
            initControlData.Server = cboProvider.SelectedValue.ToString();
            initControlData.Account = tbUserName.Text;
            initControlData.Pass = tbPassword.Text;
        }

        void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // CheckForm returns true when a field is missing, so true shows a warning and ends the
            // save.
            if (CheckForm())
            {
                using (F_BAS_MESSAGE F = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("5846")))
                {
                    F.ShowDialog();
                    return;
                }
            }

            string enc = EncryptDecrypt.GetEncryptText(tbPassword.Text);

            try
            {
                // Single quotes are doubled and N prefixes keep Unicode text inside the literals;
                // the user name is trimmed and the password is not. The statement only updates an
                // existing row and never inserts one.
                string sql = "update bas_d set filed1 = N'" + cboProvider.SelectedValue.ToString().Replace("'", "''") + "', filed2 = N'" + tbUserName.Text.Trim().Replace("'", "''") + "', filed3 = N'" + enc.Replace("'", "''") + "' where bash_code = 'SM' and basd_code = '100'";
                clsDBProcess.DBExec(sql, true, false);

                using (F_BAS_MESSAGE F = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), clsConfig.getmsg("1000")))
                {
                    F.ShowDialog();
                }

                Close();
            }
            catch (DataException ex)
            {
                using (F_BAS_MESSAGE F = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), ex.Message))
                {
                    F.ShowDialog();
                }
            }
        }

        void btnClose_Click(object sender, EventArgs e)
        {
           Close();
        }

        private bool CheckForm()
        {
            // "0" is the ID of the placeholder item BindProviders adds. The password is compared
            // untrimmed, so a value of three spaces counts as filled in.
            string server = cboProvider.SelectedValue.ToString();
            if (server == "0" || tbUserName.Text.Trim() == "" || tbPassword.Text == "")
            {
                return true;
            }

            return false;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }

        private void BindProviders()
        {
            DataTable dTmp = new DataTable();

            // Each ID joins BASH_CODE and BASD_CODE, so 'SP' and 100 give 'SP100'. The UNION adds
            // a placeholder row with ID '0' whose name comes from message 6203.
            string strSQL = "SELECT '0' ID,N'" + clsConfig.getmsg("6203").Replace("'", "''") + "' NAME UNION SELECT BASH_CODE + CONVERT(varchar, BASD_CODE) ID, NAME FROM BAS_D WHERE BASH_CODE = 'SP' AND BASD_CODE = '100'";

            clsDBProcess.DBSelect(strSQL, dTmp, true, true);
            if (dTmp.Rows.Count > 0)
            {
                cboProvider.DataSource = dTmp;

                cboProvider.DisplayMember = dTmp.Columns["NAME"].ColumnName;
                cboProvider.ValueMember = dTmp.Columns["ID"].ColumnName;
                // Index 0 selects whichever row the query returns first.
                cboProvider.SelectedIndex = 0;
            }
        }

        private void OnResponse(IAsyncResult ar)
        {
            if (ar.IsCompleted)
            {
                using (F_BAS_MESSAGE F = new F_BAS_MESSAGE(clsConfig.getmsg(""), clsConfig.getmsg("6161")))
                {
                    F.ShowDialog();
                }
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Any result other than OK leaves the settings unchanged.
                using (F_BAS_MESSAGE F = new F_BAS_MESSAGE("", clsConfig.getmsg(7487), MsgBtn.OKCancel))
                {
                    if (F.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }

                string sql = "update bas_d set filed1 = NULL, filed2 = NULL, filed3 = NULL where bash_code = 'SM' and basd_code = '100'";

                // SMS options are turned off before the stored fields are cleared.
                SMSSender.DisableSMSOptions();

                clsDBProcess.DBExec(sql, true, false);

                using (F_BAS_MESSAGE F = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), clsConfig.getmsg("1000")))
                {
                    F.ShowDialog();
                }

                Close();
            }
            catch (DataException ex)
            {
                using (F_BAS_MESSAGE F = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), ex.Message))
                {
                    F.ShowDialog();
                }
            }
        }
    }
}
