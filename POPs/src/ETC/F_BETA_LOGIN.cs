using System;
using System.Drawing;
using System.Windows.Forms;
using NorsaBex.Helper;
using ZENMETOR.Util;

namespace POPs.ETC
{
    /// <summary>
    /// Login of a beta build: the tester's account is checked by the licence service
    /// (ActiviationHelper.BetaLogin); only an accepted login answers Yes.
    /// </summary>
    public class F_BETA_LOGIN : POSForm
    {
        private readonly TextBox txtUser = new TextBox();
        private readonly TextBox txtPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox txtTester = new TextBox();
        private readonly TextBox txtPhone = new TextBox();
        private readonly TextBox txtEmail = new TextBox();
        private readonly Button btnLogin = new Button { Text = "Login" };

        public F_BETA_LOGIN()
        {
            this.Text = "Beta";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(360, 250);
            string[] names = { "User", "Password", "Tester", "Phone", "E-mail" };
            TextBox[] boxes = { txtUser, txtPassword, txtTester, txtPhone, txtEmail };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new Label { Text = names[i], Bounds = new Rectangle(10, 15 + i * 35, 90, 25) });
                boxes[i].Bounds = new Rectangle(110, 12 + i * 35, 230, 25);
                this.Controls.Add(boxes[i]);
            }
            btnLogin.Bounds = new Rectangle(240, 195, 100, 40);
            btnLogin.Click += btnLogin_Click;
            this.Controls.Add(btnLogin);
            this.AcceptButton = btnLogin;
        }

        private async void btnLogin_Click(object sender, EventArgs e)
        {
            btnLogin.Enabled = false;
            int version = clsUtil.str2int32(Application.ProductVersion.Replace(".", ""));
            if (await ActiviationHelper.BetaLogin(version, txtUser.Text, txtPassword.Text, txtTester.Text, txtPhone.Text, txtEmail.Text))
            {
                this.DialogResult = DialogResult.Yes;
                return;
            }
            btnLogin.Enabled = true;
        }
    }
}
