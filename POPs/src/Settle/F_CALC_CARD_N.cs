/*
 * Collects a card or cash tender on a POS payment form and hands the filled payment record back to
 * the caller. On load, configuration entry CF143 decides which optional controls are shown. For
 * void, prepaid void and return, the load step also pre-fills fields and the m_Orig* values from
 * the original payment row in sale_ac or order_ac. The on-screen keypad writes into whichever text
 * box focusidx names, and the Enter handlers keep focusidx current. OK validates by m_ttype and
 * calls PAYMENT, and calcbal refreshes m_payinfo after load and after keypad presses that do not
 * return early. Card-number text changes are parsed as magnetic-stripe track data, and GetResult
 * returns m_payinfo once the dialog has closed.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using ZENMETOR.Util;
using static ZENMETOR.Util.clsUtil;

namespace POPs.Settle
{
    public partial class F_CALC_CARD_N : ZENMETOR.Util.POSForm
    {
        #region ========== Load form ==========

        /// <summary>
        /// Configures controls from CF143 first, then pre-fills data by transaction type, and calls
        /// calcbal last. The void branches set m_cancelrefno before that call, and calcbal copies
        /// it into m_payinfo.strappno, so calcbal must stay after them.
        /// </summary>
        private void F_CALC_CARD_Load(object sender, System.EventArgs e)
        {

            // CF143 slot 1 is compared upper-cased, so a lower-case value in the configuration
            // matches too. VN103 and VN104 show the key-in checkbox.
            if (clsConfig.codevals("CF143", 1).ToUpper() == "VN103" || clsConfig.codevals("CF143", 1).ToUpper() == "VN104")
            {
                this.checkBoxManual.Text = "key-in";
                this.checkBoxManual.Visible = true;

                // For VN104 on a RETURN, this hides the key-in checkbox that was just made
                // visible.
                if (clsConfig.codevals("CF143", 1).ToUpper() == "VN104" && m_ttype.ToString() == "RETURN")
                {
                    this.checkBoxManual.Visible = false;
                }
                this.lblMessage.Text = "Please press \"OK\" button.";


                // Slot 16 equal to "1" enables the approval-code box and shows the verify-card
                // checkbox; this applies only in the VN103/VN104 branch.
                string f_confirm = clsConfig.codevals("CF143", 16);
                if (f_confirm == "1")
                {
                    this.tbAppCode.Enabled = true;

                    this.chkVerifyCard.Visible = true;
                }
            }
            else
            {
                // For VN101, the external checkbox starts checked only when slot 7 is exactly "1";
                // any other value, including empty, leaves it unchecked.
                if (clsConfig.codevals("CF143", 1).ToUpper() == "VN101")
                {
                    this.checkBoxExternal.Visible = true;
                    this.checkBoxManual.Visible = false;
                    if (clsConfig.codevals("CF143", 7) == "1")
                    {
                        this.checkBoxExternal.Checked = true;
                    }
                    else
                    {
                        this.checkBoxExternal.Checked = false;
                    }
                }
                else
                {
                    // Any other slot-1 value, including empty, hides both the manual and the
                    // verify-card checkboxes.
                    this.checkBoxManual.Visible = false;
                    this.chkVerifyCard.Visible = false;
                }
            }

            // The web-swipe checkbox is visible only for VN104 and hidden for every other value.
            if (clsConfig.codevals("CF143", 1).ToUpper() == "VN104")
            {

                this.checkWebSwipe.Visible = true;
            }
            else
            {
                this.checkWebSwipe.Visible = false;
            }

            if (clsConfig.codevals("CF143", 1).ToUpper() == "VN106")
            {
                if (m_ttype == TTYPE.BALANCEINQUIRY)
                {
                    this.cbTaxCapability.Visible = false;
                }
                else
                {
                    this.cbTaxCapability.Visible = false;
                }
            }
            else
            {
                this.cbTaxCapability.Visible = false;
            }

            // In both void paths every card input is locked. With no original full number, the
            // values come from the m_str* fields given to the form; otherwise they are read from
            // sale_ac.
            if (m_ttype == TTYPE.VOID)
            {
                if (String.IsNullOrEmpty(m_strorgfullnum))
                {
                    this.txtCardIssuer.Enabled = false;
                    this.txtCardNO.Enabled = false;
                    this.txtExpDate.Enabled = false;
                    this.txtMember.Enabled = false;
                    this.txtCVC.Enabled = false;
                    this.txtRECV.Enabled = false;


                    // Values are shown exactly as supplied, with no DecryptString call, unlike the
                    // prepaid-void branch below.
                    this.txtCardNO.Text = m_strIDSTR;
                    this.txtExpDate.Text = m_strExpDate;
                    this.txtCardIssuer.Text = m_strCardCompany_Name;
                    // m_cancelrefno later becomes m_payinfo.strappno in calcbal.
                    m_cancelrefno = m_strAPPNO;
                }
                else
                {
                    this.txtCardIssuer.Enabled = false;
                    this.txtCardNO.Enabled = false;
                    this.txtExpDate.Enabled = false;
                    this.txtMember.Enabled = false;
                    this.txtCVC.Enabled = false;
                    this.txtRECV.Enabled = false;

                    // The row key is the string concatenation of hdate, hno and sno. For example,
                    // hdate "D", hno "0007" and sno 3 give "D00073", which must equal
                    // m_strorgfullnum exactly.
                    ArrayList a_list = new ArrayList();
                    StringBuilder _query = new StringBuilder();
                    _query.AppendLine("select IDSTR, EXPDATE, CARDCOMPANY_NAME, APPNO, FIELD1, FIELD2, APPDATE, FIELD5");
                    _query.AppendLine(", COMPANYNO, FIELD3, FIELD6, FIELD7, FIELD8, FIELD9, FIELD10, FIELD11, CARDSWIP ");
                    _query.AppendLine("from sale_ac ");
                    _query.AppendLine("where hdate+hno+convert(varchar(20),sno) = @id");
                    SqlCommand _cmd = new SqlCommand();
                    _cmd.Parameters.AddWithValue("@id", SqlDbType.VarChar).Value = m_strorgfullnum;
                    _cmd.CommandText = _query.ToString();
                    // DBSelect fills a_list with one string[] per row, in select-column order.
                    clsDBProcess.DBSelect(_cmd, a_list, false);
                    // Column map: 0 IDSTR, 1 EXPDATE, 2 CARDCOMPANY_NAME, 3 APPNO, 4 FIELD1, 5
                    // FIELD2, 6 APPDATE, 7 FIELD5, 8 COMPANYNO, 9 FIELD3, 10 FIELD6, 11 FIELD7, 12
                    // FIELD8, 13 FIELD9, 14 FIELD10, 15 FIELD11, 16 CARDSWIP. If several rows
                    // match, the last one wins. If none match, the boxes stay empty and the
                    // m_Orig* fields keep their earlier values.
                    foreach (string[] ss in a_list)
                    {
                        if (clsConfig.codevals("CF143", 1).ToUpper() == "VN106")
                        {
                            // For VN106 only the masked number is displayed; the full decrypted
                            // number is kept in m_OrigAcctNum below.
                            this.txtCardNO.Text = maskcardno(EncryptDecrypt.DecryptString(ss[0], _EncryptionKey));
                        }
                        else
                        {
                            this.txtCardNO.Text = EncryptDecrypt.DecryptString(ss[0], _EncryptionKey);
                        }
                        this.txtExpDate.Text = EncryptDecrypt.DecryptString(ss[1], _EncryptionKey);
                        this.txtCardIssuer.Text = ss[2];
                        m_cancelrefno = ss[3];

                        // Both history ids are copied even when empty, unlike the guarded m_Orig*
                        // assignments that follow.
                        m_historyid_new = ss[4];
                        m_historyid_original = ss[5];

                        m_OrigAcctNum = EncryptDecrypt.DecryptString(ss[0], _EncryptionKey);
                        m_OrigExpiryDate = EncryptDecrypt.DecryptString(ss[1], _EncryptionKey);
                        // Each m_Orig* field is overwritten only by a non-empty column. An empty
                        // column leaves whatever value the field already held.
                        if (ss[3].ToString() != "")
                            m_OrigAuthID = ss[3].ToString();
                        if (ss[6].ToString() != "")
                            m_OrigLocalDateTime = ss[6].ToString();
                        if (ss[5].ToString() != "")
                            m_OrigTranDateTime = ss[5].ToString();
                        if (ss[7].ToString() != "")
                            m_OrigSTAN = ss[7].ToString();
                        if (ss[15].ToString() != "")
                            m_OrigRespCode = ss[15].ToString();
                        if (ss[8].ToString() != "")
                            m_OrigRefNum = ss[8].ToString();

                        // FIELD1 (ss[4]) feeds ACI, RecordNo, DiscProcCode, AmExPOSData and
                        // BanknetData. FIELD6 (ss[10]) feeds TransID, DiscPOSEntry and AmExTranID.
                        // This is the same mapping as the house-account block.
                        if (ss[4].ToString() != "")
                        {
                            m_OrigACI = ss[4].ToString();
                            cardInfo.RecordNo = ss[4].ToString();
                        }


                        if (ss[9].ToString() != "")
                            m_OrigPOSEntryMode = ss[9].ToString();
                        if (ss[10].ToString() != "")
                            m_OrigTransID = ss[10].ToString();
                        if (ss[4].ToString() != "")
                            m_OrigDiscProcCode = ss[4].ToString();
                        if (ss[10].ToString() != "")
                            m_OrigDiscPOSEntry = ss[10].ToString();
                        if (ss[11].ToString() != "")
                            m_OrigDiscRespCode = ss[11].ToString();
                        if (ss[12].ToString() != "")
                            m_OrigDiscPOSData = ss[12].ToString();
                        if (ss[13].ToString() != "")
                            m_OrigDiscTransQualifier = ss[13].ToString();
                        if (ss[14].ToString() != "")
                            m_OrigDiscNRID = ss[14].ToString();
                        if (ss[4].ToString() != "")
                            m_OrigAmExPOSData = ss[4].ToString();
                        if (ss[10].ToString() != "")
                            m_OrigAmExTranID = ss[10].ToString();
                        if (ss[4].ToString() != "")
                            m_OrigBanknetData = ss[4].ToString();
                        // Only a CARDSWIP value of "S" sets IsSwiped; any other value, including
                        // empty, clears it.
                        if (ss[16].ToString() == "S")
                        {
                            IsSwiped = true;
                        }
                        else
                        {
                            IsSwiped = false;
                        }
                    }
                }
            }
            else if (m_ttype == TTYPE.PREPAYEDVOID)
            {
                // Follows the same shape as VOID, but supplied values are decrypted here and the
                // lookup uses order_ac with a different key.
                if (String.IsNullOrEmpty(m_strorgfullnum))
                {
                    this.txtCardIssuer.Enabled = false;
                    this.txtCardNO.Enabled = false;
                    this.txtExpDate.Enabled = false;
                    this.txtMember.Enabled = false;
                    this.txtCVC.Enabled = false;
                    this.txtRECV.Enabled = false;

                    if (clsConfig.codevals("CF143", 1).ToUpper() == "VN106")
                    {
                        this.txtCardNO.Text = maskcardno(EncryptDecrypt.DecryptString(m_strIDSTR, _EncryptionKey));

                        // The house-account branch runs only for VN106 when m_HouseAccount is
                        // "HOUSE". It reads drHouseAccount by column name and assigns every field
                        // without the non-empty checks, so empty columns overwrite earlier values.
                        if (m_HouseAccount == "HOUSE")
                        {   // HOUSE ACCOUNT ORIGINAL DATA 
                            m_OrigAcctNum = EncryptDecrypt.DecryptString(drHouseAccount["IDSTR"].ToString(), _EncryptionKey);
                            m_OrigExpiryDate = EncryptDecrypt.DecryptString(drHouseAccount["EXPDATE"].ToString(), _EncryptionKey);
                            m_OrigAuthID = drHouseAccount["APPNO"].ToString();
                            m_OrigLocalDateTime = drHouseAccount["APPDATE"].ToString();
                            m_OrigTranDateTime = drHouseAccount["FIELD2"].ToString();
                            m_OrigSTAN = drHouseAccount["FIELD5"].ToString();
                            m_OrigRespCode = drHouseAccount["FIELD11"].ToString();
                            m_OrigRefNum = drHouseAccount["COMPANYNO"].ToString();
                            m_OrigACI = drHouseAccount["FIELD1"].ToString();
                            m_OrigPOSEntryMode = drHouseAccount["FIELD3"].ToString();
                            m_OrigTransID = drHouseAccount["FIELD6"].ToString();
                            m_OrigDiscProcCode = drHouseAccount["FIELD1"].ToString();
                            m_OrigDiscPOSEntry = drHouseAccount["FIELD6"].ToString();
                            m_OrigDiscRespCode = drHouseAccount["FIELD7"].ToString();
                            m_OrigDiscPOSData = drHouseAccount["FIELD8"].ToString();
                            m_OrigDiscTransQualifier = drHouseAccount["FIELD9"].ToString();
                            m_OrigDiscNRID = drHouseAccount["FIELD10"].ToString();
                            m_OrigAmExPOSData = drHouseAccount["FIELD1"].ToString();
                            m_OrigAmExTranID = drHouseAccount["FIELD6"].ToString();
                            m_OrigBanknetData = drHouseAccount["FIELD1"].ToString();

                            if (drHouseAccount["CARDSWIP"].ToString() == "S")
                                IsSwiped = true;
                            else
                                IsSwiped = false;
                        }
                    }
                    else
                    {
                        this.txtCardNO.Text = EncryptDecrypt.DecryptString(m_strIDSTR, _EncryptionKey);
                    }
                    this.txtExpDate.Text = EncryptDecrypt.DecryptString(m_strExpDate, _EncryptionKey);
                    this.txtCardIssuer.Text = m_strCardCompany_Name;
                    m_cancelrefno = m_strAPPNO;
                }
                else
                {
                    this.txtCardIssuer.Enabled = false;
                    this.txtCardNO.Enabled = false;
                    this.txtExpDate.Enabled = false;
                    this.txtMember.Enabled = false;
                    this.txtCVC.Enabled = false;
                    this.txtRECV.Enabled = false;

                    // The lookup is keyed on tab_code + saledate + check_no + sno, concatenated as
                    // strings and compared with m_strorgfullnum. The column order and the ss index
                    // map match the sale_ac query.
                    ArrayList a_list = new ArrayList();
                    StringBuilder _query = new StringBuilder();
                    _query.AppendLine("select IDSTR, EXPDATE, CARDCOMPANY_NAME, APPNO, FIELD1, FIELD2, APPDATE, FIELD5");
                    _query.AppendLine(", COMPANYNO, FIELD3, FIELD6, FIELD7, FIELD8, FIELD9, FIELD10, FIELD11, CARDSWIP ");
                    _query.AppendLine("from order_ac ");
                    _query.AppendLine("where tab_code + saledate + check_no + convert(varchar, sno) = @id");
                    SqlCommand _cmd = new SqlCommand();
                    _cmd.Parameters.AddWithValue("@id", SqlDbType.VarChar).Value = m_strorgfullnum;
                    _cmd.CommandText = _query.ToString();
                    clsDBProcess.DBSelect(_cmd, a_list, false);
                    foreach (string[] ss in a_list)
                    {
                        if (clsConfig.codevals("CF143", 1).ToUpper() == "VN106")
                        {
                            this.txtCardNO.Text = maskcardno(EncryptDecrypt.DecryptString(ss[0], _EncryptionKey));
                        }
                        else
                        {
                            this.txtCardNO.Text = EncryptDecrypt.DecryptString(ss[0], _EncryptionKey);
                        }
                        this.txtExpDate.Text = EncryptDecrypt.DecryptString(ss[1], _EncryptionKey);
                        this.txtCardIssuer.Text = ss[2];
                        m_cancelrefno = ss[3];

                            // Here m_historyid_new and RecordNo change only when FIELD1 is
                            // non-empty; the VOID branch assigns m_historyid_new unconditionally.
                            if (ss[4].ToString() != "")
                            {
                                m_historyid_new = ss[4];
                                cardInfo.RecordNo = ss[4].ToString();
                            }


                        m_historyid_original = ss[5];

                        m_OrigAcctNum = EncryptDecrypt.DecryptString(ss[0], _EncryptionKey);
                        m_OrigExpiryDate = EncryptDecrypt.DecryptString(ss[1], _EncryptionKey);
                        if (ss[3].ToString() != "")
                            m_OrigAuthID = ss[3].ToString();
                        if (ss[6].ToString() != "")
                            m_OrigLocalDateTime = ss[6].ToString();
                        if (ss[5].ToString() != "")
                            m_OrigTranDateTime = ss[5].ToString();
                        if (ss[7].ToString() != "")
                            m_OrigSTAN = ss[7].ToString();
                        if (ss[15].ToString() != "")
                            m_OrigRespCode = ss[15].ToString();
                        if (ss[8].ToString() != "")
                            m_OrigRefNum = ss[8].ToString();
                        if (ss[4].ToString() != "")
                            m_OrigACI = ss[4].ToString();
                        if (ss[9].ToString() != "")
                            m_OrigPOSEntryMode = ss[9].ToString();
                        if (ss[10].ToString() != "")
                            m_OrigTransID = ss[10].ToString();
                        if (ss[4].ToString() != "")
                            m_OrigDiscProcCode = ss[4].ToString();
                        if (ss[10].ToString() != "")
                            m_OrigDiscPOSEntry = ss[10].ToString();
                        if (ss[11].ToString() != "")
                            m_OrigDiscRespCode = ss[11].ToString();
                        if (ss[12].ToString() != "")
                            m_OrigDiscPOSData = ss[12].ToString();
                        if (ss[13].ToString() != "")
                            m_OrigDiscTransQualifier = ss[13].ToString();
                        if (ss[14].ToString() != "")
                            m_OrigDiscNRID = ss[14].ToString();
                        if (ss[4].ToString() != "")
                            m_OrigAmExPOSData = ss[4].ToString();
                        if (ss[10].ToString() != "")
                            m_OrigAmExTranID = ss[10].ToString();
                        if (ss[4].ToString() != "")
                            m_OrigBanknetData = ss[4].ToString();
                        if (ss[16].ToString() == "S")
                        {
                            IsSwiped = true;
                        }
                        else
                        {
                            IsSwiped = false;
                        }
                    }
                }
            }
            else if (m_ttype == TTYPE.RETURN)
            {
                // RETURN reads only the history ids and the original APPDATE; the card boxes stay
                // editable. With an empty m_strorgfullnum nothing is loaded.
                if (!String.IsNullOrEmpty(m_strorgfullnum))
                {
                    ArrayList a_list = new ArrayList();
                    StringBuilder _query = new StringBuilder();
                    _query.AppendLine("select field1, field2,  appdate ");
                    _query.AppendLine("from sale_ac ");
                    _query.AppendLine("where hdate+hno+convert(varchar(20),sno) = @id");
                    SqlCommand _cmd = new SqlCommand();
                    _cmd.Parameters.AddWithValue("@id", SqlDbType.VarChar).Value = m_strorgfullnum;
                    _cmd.CommandText = _query.ToString();
                    clsDBProcess.DBSelect(_cmd, a_list, false);
                    foreach (string[] ss in a_list)
                    {
                        m_historyid_new = ss[0];
                        m_historyid_original = ss[1];
                        m_origSaleDate = ss[2];
                    }
                }
            }
            // Fills m_payinfo from the balance label and amount box so GetResult has values even
            // if no key is pressed.
            calcbal();
        }

        #endregion

        #region ========== Private & public methods ==========

        /// <summary>
        /// Looks for an external payment executable under Program Files, then under Program Files
        /// (x86). If it is found, the program is started without waiting for it to exit; otherwise
        /// a message is shown and the form closes.
        /// </summary>
        private void RunPayPlus()
        {
            string Installer_path = string.Empty;

            if (File.Exists("C:\\Program Files\\RENRAVEL\\PayPlusSolutions\\PayPlusSolutions.exe"))
                Installer_path = "C:\\Program Files\\RENRAVEL\\PayPlusSolutions";
            else if (File.Exists("C:\\Program Files (x86)\\RENRAVEL\\PayPlusSolutions\\PayPlusSolutions.exe"))
                Installer_path = "C:\\Program Files (x86)\\RENRAVEL\\PayPlusSolutions";
            else
            {
                ZENMETOR.Util.F_BAS_MESSAGE fMessage = new ZENMETOR.Util.F_BAS_MESSAGE("",
                                                                    "Can not find PayPlus Payment Application.");
                fMessage.ShowDialog();

                // Returning straight after Close keeps the start code below from running when no
                // executable was found.
                this.Close();

                return;
            }

            ProcessStartInfo pi = new ProcessStartInfo();

            pi.FileName = Path.Combine(Installer_path, "PayPlusSolutions.exe");
            // The started process runs from its own install folder rather than the POS working
            // directory.
            pi.WorkingDirectory = Installer_path;

            Process.Start(pi);
        }

        #endregion

        #region ========== Event handling ==========

        /// <summary>
        /// Uses the same index-to-box mapping as btnNum_ClickEvent; any index outside 0–6 falls
        /// back to the card-number box.
        /// </summary>
        private void FocusMove()
        {
            switch (focusidx)
            {
                case 0: this.txtRECV.Focus(); break;
                case 1: this.txtCardNO.Focus(); break;
                case 2: this.txtExpDate.Focus(); break;
                case 3: this.txtCardIssuer.Focus(); break;
                case 4: this.txtMember.Focus(); break;
                case 5: this.txtZIP.Focus(); break;
                case 6: this.txtCVC.Focus(); break;
                default: this.txtCardNO.Focus(); break;
            }
        }


        /// <summary>
        /// A single handler serves the whole keypad, and the button's Name decides the action.
        /// Clear empties the target box, Close cancels, OK validates and pays, and any other button
        /// appends its Text to the target box.
        /// </summary>
        private void btnNum_ClickEvent(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            TextBox m_pt;
            //focusidx가 0이면 '받은돈을 입력한다.'
            switch (focusidx)
            {
                case 0: m_pt = this.txtRECV; break;
                case 1: m_pt = this.txtCardNO; break;
                case 2: m_pt = this.txtExpDate; break;
                case 3: m_pt = this.txtCardIssuer; break;
                case 4: m_pt = this.txtMember; break;
                case 5: m_pt = this.txtZIP; break;
                case 6: m_pt = this.txtCVC; break;
                default: m_pt = this.txtCardNO; break;
            }

            // Dispatch depends on designer control names, so renaming btnClear, btnClose or btnOK
            // would turn that button into a digit key.
            switch (button.Name)
            {
                case "btnClear":

                    m_pt.Text = "";
                    break;

                case "btnClose":

                    // Setting DialogResult closes the modal form after the handler returns;
                    // calcbal below still runs first.
                    this.DialogResult = DialogResult.Cancel;
                    break;

                case "btnOK":
                    switch (m_ttype)
                    {
                        case TTYPE.SALE:

                            // An empty amount or one that parses to zero is rejected with message
                            // 1716 before any card check is made.
                            if (String.IsNullOrEmpty(this.txtRECV.Text) || str2float(this.txtRECV.Text, false) == 0)
                            {
                                this.lblMessage.Text = clsConfig.getmsg("1716");
                                return;
                            }

                            if (str2float(this.lblOrgBal.Text, false) != 0)
                            {
                                if ((this.txtRECV.Text == "" ? str2float("0", false) : str2float(this.txtRECV.Text, false)) == 0)
                                {
                                    this.lblMessage.Text = clsConfig.getmsg("1716");
                                    return;
                                }
                            }

                            // An empty card number is treated as a cash path. With CF143 slot 1
                            // empty, the form closes OK at once. Otherwise the form closes OK only
                            // if the confirmation dialog returns DialogResult.OK.
                            if (this.txtCardNO.Text.Trim() == "")
                            {   //Cash처리                            
                                if (String.IsNullOrEmpty(clsConfig.codevals("CF143", 1)))    //SA 버전만
                                {
                                    this.DialogResult = DialogResult.OK;

                                    return;
                                }
                                else
                                {
                                    using (ZENMETOR.Util.F_BAS_MESSAGE f_bas_message = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1308"), clsConfig.getmsg("1624"), ZENMETOR.Util.MsgBtn.YesNo))
                                    {
                                        if (f_bas_message.ShowDialog() == DialogResult.OK)
                                        {
                                            this.DialogResult = DialogResult.OK;
                                        }
                                    }
                                    return;
                                }
                            }
                            else
                            {
                                // Card numbers shorter than 14 characters after trimming are
                                // rejected. For example, a 16-digit number passes and a 13-digit
                                // one fails.
                                if (this.txtCardNO.Text.Trim().Length < 14)
                                {
                                    this.lblMessage.Text = clsConfig.getmsg("1745");
                                    return;
                                }

                                if ((this.txtRECV.Text == "" ? str2float("0", false) : str2float(this.txtRECV.Text, false)) == 0)
                                {
                                    this.txtCardNO.Text = "";
                                    this.DialogResult = DialogResult.OK;
                                    return;
                                }

                                // Any non-zero PAYMENT result leaves the form open for another
                                // try; only zero closes it with OK.
                                if (PAYMENT() != 0) return;

                                this.DialogResult = DialogResult.OK;
                            }

                            break;

                        case TTYPE.VOID:

                            // bTryVoidFlag is set before PAYMENT runs and stays set even if
                            // PAYMENT fails.
                            bTryVoidFlag = true;
                            if (PAYMENT() != 0) return;

                            this.DialogResult = DialogResult.OK;

                            break;

                        case TTYPE.RETURN:

                            // A return needs only a non-empty card number; no length or amount
                            // check is made here.
                            if (String.IsNullOrEmpty(this.txtCardNO.Text))
                            {
                                this.lblMessage.Text = clsConfig.getmsg("1745");
                                return;
                            }

                            if (PAYMENT() != 0) return;
                            this.DialogResult = DialogResult.OK;

                            break;
                        case TTYPE.PREPAYEDVOID:

                            bTryVoidFlag = true;
                            if (PAYMENT() != 0) return;

                            this.DialogResult = DialogResult.OK;

                            break;
                    }

                    break;

                default:
                    // Appends the pressed digit to the box chosen by focusidx.
                    m_pt.Text = m_pt.Text + button.Text;
                    if (m_pt.Name == "txtRECV")
                    {
                        string m_num = this.txtRECV.Text == "" ? "0" : this.txtRECV.Text;
                        // An amount above m_dorgbal clears the box instead of being capped. For
                        // example, with m_dorgbal 50, typing 5 and then 6 gives 56, so the box is
                        // emptied.
                        if (str2float(m_num, false) > m_dorgbal)
                        {
                            this.txtRECV.Text = "";
                        }
                    }
                    break;
            }

            // Runs after every path that did not return early, keeping m_payinfo in step with the
            // amount box.
            calcbal();
        }

        #endregion


        #region ========== Returning ==========

        /// <summary>
        /// Call after the dialog closes. CustomerName is replaced only when NameOnCard is
        /// non-empty, and the expiration date is stored encrypted only when it is not "". Swiped
        /// reflects the last outcome of txtCardNO_TextChanged.
        /// </summary>
        public Models.PAYINFO GetResult()
        {
            if (!String.IsNullOrEmpty(NameOnCard))
            {
                m_payinfo.CustomerName = NameOnCard;
            }

            if (ExpirationDate != "")
            {
                m_payinfo.strcardexpdate = EncryptDecrypt.EncryptString(ExpirationDate, _EncryptionKey);

            }
            m_payinfo.Swiped = m_swipe;
            return this.m_payinfo;
        }

        /// <summary>
        /// The remaining balance is the label balance minus the entered amount, clamped at zero.
        /// For example, balance 30 with payment 20 leaves 10, while payment 45 gives -15, which
        /// becomes 0. An empty amount counts as 0.
        /// </summary>
        private void calcbal()
        {
            double m_cashbal = str2float(lblOrgBal.Text, false);
            double m_pay = str2float(this.txtRECV.Text == "" ? "0" : this.txtRECV.Text, false);
            double m_calcbal = 0;
            double m_guardbal = 0;
            m_calcbal = m_cashbal - m_pay;
            if (m_calcbal < 0)
            {
                m_guardbal = Math.Abs(m_calcbal);
                m_calcbal = 0;
            }
            else
            {
                m_guardbal = 0;
            }
            m_payinfo.dafterbal = m_calcbal;    // 결재 후 남은 금액
            m_payinfo.dorgbal = m_cashbal;     // 원래 인식금액
            m_payinfo.dpayed = m_pay;       // 결재금액
            m_payinfo.strinst = "0";

            // For both void types, the approval number sent back is the reference loaded at form
            // load.
            if (m_ttype == TTYPE.VOID || m_ttype == TTYPE.PREPAYEDVOID)
            {
                m_payinfo.strappno = m_cancelrefno;
            }
        }

        #endregion


        #region ========== 인원유도 ==========

        /// <summary>
        /// Copies the typed text into txtStreet only when the input dialog returns OK; a cancel
        /// leaves the street unchanged.
        /// </summary>
        private void btnStreetHelp_Click(object sender, System.EventArgs e)
        {
            using (ZENMETOR.Util.F_INPUTTEXT _fInputText = new ZENMETOR.Util.F_INPUTTEXT())
            {
                DialogResult _resultSub = _fInputText.ShowDialog();

                if (_resultSub == DialogResult.OK)
                {
                    this.txtStreet.Text = _fInputText.RES;
                }
            }
        }

        #endregion

        #region ============================================================ TextChange/Enter ============================================================
        /// <summary>
        /// Each Enter handler records its box's index so keypad presses go there. Indexes 1–6 match
        /// FocusMove, and no handler here sets 0 (txtRECV).
        /// </summary>
        private void txtCardNO_Enter(object sender, System.EventArgs e)
        {
            this.focusidx = 1;
        }
        private void txtExpDate_Enter(object sender, System.EventArgs e)
        {
            this.focusidx = 2;
        }
        private void txtCardIssuer_Enter(object sender, System.EventArgs e)
        {
            this.focusidx = 3;
        }
        private void txtMember_Enter(object sender, System.EventArgs e)
        {
            this.focusidx = 4;
        }
        private void txtZIP_Enter(object sender, System.EventArgs e)
        {
            this.focusidx = 5;
        }
        private void txtCVC_Enter(object sender, System.EventArgs e)
        {
            this.focusidx = 6;
        }


        /// <summary>
        /// Treats the card-number text as reader input and checks it for end sentinels, depending
        /// on which tracks m_tuse enables. A successful parse fills issuer, expiry and holder name,
        /// sets m_swipe and stores the issuer code. A failed parse clears the boxes and m_swipe.
        /// Every Text assignment here fires this handler again.
        /// </summary>
        private void txtCardNO_TextChanged(object sender, System.EventArgs e)
        {
            string cp_code = "";
            // This branch applies when tracks 1 and 2 are in use and track 3 is not; both must
            // parse for the input to count as a swipe.
            if (m_tuse.btrack1 && m_tuse.btrack2 && !m_tuse.btrack3)
            {
                string src_str = this.txtCardNO.Text;
                bool flag_swipe = false;
                if (m_cp.Track1ES == m_cp.Track2ES)
                {
                    // When both tracks share one end sentinel, text counts as a swipe only if it
                    // holds exactly two. For a one-character sentinel, removing both shortens the
                    // string by 2.
                    if (src_str.Length - src_str.Replace(m_cp.Track2ES, "").Length == 2)
                    {
                        flag_swipe = true;
                    }
                }
                else
                {
                    // With distinct sentinels, both must appear at an index above 0; a sentinel in
                    // the first position does not count.
                    if (src_str.IndexOf(m_cp.Track1ES) > 0 && src_str.IndexOf(m_cp.Track2ES) > 0)
                    {
                        flag_swipe = true;
                    }
                }

                if (flag_swipe)
                {
                    // PAN is reset first so a previous card's number cannot survive a partial
                    // parse.
                    m_cp.PAN = "";
                    // ParseTrack1 must return 1 and ParseTrack2 must return 2; any other result
                    // takes the clearing path.
                    if (m_cp.ParseTrack1(this.txtCardNO.Text) == 1 && m_cp.ParseTrack2(this.txtCardNO.Text) == 2)
                    {
                        m_swipe = true;
                        // numtocomp returns the issuer name from the PAN and outputs the issuer
                        // code through cp_code.
                        this.txtCardIssuer.Text = m_cp.numtocomp(m_cp.PAN, ref cp_code);
                        this.txtExpDate.Text = m_cp.ExpDate;
                        this.txtMember.Text = m_cp.AccountHolderName;
                        m_payinfo.strcodeCP = cp_code;
                        m_payinfo.strcpname = this.txtCardIssuer.Text.Trim();
                        this.lblMessage.Text = clsConfig.getmsg("5449");
                    }
                    else
                    {
                        this.txtCardNO.Text = "";
                        this.txtCardIssuer.Text = "";
                        this.txtExpDate.Text = "";
                        this.txtMember.Text = "";
                        this.lblMessage.Text = clsConfig.getmsg("1744");
                        m_swipe = false;
                    }
                }
            }
            else if (m_tuse.btrack1 && !m_tuse.btrack2)
            {
                bool flag_swipe = false;
                // With only track 1 in use, a single track-1 end sentinel past position 0 triggers
                // parsing.
                if (this.txtCardNO.Text.IndexOf(m_cp.Track1ES) > 0)
                {
                    flag_swipe = true;
                }
                if (flag_swipe)
                {
                    m_cp.PAN = "";
                    if (m_cp.ParseTrack1(this.txtCardNO.Text) == 1)
                    {
                        m_swipe = true;
                        this.txtCardIssuer.Text = m_cp.numtocomp(m_cp.PAN, ref cp_code);
                        this.txtExpDate.Text = m_cp.ExpDate;
                        this.txtMember.Text = m_cp.AccountHolderName;
                        m_payinfo.strcodeCP = cp_code;
                        m_payinfo.strcpname = this.txtCardIssuer.Text.Trim();
                        this.lblMessage.Text = clsConfig.getmsg("5449");
                    }
                    else
                    {
                        this.txtCardNO.Text = "";
                        this.txtCardIssuer.Text = "";
                        this.txtExpDate.Text = "";
                        this.txtMember.Text = "";
                        this.lblMessage.Text = clsConfig.getmsg("1744");
                        m_swipe = false;
                    }
                }
            }
            else if (!m_tuse.btrack1 && m_tuse.btrack2)
            {
                bool flag_swipe = false;
                // With only track 2 in use, a single track-2 end sentinel past position 0 triggers
                // parsing.
                if (this.txtCardNO.Text.IndexOf(m_cp.Track2ES) > 0)
                {
                    flag_swipe = true;
                }
                if (flag_swipe)
                {
                    m_cp.PAN = "";
                    if (m_cp.ParseTrack2(this.txtCardNO.Text) == 2)
                    {
                        m_swipe = true;
                        this.txtCardIssuer.Text = m_cp.numtocomp(m_cp.PAN, ref cp_code);
                        this.txtExpDate.Text = m_cp.ExpDate;
                        this.txtMember.Text = m_cp.AccountHolderName;
                        m_payinfo.strcodeCP = cp_code;
                        m_payinfo.strcpname = this.txtCardIssuer.Text.Trim();
                        this.lblMessage.Text = clsConfig.getmsg("5449");
                    }
                    else
                    {
                        this.txtCardNO.Text = "";
                        this.txtCardIssuer.Text = "";
                        this.txtExpDate.Text = "";
                        this.txtMember.Text = "";
                        this.lblMessage.Text = clsConfig.getmsg("1744");
                        m_swipe = false;
                    }
                }
            }
            else
            {
                // For other track settings, the stored Track2 is stripped of its start and end
                // sentinels and split on its field separator. If the first field differs from PAN,
                // the input is cleared as unreadable.
                if (m_cp.Track2.Replace(m_cp.Track2SS, "").Replace(m_cp.Track2ES, "").Split(m_cp.Track2FS.ToCharArray())[0] != m_cp.PAN)
                {
                    this.txtCardNO.Text = "";
                    this.txtCardIssuer.Text = "";
                    this.txtExpDate.Text = "";
                    this.txtMember.Text = "";
                    this.lblMessage.Text = clsConfig.getmsg("1744");
                    m_swipe = false;
                }
            }

            // After a swipe, the box shows the masked PAN instead of the raw track text, and this
            // assignment re-enters the handler.
            if (m_swipe && maskcardno(m_cp.PAN) != "")
            {
                this.txtCardNO.Text = maskcardno(m_cp.PAN);
            }
        }
        #endregion
    }
}
