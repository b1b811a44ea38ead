/*
 * Modal Yes/No prompt whose only output is its DialogResult: Yes returns Yes, while both No and
 * the corner close button return Abort, so callers cannot tell those two apart.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using POPs.Properties;
using POPs.Payment;


namespace POPs.ETC
{
    public partial class F_UPLOAD_MENU_MENUTREE : Form
    {
        public F_UPLOAD_MENU_MENUTREE()
        {
            InitializeComponent();
        }

        private void F_UPLOAD_MENU_MENUTREE_Load(object sender, EventArgs e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.Abort;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }
    }

}
