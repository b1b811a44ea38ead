/*
 * Lets an operator pick customers who accept mail, optionally narrowed to one membership group and
 * to a birthday or anniversary day, then write an HTML e-mail and send it to each checked grid
 * row. Three fields drive the screen: status (E1 general, E2 birthday, E3 anniversary), group (the
 * detail code of the selected membership group, "099" for the all-groups entry) and specialDate
 * (MMdd). Changing the group or a check box updates that state, refills the grid through
 * LoadMembershipList and reloads subject, attachment and message text through getEmailMessage.
 * Saving writes the message to a text file named from mode and group and records it in the BAS_D
 * row keyed by status and group; sending calls sendMail once per checked row and counts the
 * results in mailCount.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.Utils;
using DorteRel;
using DorteRel.Senders;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Net.Mail;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_EMAIL : POSForm
    {
        /// <summary>
        /// Filled by EmailServer_Load from the BAS_D row with BASH_CODE 'EM' and BASD_CODE '100';
        /// strPassword holds the text returned by EncryptDecrypt.GetDecryptText.
        /// </summary>
        private string strSMTPServer = "";
        private int intPort = 0;
        private string strUserName = "";
        private string strPassword = "";
        private string strSender = "";
        private string strSenderEmail = "";
        private bool strSSL;
        /// <summary>
        /// Month and day as MMdd, set only when the date dialog returns OK; if the dialog is
        /// cancelled, the earlier value stays and is used in the next query.
        /// </summary>
        private string specialDate = "";
        /// <summary>
        /// Set by getEmailMessage; btnSave_Click writes to this path, so getEmailMessage must have
        /// run first, which the constructor ensures.
        /// </summary>
        private string messageFilePath = "";
        /// <summary>
        /// Counts calls where EmailSender.Send returned without an exception; btnSendMail_Click
        /// reports it and then resets it to 0.
        /// </summary>
        private int mailCount;
        /// <summary>
        /// group and status together form the BAS_D key (BASD_CODE, BASH_CODE) of the saved
        /// template for the current mode and group.
        /// </summary>
        private string group = "099";
        private string status = "E1";
        private bool defaultSettings;

        public F_OPER_EMAIL()
        {
            // InitComboBox runs before LoadMembershipList and getEmailMessage because both read
            // cbGroup.Text, for the row filter and for the message file name.
            InitializeComponent();
            // The browser lies over the panels at the same position; btnShowMail_Click brings it
            // forward and btnCancel_Click hides it again.
            eMailBrowser.Visible = false;

            InitComboBox();
            LoadMembershipList();
            EmailServer_Load();
            // Set before any HTML is built; html_Load and preview_Load read it each time they run.
            chkCustomerNameUse.Checked = true;
            txtEmailMessage.Text = getEmailMessage();
        }

        private void InitComboBox()
        {
            string strSQL = " SELECT NAME FROM BAS_D WHERE BASH_CODE = 'MB' AND HIDE = '0' ORDER BY NAME ";

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(strSQL, dt, true, true);

            cbGroup.Items.Clear();
            // Index 0 is this entry; when it is selected, LoadMembershipList keeps every group and
            // cbGroup_SelectedIndexChanged sets group to "099".
            cbGroup.Items.Add(clsConfig.getmsg("1613"));

            foreach (DataRow data in dt.Rows)
            {
                cbGroup.Items.Add(data["NAME"].ToString());
            }

            cbGroup.SelectedIndex = 0;
        }

        private void LoadMembershipList()
        {
            // Keeps only header row 0, so earlier results are cleared before the grid is refilled.
            grdList.Rows.Count = 1;

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("SELECT C.CUSTOMER_CODE ");
            strSql.AppendLine("    , CG.NAME AS GNAME");
            strSql.AppendLine("    , dbo.F_GETCUSTOMERNAME(C.CUSTOMER_CODE) AS NAME ");
            strSql.AppendLine("    , CUSTOMER_CARD, PHONE, MOBILE,  (ADDPOINT - USEPOINT) AS POINT ");
            strSql.AppendLine("    , MAIL, C.HIDE ");
            strSql.AppendLine(" FROM   CUSTOMER C");

            strSql.AppendLine(" INNER JOIN CUSTOMER_CRM CR ON CR.CUSTOMER_CODE = C.CUSTOMER_CODE ");
            // CUSTOMER_GROUP holds 'MB' followed by the detail code, so a detail code stored as
            // 001 matches a customer group of 'MB001'.
            strSql.AppendLine(" INNER JOIN (SELECT * FROM BAS_D WHERE BASH_CODE = 'MB' AND HIDE = '0') AS CG ");
            strSql.AppendLine(" ON C.CUSTOMER_GROUP = CG.BASH_CODE + CONVERT(VARCHAR(3),BASD_CODE)");

            // Only customers flagged to receive mail with customer type '0' are listed, and
            // customer code 10000000 is excluded.
            strSql.AppendLine("WHERE  MAILRECEIVED = '1' AND C.CUSTOMERTYPE = '0'  ");
            strSql.AppendLine("  AND C.CUSTOMER_CODE !='10000000' ");
            // Birthday is checked first, but the check-box handlers clear the other box, so at
            // most one date filter applies. With specialDate "0315", LIKE '%0315' matches a stored
            // date ending in 0315, such as 19800315.
            if (chkBirthday.Checked)
            {
                strSql.AppendLine("  AND BIRTHDAY like '%" + specialDate + "' ");
            }
            else if (chkAnniversary.Checked)
            {
                strSql.AppendLine("  AND MARRIAGEDATE like '%" + specialDate + "' ");
            }

            strSql.AppendLine("ORDER BY NAME");

            DataTable dt = new DataTable();

            int result = clsDBProcess.DBSelect(strSql.ToString(), dt, true, true);

            // A result of 0 is treated as success; otherwise the grid is left with only its
            // header.
            if (result == 0)
            {
                if (dt.Rows.Count > 0)
                {
                    string sFormat = string.Empty;
                    clsConfig.getformat("110", ref sFormat);

                    foreach (DataRow data in dt.Rows)
                    {
                        // The group filter runs here rather than in SQL: a row is kept when its
                        // group name equals the combo text or the combo shows the all-groups
                        // entry.
                        if (data["GNAME"].ToString() == cbGroup.Text | cbGroup.Text == clsConfig.getmsg("1613"))
                        {
                            Row row = grdList.Rows.Add();
                            // Column 0 is the send check and starts true, so every loaded customer
                            // is selected; columns 2 and 3 supply the greeting name and the
                            // recipient address in btnSendMail_Click.
                            row[0] = true;
                            row[1] = data["GNAME"].ToString();
                            row[2] = data["NAME"].ToString();
                            row[3] = data["MAIL"].ToString();
                        }
                    }
                }
                grdList.Row = 0;
            }
        }

        #region -- Event Handlers --

        /// <summary>
        /// Builds the body for one recipient: an optional "Dear name" paragraph, then the message
        /// text in one paragraph with each \n replaced by &lt;br&gt;. For example, "Hi\r\nBye"
        /// becomes "Hi\r&lt;br&gt;Bye", and the browser treats the remaining \r as whitespace.
        /// </summary>
        private string html_Load(string customerName)
        {
            StringBuilder html = new StringBuilder();


            html.AppendLine("<html><body>");

            if (chkCustomerNameUse.Checked)
            {
                html.Append("<p>Dear " + customerName + "</p>");
            }

            html.AppendLine("<p>" + txtEmailMessage.Text.Replace("\n", "<br>") + "</p>");
            html.AppendLine("</body></html>");

            return html.ToString();
        }

        /// <summary>
        /// Produces the same markup as html_Load; btnShowMail_Click uses it to show the message as
        /// addressed to the first grid row.
        /// </summary>
        private string preview_Load(string customerName)
        {
            StringBuilder html = new StringBuilder();


            html.AppendLine("<html><body>");


            if (chkCustomerNameUse.Checked)
            {
                html.Append("<p>Dear " + customerName + "</p>");
            }

            html.AppendLine("<p>" + txtEmailMessage.Text.Replace("\n", "<br>") + "</p>");
            html.AppendLine("</body></html>");

            return html.ToString();
        }

        #endregion

        #region -- Method --
        /// <summary>
        /// Every returned row overwrites the fields, so the last row wins; with no row the fields
        /// keep their defaults. A port value that is not numeric makes Convert.ToInt32 throw, and
        /// the exception leaves the constructor.
        /// </summary>
        private void EmailServer_Load()
        {
            ArrayList arrSet = new ArrayList();
            int result = clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5, filed6, filed7, filed8 from bas_d where bash_code = 'EM' and basd_code = '100'", arrSet, true, false);

            if (arrSet.Count != 0)
            {
                foreach (string[] arrTmp in arrSet)
                {
                    strSMTPServer = arrTmp[0].ToString().Trim();
                    intPort = Convert.ToInt32(arrTmp[1].ToString().Trim());
                    strUserName = arrTmp[2].ToString().Trim();
                    strPassword = EncryptDecrypt.GetDecryptText(arrTmp[3].ToString()); // 비밀번호 복호화 
                    strSender = arrTmp[4].ToString();
                    strSenderEmail = arrTmp[5].ToString();

                    // SSL is on only when the seventh field reads "true", in any letter case.
                    if (arrTmp[6].ToString().ToLower() == "true")
                        strSSL = true;
                    else
                        strSSL = false;
                }
            }
        }

        /// <summary>
        /// Sends one message and updates mailCount. The wait form shows first and is hidden in
        /// finally, including on the early return for an empty address, which is not counted.
        /// </summary>
        private void sendMail(string body, string Receiver)
        {
            Program.fwait.FN_Show();
            try
            {
                List<string> attachedFilePath = new List<string>();
                System.Net.Mail.Attachment attachedFile;

                if (Receiver == "") return;
              
                //첨부 파일 처리
                if (txtAttatchFile.Text != "" && File.Exists(txtAttatchFile.Text))
                {
                    attachedFile = new System.Net.Mail.Attachment(txtAttatchFile.Text.Trim());
                    attachedFile.ContentDisposition.Inline = true;
                    attachedFile.ContentType.Name = Path.GetFileName(txtAttatchFile.Text.Trim());

                    attachedFilePath.Add(txtAttatchFile.Text);
                }

                EmailSender.Send(txtEmailSubject.Text.Trim(), Receiver, attachedFilePath.ToArray(), body, true);
                // Incremented only after Send returns, so a failed send is not counted.
                mailCount++;
            }
            catch (Exception ex)
            {
                // Only an exception with exactly this message shows message 8988; any other
                // exception ends the call with no message and no count.
                if (ex.Message == "Failure sending mail.")
                {
                    using (F_BAS_MESSAGE dig = new F_BAS_MESSAGE("", clsConfig.getmsg("8988")))
                    {
                        dig.ShowDialog();
                    }
                }
            }
            finally
            {
                Program.fwait.Hide();
            }
        }
        #endregion

        /// <summary>
        /// Returns the chosen path; on cancel it returns InitialDirectory, which this method never
        /// sets.
        /// </summary>
        private string ShowOpenFileDialog()
        {
            string strFilePath = string.Empty;
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.FileName = "";
            fileDialog.AddExtension = true;
            fileDialog.Filter = "All files (*.*)|*.*|Pictures|*.jpg;*.gif;*.bmp;*.png|Documents|*.txt;*.doc;*.docx";
            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                strFilePath = fileDialog.FileName;
            }
            else
            {
                strFilePath = fileDialog.InitialDirectory; ;
            }
            return strFilePath;
        }

        #region -- Component Event Handler --
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            // Starts at 1 to skip the header row; a row is sent when column 0 reads "True". With
            // five checked rows, one of them with a blank address, the summary reports 4.
            for (int i = 1; i < grdList.Rows.Count; i++)
            {
                if (grdList.Rows[i][0].ToString() == "True")
                {
                    sendMail(html_Load(grdList.Rows[i][2].ToString()), grdList.Rows[i][3].ToString());
                }
            }

            using (F_BAS_MESSAGE dig = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), mailCount + " " + clsConfig.getmsg("5883")))
            {
                dig.ShowDialog();
            }

            // Reset after the summary so the next send starts counting from zero.
            mailCount = 0;
        }

        private void btnShowMail_Click(object sender, EventArgs e)
        {
            eMailBrowser.Visible = true;
            eMailBrowser.BringToFront();

            // The preview always uses row 1, whether or not it is checked; with no data rows the
            // browser is shown with whatever document it held before.
            if (grdList.Rows.Count > 1)
            {
                eMailBrowser.DocumentText = preview_Load(grdList.Rows[1][2].ToString());
            }
        }

        /// <summary>
        /// The same button closes the preview first; only when the preview is hidden does it close
        /// the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (eMailBrowser.Visible)
            {
                eMailBrowser.SendToBack();
                eMailBrowser.Visible = false;
            }
            else
            {
                Close();
            }
        }

        private void btnAttatchFile_Click(object sender, EventArgs e)
        {
            txtAttatchFile.Text = ShowOpenFileDialog();
        }

        /// <summary>
        /// Reads the template row for the current status and group: FILED1 fills the subject and
        /// FILED6 the attachment path, and with no row both boxes keep their text. The body comes
        /// from a text file instead: status E2 with group "Gold" reads
        /// StartupPath\Email_Birthday_Gold.txt, E3 uses Email_Anniversary_ and any other status
        /// Email_General_. Returns the file contents, or an empty string when the file is missing.
        /// </summary>
        private string getEmailMessage()
        {
            StringBuilder strQry = new StringBuilder();
            strQry.AppendLine("SELECT NAME, FILED1, FILED2, FILED3, FILED4, FILED5, FILED6 FROM BAS_D ");
            strQry.AppendLine(string.Format("WHERE BASH_CODE = '{0}'  ", status));
            strQry.AppendLine(string.Format("      AND BASD_CODE = '{0}' ", group));

            DataTable dt = new DataTable();

            int result = clsDBProcess.DBSelect(strQry.ToString(), dt, true, true);

            if (result == 0 && dt.Rows.Count > 0)
            {
                txtEmailSubject.Text = dt.Rows[0]["FILED1"].ToString();
                txtAttatchFile.Text = dt.Rows[0]["FILED6"].ToString();
            }

            if (status == "E2")
            {
                messageFilePath = Application.StartupPath + "\\Email_Birthday_" + cbGroup.Text.Trim() + ".txt";
            }
            else if (status == "E3")
            {
                messageFilePath = Application.StartupPath + "\\Email_Anniversary_" + cbGroup.Text.Trim() + ".txt";
            }
            else
            {
                messageFilePath = Application.StartupPath + "\\Email_General_" + cbGroup.Text.Trim() + ".txt";
            }

            if (File.Exists(messageFilePath))
            {
                using (StreamReader outputFile = new StreamReader(messageFilePath, Encoding.Default))
                {
                    return outputFile.ReadToEnd();
                }
            }
            return string.Empty;
        }

        private void chkBirthday_CheckedChanged(object sender, EventArgs e)
        {
            PBCheckedButton _checkedButton = sender as PBCheckedButton;

            if (chkBirthday.Checked)
            {
                // The other box is cleared before status is set, so a handler run by that change
                // cannot leave status at E1.
                chkAnniversary.Checked = false;
                status = "E2";
                using (F_SEL_DATE frmDate = new F_SEL_DATE())
                {
                    if (frmDate.ShowDialog() == DialogResult.OK)
                    {
                        specialDate = Convert.ToDateTime(frmDate.Result).ToString("MMdd");
                    }
                }
            }
            else
            {
                status = "E1";
            }
            // Both reloads run whether the box was checked or cleared, so the grid and template
            // always follow the new mode.
            LoadMembershipList();
            txtEmailMessage.Text = getEmailMessage();
        }

        private void chkAnniversay_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors chkBirthday_CheckedChanged, with status E3 and specialDate matched against
            // MARRIAGEDATE.
            if (chkAnniversary.Checked)
            {
                chkBirthday.Checked = false;
                status = "E3";
                using (F_SEL_DATE frmDate = new F_SEL_DATE())
                {
                    if (frmDate.ShowDialog() == DialogResult.OK)
                    {
                        specialDate = Convert.ToDateTime(frmDate.Result).ToString("MMdd");
                    }
                }   
            }
            else
            {
                status = "E1";
            }
            LoadMembershipList();
            txtEmailMessage.Text = getEmailMessage();
        }

        /// <summary>
        /// If the message file exists, saving asks for confirmation first and writes only on OK; if
        /// not, it writes at once. The trimmed text goes to the file first, and if writing throws,
        /// saveToDatabase is skipped.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (File.Exists(messageFilePath))
            {
                using (F_BAS_MESSAGE dig = new F_BAS_MESSAGE("", clsConfig.getmsg("5885") + "\n\n" + clsConfig.getmsg("5886"), clsConfig.getmsg("5108"), clsConfig.getmsg("5109")))
                {
                    if (dig.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            File.WriteAllText(messageFilePath, txtEmailMessage.Text.Trim(), Encoding.Default);
                            saveToDatabase();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            else
            {
                try
                {
                    File.WriteAllText(messageFilePath, txtEmailMessage.Text.Trim(), Encoding.Default);
                    saveToDatabase();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside an SQL string literal: O'Neil becomes
        /// O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Inserts the template row when no row matches status and group, and updates it otherwise.
        /// </summary>
        private void saveToDatabase()
        {
            StringBuilder strQry = new StringBuilder();
            strQry.AppendLine("SELECT * FROM BAS_D ");
            strQry.AppendLine(string.Format("WHERE BASH_CODE =  '{0}' ", status));
            strQry.AppendLine(string.Format("  AND BASD_CODE =  '{0}' ", group));

            DataTable dt = new DataTable();

            int result = clsDBProcess.DBSelect(strQry.ToString(), dt, true, true);

            if (dt.Rows.Count == 0)
            {
                insertToDatabase();
            }
            else
            {
                updateToDatabase();
            }
        }

        /// <summary>
        /// Updates only the subject, file path and attachment; NAME stays as the insert set it. A
        /// result of 0 shows message 1000 and any other result message 1001.
        /// </summary>
        private void updateToDatabase()
        {
            StringBuilder strQry = new StringBuilder();
            strQry.AppendLine("UPDATE BAS_D SET");
            strQry.AppendLine("     FILED1 = N'" + EscapeSql(txtEmailSubject.Text.Trim()) + "' ");
            strQry.AppendLine("   , FILED2 = N'" + EscapeSql(messageFilePath) + "' ");
            strQry.AppendLine("   , FILED6 = N'" + EscapeSql(txtAttatchFile.Text.Trim()) + "' ");
            strQry.AppendLine(string.Format("WHERE  BASH_CODE = '{0}'  ", status));
            strQry.AppendLine(string.Format("  AND BASD_CODE =  '{0}' ", group));

            DataTable dt = new DataTable();

            int result = clsDBProcess.DBSelect(strQry.ToString(), dt, true, true);

            if (result == 0)
            {
                using (F_BAS_MESSAGE dig = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("1000")))
                {
                    dig.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE dig = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("1001")))
                {
                    dig.ShowDialog();
                }
            }
        }

        private void insertToDatabase()
        {
            StringBuilder strQry = new StringBuilder();

            strQry.AppendLine("INSERT INTO BAS_D (BASH_CODE, BASD_CODE, NAME, FILED1, FILED2, FILED6) ");
            strQry.AppendLine(string.Format("VALUES ('{0}'  ", status));
            strQry.AppendLine(string.Format("  , '{0}' ", group));
            // NAME is the file name without its last four characters, the ".txt" that
            // getEmailMessage always adds: Email_General_Gold.txt gives Email_General_Gold.
            strQry.AppendLine(string.Format("  , N'{0}' ", EscapeSql(Path.GetFileName(messageFilePath).Substring(0, Path.GetFileName(messageFilePath).Length - 4))));
            strQry.AppendLine("   , N'" + EscapeSql(txtEmailSubject.Text.Trim()) + "' ");
            strQry.AppendLine("   , N'" + EscapeSql(messageFilePath) + "' ");
            strQry.AppendLine("   , N'" + EscapeSql(txtAttatchFile.Text.Trim()) + "') ");

            DataTable dt = new DataTable();

            int result = clsDBProcess.DBSelect(strQry.ToString(), dt, true, true);

            if (result == 0)
            {
                using (F_BAS_MESSAGE dig = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("1000")))
                {
                    dig.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE dig = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), clsConfig.getmsg("1001")))
                {
                    dig.ShowDialog();
                }
            }
        }

        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbGroup.Text != clsConfig.getmsg("1613"))
            {
                // A form instance is created only to call name2code. Substring(2) drops the first
                // two characters of the returned code, so "MB001" gives "001", and a code shorter
                // than two characters throws.
                F_OPER_MEMNEW_N _frm = new F_OPER_MEMNEW_N();
                group = _frm.name2code(cbGroup.Text.Trim()).Substring(2);
            }
            else
            {
                group = "099";
            }
            LoadMembershipList();
            txtEmailMessage.Text = getEmailMessage();
        }

        private void cmbEmailSubject_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the on-screen keyboard in its alphabet layout for typing the subject and
            // message.
            clsConfig.RunOSK(clsConfig.OSKType.ALPHABET);
        }
        #endregion

    }
}
