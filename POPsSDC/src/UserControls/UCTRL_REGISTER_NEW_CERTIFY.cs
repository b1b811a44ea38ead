using System;
using System.Windows.Forms;

namespace POPsSDC.UserControls
{
    /// <summary>
    /// The wizard's "register a new certificate" choice: the .pfx file, its password and the PAC.
    /// </summary>
    public class UCTRL_REGISTER_NEW_CERTIFY : UserControl
    {
        private readonly TextBox txtPfxFile = new TextBox { Left = 90, Top = 4, Width = 280, ReadOnly = true };
        private readonly Button btnBrowse = new Button { Left = 376, Top = 3, Width = 70, Text = "Browse" };
        private readonly TextBox txtPfxPassword = new TextBox { Left = 90, Top = 32, Width = 280, UseSystemPasswordChar = true };
        private readonly TextBox txtPfxPAC = new TextBox { Left = 90, Top = 60, Width = 280 };

        public UCTRL_REGISTER_NEW_CERTIFY()
        {
            AutoSize = true;
            Controls.Add(new Label { Left = 0, Top = 7, Width = 88, Text = ".pfx file" });
            Controls.Add(new Label { Left = 0, Top = 35, Width = 88, Text = "Password" });
            Controls.Add(new Label { Left = 0, Top = 63, Width = 88, Text = "PAC" });
            Controls.AddRange(new Control[] { txtPfxFile, btnBrowse, txtPfxPassword, txtPfxPAC });
            btnBrowse.Click += btnBrowse_Click;
        }

        public string PfxFile => txtPfxFile.Text;

        public string PfxPassword => txtPfxPassword.Text;

        public string PfxPAC => txtPfxPAC.Text;

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Certificate (*.pfx)|*.pfx" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtPfxFile.Text = dialog.FileName;
            }
        }
    }
}
