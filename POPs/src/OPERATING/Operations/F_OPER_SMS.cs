/*
 * Lets an operator pick SMS-accepting customers from a grid, filtered by membership group and
 * search text, and send each checked customer a text message through an HTTP gateway; a second tab
 * loads and saves the delivery-message options kept in one BAS_D row. The constructor fills the
 * group combo before the customer grid, then reads the gateway URL, account and password and the
 * delivery options. Grid clicks and the select and deselect buttons toggle column 0 and recompute
 * whether btnSend is enabled. Sending reads the country code, starts one thread per checked row
 * and reports how many it started.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using ZENMETOR.Util;
using System.Net;
using System.Threading;
using POPs.UTIL;
using C1.Win.C1FlexGrid;

namespace POPs.OPERATING.Operations
{
    public partial class F_OPER_SMS : POSForm
    {
        /// <summary>
        /// Gateway URL template set by SMSServer_Load; SendSMS replaces any {0} and {1} in it with
        /// Account and Pass.
        /// </summary>
        string SMSServer = "";
        string Account = "";
        string Pass = "";

        /// <summary>
        /// Counts SendSMS calls started in the last send, not deliveries the gateway confirmed.
        /// </summary>
        private int SentCount;
        /// <summary>
        /// Set at the start of btnSendMail_Click and put in front of every number sent.
        /// </summary>
        private string CountryCode;

        public F_OPER_SMS()
        {
            InitializeComponent();

            // BindGroup must run before BindCustomers so cboGroup has a data source; binding it
            // can also raise SelectedIndexChanged, which calls BindCustomers again, and that is
            // harmless because BindCustomers clears the grid first.
            InitComboBox();
            BindGroup();
            BindCustomers();

            // SMSServer_Load throws when a required gateway field is blank, so a missing setting
            // makes construction of this form fail.
            SMSServer_Load();
            DeliverySMS_Load();
        }
        private void DeliverySMS_Load()
        {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("select * from BAS_D where BASH_CODE = 'cf' and BASD_CODE = 188", dt, true, true);
            // If the row is missing, dt.Rows[0] throws; the catch only logs, so the controls keep
            // their designer defaults.
            try
            {

                // Filed1 is parsed as a boolean; saveDeliverySMSOption_Click writes it back as 1
                // or 0.
                chkSendSMSForDelivery.Checked = clsUtil.str2Bool(dt.Rows[0]["Filed1"].ToString());

                departureMessage.Text = dt.Rows[0]["Filed2"].ToString();
                arrivalMessage.Text = dt.Rows[0]["Filed3"].ToString();

            }
            catch (Exception ex1)
            {
                clsUtil.L4NLogger.AppendLog("Data Error while take data from database", Log4NetLogger.LogType.ERROR, ex1);
            }
        }

        
        private void InitComboBox()
        {
            string SQL = " SELECT NAME FROM BAS_D WHERE BASH_CODE = 'MB' AND HIDE = '0' ORDER BY NAME ";

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(SQL, dt, true, true);
        }
        private void BindCustomers()
        {
            // Keeping only row 0, the header row, drops earlier results; data rows always start at
            // index 1, which the selection loops rely on.
            grdList.Rows.Count = 1;

            // Doubling single quotes keeps the search text inside the SQL literals it is pasted
            // into.
            string sValue = txtMeminfo.Text.Trim().Replace("'", "''");

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT CUSTOMER_CODE ");
            sb.AppendLine(", dbo.F_GETCUSTOMERNAME(CUSTOMER_CODE) AS NAME ");
            sb.AppendLine(", CUSTOMER_CARD, PHONE, MOBILE ");
            // Builds one address string: street plus a newline when present, then ADDRESS1, then
            // ", " and ADDRESS2 when present; street "Main St", ADDRESS1 "Town" and an empty
            // ADDRESS2 give "Main St\nTown".
            sb.AppendLine(", (ISNULL((CASE ADDR_STREET WHEN '' THEN '' ELSE ADDR_STREET + '\n' END),'') ");
            sb.AppendLine("+ ISNULL(ADDRESS1,'') + ISNULL((CASE ADDRESS2 WHEN '' THEN '' ELSE ', ' + ADDRESS2 END),'')) AS ADDRRESS ");
            sb.AppendLine(", CUSTOMER_GROUP, SEX, ADDPOINT, USEPOINT, VISIT, LASTVISITDATE ");
            sb.AppendLine(", (ADDPOINT - USEPOINT) AS POINT ");
            // Matches BASH_CODE joined with BASD_CODE against CUSTOMER_GROUP, the same ID form
            // BindGroup uses for combo values.
            sb.AppendLine(", (SELECT NAME FROM BAS_D WHERE BASH_CODE + CONVERT(VARCHAR(3),BASD_CODE) = CUSTOMER_GROUP) AS GNAME ");
            sb.AppendLine("FROM   CUSTOMER ");
            sb.AppendLine("WHERE  CUSTOMERTYPE = '0' AND HIDE = '0' AND CUSTOMER_CODE !='10000000' AND SMSRECEIVED='1' ");

            DataTable dt = new DataTable();
            // An empty value comes from the blank-ID row BindGroup adds, and it means no group
            // filter.
            if (cboGroup.SelectedValue != null && cboGroup.SelectedValue.ToString() != "")
            {
                sb.AppendLine(" AND CUSTOMER_GROUP='" + cboGroup.SelectedValue.ToString().Replace("'", "''") + "'");
            }
            if (sValue != string.Empty)
            {
                // Substring match on last name, phone, mobile or card number with the escaped
                // search text.
                sb.Append("AND (LASTNAME LIKE '%" + sValue + "%' OR PHONE LIKE '%" + sValue + "%' OR MOBILE LIKE '%" + sValue + "%' OR CUSTOMER_CARD LIKE '%" + sValue + "%') ");
            }

            // A DBSelect result of 0 is treated as success; rows are added only then.
            if (((clsDBProcess.DBSelect(sb.ToString(), dt, true, true)) == 0) && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Row r = grdList.Rows.Add();

                    // Column 0 is the selection flag that the click handlers and btnSendMail_Click
                    // read as a bool.
                    r[0] = false;
                    r[1] = dr["NAME"].ToString();
                    r[2] = dr["PHONE"].ToString();

                    // The whole DataRow stays on the grid row so the send step can read PHONE
                    // later.
                    r.UserData = dr;
                }
            }
        }

        private void BindGroup()
        {
            // Prepends a row with an empty ID whose name is message 1613, unioned with the visible
            // MB groups; BASH_CODE 'MB' with BASD_CODE 5 gives ID 'MB5'.
            string sQry = "SELECT '' ID," +
                        "N'" + clsConfig.getmsg("1613").Replace("'", "''") + "' NAME " +
                        "UNION SELECT BASH_CODE + CONVERT(varchar,BASD_CODE) as ID,NAME FROM BAS_D WHERE BASH_CODE = 'MB' AND HIDE = '0' ";

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sQry, dt, true, true);

            // Removes the designer-added item before the combo is bound to the table.
            cboGroup.Items.Clear();
            cboGroup.DataSource = dt;
            cboGroup.DisplayMember = dt.Columns["NAME"].ColumnName;
            cboGroup.ValueMember = dt.Columns["ID"].ColumnName;
            // Selects whatever row the UNION returns first.
            cboGroup.SelectedIndex = 0;
        }

        private void SMSServer_Load()
        {
            DataTable dt = new DataTable();
            // Only the first three fields are used; if no row exists, nothing is thrown and the
            // gateway settings stay empty.
            clsDBProcess.DBSelect("select filed1, filed2, filed3, filed4, filed5, filed6, filed7 from bas_d where bash_code = 'SM' and basd_code = '100'", dt, true, true);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["FILED1"] != null && dt.Rows[0]["FILED1"].ToString() != "")
                {
                    // FILED1 holds a key in BASH_CODE plus BASD_CODE form, and the URL template is
                    // read from FILED1 of the row that key names.
                    SMSServer = clsDBProcess.DBSelect("SELECT FILED1 FROM BAS_D WHERE BASH_CODE + CONVERT(varchar,BASD_CODE)='" + dt.Rows[0]["FILED1"].ToString().Replace("'", "''") + "'", true);
                }
                else
                {
                    throw new NullReferenceException();
                }
                if (dt.Rows[0]["FILED2"] != null && dt.Rows[0]["FILED2"].ToString() != "")
                {
                    Account = dt.Rows[0]["FILED2"].ToString().Trim();
                }
                else
                {
                    throw new NullReferenceException();
                }
                if (dt.Rows[0]["FILED3"] != null && dt.Rows[0]["FILED3"].ToString() != "")
                {
                    // FILED3 is stored encrypted and is decrypted here before SendSMS uses it.
                    Pass = EncryptDecrypt.GetDecryptText(dt.Rows[0]["FILED3"].ToString());
                }
                else
                {
                    throw new NullReferenceException();
                }
            }
        }
        /// <summary>
        /// Builds the gateway URL for one number and issues the request on a new thread, so the
        /// caller gets no result; failures are only logged.
        /// </summary>
        private void SendSMS(string Mobile)
        {
            ThreadStart start = new ThreadStart(() =>
            {

                try
                {
                    // The sender ID comes from configuration, cut to at most 11 characters by
                    // CheckTitle.
                    string title = CheckTitle(clsConfig.codevals("CF100",1));
                    string sendMessage = txtMessage.Text.Trim();
                    WebRequest wr;
                    string strSMS = "";
                    // Text made only of the characters IsEnglish accepts keeps the template as is;
                    // anything else switches datacoding=0 to datacoding=1 in the URL.
                    if (IsEnglish(sendMessage))
                    {
                        // Message text is URL-encoded so that characters such as '&' or '#' are
                        // passed to the gateway as part of the message.
                        strSMS = SMSServer.Replace("{0}", Account).Replace("{1}", Pass) + "&sid=" + title + "&msg=" + Uri.EscapeDataString(sendMessage) + "&msisdn=" + CountryCode + Mobile;
                    }
                    else
                    {
                        strSMS = SMSServer.Replace("datacoding=0", "datacoding=1").Replace("{0}", Account).Replace("{1}", Pass) + "&sid=" + title + "&msg=" + Uri.EscapeDataString(sendMessage) + "&msisdn=" + CountryCode + Mobile;
                    }

                    wr = WebRequest.Create(strSMS);
                    // The response body is not read; an error status from the gateway surfaces as
                    // an exception and goes to the catch.
                    WebResponse ws = wr.GetResponse();
                    ws.Close();
                }
                catch (Exception ex)
                {
                    clsUtil.L4NLogger.AppendLog("Error While Sending SMS", Log4NetLogger.LogType.ERROR, ex);
                }
            });
            Thread thread = new Thread(start);
            thread.Start();
            thread.IsBackground = false;
        }

        private void btnSendMail_Click(object sender, EventArgs e)
        {
            SentCount = 0;
            // Every path below hides the wait dialog again, including the early return.
            Program.fwait.FN_Show();

            CountryCode = clsConfig.codevals("SR", "102", 2);
            if (string.IsNullOrEmpty(CountryCode))
            {
                Program.fwait.Hide();
                PME_Common.ShowMessageDialog(6176);
                return;
            }

            // SkipWhile drops only the leading header row at index 0; the rest are filtered on the
            // bool in column 0.
            var rows = from r in grdList.Rows.Cast<Row>().SkipWhile(m => m.Index == 0)
                       where (bool)r[0]
                       select r;
            foreach (var r in rows)
            {
                DataRow dr = r.UserData as DataRow;

                // Sends to the PHONE field, not MOBILE.
                SendSMS(dr["PHONE"].ToString());
                SentCount++;
            }
            // Reports the number of sends started, since each SendSMS runs on its own thread and
            // its outcome is not known here.
            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1001"), SentCount.ToString() + " " + clsConfig.getmsg("6201")))
            {
                f.ShowDialog();
            }
            Program.fwait.Hide();
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.ALL);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtMeminfo_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke reruns the customer query with the current text.
            BindCustomers();
        }

        private void grdList_Click(object sender, EventArgs e)
        {
            // With only the header row there is nothing to toggle.
            if (grdList.Rows.Count > 1)
            {
                // Outside column 0 the flag is flipped as a value; in column 0 it is flipped
                // through the grid's cell-check state.
                if (grdList.Col != 0)
                {
                    if ((bool)grdList.Rows[grdList.Row][0])
                    {
                        grdList.Rows[grdList.Row][0] = false;
                    }
                    else
                    {
                        grdList.Rows[grdList.Row][0] = true;
                    }
                }
                else
                {
                    if (grdList.GetCellCheck(grdList.Row, grdList.Col) == CheckEnum.Unchecked)
                        grdList.SetCellCheck(grdList.Row, grdList.Col, CheckEnum.Checked);
                    else
                        grdList.SetCellCheck(grdList.Row, grdList.Col, CheckEnum.Unchecked);
                }

                // btnSend is enabled only while at least one data row is checked.
                btnSend.Enabled = (from m in grdList.Rows.Cast<Row>().SkipWhile(m => m.Index == 0)
                                       where (bool)m[0] == true
                                       select m).Any();
            }
        }
       
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (grdList.Rows.Count > 1)
            {
                // Starts at 1 so the header row is never set.
                for (int i = 1; i < grdList.Rows.Count; i++)
                {
                    grdList.Rows[i][0] = true;

                }
            }

            // Enabled whenever the grid has at least one data row.
            btnSend.Enabled = (from m in grdList.Rows.Cast<Row>().SkipWhile(m => m.Index == 0)
                               where (bool)m[0] == true
                               select m).Any();
        }

        private void btnDeselect_Click(object sender, EventArgs e)
        {
            if (grdList.Rows.Count > 1)
            {
                for (int i = 1; i < grdList.Rows.Count; i++)
                {
                    grdList.Rows[i][0] = false;
                }
            }

            // After deselecting, no row is checked, so btnSend ends up disabled.
            btnSend.Enabled = (from m in grdList.Rows.Cast<Row>().SkipWhile(m => m.Index == 0)
                               where (bool)m[0] == true
                               select m).Any();
        }

        public bool IsEnglish(string inputstring)
        {

            // Each match is one character, so equal counts mean every character is in the set;
            // ",-=" is a range from ',' to '=' that also covers digits, '/', ':', ';' and '<'. "Hi
            // 5" gives 4 of 4 and true, "Hé" 1 of 2 and false, and an empty string gives true.
            System.Text.RegularExpressions.Regex ObjAlphaPattern = new System.Text.RegularExpressions.Regex(@"[A-Za-z0-9 .,-=+(){}\[\]\\]");
            System.Text.RegularExpressions.MatchCollection ObjAlphaMatches = ObjAlphaPattern.Matches(inputstring);
            if (ObjAlphaMatches.Count.Equals(inputstring.Length))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void cboGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindCustomers();
        }

        /// <summary>
        /// Writes the checkbox state and both messages to the same BAS_D row DeliverySMS_Load
        /// reads, with quotes doubled; message 1000 follows DBExec and any exception shows 1241.
        /// </summary>
        private void saveDeliverySMSOption_Click(object sender, EventArgs e)
        {
            try
            {
                
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("Update BAS_D");
                if(chkSendSMSForDelivery.Checked){
                 sb.AppendLine("SET FILED1 =1,");
                }else{
                sb.AppendLine("SET FILED1 =0,");
                }

                    sb.AppendLine("FILED2 = '" + departureMessage.Text.Replace("'", "''") + "', FILED3 = '" + arrivalMessage.Text.Replace("'", "''") + "'");
   
                    sb.AppendLine("Where BASH_CODE = 'CF'");
                    sb.AppendLine("And BASD_CODE = 188");
                
                clsDBProcess.DBExec(sb.ToString(), true, false);

                PME_Common.ShowMessageDialog(1000);

            }
            catch
            {
                PME_Common.ShowMessageDialog(1241);
            }
        }

        private bool checkAutoSMSFields()
        {
            StringBuilder sb = new StringBuilder();

            return false;
        }

        /// <summary>
        /// Strips apostrophes, then cuts to 11 characters: "Joe's Bistro Cafe" becomes "Joes Bistro
        /// Cafe" and then "Joes Bistro".
        /// </summary>
        private string CheckTitle(string title)
        {
            title = title.Replace("'", "");
            string retTitle;
            if (title.Length > 11)
            {
                retTitle = title.Substring(0, 11);
            }
            else
            {
                retTitle = title;
            }
            return retTitle;
        }

    }

}
