using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZENMETOR.Util.BASE;

namespace ZENMETOR.Util
{
    /// <summary>
    /// The login screen. The password is the master password (BAS_D CF133), or that of an
    /// employee on this POS (clsUtil.GetEmployeeCodeByPassword), who becomes the logged-in
    /// employee; employee 100000 is the admin. An unknown password is refused. Cancel (Exit) ends
    /// the login. The logo set in BAS_D CF146 shows as the background or at its place.
    /// </summary>
    public class F_LOGIN : POSForm
    {
        /// <summary>The employee code of the admin account.</summary>
        public const string ADMIN_EMPNO = "100000";

        private POSLabel lblVersion;
        private POSLabel lblDemo;
        private TextBox txtPassword;
        private U_BAS_NUMLOCK_N numPad;
        private Button btnLogin;
        private Button btnExit;
        private PictureBox pctLogo;

        public bool IsAdminPassword { get; private set; }
        public bool IsMasterPassword { get; private set; }
        /// <summary>The vendor's service password; this library keeps none, so it stays false.</summary>
        public bool IsRenravelPassword { get; private set; }
        /// <summary>True when a remote (SignalR) command opened the login; the screen itself never is.</summary>
        public bool OpenedViaSignalR { get; private set; }

        /// <summary>mode "P" is the POS login; message is shown under the version.</summary>
        public F_LOGIN(string mode, string version = "", bool showDemoText = false, string message = "")
        {
            InitializeComponent();
            this.lblVersion.Text = version + (string.IsNullOrEmpty(message) ? "" : Environment.NewLine + message);
            this.lblDemo.Visible = showDemoText;
            LoadLogo();
        }

        private void InitializeComponent()
        {
            this.lblVersion = new POSLabel();
            this.lblDemo = new POSLabel();
            this.txtPassword = new TextBox();
            this.numPad = new U_BAS_NUMLOCK_N();
            this.btnLogin = new Button();
            this.btnExit = new Button();
            this.pctLogo = new PictureBox();
            this.SuspendLayout();
            this.lblVersion.SetBounds(10, 10, 300, 40);
            this.lblVersion.BackColor = Color.Transparent;
            this.lblDemo.SetBounds(320, 10, 300, 40);
            this.lblDemo.Text = "DEMO";
            this.lblDemo.ForeColor = Color.Red;
            this.lblDemo.BackColor = Color.Transparent;
            this.lblDemo.Font = new Font("Tahoma", 18f, FontStyle.Bold);
            this.lblDemo.TextAlign = ContentAlignment.MiddleRight;
            this.txtPassword.SetBounds(340, 60, 280, 34);
            this.txtPassword.Font = new Font("Tahoma", 16f, FontStyle.Bold);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Name = "txtPassword";
            this.numPad.SetBounds(340, 100, 280, 240);
            this.numPad.POSKeyPadClick += new U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.numPad_POSKeyPadClick);
            this.btnLogin.SetBounds(340, 350, 135, 55);
            this.btnLogin.Text = "Login";
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.btnExit.SetBounds(485, 350, 135, 55);
            this.btnExit.Text = "Exit";
            this.btnExit.Name = "btnExit";
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.pctLogo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pctLogo.Visible = false;
            this.Controls.AddRange(new Control[] { this.lblVersion, this.lblDemo, this.txtPassword, this.numPad, this.btnLogin, this.btnExit, this.pctLogo });
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(640, 420);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_LOGIN";
            this.ResumeLayout(false);
        }

        /// <summary>CF146: FILED11 the logo file, FILED12 1 for full screen, else FILED7/8 its size and FILED9/10 its place.</summary>
        private void LoadLogo()
        {
            string file = clsConfig.codevals("CF", "146", 11);
            if (file == "" || !File.Exists(file))
                return;
            Image logo = clsUtil.GetCopyOfImage(file);
            if (clsConfig.codevals("CF", "146", 12) == "1")
            {
                this.BackgroundImage = logo;
                return;
            }
            this.pctLogo.Image = logo;
            this.pctLogo.SetBounds(clsUtil.str2int32(clsConfig.codevals("CF", "146", 9)), clsUtil.str2int32(clsConfig.codevals("CF", "146", 10)),
                clsUtil.str2int32(clsConfig.codevals("CF", "146", 7)), clsUtil.str2int32(clsConfig.codevals("CF", "146", 8)));
            this.pctLogo.Visible = true;
        }

        private void numPad_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            switch (e.KeyPadValue)
            {
                case KeyPadValue.Clear: txtPassword.Text = ""; break;
                case KeyPadValue.Backspace: if (txtPassword.TextLength > 0) txtPassword.Text = txtPassword.Text.Substring(0, txtPassword.TextLength - 1); break;
                case KeyPadValue.Enter: btnLogin.PerformClick(); break;
                case KeyPadValue.Tab: break;
                default: txtPassword.Text += e.KeyPadStringValue; break;
            }
            txtPassword.Focus();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string password = txtPassword.Text.Trim();
            txtPassword.Text = "";
            if (password == "")
                return;
            string master = clsUtil.getMasterPassword();
            if (master != "" && password == master)
            {
                IsMasterPassword = true;
                this.DialogResult = DialogResult.OK;
                return;
            }
            string posId = clsUtil.getposid();
            string empno = clsUtil.GetEmployeeCodeByPassword(password, posId).Trim();
            // GetEmployeeCodeByPassword finds an employee of any POS: only one assigned to this POS logs in.
            System.Data.SqlClient.SqlCommand onPos = new System.Data.SqlClient.SqlCommand("SELECT TOP 1 1 FROM EMPLOYEE_POS WHERE EMPLOYEE_CODE = @emp AND POS_ID = @posId");
            onPos.Parameters.AddWithValue("@emp", empno);
            onPos.Parameters.AddWithValue("@posId", posId);
            if (empno == "" || clsDBProcess.DBSelect(onPos) != "1")
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("5378"), clsConfig.getmsg("5377")))
                    f.ShowDialog(this);
                txtPassword.Focus();
                return;
            }
            IsAdminPassword = empno == ADMIN_EMPNO;
            clsUtil.setempno(empno);
            this.DialogResult = DialogResult.OK;
        }
    }
}
