/*
 * Wipes data from the point-of-sale database in two modes. The first tab resets whole areas picked
 * with checkboxes; the second deletes sales, accounting logs or orders inside a date range. A
 * click on the delete button runs a fixed sequence: take a database backup, verify access (master
 * password or emailed code, chosen by the CF510 setting), ask for confirmation, then call the
 * delete method that matches the tab and data type. Each delete method builds one SQL batch in a
 * StringBuilder, runs it once and shows a success or failure dialog. The date range is kept only
 * as short-date text in lblFrom and lblTo, and every method parses it back from there.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.UTIL;
using DorteRel.Repositories;
using System.Threading.Tasks;
using System.Text;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;
using DorteRel;
using NorsaBex.Helper;
using Models.Enum;
using DorteRel.Helper;
using RENRAVEL.CustomControl.CheckedButtons;
using static ZENMETOR.Util.Common.MintainDatabase;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_DATA_INIT_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Fills the warning text and a default one-day range, then sets the button state and the
        /// data-type list. The designer opens the first tab, so the delete button starts disabled.
        /// It stays that way until a checkbox handler or a tab change enables it.
        /// </summary>
        public F_SET_DATA_INIT_N()
        {
            InitializeComponent();
            // The three message IDs make the first-tab warning.
            // tabControlMain_SelectedIndexChanged rebuilds the same text when the user returns to
            // that tab.
            lblMessage.Text = clsConfig.getmsg("1860") + Environment.NewLine + clsConfig.getmsg("1861") + Environment.NewLine + clsConfig.getmsg("1862");
            // "d" is the current culture's short date pattern. Every later DateTime.Parse and
            // Convert.ToDateTime of these labels relies on that same culture, so the text parses
            // back.
            lblFrom.Text = DateTime.Now.ToString("d");
            lblTo.Text = DateTime.Now.AddDays(1).ToString("d");

            if (tabControlMain.SelectedIndex == 0)
            {
                btnDataDelete.Enabled = false;
            }
            // Setting SelectedIndex to 0 inside InitDataTypeCombo raises
            // cmbData_SelectedIndexChanged. Index 0 keeps the accounting-system panel hidden.
            InitDataTypeCombo();
        }

        /// <summary>
        /// The order of the items is the contract with btnDataDelete_MouseClick and both
        /// verification methods. Index 0 maps to DeleteSales, 1 to DeleteAccountingLog and 2 to
        /// DeleteOrders. Reordering these adds would send a request to the wrong delete routine.
        /// </summary>
        private void InitDataTypeCombo()
        {
            cmbData.Items.Add(clsConfig.getmsg("6903"));
            cmbData.Items.Add(clsConfig.getmsg("6902")); //Accounting logs
            cmbData.Items.Add(clsConfig.getmsg("6276"));
            cmbData.SelectedIndex = 0;
        }

        /// <summary>
        /// Swaps the warning text for the selected tab and recomputes the button state. The second
        /// tab needs no checkbox, because its target comes from cmbData and the date labels.
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControlMain.SelectedIndex == 0)
            {
                lblMessage.Text = clsConfig.getmsg("1860") + Environment.NewLine + clsConfig.getmsg("1861") + Environment.NewLine + clsConfig.getmsg("1862");

                // On the first tab the button here depends only on chkD1 to chkD5.
                // chkD2_CheckedChanged looks at the full set of checkboxes whenever one changes.
                if (chkD1.Checked || chkD2.Checked || chkD3.Checked || chkD4.Checked || chkD5.Checked)
                {
                    btnDataDelete.Enabled = true;
                }
                else
                {
                    btnDataDelete.Enabled = false;
                }
            }
            else
            {
                lblMessage.Text = clsConfig.getmsg("1863") + Environment.NewLine + clsConfig.getmsg("1864") + Environment.NewLine + clsConfig.getmsg("1862");
                // The second tab always allows the click. An unselected data type is caught later
                // by the -1 case in btnDataDelete_MouseClick.
                btnDataDelete.Enabled = true;
            }
        }

        //-- 날자 선택
        private void btnFrom_Click(object sender, EventArgs e)
        {
            // The picker opens on the date shown in the label. The label text is converted back
            // with the current culture, so it must stay in short-date form.
            using (var fdate = new F_SEL_DATE(Convert.ToDateTime(lblFrom.Text)))
            {
                if (fdate.ShowDialog() == DialogResult.OK)
                {
                    // fdate.Result is a string. It is parsed and re-rendered with "d" so the label
                    // keeps the format that the delete methods parse. Cancelling leaves the label
                    // unchanged.
                    lblFrom.Text = DateTime.Parse(fdate.Result).ToString("d");
                }
            }
        }

        /// <summary>
        /// Same flow as btnFrom_Click for the end of the range. Neither picker checks order; each
        /// delete method rejects a start date later than the end date.
        /// </summary>
        private void btnTo_Click(object sender, EventArgs e)
        {
            using (var fdate = new F_SEL_DATE(Convert.ToDateTime(lblTo.Text)))
            {
                if (fdate.ShowDialog() == DialogResult.OK)
                {
                    lblTo.Text = DateTime.Parse(fdate.Result).ToString("d");
                }
            }
        }

        /// <summary>
        /// The backup is taken before verification and confirmation. Every click therefore leaves a
        /// backup, even when the user then fails verification or answers No. The backup's database
        /// name is handed on to the verification step, which puts it in the email.
        /// </summary>
        private void btnDataDelete_MouseClick(object sender, MouseEventArgs e)
        {
            //Backup
            PME_Common.ShowPleaseWait("Taking backup...");
            // RunDatabaseBackup comes from the static import of MintainDatabase. It returns a
            // tuple: Item1 is the database or backup name and Item2 is the folder. The two are
            // joined with Path.Combine for the message below.
            var backupResult = RunDatabaseBackup("K", false, 3, false);
            string dbName = backupResult.Item1;
            string backPath = backupResult.Item2;
            PME_Common.HidePleaseWait();
            PME_Common.ShowMessageDialog(clsConfig.getmsg("8421") + " " + System.IO.Path.Combine(backPath, dbName));

            //=============== Verification
            bool isMaster = clsConfig.codevals("CF510", 1) == "1";
            // When setting CF510 at index 1 reads "1", the user types the master password. For any
            // other value, a one-time code is mailed to the store address. Either way, a false
            // result ends the click with nothing deleted.
            if (isMaster)
            {
                if (!VerfiyAccessByMasterPassword(dbName))
                    return;
            }
            else
            {
                if (!VerfiyAccessByEmail(dbName))
                {
                    return;
                }
            }

            //=============== Confirmation
            using (F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("1865"), MsgBtn.YESNO))
            {
                // F_BAS_MESSAGE with MsgBtn.YESNO reports Yes as DialogResult.OK. Any other result
                // skips every deletion, although the backup already exists.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The first tab ignores cmbData and the dates and runs DeleteData, which reads
                    // only the checkboxes.
                    if (tabControlMain.SelectedIndex == 0)
                    {
                        DeleteData();
                    }
                    else
                    {
                        // The case numbers follow the item order set in InitDataTypeCombo. The
                        // accounting case passes false, so rows are deleted rather than flagged as
                        // hidden.
                        switch (cmbData.SelectedIndex)
                        {
                            // SelectedIndex is -1 when nothing is selected. The user is asked for
                            // the required field and nothing runs.
                            case -1:
                                PME_Common.ShowRequiredDataDialog();
                                return;
                            case 0:
                                DeleteSales();
                                break;
                            case 1:
                                DeleteAccountingLog(false);
                                break;
                            case 2:
                                DeleteOrders();
                                break;
                            default:
                                return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The master-password path of verification. A correct password returns true at once and
        /// sends a notice email in the background. A wrong password or a cancelled prompt returns
        /// false. The backupFile argument is only written into that email.
        /// </summary>
        private bool VerfiyAccessByMasterPassword(string backupFile)
        {
            // CHARACTER mode lets the quantity dialog take free text for the password. TopMost
            // keeps it above the please-wait and message forms shown just before.
            using (var fdate = new F_BAS_QTY(clsConfig.getmsg(7705), BASQTY.CHARACTER))
            {
                fdate.StartPosition = FormStartPosition.CenterScreen;
                fdate.TopMost = true;
                if (fdate.ShowDialog() == DialogResult.OK)
                {
                    string pwResult = fdate.Result;
                    // A plain string comparison with the stored master password. Case and
                    // whitespace must match exactly.
                    if (clsUtil.getMasterPassword() == pwResult)
                    {
                        // The email is fire-and-forget. The method returns true without waiting,
                        // and the empty catch drops any failure from loading the template, reading
                        // settings or sending. Verification therefore never depends on mail
                        // delivery.
                        Task.Run(() =>
                        {
                            try
                            {
                                string clientEmailAddress = clsConfig.codevals("CF100", 14); //Email
                                System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
                                string resourceName = "POPs.HTML.confirm_page_nocode.html";
                                string html = string.Empty;
                                using (Stream stream = asm.GetManifestResourceStream(resourceName))
                                using (StreamReader sr = new StreamReader(stream))
                                {
                                    html = sr.ReadToEnd();
                                }

                                // The email lists the selected targets, one per line, separated by
                                // "<br>". On the first tab only the nine checkboxes tested here
                                // are named. On the second tab the list is one line built from the
                                // data type and the date range.
                                StringBuilder sb = new StringBuilder();
                                if (tabControlMain.SelectedIndex == 0)
                                {
                                    if (chkPurchaseInventoryRecipe.Checked)
                                        sb.Append(chkPurchaseInventoryRecipe.Text + "<br>");
                                    if (chkD1.Checked)
                                        sb.Append(chkD1.Text + "<br>");
                                    if (chkD2.Checked)
                                        sb.Append(chkD2.Text + "<br>");
                                    if (chkD3.Checked)
                                        sb.Append(chkD3.Text + "<br>");
                                    if (chkD4.Checked)
                                        sb.Append(chkD4.Text + "<br>");
                                    if (chkD5.Checked)
                                        sb.Append(chkD5.Text + "<br>");
                                    if (chkBlocks.Checked)
                                        sb.Append(chkBlocks.Text + "<br>");
                                    if (chkBasicSettings.Checked)
                                        sb.Append(chkBasicSettings.Text + "<br>");
                                    if (chkAccountig.Checked)
                                        sb.Append(chkAccountig.Text + "<br>");
                                }
                                else
                                {
                                    string listString = string.Empty;
                                    // Produces text of the form "<msg 2254> <from label> <msg
                                    // 6622> <to label>". The label strings are used as shown, so
                                    // the email carries the user's short-date format.
                                    string dateInfo = clsConfig.getmsg(2254) + " " + lblFrom.Text + " " + clsConfig.getmsg(6622) + " " + lblTo.Text;
                                    switch (cmbData.SelectedIndex)
                                    {
                                        case 0:
                                            listString = clsConfig.getmsg("6903") + " , " + dateInfo;
                                            break;
                                        case 1: //Accounting logs
                                            // For accounting logs, the combo text (a system name
                                            // or "[ALL]") is put in parentheses before the dates.
                                            listString = clsConfig.getmsg("6902") + " , (" + accountSysCombo.Text + "). " + dateInfo;
                                            break;
                                        case 2:
                                            listString = clsConfig.getmsg("6276") + " , " + dateInfo;
                                            break;
                                        case 3:
                                            listString = clsConfig.getmsg("6276") + " , " + dateInfo;
                                            break;
                                    }
                                    sb.Append(listString);
                                }

                                string storeName = clsConfig.codevals("CF100", 3); // Store Name                               
                                // A null name from the backup is replaced with a readable marker
                                // so the email still says something in that slot.
                                if (backupFile == null)
                                    backupFile = "[Error while taking backup]";

                                html = html.Replace("[Restaurant_Owner]", storeName);
                                html = html.Replace("[Employee_Name]", clsUtil.getempname());
                                // In this template the XXX-XXX-XXX-XXX slot receives the backup
                                // name. In the code-based email the same slot receives the
                                // verification code.
                                html = html.Replace("XXX-XXX-XXX-XXX", backupFile);
                                html = html.Replace("[List_Data]", sb.ToString());

                                // The subject is "POPs Restaurant " plus message 1853, and the
                                // single recipient is the CF100/14 address. Nothing checks that
                                // address here, unlike the email path.
                                REST_Helper.SendEmail("POPs Restaurant " + clsConfig.getmsg(1853), html, new string[] { clientEmailAddress }, true, null);

                            }
                            catch
                            { }
                        });

                        return true;
                    }
                    else
                    {
                        PME_Common.ShowMessageDialog(6970);
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The email path of verification. It validates the store address, mails a fresh numeric
        /// code, records the code as Pending, and then checks it through PME_Common.IsCodeValid. On
        /// true the code is marked Used and the method returns true. On null it returns false.
        /// </summary>
        private bool VerfiyAccessByEmail(string backupPath)
        {
            string clientEmailAddress = clsConfig.codevals("CF100", 14); //Email

            //check if email is valid
            Regex regex = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            Match match = regex.Match(clientEmailAddress);
            if (!match.Success)
            {
                PME_Common.ShowMessageDialog(7640); // Please confirm the system user email.
                return false;
            }

            // Loads the embedded template POPs.HTML.confirm_page.html. Renaming or removing that
            // resource makes GetManifestResourceStream return a null stream and breaks the whole
            // path.
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var resourceName = "POPs.HTML.confirm_page.html";
            string html = string.Empty;
            
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            using (StreamReader sr = new StreamReader(stream))
            {
                html = sr.ReadToEnd();
            }
            
            StringBuilder sb = new StringBuilder();
            if (tabControlMain.SelectedIndex == 0)
            {
                if (chkPurchaseInventoryRecipe.Checked)
                    sb.Append(chkPurchaseInventoryRecipe.Text + "<br>");
                if (chkD1.Checked)
                    sb.Append(chkD1.Text + "<br>");
                if (chkD2.Checked)
                    sb.Append(chkD2.Text + "<br>");
                if (chkD3.Checked)
                    sb.Append(chkD3.Text + "<br>");
                if (chkD4.Checked)
                    sb.Append(chkD4.Text + "<br>");
                if (chkD5.Checked)
                    sb.Append(chkD5.Text + "<br>");
                if (chkBlocks.Checked)
                    sb.Append(chkBlocks.Text + "<br>");
                if (chkBasicSettings.Checked)
                    sb.Append(chkBasicSettings.Text + "<br>");
                if (chkAccountig.Checked)
                    sb.Append(chkAccountig.Text + "<br>");
            }
            else
            {
                string listString = string.Empty;
                string dateInfo = clsConfig.getmsg(2254) + " " + lblFrom.Text + " " + clsConfig.getmsg(6622) + " " + lblTo.Text;
                switch (cmbData.SelectedIndex)
                {
                    case 0:
                        listString = clsConfig.getmsg("6903") + " , " + dateInfo;
                        break;
                    case 1: //Accounting logs
                        listString = clsConfig.getmsg("6902") + " , (" + accountSysCombo.Text + "). " + dateInfo;
                        break;
                    case 2:
                        listString = clsConfig.getmsg("6276") + " , " + dateInfo;
                        break;
                    case 3:
                        listString = clsConfig.getmsg("6276") + " , " + dateInfo;
                        break;
                }
                sb.Append(listString);
            }

            string storeName = clsConfig.codevals("CF100", 3); // Store Name
            // A one-character string drawn from "45678" becomes the code length, so codes are 4 to
            // 8 digits long. Leading zeros are possible, which is why the code stays a string
            // throughout.
            int codeCount = clsUtil.str2int32(clsUtil.GenerateRandomNumber(1, "45678"));
            string code = clsUtil.GenerateRandomNumber(codeCount, "0123456789");

            if (backupPath == null)
                backupPath = "[Error while taking backup]";

            html = html.Replace("[Restaurant_Owner]", storeName);
            html = html.Replace("[Employee_Name]", clsUtil.getempname());
            // The code replaces the XXX-XXX-XXX-XXX slot. This template also has a separate
            // [Backup_file] slot, filled just below.
            html = html.Replace("XXX-XXX-XXX-XXX", code);
            html = html.Replace("[List_Data]", sb.ToString());
            html = html.Replace("[Backup_file]", backupPath);

            DateTime? expiryDate = null;
            
            PME_Common.ShowPleaseWait(null);
            // TryProxy runs the send and returns the fallback false if it fails. On failure, "Send
            // Error" is shown and no code is stored, so an unsent code can never be checked.
            bool res = Util.TryProxy(() => REST_Helper.SendEmail("POPs Restaurant " + clsConfig.getmsg(1853), html, new string[] {clientEmailAddress}, true, null), false);
            PME_Common.HidePleaseWait();
            if (!res)
            {
                PME_Common.ShowMessageDialog("Send Error");
                return false;
            }

            // The code is recorded as Pending together with the address and the current employee
            // number. The returned expiry date is passed to every later validity check.
            expiryDate = PME_Common.InsertInializationCode(code, clientEmailAddress, UsageStatusEnum.Pending, clsUtil.getempno());

            // The result has three states. true means accepted, false means the check failed, and
            // null ends verification with a false result.
            bool? isCodeValid = PME_Common.IsCodeValid(code, expiryDate);
            
            if (isCodeValid == null)
            {
                return false;
            }
            else if (isCodeValid == false)
            {
                // Each failed check marks this code Expired and mails a failed-attempt notice
                // stamped with the current time. Then the same code and expiry are checked again.
                // The loop ends only when the check returns true or null.
                while (isCodeValid == false)
                {
                    PME_Common.UpdateInitCodeStatus(code, UsageStatusEnum.Expired);
                    
                    // resend
                    var asm = System.Reflection.Assembly.GetExecutingAssembly();
                    // The failed-attempt template gets only the owner, employee and date
                    // placeholders. It carries no code or list of targets.
                    string resourceName2 = "POPs.HTML.failed_attempt.html";
                    string html2 = string.Empty;

                    using (Stream stream = asm.GetManifestResourceStream(resourceName2))
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        html2 = sr.ReadToEnd();
                    }

                    html2 = html2.Replace("[Restaurant_Owner]", storeName);
                    html2 = html2.Replace("[Employee_Name]", clsUtil.getempname());
                    html2 = html2.Replace("[DATE]", DateTime.Now.ToString());

                    PME_Common.ShowPleaseWait(null);
                    Util.TryProxy(() => REST_Helper.SendEmail("POPs Restaurant " + clsConfig.getmsg(1853), html2, new string[] { clientEmailAddress }, true, null), false);
                    PME_Common.HidePleaseWait();

                    isCodeValid = PME_Common.IsCodeValid(code, expiryDate);
                }

                // Reached after the loop, so the state is either true or null. Only true marks the
                // code Used and lets the method return true.
                if (isCodeValid == true)
                    PME_Common.UpdateInitCodeStatus(code, UsageStatusEnum.Used);
                else
                    return false;
            }
            else
            {
                PME_Common.UpdateInitCodeStatus(code, UsageStatusEnum.Used);
            }
            return true;
        }

        /// <summary>
        /// Deletes order-side rows whose SALEDATE lies in the label range, then resets table
        /// status. Sales tables are left untouched. Both bounds are inclusive because BETWEEN
        /// compares the yyyyMMdd strings.
        /// </summary>
        private void DeleteOrders()
        {
            DateTime from = DateTime.Parse(lblFrom.Text);
            DateTime to = DateTime.Parse(lblTo.Text);
            // CompareTo is greater than 0 only when the start is after the end, which shows
            // message 1244/1320 and stops. Equal dates pass and delete a single day.
            if (from.CompareTo(to) > 0)
            {
                //Invalid Date !!
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1320")))
                {
                    f.ShowDialog();
                }
                return;
            }

            StringBuilder sbDel = new StringBuilder();
            sbDel.AppendLine("DELETE FROM ORDER_H");
            // Dates are written as yyyyMMdd text in quotes. The comparison therefore depends on
            // SALEDATE holding the same eight-character form, which also sorts in date order.
            sbDel.AppendLine(string.Format("WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine();

            sbDel.AppendLine("DELETE FROM ORDER_VOUCHER");
            sbDel.AppendLine(string.Format("WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine();

            sbDel.AppendLine("DELETE FROM TMP_ORDER_D");
            sbDel.AppendLine(string.Format("WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine();

            sbDel.AppendLine("DELETE FROM ORDER_D_LOG");
            sbDel.AppendLine(string.Format("WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine();

            sbDel.AppendLine("DELETE FROM ORDER_H_LOG");
            sbDel.AppendLine(string.Format("WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine();

            sbDel.AppendLine("DELETE FROM ORDER_D_VOID");
            sbDel.AppendLine(string.Format("WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine();

            sbDel.AppendLine("DELETE FROM ORDER_H_VOID");
            sbDel.AppendLine(string.Format("WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine();
            
            sbDel.AppendLine("DELETE FROM ORDER_D_OLD");
            sbDel.AppendLine(string.Format("WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine();


            sbDel.AppendLine("DELETE FROM ORDER_M_OLD");
            sbDel.AppendLine(string.Format("WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine();


            sbDel.AppendLine("DELETE FROM ORDER_K_OLD");
            sbDel.AppendLine(string.Format("WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine();

            sbDel.AppendLine("DELETE FROM ORDER_KITCHEN_PRINT");
            sbDel.AppendLine(string.Format("WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine();
            // The repository appends its own SQL that resets table status. It goes at the end of
            // the batch so it runs after the order rows for the range are gone.
            sbDel.AppendLine(DineInRepository.AppendResetUnusedTablesStatus());


            // The whole batch goes to the COMMON connection in one ExecuteQuery call, which
            // returns a bool. The initialization log is written only on success, with the raw
            // label strings as the range.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sbDel.ToString()))
            {
                Util.InsertInitializationLog("6276", null, lblFrom.Text, lblTo.Text);
                //Successfully Deleted 
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5174")))
                {
                    f.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5175")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Removes or hides accounting integration log headers for the date range. hideOnly chooses
        /// between an UPDATE that sets HIDE = 1 and a DELETE; the WHERE clause is shared. The only
        /// caller passes false.
        /// </summary>
        private void DeleteAccountingLog(bool hideOnly)
        {
            DateTime from = DateTime.Parse(lblFrom.Text);
            DateTime to = DateTime.Parse(lblTo.Text);
            if (from.CompareTo(to) > 0)
            {
                //Invalid Date !!
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1320")))
                {
                    f.ShowDialog();
                }
                return;
            }

            StringBuilder sbDel = new StringBuilder();
            if (hideOnly)
            {
                sbDel.AppendLine("UPDATE ACT_SYS_INTEGRATION_LOG_H SET");
                sbDel.AppendLine("HIDE = 1");
                // The initialization log entry is added while the statement is being built, before
                // the query runs. That differs from DeleteOrders and DeleteSales, which log only
                // after success.
                Util.InsertInitializationLog("6901", accountSysCombo.Text, lblFrom.Text, lblTo.Text);
            }
            else
            {
                sbDel.AppendLine("DELETE FROM ACT_SYS_INTEGRATION_LOG_H ");
                Util.InsertInitializationLog("6902", accountSysCombo.Text, lblFrom.Text, lblTo.Text);
            }
            // RegDate uses a half-open range: at or after the start day and before the day after
            // the end. Rows with a time part on the last day are therefore included. A range
            // ending on the 6th gives the upper bound '…07'.
            sbDel.AppendLine(string.Format("WHERE RegDate >= '{0}' AND RegDate < '{1}' ", from.ToString("yyyyMMdd"), to.AddDays(1).ToString("yyyyMMdd")));
            // Index 0 is the "[ALL]" row added by InitAccountingSystemCombo, so it adds no system
            // filter. Any other row filters by its SYSTEM_CODE, with single quotes doubled before
            // the value is embedded.
            if (accountSysCombo.SelectedIndex > 0)
                sbDel.AppendLine(string.Format("AND SYSTEM_CODE = '{0}'", Convert.ToString(accountSysCombo.SelectedValue).Replace("'", "''")));

            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sbDel.ToString()))
            {
                //Successfully Deleted 
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5174")))
                {
                    f.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5175")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Removes sales in the date range along with their tax, payments, vouchers, points, logs
        /// and deleted-order copies. It first puts stock consumed by those sales back into IV.
        /// Everything runs as one batch on the COMMON connection, and on success the 6903 log entry
        /// is written.
        /// </summary>
        private void DeleteSales()
        {
            DateTime from = DateTime.Parse(lblFrom.Text);
            DateTime to = DateTime.Parse(lblTo.Text);
            if (from.CompareTo(to) > 0)
            {
                //Invalid Date !!
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1244"), clsConfig.getmsg("1320")))
                {
                    f.ShowDialog();
                }
                return;
            }

            // When the KSA e-invoicing check is on, invoices may not be deleted, so nothing is
            // built or run.
            if (Util.IsKSAEInvoiceEnabled())
            {
                PME_Common.ShowMessageDialog("Cannot delete sales (Invoices) due to KSA E-Invoicing regulations");
                return;
            }
            StringBuilder sbDel = new StringBuilder();

            sbDel.AppendLine("-- 매입 매출 내역 삭제");
            sbDel.AppendLine(string.Format("DELETE FROM SALE_TAX WHERE HDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            // Totals IV_SALE quantities by item, with the sign flipped, for item types 1 and 2 of
            // sales whose header falls in the range. If a sale consumed two and then three units,
            // stored as -2 and -3, the total is 5.
            sbDel.AppendLine("SELECT SUM(S.QTY*-1) QTY,I.ITEM_CODE INTO #InvItems FROM IV_SALE S");
            sbDel.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=S.ITEM_CODE");
            // An IV_SALE row is linked to its header through SH_LINK, which holds HDATE followed
            // by HNO as text. HDATE 'D' with HNO 12 gives 'D12'.
            sbDel.AppendLine("INNER JOIN SALE_H SH ON SH.HDATE+CONVERT(varchar,SH.HNO)=S.SH_LINK");
            sbDel.AppendLine("WHERE I.ITEMTYPE IN(1,2) AND SH.HDATE BETWEEN '" + from.ToString("yyyyMMdd") + "' AND '" + to.ToString("yyyyMMdd") + "'");
            sbDel.AppendLine("GROUP BY I.ITEM_CODE");
            sbDel.AppendLine();
            // Adds the flipped totals back to the on-hand quantity. This step must come before
            // IV_SALE and SALE_H are deleted, because the temporary table is built from both.
            sbDel.AppendLine("UPDATE IV");
            sbDel.AppendLine("SET IV.QTY=IV.QTY+S.QTY");
            sbDel.AppendLine("FROM IV");
            sbDel.AppendLine("INNER JOIN #InvItems S ON S.ITEM_CODE=IV.ITEM_CODE");
            sbDel.AppendLine();
            sbDel.AppendLine("DROP TABLE #InvItems");

            // Removes the usage rows just restored. The WHERE clause on SH.HDATE drops rows
            // without a matching header, so the LEFT JOIN behaves as an inner join.
            sbDel.AppendLine("DELETE IV");
            sbDel.AppendLine("FROM IV_SALE IV");
            sbDel.AppendLine("LEFT JOIN SALE_H SH ON SH.HDATE+CONVERT(varchar,SH.HNO)=IV.SH_LINK");
            sbDel.AppendLine("WHERE SH.HDATE BETWEEN '" + from.ToString("yyyyMMdd") + "' AND '" + to.ToString("yyyyMMdd") + "'");


            // Only the points of sales in the range are deleted, before SALE_H is.
            sbDel.AppendLine("DELETE P FROM CUSTOMER_POINT P");
            // Customer points are matched to sales through PENO, using the same date-plus-number
            // key. That is why this runs before SALE_H rows are removed.
            sbDel.AppendLine("LEFT JOIN SALE_H H ON H.HDATE + CONVERT(varchar, H.HNO) = P.PENO");
            sbDel.AppendLine("WHERE H.HDATE BETWEEN '" + from.ToString("yyyyMMdd") + "' AND '" + to.ToString("yyyyMMdd") + "'");
            sbDel.AppendLine();


            // Vouchers tied to a header in range are removed while the header still exists. The
            // later date-only delete on SALE_VOUCHER also catches vouchers that have no matching
            // header.
            sbDel.AppendLine("DELETE V");
            sbDel.AppendLine("FROM SALE_VOUCHER V");
            sbDel.AppendLine("INNER JOIN SALE_H H ON H.HDATE=V.HDATE AND H.HNO=V.HNO");
            sbDel.AppendLine("WHERE V.HDATE BETWEEN '" + from.ToString("yyyyMMdd") + "' AND '" + to.ToString("yyyyMMdd") + "'");
            sbDel.AppendLine();


            sbDel.AppendLine(string.Format("DELETE FROM SALE_H WHERE HDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM SALE_VOUCHER WHERE HDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            // Only cash rows linked to a sale (Sale_ID set) are removed. Cash entries without a
            // sale stay even when they fall in the range.
            sbDel.AppendLine(string.Format("DELETE FROM CASH WHERE Sale_ID IS NOT NULL AND HDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM CASHIER_BANK WHERE HDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));


            sbDel.AppendLine(string.Format("DELETE FROM ORDER_CANCEL WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM TIP_ADJUST WHERE HDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM DEL_SHORT_D WHERE HDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM DEL_SHORT_H WHERE HDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));

            sbDel.AppendLine(string.Format("DELETE FROM ORDER_D_LOG WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM ORDER_H_LOG WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM ORDER_D_VOID WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM ORDER_H_VOID WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));

            sbDel.AppendLine(string.Format("DELETE FROM SALE_DEL WHERE HDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM DELETED_ORDER_H WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM DELETED_ORDER_D WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM DELETED_ORDER_M WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM DELETED_ORDER_K WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));
            sbDel.AppendLine(string.Format("DELETE FROM DELETED_ORDER_TAX WHERE SALEDATE BETWEEN '{0}' AND '{1}' ", from.ToString("yyyyMMdd"), to.ToString("yyyyMMdd")));

            // Accounting logs use the same half-open RegDate range as DeleteAccountingLog, with no
            // system filter.
            sbDel.AppendLine(string.Format("DELETE FROM ACT_SYS_INTEGRATION_LOG_H WHERE RegDate >= '{0}' AND RegDate < '{1}' ", from.ToString("yyyyMMdd"), to.AddDays(1).ToString("yyyyMMdd")));

            // Success is reported only when ExecuteQuery returns true, and the 6903 log entry is
            // written then. A failure shows message 5175 and writes no log.
            if (cGlobal.GetDBManager("COMMON").ExecuteQuery(sbDel.ToString()))
            {
                Util.InsertInitializationLog("6903", null, lblFrom.Text, lblTo.Text);

                //Successfully Deleted 
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5174")))
                {
                    f.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5175")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Builds one SQL batch from every checked area on the first tab, in a fixed order, and
        /// runs it with a single DBExec. Most sections also call InsertInitializationLog while the
        /// batch is being built, so those entries are written before the batch runs.
        /// </summary>
        private void DeleteData()
        {
            // With no checkbox ticked the method returns without any message, even though
            // verification and confirmation have already happened.
            if (!chkPurchaseInventoryRecipe.Checked && !chkD1.Checked && !chkD2.Checked && !chkD3.Checked && !chkD4.Checked && !chkD5.Checked && !chkBlocks.Checked && !chkBasicSettings.Checked && !chkAccountig.Checked 
                    && !chkInventoryUsage.Checked && !chkInventoryStatus.Checked && !chkRecipeBuilder.Checked && !chkInventoryItemsNonSalable.Checked
                    && !ckStockRequest.Checked && !ckBundles.Checked && !chkDefinedLanguage.Checked)
                return;

            // Before removing non-salable items, SALE_D is checked for lines that use an item of
            // type 1. If any exist the user must confirm message 9183; any answer other than Yes
            // aborts the whole run.
            if (chkInventoryItemsNonSalable.Checked)
            {
                //Check if items are used in sales and prompt user to proceed
                StringBuilder checkItemSql = new StringBuilder();
                checkItemSql.AppendLine("SELECT COUNT(*) FROM SALE_D SD");
                checkItemSql.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = SD.ITEM_CODE");
                checkItemSql.AppendLine("WHERE I.ITEMTYPE = 1");

                // DBSelect returns the COUNT(*) as text, and str2int32 turns it into the number
                // compared with zero.
                int salesCount = clsUtil.str2int32(clsDBProcess.DBSelect(checkItemSql.ToString(), true));
                if (salesCount > 0)
                {
                    using (F_BAS_MESSAGE dlg = new F_BAS_MESSAGE("", clsConfig.getmsg("9183"), MsgBtn.YESNO))
                    {
                        if (dlg.ShowDialog() != DialogResult.OK)
                            return;
                    }
                }
            }

            StringBuilder sbDel = new StringBuilder();

            // The D1 section is also pulled in indirectly. chkD2_CheckedChanged forces chkD1 on
            // whenever D2 to D5 or chkPurchaseInventoryRecipe is checked, so this KSA check and
            // the full sales wipe apply to those choices too.
            if (chkD1.Checked)
            {
                // The KSA check cancels the whole run, including the other selected sections,
                // because nothing has been run yet.
                if (Util.IsKSAEInvoiceEnabled())
                {
                    PME_Common.ShowMessageDialog("Cannot delete sales (Invoices) due to KSA E-Invoicing regulations");
                    return;
                }

                sbDel.AppendLine("-- 매입 매출 내역 삭제");

                sbDel.AppendLine("DELETE FROM ORDER_KITCHEN_PRINT");
                sbDel.AppendLine("DELETE FROM ORDER_MAPPING");
                sbDel.AppendLine("DELETE FROM ORDER_RECEIVED");
                sbDel.AppendLine("DELETE FROM ORDER_KDS_CANCEL ");
                sbDel.AppendLine("DELETE FROM ORDER_KDS_H ");
                sbDel.AppendLine("DELETE FROM ORDER_TAX ");
                sbDel.AppendLine("DELETE FROM ORDER_D ");
                sbDel.AppendLine("DELETE FROM ORDER_DEL ");
                sbDel.AppendLine("DELETE FROM ORDER_H ");
                sbDel.AppendLine("DELETE FROM ORDER_VOUCHER");
                sbDel.AppendLine("DELETE FROM ORDER_CANCEL ");
                sbDel.AppendLine("DELETE FROM DELETED_ORDER_D ");
                sbDel.AppendLine("DELETE FROM DELETED_ORDER_M ");
                sbDel.AppendLine("DELETE FROM DELETED_ORDER_K ");
                sbDel.AppendLine("DELETE FROM DELETED_ORDER_TAX ");
                sbDel.AppendLine("DELETE FROM DELETED_ORDER_H ");
                sbDel.AppendLine("DELETE FROM SALE_VOUCHER ");
                sbDel.AppendLine("DELETE FROM SALE_H ");
                sbDel.AppendLine("DELETE FROM SALE_VOUCHER ");
                sbDel.AppendLine("DELETE FROM SALE_LOG ");
                sbDel.AppendLine("DELETE FROM CASHIER_BANK ");
                sbDel.AppendLine("DELETE FROM CASHIER_CASHUNIT ");
                sbDel.AppendLine("DELETE FROM CASHIER_FOREIGNCASHUNIT");
                sbDel.AppendLine("DELETE FROM CHECK_NUM ");
                sbDel.AppendLine("DELETE FROM SAH  ");
                sbDel.AppendLine("DELETE FROM PURCHASE_ORDER_H  ");
                sbDel.AppendLine("DELETE FROM PURCHASE_H ");
                sbDel.AppendLine("DELETE FROM PURCHASE_I ");
                sbDel.AppendLine("DELETE FROM CMM ");
                // IV keeps only the row for item '999999'. The UPDATE that follows zeroes QTY, BIV
                // and BIV_AMT on whatever rows are left.
                sbDel.AppendLine("DELETE FROM IV WHERE ITEM_CODE!='999999' ");
                sbDel.AppendLine("UPDATE IV SET QTY=0, BIV=0, BIV_AMT=0 ");
                sbDel.AppendLine("DELETE FROM IV_SALE ");
                sbDel.AppendLine("DELETE FROM CREDIT ");
                sbDel.AppendLine("DELETE FROM EXPENSE ");
                sbDel.AppendLine("DELETE FROM NOTICE ");

                sbDel.AppendLine("DELETE FROM RESERVATION ");
                sbDel.AppendLine("DELETE FROM CASHDRAW_LOG ");
                sbDel.AppendLine("DELETE FROM TIMEPRICE_LOG ");
                sbDel.AppendLine("DELETE FROM CUSTOMER_AC ");
                sbDel.AppendLine(" ");

                sbDel.AppendLine("-- 테이블상태값 갱신");
                sbDel.AppendLine("UPDATE TAB SET STATE = '0' ");
                sbDel.AppendLine("DELETE FROM REASON_H ");
                // These log tables are truncated instead of deleted row by row. ORDER_D_LOG and
                // its peers are emptied completely, with no date filter.
                sbDel.AppendLine("TRUNCATE TABLE ORDER_D_LOG");
                sbDel.AppendLine("TRUNCATE TABLE ORDER_H_LOG");
                sbDel.AppendLine("TRUNCATE TABLE ORDER_D_VOID");
                sbDel.AppendLine("TRUNCATE TABLE ORDER_H_VOID");
                sbDel.AppendLine("TRUNCATE TABLE TMP_ORDER_D");
                sbDel.AppendLine("DELETE FROM VendorPayment");
                sbDel.AppendLine(" ");
                // Logged under 1856, the LanguageID of chkD1. The other sections use their own
                // checkbox LanguageIDs in the same way, except D5, which logs 1009.
                Util.InsertInitializationLog("1856", null, null, null);
            }

            // Targets items whose category has CATEGORY_TYPE 'I', never item '999999'. Dependent
            // rows are deleted first; menu entries, sizes, submenus and the items themselves go
            // only when no SALE_D line refers to them.
            if (chkPurchaseInventoryRecipe.Checked)
            {
                sbDel.AppendLine("DELETE FROM PURCHASE_I WHERE ITEM_CODE IN (SELECT ITEM_CODE FROM ITEM WHERE CATEGORY_CODE IN (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I')) AND ITEM_CODE!='999999'");
                sbDel.AppendLine("DELETE FROM IV WHERE ITEM_CODE IN (SELECT ITEM_CODE FROM ITEM WHERE CATEGORY_CODE IN (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I')) AND ITEM_CODE!='999999'");
                // Modifier entities that point at an affected item are repointed to '999999'
                // rather than deleted, so the modifiers survive the removal of the item.
                sbDel.AppendLine("UPDATE MODIFIER_ENTITY SET ITEM_CODE='999999' WHERE ITEM_CODE IN (SELECT ITEM_CODE FROM ITEM WHERE CATEGORY_CODE IN (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I')) AND ITEM_CODE!='999999'");
                sbDel.AppendLine("DELETE FROM ITEM_RECIPE WHERE ITEM_CODE IN (SELECT ITEM_CODE FROM ITEM WHERE CATEGORY_CODE IN (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I')) AND ITEM_CODE!='999999'");
                sbDel.AppendLine("DELETE FROM SAD WHERE ITEM_CODE IN (SELECT ITEM_CODE FROM ITEM WHERE CATEGORY_CODE IN (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I')) AND ITEM_CODE!='999999'");

                sbDel.AppendLine("");
                // Removes SAH headers of types 23, 80, 88 and 90 whose SAD lines were all deleted
                // above. It finds them with a LEFT JOIN that keeps headers with no matching detail
                // row.
                sbDel.AppendLine("DELETE H");
                sbDel.AppendLine("FROM SAH H");
                sbDel.AppendLine("LEFT JOIN SAD D ON D.HTYPE=H.HTYPE AND D.HDATE=H.HDATE AND D.HNO=H.HNO");
                sbDel.AppendLine("WHERE H.HTYPE IN ('23','80','88','90') AND D.HDATE IS NULL AND D.HNO IS NULL");
                sbDel.AppendLine();


                // The LEFT JOIN on SALE_D with HDATE and HNO both NULL is an anti-join: only
                // entries that no sale line references are deleted. The same pattern is used for
                // sizes, submenus and items below.
                sbDel.AppendLine("DELETE I");
                sbDel.AppendLine("FROM MENU_ITEM I");
                sbDel.AppendLine("LEFT JOIN SALE_D D ON D.ITEM_SUBMENU=I.ITEM_CODE");
                sbDel.AppendLine("WHERE I.ITEM_CODE IN (SELECT ITEM_CODE FROM ITEM WHERE CATEGORY_CODE IN (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I')) AND I.ITEM_CODE!='999999'");
                sbDel.AppendLine("AND D.HDATE IS NULL AND D.HNO IS NULL");
                sbDel.AppendLine("");

                sbDel.AppendLine("DELETE FROM StockRequestH");
                sbDel.AppendLine("DELETE FROM StockRequestD");
                sbDel.AppendLine();

                sbDel.AppendLine("DELETE I");
                sbDel.AppendLine("FROM ITEM_SIZE I");
                sbDel.AppendLine("LEFT JOIN SALE_D D ON D.ITEM_CODE=I.ItemCode AND D.ItemSize=I.SizeCode");
                sbDel.AppendLine("WHERE I.ItemCode IN (SELECT ITEM_CODE FROM ITEM WHERE CATEGORY_CODE IN (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I'))");
                sbDel.AppendLine("AND I.ItemCode!='999999'");
                sbDel.AppendLine("AND D.HDATE IS NULL AND D.HNO IS NULL");
                sbDel.AppendLine();

                // Weights are removed for items with ITEMTYPE other than '0', unless a sale line
                // matches both the item and one of its sizes.
                sbDel.AppendLine("DELETE IW");
                sbDel.AppendLine("FROM ITEM_WEIGHT IW");
                sbDel.AppendLine("JOIN ITEM I ON I.ITEM_CODE = IW.ItemCode AND ITEMTYPE != '0'");
                sbDel.AppendLine("LEFT JOIN ITEM_SIZE IZ ON IZ.ItemCode = I.ITEM_CODE");
                sbDel.AppendLine("LEFT JOIN SALE_D D ON D.ITEM_CODE = IW.ItemCode AND IZ.SizeCode = D.ItemSize");
                sbDel.AppendLine("WHERE I.ITEM_CODE != '999999' AND D.HDATE IS NULL AND D.HNO IS NULL");
                sbDel.AppendLine();

                sbDel.AppendLine("DELETE I");
                sbDel.AppendLine("FROM ITEM_SUBMENU I");
                sbDel.AppendLine("LEFT JOIN SALE_D D ON D.ITEM_SUBMENU=I.ITEM_CODE");
                sbDel.AppendLine("WHERE I.ITEM_CODE IN (SELECT ITEM_CODE FROM ITEM WHERE CATEGORY_CODE IN (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I')) AND I.ITEM_CODE!='999999'");
                sbDel.AppendLine("AND D.HDATE IS NULL AND D.HNO IS NULL");

                sbDel.AppendLine();
                sbDel.AppendLine("DELETE I");
                sbDel.AppendLine("FROM ITEM I");
                sbDel.AppendLine("LEFT JOIN SALE_D D ON D.ITEM_SUBMENU=I.ITEM_CODE");
                sbDel.AppendLine("WHERE I.ITEM_CODE IN (SELECT ITEM_CODE FROM ITEM WHERE CATEGORY_CODE IN (SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I')) AND I.ITEM_CODE!='999999'");
                sbDel.AppendLine("AND D.HDATE IS NULL AND D.HNO IS NULL");
                sbDel.AppendLine("");

                // Finally drops type-'I' categories left with no items, keeping category '9999'
                // and any category still used by an item other than '999999'.
                sbDel.AppendLine("DELETE FROM ITEM_CATEGORY WHERE CATEGORY_TYPE='I' AND CATEGORY_CODE!='9999' AND CATEGORY_CODE NOT IN (SELECT CATEGORY_CODE FROM ITEM WHERE ITEM_CODE!='999999')");
            }

            // Clears vendor links on items, then removes customers and their CRM rows, all except
            // code '10000000'. Addresses, points and cities are removed without exception.
            if (chkD2.Checked)
            {
                sbDel.AppendLine("--  품목마스터의 입고처를 갱신");
                sbDel.AppendLine("DELETE FROM VendorPayment");
                sbDel.AppendLine("UPDATE ITEM SET VENDOR = null ");
                sbDel.AppendLine("-- 회원, 거래처 ");
                sbDel.AppendLine("DELETE FROM CUSTOMER_ADDRESS");
                sbDel.AppendLine("DELETE FROM CUSTOMER WHERE CUSTOMER_CODE <> '10000000'  ");
                sbDel.AppendLine("DELETE FROM CUSTOMER_CRM WHERE CUSTOMER_CODE <> '10000000' ");
                sbDel.AppendLine("DELETE FROM CUSTOMER_POINT ");
                sbDel.AppendLine("DELETE FROM CITY");
                Util.InsertInitializationLog("1858", null, null, null);
            }

            // Removes modifiers, templates, menus, submenus, promotions and items. Rows keyed
            // '999999' or '9999' are kept, as are items '100000' and '999999' and categories
            // '1000' and '9999'. TM_CODE is cleared on the items that remain.
            if (chkD3.Checked)
            {
                sbDel.AppendLine("-- 품목, 분류 ");
                sbDel.AppendLine("DELETE FROM ITEM_MODIFIER_ADDITIONAL ");
                sbDel.AppendLine("DELETE FROM ITEM_MODIFIER_H ");
                sbDel.AppendLine("DELETE FROM ITEM_MODIFIER ");
                sbDel.AppendLine("DELETE FROM MODIFIER_ENTITYLOCATION ");
                sbDel.AppendLine(" ");
                sbDel.AppendLine("-- 2009.08.14 TEMPLET Modifier 관련항목들 추가 ");
                sbDel.AppendLine("DELETE FROM ITEM_SIZE");
                sbDel.AppendLine("DELETE FROM ITEM_WEIGHT");
                sbDel.AppendLine("UPDATE ITEM SET TM_CODE = null ");
                sbDel.AppendLine("DELETE FROM TEMPLET_LOCATION");
                sbDel.AppendLine("DELETE FROM TEMPLET_MODIFIER");
                sbDel.AppendLine("DELETE FROM TEMPLET_D");
                sbDel.AppendLine("DELETE FROM TEMPLET_H");
                sbDel.AppendLine("DELETE FROM MODIFIER_ENTITY_ADDITIONAL WHERE MODIFIER_ECODE <> '999999' ");
                sbDel.AppendLine("DELETE FROM MODIFIER_D WHERE MODIFIER_HCODE <> '9999' ");
                sbDel.AppendLine("DELETE FROM MODIFIER_H WHERE MODIFIER_HCODE <> '9999'  ");
                sbDel.AppendLine("DELETE FROM MODIFIER_ENTITY WHERE MODIFIER_ECODE <> '999999' ");
                sbDel.AppendLine("DELETE FROM MENU_ITEM ");
                sbDel.AppendLine("DELETE FROM MENU_GROUP ");
                sbDel.AppendLine("DELETE FROM ITEM_SUBMENU_LEVEL");
                sbDel.AppendLine("DELETE FROM ITEM_SUBMENU ");
                sbDel.AppendLine(" ");
                sbDel.AppendLine("-- 품목의 기본 Gift Card는 삭제가 되지 않도록 ");
                sbDel.AppendLine("DELETE FROM StockRequestH");
                sbDel.AppendLine("DELETE FROM StockRequestD");
                sbDel.AppendLine("DELETE FROM ITEM WHERE ITEM_CODE NOT IN ('100000','999999') ");
                sbDel.AppendLine("-- 기본 품목그룹의 Gift Card 삭제가 되지 않도록 ");
                sbDel.AppendLine("DELETE FROM ITEM_SUB_CATEGORY");
                sbDel.AppendLine("DELETE FROM ITEM_CATEGORY WHERE CATEGORY_CODE NOT IN ('1000','9999') ");
                sbDel.AppendLine("DELETE FROM ItemPromotionD");
                sbDel.AppendLine("DELETE FROM ItemPromotionT");
                sbDel.AppendLine("DELETE FROM ItemPromotionH");
                sbDel.AppendLine("DELETE FROM ITEM_PRINT");
                Util.InsertInitializationLog("1857", null, null, null);
            }

            // Removes tables, table groups and server assignments except those keyed '1000'. The
            // two access-tracking tables are emptied.
            if (chkD4.Checked)
            {
                sbDel.AppendLine("-- 테이블 ");
                sbDel.AppendLine("-- 기본 TAKE OUT 매장의 테이블코드는 제외하고 ");
                sbDel.AppendLine("DELETE FROM TAB WHERE TAB_CODE <> '1000' ");
                sbDel.AppendLine("DELETE FROM TAB_INFORMATION WHERE TAB_CODE <> '1000' ");
                sbDel.AppendLine("DELETE FROM TAB_GROUP WHERE TABG_CODE <> '1000' ");
                sbDel.AppendLine("DELETE FROM TAB_SERVERS WHERE TAB_CODE <> '1000' ");
                sbDel.AppendLine("DELETE FROM TableAccessingTbl");
                sbDel.AppendLine("DELETE FROM TmpTableServer");
                Util.InsertInitializationLog("1030", null, null, null);
            }

            // Removes timecards and pay closes. Security rows for two codes and employee rows for
            // three codes are kept.
            if (chkD5.Checked)
            {
                sbDel.AppendLine("-- 사원 관련 ");
                sbDel.AppendLine("DELETE FROM EMPLOYEE_TIMECARD ");
                sbDel.AppendLine("DELETE FROM EMPLOYEE_PAYCLOSE ");
                sbDel.AppendLine("DELETE FROM SECURITY WHERE EMPLOYEE_CODE NOT IN ('100000', '000000') ");
                sbDel.AppendLine("DELETE FROM EMPLOYEE WHERE EMPLOYEE_CODE NOT IN ('100000', '999998', '999999') ");
                Util.InsertInitializationLog("1009", null, null, null);
            }

            if (chkBlocks.Checked)
            {
                sbDel.AppendLine("DELETE FROM BRANCHES_BLOCKS");
                sbDel.AppendLine("DELETE FROM BRANCHES");
                sbDel.AppendLine("DELETE FROM BLOCKS");
                Util.InsertInitializationLog("6144", null, null, null);
            }

            // Clears the change-time log, empties FILED2 to FILED4 on four BAS_D settings and sets
            // PY/107 FILED1 to 0. It also removes CP settings whose BASD_CODE is above 106, plus
            // the customer evaluation and question tables.
            if (chkBasicSettings.Checked)
            {
                //청소데이터 초기화.
                sbDel.AppendLine("DELETE FROM [LogChangeTime]");

                sbDel.AppendLine("UPDATE BAS_D");
                sbDel.AppendLine("SET FILED2=NULL,FILED3=NULL,FILED4=NULL");
                // The key is BASH_CODE followed by BASD_CODE as text. 'CF' with 144 becomes
                // 'CF144', which is one of the four listed keys.
                sbDel.AppendLine("WHERE BASH_CODE+CONVERT(varchar,BASD_CODE) IN ('CF144','VN102','VN200','VN201');");

                sbDel.AppendLine("UPDATE BAS_D");
                sbDel.AppendLine("SET FILED1=0");
                sbDel.AppendLine("WHERE BASH_CODE='PY' AND BASD_CODE='107'");

                ////기본 설정 내역 삭제.
                sbDel.AppendLine("DELETE FROM BAS_D WHERE BASH_CODE='CP' AND BASD_CODE>106");
                sbDel.AppendLine("DELETE FROM CUSTOMER_EVALUATION");
                sbDel.AppendLine("DELETE FROM QuestionsTbl");

                Util.InsertInitializationLog("1045", null, null, null);
            }

            if (chkAccountig.Checked)
            {
                sbDel.AppendLine("DELETE FROM ACT_SYS_INTEGRATION_LOG_H");
                // ResetDefault runs right away rather than inside the batch. It happens before
                // DBExec and regardless of whether the batch succeeds.
                AccountingSystemRepository.ResetDefault();
                Util.InsertInitializationLog("7048", null, null, null);
            }

            if (chkInventoryUsage.Checked)
            {
                sbDel.AppendLine("DELETE FROM IV_SALE");
                Util.InsertInitializationLog("6441", null, null, null);
            }

            if (chkInventoryStatus.Checked)
            {
                sbDel.AppendLine("DELETE FROM IV WHERE ITEM_CODE!='999999' ");
                Util.InsertInitializationLog("1068", null, null, null);
            }

            if (chkRecipeBuilder.Checked)
            {
                sbDel.AppendLine("DELETE FROM ITEM_RECIPE");
                Util.InsertInitializationLog("1258", null, null, null);
            }

            // Only the headers go; unlike the other optional sections, this one writes no
            // initialization log entry.
            if (ckStockRequest.Checked)
            {
                sbDel.AppendLine("DELETE FROM StockRequestH");
            }

            // The F_SET_BUNDLE helpers append their own SQL to this batch, with null as the second
            // argument. They revert inventory and bundle items before the bundle tables are
            // emptied, so their SQL still finds the bundle rows.
            if (ckBundles.Checked)
            {
                F_SET_BUNDLE.RevertInventory(sbDel, null);
                F_SET_BUNDLE.RevertBundleItems(sbDel, null);

                sbDel.AppendLine("DELETE FROM BUNDLE");
                sbDel.AppendLine("DELETE FROM BUNDLE_HISTORY_H");
                sbDel.AppendLine("DELETE FROM BUNDLE_HISTORY_D");
                sbDel.AppendLine("DELETE FROM BUNDLE_USAGE");
                sbDel.AppendLine("DELETE FROM ITEM_BUNDLE");
            }

            if (chkInventoryItemsNonSalable.Checked)
            {
                // Collects type-1 items that appear in no SALE_D line, excluding '999999' and
                // '100000', into a temporary table. Each later step in this section joins to that
                // table.
                sbDel.AppendLine("SELECT I.ITEM_CODE, I.NAME1");
                sbDel.AppendLine("INTO #NonSalabeNoSales");
                sbDel.AppendLine("FROM item I");
                sbDel.AppendLine("LEFT JOIN SALE_D SD ON I.ITEM_CODE = SD.ITEM_CODE");
                sbDel.AppendLine("WHERE SD.ITEM_CODE IS NULL");
                sbDel.AppendLine("AND I.ITEMTYPE = 1");
                sbDel.AppendLine("AND I.ITEM_CODE NOT IN('999999', '100000')");

                //DELETE ANY RECIPES WHICH CONTAIN THE ITEM TO BE DELETED
                sbDel.AppendLine("DELETE R");
                sbDel.AppendLine("FROM ITEM_RECIPE R");
                // A recipe row is removed when the item is either its component (ITEM_CODE) or the
                // recipe itself (RECIPE_CODE).
                sbDel.AppendLine("JOIN #NonSalabeNoSales NS ON NS.ITEM_CODE = R.ITEM_CODE OR NS.ITEM_CODE = R.RECIPE_CODE");

                //DELETE ALL INVENTORY RECORDS RELATING TO THE ITEMS
                sbDel.AppendLine("");
                sbDel.AppendLine("DELETE IV");
                sbDel.AppendLine("FROM IV");
                sbDel.AppendLine("JOIN #NonSalabeNoSales NS ON NS.ITEM_CODE = IV.ITEM_CODE");

                sbDel.AppendLine("");
                sbDel.AppendLine("UPDATE M");
                sbDel.AppendLine("SET M.ITEM_CODE='999999'");
                sbDel.AppendLine("FROM MODIFIER_ENTITY M");
                sbDel.AppendLine("JOIN #NonSalabeNoSales NS ON NS.ITEM_CODE = M.ITEM_CODE");

                //DELETE PURCHASES
                sbDel.AppendLine("");
                sbDel.AppendLine("DELETE P");
                sbDel.AppendLine("FROM PURCHASE_I P");
                sbDel.AppendLine("JOIN #NonSalabeNoSales NS ON NS.ITEM_CODE = P.ITEM_CODE");

                sbDel.AppendLine("");
                // Removes every SAH header that has at least one SAD line for a listed item. That
                // header's other detail lines are not deleted by this step.
                sbDel.AppendLine("DELETE H");
                sbDel.AppendLine("FROM SAH H");
                sbDel.AppendLine("INNER JOIN SAD D ON D.HDATE=H.HDATE AND D.HNO=H.HNO AND D.HTYPE=H.HTYPE");
                sbDel.AppendLine("JOIN #NonSalabeNoSales NS ON NS.ITEM_CODE = D.ITEM_CODE");

                sbDel.AppendLine("");
                sbDel.AppendLine("DELETE H");
                sbDel.AppendLine("FROM StockRequestH H");
                sbDel.AppendLine("INNER JOIN StockRequestD D ON D.HDATE=H.HDATE AND D.RequestNo=H.RequestNo");
                sbDel.AppendLine("JOIN #NonSalabeNoSales NS ON NS.ITEM_CODE = D.ItemCode");

                sbDel.AppendLine("");
                sbDel.AppendLine("DELETE S");
                sbDel.AppendLine("FROM ITEM_SIZE S");
                sbDel.AppendLine("JOIN #NonSalabeNoSales NS ON NS.ITEM_CODE = S.ItemCode");

                sbDel.AppendLine("");
                sbDel.AppendLine("DELETE W");
                sbDel.AppendLine("FROM ITEM_WEIGHT W");
                sbDel.AppendLine("JOIN #NonSalabeNoSales NS ON NS.ITEM_CODE = W.ItemCode");

                sbDel.AppendLine("");
                sbDel.AppendLine("DELETE MI");
                sbDel.AppendLine("FROM MENU_ITEM MI");
                sbDel.AppendLine("JOIN #NonSalabeNoSales NS ON NS.ITEM_CODE = MI.ITEM_CODE");

                //DELETE THE ITEM
                sbDel.AppendLine("");
                sbDel.AppendLine("DELETE I FROM ITEM I");
                sbDel.AppendLine("JOIN #NonSalabeNoSales NS ON NS.ITEM_CODE = I.ITEM_CODE");

                //DELETE ANY CATEGORIES HAVING NO ITEM
                sbDel.AppendLine("");
                // After the items are gone, lists type-'I' categories that no longer have any
                // item, then deletes them. IS NULL on the LEFT JOIN together with HAVING COUNT = 0
                // picks only empty categories.
                sbDel.AppendLine("SELECT C.CATEGORY_CODE INTO #CategoriesToBeDeleted FROM ITEM_CATEGORY C");
                sbDel.AppendLine("LEFT JOIN ITEM I ON I.CATEGORY_CODE=C.CATEGORY_CODE");
                sbDel.AppendLine("WHERE C.CATEGORY_TYPE='I' AND I.ITEM_CODE IS NULL");
                sbDel.AppendLine("GROUP BY C.CATEGORY_CODE");
                sbDel.AppendLine("HAVING COUNT(I.ITEM_CODE)=0");
                sbDel.AppendLine("");
                sbDel.AppendLine("DELETE FROM ITEM_CATEGORY WHERE CATEGORY_CODE IN (SELECT CATEGORY_CODE FROM #CategoriesToBeDeleted)");

                Util.InsertInitializationLog("8336", null, null, null);
            }

            if (chkDefinedLanguage.Checked)
            {
                sbDel.AppendLine("DELETE FROM LANGUAGE_USER_DEFINED");

                Util.InsertInitializationLog("5793", null, null, null);
            }

            // The whole batch runs in one call. A return value of 0 is treated as success (message
            // 5174); any other value shows message 5175.
            long lRes = clsDBProcess.DBExec(sbDel.ToString(), true, false);
            if (lRes == 0)
            {
                //Successfully Deleted 
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5174")))
                {
                    f.ShowDialog();
                }
            }
            else
            {
                using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(clsConfig.getmsg("1160"), clsConfig.getmsg("5175")))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Closes the form with a Cancel result and deletes nothing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Shared CheckedChanged handler for the first-tab checkboxes. It forces the dependent
        /// boxes on, decides whether the delete button is enabled, then greys out the locked D
        /// boxes.
        /// </summary>
        private void chkD2_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing any of D2 to D5 checks chkD1 and disables it, so those resets always
            // include the purchase and sales wipe in DeleteData.
            if (chkD2.Checked || chkD3.Checked || chkD4.Checked || chkD5.Checked)
            {
                chkD1.Checked = true;
                chkD1.Enabled = false;
            }
            else
            {
                chkD1.Enabled = true;
            }

            // Employee (D5) pulls in D1 to D4 and locks them all. Unchecking D5 unlocks D2 to D4
            // but leaves them checked.
            if (chkD5.Checked)
            {
                chkD1.Checked = true;
                chkD1.Enabled = false;

                chkD2.Checked = true;
                chkD2.Enabled = false;

                chkD3.Checked = true;
                chkD3.Enabled = false;

                chkD4.Checked = true;
                chkD4.Enabled = false;
            }
            else
            {
                chkD2.Enabled = true;
                chkD3.Enabled = true;
                chkD4.Enabled = true;
            }

            // Purchase/Inventory/Recipe also forces chkD1 on. This block runs last, so its Enabled
            // value for chkD1 is the one that remains.
            if (chkPurchaseInventoryRecipe.Checked)
            {
                chkD1.Checked = true;
                chkD1.Enabled = false;
            }
            else
            {
                chkD1.Enabled = true;
            }

            // The button is enabled while any of the sixteen listed boxes is checked.
            if (chkPurchaseInventoryRecipe.Checked || chkD1.Checked || chkD2.Checked || chkD3.Checked || chkD4.Checked || chkD5.Checked || chkBlocks.Checked || chkBasicSettings.Checked || chkAccountig.Checked
                    || chkInventoryUsage.Checked || chkInventoryStatus.Checked || chkRecipeBuilder.Checked || chkInventoryItemsNonSalable.Checked || ckStockRequest.Checked || ckBundles.Checked || chkDefinedLanguage.Checked)
                btnDataDelete.Enabled = true;
            else
                btnDataDelete.Enabled = false;

            // Runs after the Enabled flags are final, so the colours match the locks just set.
            CheckEnableControl();
        }

        /// <summary>
        /// Navy for enabled D boxes and gray for locked ones. The other checkboxes are never locked
        /// here, so they are left out.
        /// </summary>
        private void CheckEnableControl()
        {
            var ctlList = new PBIconCheckedButton[] {this.chkD1, this.chkD2, this.chkD3, this.chkD4, this.chkD5};
            for (int i = 0; i < ctlList.Length; i++)
            {
                if (ctlList[i].Enabled)
                    ctlList[i].ForeColor = Color.Navy;
                else
                    ctlList[i].ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// Shows the accounting-system picker only for the accounting-log and orders entries. It
        /// rebuilds the picker's list each time one of them is chosen.
        /// </summary>
        private void cmbData_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Hide all panels first
            HideDataTypePanels();    

            if(cmbData.SelectedIndex == 1 /*Accounting logs*/ || cmbData.SelectedIndex == 2)
            {
                this.panelAccountingSys.Visible = true;
                InitAccountingSystemCombo();
            }
        }

        /// <summary>
        /// Called before display different Data Type so that we can hide irrelevant panels
        /// </summary>
        private void HideDataTypePanels()
        {
            this.panelAccountingSys.Visible = false;
        }

        /// <summary>
        /// Loads the system names and adds an "[ALL]" row at the top, then binds and selects it.
        /// Index 0 then means "no system filter" in DeleteAccountingLog.
        /// </summary>
        private void InitAccountingSystemCombo()
        {
            var systemNameTable = AccountingSystemRepository.GetSystemsName();
            DataRow newRow = systemNameTable.NewRow();
            // -1 is the value stored for the "[ALL]" row. It is never used in SQL, because the
            // filter applies only when SelectedIndex is above 0.
            newRow["SYSTEM_CODE"] = -1;
            newRow["NAME"] = "[ALL]";
            systemNameTable.Rows.InsertAt(newRow, 0);
            this.accountSysCombo.DisplayMember = "NAME";
            this.accountSysCombo.ValueMember = "SYSTEM_CODE";
            this.accountSysCombo.DataSource = systemNameTable;
            // Rebinding would otherwise keep whatever position the combo had. Resetting to 0 puts
            // every new load back on "[ALL]".
            this.accountSysCombo.SelectedIndex = 0;         // SELECT ALL
        }
    }
}
