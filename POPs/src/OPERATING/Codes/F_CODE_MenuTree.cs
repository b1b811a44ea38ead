/*
 * Lets the user log in to or register an account through MenuTreeController, and keeps the result
 * in one settings row of BAS_D (BASH_CODE 'SR', BASD_CODE 107). On load the form fills the country
 * list, then reads that row to prefill the login fields and to decide whether the Register button
 * shows. A successful login or registration sets isLogin, writes the username, the encrypted
 * password and any filled profile fields with SaveData, and then sets FILED4 through
 * SetRegistered. Clear blanks the same row and writes FILED14 as 0. Each write is followed by
 * clsConfig.init().
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models.CSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using POPs.UTIL;
using DorteRel.Pipe.WebApps;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_MenuTree : POSForm
    {
        /// <summary>
        /// Set true after a successful login or registration and false by Clear. SaveData and Clear
        /// store it in FILED14 as 0 or 1, and callers can read it after the form closes.
        /// </summary>
        public bool isLogin;
        public F_CODE_MenuTree()
        {
            InitializeComponent();
        }
        /// <summary>
        /// tabIndex 0 opens Login and 1 opens Register; any other value, such as 2 or -1, falls
        /// back to Login.
        /// </summary>
        public F_CODE_MenuTree(int tabIndex)
        {
            InitializeComponent();
            switch (tabIndex)
            {
                case 0:
                    this.c1DockingTab1.SelectedTab = this.tabLogin;
                    break;
                case 1:
                    this.c1DockingTab1.SelectedTab = this.tabRegister;
                    break;
                default:
                    this.c1DockingTab1.SelectedTab = this.tabLogin;
                    break;
            }
        }
        /// <summary>
        /// Filled once in Load; row 0 is the stored settings row that Load reads.
        /// </summary>
        DataTable dtMenuTree = new DataTable();
        private void F_CODE_MenuTree_Load(object sender, EventArgs e)
        {
            // Countries are loaded before the row is read, so cboCountry already has a selection
            // by the time any save can run.
            LoadCountries();
            clsDBProcess.DBSelect("SELECT * FROM BAS_D WHERE BASH_CODE = 'SR' AND BASD_CODE = '107'", dtMenuTree, true, true);
            // FILED2 holds the encrypted password; a blank value becomes an empty box instead of
            // being passed to the decryptor.
            var passwordDb = dtMenuTree.Rows[0]["FILED2"]?.ToString();
            this.txtUserNameLogin.Text = dtMenuTree.Rows[0]["FILED1"]?.ToString();
            this.txtPasswordLogin.Text = !string.IsNullOrWhiteSpace(passwordDb) ? EncryptDecrypt.GetDecryptText(passwordDb) : "";
            // FILED4 is the registered flag that SetRegistered sets to 1; when ToBool reads it as
            // true, the Register button stays hidden.
            this.btnRegister.Visible = !dtMenuTree.Rows[0]["FILED4"].ToString().ToBool();
        }

        private async void btnSave_MouseClick(object sender, MouseEventArgs e)
        {
            // CheckForm returns true when a required field is blank, so true here means stop and
            // show the message.
            if (CheckForm(true))
            {
                using (var result = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("5846")))
                {
                    result.ShowDialog();
                }
                return;
            }

            // The encrypted form is what gets stored, while CheckLogin below receives the plain
            // trimmed text.
            var strPassword = EncryptDecrypt.GetEncryptText(txtPasswordLogin.Text.Trim());
            try
            {
                var apiController = new MenuTreeController();
                var login = await apiController.CheckLogin(txtUserNameLogin.Text.Trim(), txtPasswordLogin.Text.Trim());
                // A rejected login shows a message and returns without writing anything to the
                // database.
                if (!login)
                {
                    PME_Common.ShowMessageDialog(7859);
                    return;
                }

                this.isLogin = true;
                SaveData(txtUserNameLogin.Text.Trim(), strPassword);
                // Runs after SaveData and marks the row as registered, so the next Load hides the
                // Register button.
                SetRegistered();
                using (var F_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), clsConfig.getmsg("1000")))
                {
                    F_MESSAGE.ShowDialog();
                }
                this.Close();
            }
            catch (Exception ex)
            {
                using (var F_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), ex.Message))
                {
                    F_MESSAGE.ShowDialog();
                }
                return;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// In login mode only the username and password are required; in register mode the shop
        /// name and country are not checked.
        /// </summary>
        private bool CheckForm(bool isLogin)
        {
            if (isLogin)
            {
                if (string.IsNullOrWhiteSpace(txtUserNameLogin.Text.Trim()) || string.IsNullOrWhiteSpace(txtPasswordLogin.Text.Trim()))
                {
                    return true;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(txtUserNameRegister.Text.Trim())
                    || string.IsNullOrWhiteSpace(txtPasswordRegister.Text.Trim())
                    || string.IsNullOrWhiteSpace(txtEmail.Text.Trim())
                    || string.IsNullOrWhiteSpace(txtPhone.Text.Trim())
                    || string.IsNullOrWhiteSpace(txtCity.Text.Trim()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Doubles single quotes so a value sits inside an N'...' literal, for example O'Neil
        /// becomes O''Neil. A null stays null and concatenates as nothing.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// FILED1 and FILED2 are always overwritten. FILED3, 5, 6 and 7 are added only when their
        /// inputs are non-blank, so blank inputs leave the stored values as they were.
        /// </summary>
        private void SaveData(string username, string password)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("SET FILED1 = N'" + SqlText(username) + "'");
            sb.AppendLine(", FILED2 = N'" + SqlText(password) + "'");
            if (!string.IsNullOrWhiteSpace(txtEmail.Text))
            {
                sb.AppendLine(", FILED3 = N'" + SqlText(txtEmail.Text) + "'");
            }
            // On the login path the combo still holds its current selection, so FILED5 is written
            // then as well.
            if (!string.IsNullOrWhiteSpace(cboCountry.SelectedItem.ToString()))
            {
                sb.AppendLine(", FILED5 = N'" + SqlText(cboCountry.SelectedItem.ToString()) + "'");
            }
            if (!string.IsNullOrWhiteSpace(txtPhone.Text))
            {
                sb.AppendLine(", FILED6 = N'" + SqlText(txtPhone.Text) + "'");
            }
            if (!string.IsNullOrWhiteSpace(txtCity.Text))
            {
                sb.AppendLine(", FILED7 = N'" + SqlText(txtCity.Text) + "'");
            }
            // isLogin is written as 0 or 1. The login and the registration both set it before
            // SaveData, so either stores 1.
            sb.AppendLine(string.Format(",FILED14 = N'{0}'", System.Convert.ToInt32(this.isLogin)));
            sb.AppendLine("WHERE BASH_CODE='SR' AND BASD_CODE=107");
            clsDBProcess.DBExec(sb.ToString());
            clsConfig.init();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }

        /// <summary>
        /// Anything but OK in the confirmation aborts with no change. Otherwise the row's account
        /// fields are nulled, including FILED4, so the next Load shows Register again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                using (var F_MESSAGE = new F_BAS_MESSAGE("", clsConfig.getmsg(7882), MsgBtn.OK_CANCEL))
                {
                    if (F_MESSAGE.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
                this.isLogin = false;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE BAS_D");
                sb.AppendLine("SET FILED1 = NULL");
                sb.AppendLine(", FILED2 = NULL");
                sb.AppendLine(", FILED3 = NULL");
                sb.AppendLine(", FILED4 = NULL");
                sb.AppendLine(", FILED5 = NULL");
                sb.AppendLine(", FILED6 = NULL");
                sb.AppendLine(", FILED7 = NULL");
                sb.AppendLine(", FILED10 = NULL");
                sb.AppendLine(", FILED11 = NULL");
                sb.AppendLine(", FILED12 = NULL");
                sb.AppendLine(", FILED13 = NULL");
                // isLogin was just set false, so this writes N'0'.
                sb.AppendLine(string.Format(",FILED14 = N'{0}'", System.Convert.ToInt32(this.isLogin)));
                sb.AppendLine("WHERE BASH_CODE='SR' AND BASD_CODE=107");
                clsDBProcess.DBExec(sb.ToString());
                clsConfig.init();
                using (var F_MESSAGE1 = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), clsConfig.getmsg("1000")))
                {
                    F_MESSAGE1.ShowDialog();
                }
                this.Close();
            }
            catch (Exception ex)
            {
                using (var F_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), ex.Message))
                {
                    F_MESSAGE.ShowDialog();
                }
            }
        }

        private void SetRegistered()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE BAS_D");
            sb.AppendLine("SET FILED4 = 1");
            sb.AppendLine("WHERE BASH_CODE='SR' AND BASD_CODE=107");

            clsDBProcess.DBExec(sb.ToString());
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the address through the shell, so it appears in the default browser.
            System.Diagnostics.Process.Start(MenuTreeController.BaseUrl);
        }

        /// <summary>
        /// Validates the fields, calls Register while the wait indicator shows, and on success
        /// saves encrypted credentials and the registered flag. On failure it shows the server's
        /// error messages.
        /// </summary>
        private async void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckForm(false))
                {
                    using (var result = new F_BAS_MESSAGE(clsConfig.getmsg("5218"), clsConfig.getmsg("5846")))
                    {
                        result.ShowDialog();
                    }
                    return;
                }
                PME_Common.ShowPleaseWait();
                var apiController = new MenuTreeController();

                var username = txtUserNameRegister.Text.Trim();
                var password = txtPasswordRegister.Text.Trim();
                var email = txtEmail.Text;
                var shopName = txtShopName.Text;
                var country = cboCountry.SelectedItem.ToString();
                var phone = txtPhone.Text;
                var city = txtCity.Text;
                var data = await apiController.Register(username, password, email, shopName, country, phone, city);
                // Hidden right after the await so that the result dialogs are not shown beneath
                // the wait indicator. The finally block hides it again for the exception path.
                PME_Common.HidePleaseWait();
                if (data.Succedded)
                {
                    // Must precede SaveData so FILED14 is stored as 1. Hiding the button matches
                    // what Load will do once FILED4 is set.
                    isLogin = true;
                    var resultPassword = EncryptDecrypt.GetEncryptText(password);
                    this.btnRegister.Visible = false;
                    SaveData(username, resultPassword);
                    SetRegistered();
                    PME_Common.ShowMessageDialog(7851);
                }
                else
                {
                    try
                    {
                        // Reads the "errors" object and flattens every string from each property's
                        // array. For example, {"errors":{"Email":["Taken"],"Password":["Too
                        // short","No digit"]}} yields three lines.
                        var errors = JObject
                            .Parse(data.Errors.ToString())["errors"]
                            .Children<JToken>()
                            .SelectMany(x => x.Children<JArray>().SelectMany(y => y.Values<string>()))
                            .ToList();
                        PME_Common.ShowMessageDialog(string.Join(Environment.NewLine, errors));
                    }
                    catch
                    {
                        PME_Common.ShowMessageDialog(data.Errors);
                    }
                }
            }
            catch (Exception ex)
            {
                PME_Common.ShowDataProcessErrorDialog();
                clsUtil.writeerrlog(ex.ToString());
                return;
            }
            finally
            {
                PME_Common.HidePleaseWait();
            }
        }

        private void LoadCountries()
        {
            // Splits on newlines and drops empty lines, which also keeps First() from seeing an
            // empty string. It sorts by the first character only and OrderBy is stable, so Brazil,
            // Austria, Belgium becomes Austria, Brazil, Belgium.
            this.cboCountry.DataSource = CountriesList.countries.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                .OrderBy(m => m.First())
                .ToList();
        }

        private void btnClearRegister_Click(object sender, EventArgs e)
        {
            // Clears only the five register inputs; the shop name, country and database are
            // untouched.
            this.txtUserNameRegister.Text = this.txtPasswordRegister.Text = this.txtEmail.Text = this.txtPhone.Text = this.txtCity.Text = string.Empty;
        }
    }
}
