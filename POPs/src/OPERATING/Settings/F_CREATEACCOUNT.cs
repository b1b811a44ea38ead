using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using POPs.UTIL;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Creates the card-processor login that F_CARDLOGIN checks: the file ActInfo.dat (in the
    /// current directory, where F_CARDLOGIN reads it) holding a List of UserAccount with the
    /// e-mail and password encrypted by EncryptDecrypt. The caller asks for the login afterwards.
    /// </summary>
    public class F_CREATEACCOUNT : POSForm
    {
        private readonly TextBox txtEmail = new TextBox { Width = 260 };
        private readonly TextBox txtPassword = new TextBox { Width = 260, UseSystemPasswordChar = true };
        private readonly TextBox txtConfirm = new TextBox { Width = 260, UseSystemPasswordChar = true };

        public F_CREATEACCOUNT()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            layout.Controls.Add(new Label { Text = "E-mail", AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(txtEmail);
            layout.Controls.Add(new Label { Text = "Password", AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(txtPassword);
            layout.Controls.Add(new Label { Text = "Confirm", AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(txtConfirm);
            var btnCreate = new Button { Text = "Create", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnCreate.Click += (s, e) => CreateAccount();
            layout.Controls.Add(btnClose);
            layout.Controls.Add(btnCreate);
            Controls.Add(layout);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 190);
        }

        private void CreateAccount()
        {
            if (txtEmail.Text.Trim() == "" || txtPassword.Text == "" || txtPassword.Text != txtConfirm.Text)
            {
                using (var f = new F_BAS_MESSAGE(clsConfig.getmsg("1588"), clsConfig.getmsg("5859")))
                    f.ShowDialog();
                return;
            }
            var users = new List<UserAccount> { new UserAccount(EncryptDecrypt.GetEncryptText(txtEmail.Text.Trim()), EncryptDecrypt.GetEncryptText(txtPassword.Text)) };
            using (var fs = new FileStream("ActInfo.dat", FileMode.Create, FileAccess.Write))
                new BinaryFormatter().Serialize(fs, users);
            DialogResult = DialogResult.OK;
        }
    }
}
