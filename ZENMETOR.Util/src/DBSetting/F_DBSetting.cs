using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENMETOR.Util.DBSetting
{
    /// <summary>
    /// Edits the database connection (clsDBProcess.CurrentDBSetup): Test tries it, Save keeps the
    /// server in POSGLOBAL.ini [DB] DBIP and the login, encrypted, in POPs_DB.dat [POPs].
    /// </summary>
    public class F_DBSetting : POSForm
    {
        private readonly TextBox txtServer = new TextBox();
        private readonly TextBox txtDatabase = new TextBox();
        private readonly TextBox txtUser = new TextBox();
        private readonly TextBox txtPassword = new TextBox { PasswordChar = '*' };
        private readonly NumericUpDown numTimeout = new NumericUpDown { Minimum = 1, Maximum = 600 };

        public F_DBSetting(DBSetup setup)
        {
            string[] captions = { "Server", "Database", "User", "Password", "Timeout" };
            Control[] boxes = { txtServer, txtDatabase, txtUser, txtPassword, numTimeout };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(12, 16 + 34 * i), AutoSize = true });
                boxes[i].SetBounds(110, 12 + 34 * i, 230, 26);
                this.Controls.Add(boxes[i]);
            }
            txtServer.Text = setup.Server;
            txtDatabase.Text = setup.Database;
            txtUser.Text = setup.UserId;
            txtPassword.Text = setup.Password;
            numTimeout.Value = Math.Max(1, Math.Min(600, setup.Timeout));
            Button btnTest = new Button { Text = "Test", Bounds = new Rectangle(12, 190, 100, 45) };
            btnTest.Click += new EventHandler(this.btnTest_Click);
            Button btnSave = new Button { Text = "Save", Bounds = new Rectangle(125, 190, 100, 45) };
            btnSave.Click += new EventHandler(this.btnSave_Click);
            Button btnCancel = new Button { Text = "Cancel", Bounds = new Rectangle(240, 190, 100, 45), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { btnTest, btnSave, btnCancel });
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(355, 247);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimizeBox = this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Database Setting";
            this.Name = "F_DBSetting";
        }

        private void Apply()
        {
            clsDBProcess.SetConnectionString(txtServer.Text.Trim(), txtDatabase.Text.Trim(), txtUser.Text.Trim(), txtPassword.Text, (int)numTimeout.Value);
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            Apply();
            bool ok = clsDBProcess.OpenDB() == 0;
            MessageBox.Show(ok ? "Connected." : "Connection failed.", this.Text, MessageBoxButtons.OK, ok ? MessageBoxIcon.Information : MessageBoxIcon.Error);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtServer.Text.Trim() == "")
                return;
            clsUtil.writeini("DB", "DBIP", txtServer.Text.Trim());
            clsUtil.WriteDatFileValue("POPs", "loginid", txtUser.Text.Trim(), true);
            clsUtil.WriteDatFileValue("POPs", "loginpassword", txtPassword.Text, true);
            Apply();
            this.DialogResult = DialogResult.OK;
        }
    }
}
