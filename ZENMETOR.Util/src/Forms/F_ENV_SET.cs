using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>
    /// The first-start settings: the database server ([DB] DBIP, "address" or "address\instance")
    /// and the screen language ([LOCALE] LANG) of POSGLOBAL.ini. The receipt language
    /// (PRT_LANG) follows LANG while it is unset.
    /// </summary>
    public class F_ENV_SET : POSForm
    {
        private TextBox txtDBIP;
        private ComboBox cboLang;
        private Button btnOK;
        private Button btnCancel;

        public F_ENV_SET()
        {
            InitializeComponent();
            this.txtDBIP.Text = clsUtil.readini("DB", "DBIP");
            string lang = clsUtil.readini("LOCALE", "LANG");
            this.cboLang.Text = lang == "" ? "ENG" : lang;
        }

        private void InitializeComponent()
        {
            this.txtDBIP = new TextBox();
            this.cboLang = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.Controls.Add(new Label { Text = "DB Server", Location = new Point(12, 18), AutoSize = true });
            this.txtDBIP.SetBounds(120, 14, 220, 26);
            this.txtDBIP.Name = "txtDBIP";
            this.Controls.Add(new Label { Text = "Language", Location = new Point(12, 58), AutoSize = true });
            this.cboLang.SetBounds(120, 54, 120, 26);
            this.cboLang.Name = "cboLang";
            this.cboLang.Items.AddRange(new object[] { "ENG", "ARA", "KOR" });
            this.btnOK.SetBounds(120, 100, 105, 45);
            this.btnOK.Text = "OK";
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.SetBounds(235, 100, 105, 45);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.txtDBIP, this.cboLang, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(355, 157);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimizeBox = this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "POSGLOBAL";
            this.Name = "F_ENV_SET";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string dbip = this.txtDBIP.Text.Trim();
            string lang = this.cboLang.Text.Trim().ToUpper();
            if (dbip == "" || lang == "")
                return;
            clsUtil.writeini("DB", "DBIP", dbip);
            clsUtil.writeini("LOCALE", "LANG", lang);
            if (clsUtil.readini("LOCALE", "PRT_LANG") == "")
                clsUtil.writeini("LOCALE", "PRT_LANG", lang);
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Tells that the database server could not be reached (the server of [DB] DBIP).</summary>
    public class F_SERVER_CONNECTION_MSG : POSForm
    {
        public F_SERVER_CONNECTION_MSG()
        {
            POSLabel lblMessage = new POSLabel
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Tahoma", 12f, FontStyle.Bold),
                Text = "The server could not be reached." + Environment.NewLine + clsUtil.readini("DB", "DBIP"),
            };
            Button btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom, Height = 50, DialogResult = DialogResult.OK };
            this.Controls.Add(lblMessage);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
            this.ClientSize = new Size(420, 200);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_SERVER_CONNECTION_MSG";
        }
    }
}
