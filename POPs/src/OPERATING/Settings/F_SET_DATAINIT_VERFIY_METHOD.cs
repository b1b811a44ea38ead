/*
 * Lets the user pick one of two radio options and stores the choice as a flag in FILED1 of the
 * BAS_D row with BASH_CODE 'CF' and BASD_CODE '510'. On load, the stored value decides which radio
 * is checked. Save writes the choice back, reads it again, shows a success dialog and closes the
 * form; if an exception is thrown, an error dialog is shown instead.
 */
using POPs.UTIL;
using RENRAVEL.CustomControl;
using System;
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_DATAINIT_VERFIY_METHOD : ZENMETOR.Util.POSForm
    {      
        public F_SET_DATAINIT_VERFIY_METHOD()
        {
            InitializeComponent();           
        }

        private void F_SET_ADMINPASSWORD_Load(object sender, EventArgs e)
        {
            LoadOption();
        }

        private void LoadOption()
        {
            string LoadData = ZENMETOR.Util.clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '510'", true);
            // Only the exact string "1" selects the admin option; any other value, including an
            // empty result, falls back to email.
            if (LoadData == "1")
            {
                rdoAdmin.Checked = true;
    
            }
            else
            {
                rdoEmail.Checked= true;
            }
        }

        private void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("UPDATE BAS_D ");
                // Convert.ToInt32 turns the checked state into 1 or 0, so checking admin writes
                // "1", the value LoadOption tests for.
                sb.AppendLine(string.Format("   SET FILED1 = N'{0}'", Convert.ToInt32(rdoAdmin.Checked)));
                sb.AppendLine(" WHERE BASH_CODE = 'CF'");
                sb.AppendLine("   AND BASD_CODE = '510'");

                ZENMETOR.Util.clsDBProcess.DBExec(sb.ToString(), true, false);              

                // Reads the saved row again so the radios show what was stored before the form
                // closes.
                LoadOption();
                PME_Common.ShowSaveSucessfulDialog();
                this.Close();
            }
            catch (Exception)
            {
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing here marks the dialog as cancelled; the save path does not set DialogResult.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            ZENMETOR.Util.clsConfig.RunOSK(ZENMETOR.Util.clsConfig.OSKType.DefaultPOS);
        }
    }
}
