/*
 * Gates access behind one stored account. Both buttons load a binary-serialized account list from
 * ActInfo.dat through a type-restricting binder, decrypt each entry into the UserName and Password
 * properties, and compare the typed email with them. Login also compares the password and returns
 * OK on a match. Find Password instead reads SMTP settings from the database and mails the
 * decrypted credentials to the stored address. Enter in the password box runs the login handler,
 * and both handlers share the two properties.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DatabaseHelper;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;


using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Configuration 에서 접근 할 수 없도록 Login 화면.
    /// </summary>
    public partial class F_CARDLOGIN : POSForm
    {
        private string m_UserName = "";
        /// <summary>
        /// Holds the decrypted account name after either button handler loads the file; the caller
        /// can read it once the dialog returns.
        /// </summary>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        private string m_Password = "";
        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        public F_CARDLOGIN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restricts the account file to the account types and generic collections.
        /// </summary>
        private sealed class AccountBinder : SerializationBinder
        {
            /// <summary>
            /// Called for each type named in the stream: it accepts the assembly defining
            /// UTIL.UserAccount, or the core library only for System.Collections.Generic types, and
            /// throws for anything else, which aborts Deserialize. Returning null leaves the actual
            /// type lookup to the formatter's default resolution.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                string name = new AssemblyName(assemblyName).Name;
                bool allowed = name == typeof(UTIL.UserAccount).Assembly.GetName().Name
                    || (name == typeof(object).Assembly.GetName().Name && typeName.StartsWith("System.Collections.Generic."));
                if (!allowed)
                {
                    throw new SerializationException("Unexpected type in account file: " + typeName);
                }
                return null;
            }
        }

        #region Event
        private void btnLogin_MouseClick(object sender, MouseEventArgs e)
        {
            IFormatter formatter = new BinaryFormatter();
            formatter.Binder = new AccountBinder();
            // The relative file name resolves against the process working directory.
            FileStream fs = new FileStream("ActInfo.dat", FileMode.Open, FileAccess.Read);

            List<UTIL.UserAccount> users = formatter.Deserialize(fs) as List<UTIL.UserAccount>;
            fs.Close();

            // Each pass overwrites both properties, so after the loop they hold the last account
            // in the list; with two entries only the second is compared.
            foreach (UTIL.UserAccount user in users)
            {
                UserName = EncryptDecrypt.GetDecryptText(user.UserName);
                Password = EncryptDecrypt.GetDecryptText(user.Password);
            }

            if (tbEmail.Text.Trim().ToLower() != UserName.ToLower() || tbPassword.Text != Password)
            {
                using (F_BAS_MESSAGE F_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1588"), clsConfig.getmsg("5859")))
                {
                    F_MESSAGE.ShowDialog();
                }
            }
            else
            {
                // Setting DialogResult on a modally shown form closes it and hands OK to the
                // caller, which can then read UserName and Password.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.admin);
        }

        private void btnFind_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A blank or whitespace-only address stops before the account file is opened.
                if (tbEmail.Text.Trim() == "")
                {
                    using (F_BAS_MESSAGE F_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1588"), clsConfig.getmsg("5854")))
                    {
                        F_MESSAGE.ShowDialog();
                    }
                    return;
                    
                }

                string serveraddress = "";
                int serverport = 0;
                string enableaddress = "";
                string password = "";
                string fromname = "";
                string fromaddress = "";
                bool ssl = false;
                
                //Load Account job
                IFormatter formatter = new BinaryFormatter();
                formatter.Binder = new AccountBinder();
                FileStream fs = new FileStream("ActInfo.dat", FileMode.Open, FileAccess.Read);

                List<UTIL.UserAccount> users = formatter.Deserialize(fs) as List<UTIL.UserAccount>;
                fs.Close();

                foreach (UTIL.UserAccount user in users)
                {
                    UserName = EncryptDecrypt.GetDecryptText(user.UserName);
                    Password = EncryptDecrypt.GetDecryptText(user.Password);
                }

                // Only the email is checked here; the password box plays no part in recovery.
                if (tbEmail.Text.Trim().ToLower() != UserName.ToLower())
                {
                    using (F_BAS_MESSAGE F_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1588"), clsConfig.getmsg("5860")))
                    {
                        F_MESSAGE.ShowDialog();
                    }
                    return;
                }

 
                ArrayList lstData = new ArrayList();
                // Reads the mail settings row; its columns map in order to host, port, login name,
                // encrypted login password, sender name, sender address and SSL flag.
                clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5, filed6, filed7 from bas_d where bash_code = 'EM' and basd_code = '100'", lstData, true, false);
                // With several rows the last wins; with none the defaults stay, an empty host and
                // port 0, so building or sending the message fails into the inner catch.
                if (lstData.Count != 0)
                {
                    foreach (string[] dr in lstData)
                    {
                        serveraddress = dr[0].ToString();
                        // Convert.ToInt32 and Convert.ToBoolean throw on malformed values, which
                        // the outer catch reports.
                        serverport = Convert.ToInt32(dr[1].ToString());
                        enableaddress = dr[2].ToString();
                        password = EncryptDecrypt.GetDecryptText(dr[3].ToString());
                        fromname = dr[4].ToString();
                        fromaddress = dr[5].ToString();
                        ssl = Convert.ToBoolean(dr[6].ToString());
                    }
                }
                // The wait form stays up during the send; the inner catch takes every send error,
                // so Hide below runs after both success and failure.
                Program.fwait.FN_Show();
                try
                {
                    string messages = "Here are your user name (email) and password:";
                    messages +=  "<p>User Name : " + UserName;
                    messages += "<p>Password : " + Password;

                    System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
                    msg.Subject = "Your Password";
                    msg.Body = messages;
                    
                    msg.From = new System.Net.Mail.MailAddress(fromaddress, fromname);
                    // The recipient is the decrypted stored name, not the typed text, so its
                    // casing comes from the account file.
                    msg.To.Add(new System.Net.Mail.MailAddress(UserName));

                    // The body separates lines with p tags, so it has to be sent as HTML.
                    msg.IsBodyHtml = true;

                    System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient();
                    smtp.Host = serveraddress;
                    smtp.Port = serverport;
                    smtp.Credentials = new System.Net.NetworkCredential(enableaddress, password);
                    smtp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                    smtp.EnableSsl = ssl;
                    smtp.Send(msg);
                    
                    using (F_BAS_MESSAGE F_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("5861")))
                    {
                        F_MESSAGE.ShowDialog();
                    }

                    // Closing without setting DialogResult means a modal caller gets Cancel, not
                    // OK, after a recovery mail.
                    this.Close();

                }
                catch (Exception ex)
                {
                    using (F_BAS_MESSAGE F_MESSAGE = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), ex.Message))
                    {
                        F_MESSAGE.ShowDialog();
                    }
                }
                Program.fwait.Hide();
            }
            catch (Exception ex)
            {
                // The outer catch covers file, deserialization, database and conversion errors;
                // the appended hint points at the mail configuration.
                string msg = "\nOr, You may need to configure email server first.";
                using (F_BAS_MESSAGE F_MESSAGE = new F_BAS_MESSAGE("Error", ex.Message + msg))
                {
                    F_MESSAGE.ShowDialog();
                }
            }
        }

        private void tbPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return; the login handler never reads its arguments, so
            // null sender and args are passed.
            if (e.KeyChar.ToString() == "\r")
            { 
                btnLogin_MouseClick(null, null); 
            }
        }
        #endregion
    }
}
