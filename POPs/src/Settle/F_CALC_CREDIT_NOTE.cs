/*
 * Drives a credit note dialog in two modes, chosen by the constructor's refund flag. In refund
 * mode the keypad builds a received amount, capped at the passed balance, and Enter inserts a
 * CreditNotes row. In redeem mode the keypad builds a validation number, and Enter checks it
 * against CreditNotes before asking to confirm the stored amount. Both modes end each key press in
 * calcbal, which fills the PAYINFO the caller reads through GetResult after the dialog returns OK.
 * GetValidationNo and GetCreditNoteID expose what the dialog used or found.
 */
using System;
using System.Windows.Forms;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using Models;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System.Data;
using System.Text;

namespace POPs.Settle
{
    public partial class F_CALC_CREDIT_NOTE : POSForm
    {
        /// <summary>
        /// In refund mode hdateHno must be at least 12 characters, because Enter splits it with
        /// Substring(0, 8) and Substring(8, 4).
        /// </summary>
        public F_CALC_CREDIT_NOTE(string hdateHno, double _balance, bool _isRefund, bool _isMultiDelivery = false)
        {
            InitializeComponent();
            this.m_dorgbal = _balance;
            this.isRefund = _isRefund;
            this.validationNo = hdateHno;
            this.lblValidationNumber.Text = validationNo;
            // m_format is filled by reference and then used to format the balance label; calcbal
            // later parses that formatted text back.
            clsConfig.getformat("110", ref m_format);
            this.lblOrgbal.Text = this.m_dorgbal.ToString(m_format);
            // The received field starts at the full balance, so pressing Enter at once records a
            // note for the whole amount.
            txtRECV.setvalue(this.m_dorgbal);
            // The start and expiry labels are display defaults only; the inserted ExpiryDate comes
            // from the CF302 period instead.
            lblStartDate.Text = DateTime.Now.ToString();
            lblExpiryDate.Text = DateTime.Now.AddDays(30).ToString();
        }

        #region Member Variables
        /// <summary>
        /// Upper limit for the received amount, checked both on keypad entry and in
        /// txtRECV_TextChanged.
        /// </summary>
        private double m_dorgbal = 0D;
        private PAYINFO m_payinfo = new PAYINFO();  // 결제내역
        private PBRadioButton m_pbutton;   // button
        /// <summary>
        /// Set to 1 when the active text box is focused or clicked; keypad digits and Clear are
        /// applied only when it is 1.
        /// </summary>
        int cuidx = 0;
        string m_format = "";
        int m_ctlmaxidx = 9;
        int currentPage = 0;
        bool isMultiDelivery = false;
        /// <summary>
        /// Holds the typed received text in refund mode or the stored Amount in redeem mode;
        /// calcbal subtracts it from the balance.
        /// </summary>
        private string amount;
        private CardParser m_cp = new CardParser(CardKindEnum.Credit);
        /// <summary>
        /// ID column of the matched CreditNotes row; stays empty until a redeem lookup finds a
        /// Status '0' row.
        /// </summary>
        private string creditNoteID = "";

        #endregion

        #region FORM Events
        private F_BAS_MESSAGE fmsg = null;
        private bool isRefund;
        private string validationNo = "";
        private string receivedStr = string.Empty;
        /// <summary>
        /// Refund mode returns early and keeps the amount fields visible. Redeem mode hides them
        /// and shows only the validation number entry.
        /// </summary>
        private void F_CALC_CREDIT_NOTE_Load(object sender, EventArgs e)
        {
            this.chkSimpleReceipt.Visible = false;
            if (isRefund)
            {
                lbl_State.Visible = true;
                lblBalance.Show();
                txtValidationNo.Hide();
                return;
            }
            lblOrgbal.Hide();
            lbl_State.Visible = false;
            lblBalance.Hide();
            lblReceived.Hide();
            // The raw balance is written into txtRECV before it is hidden, so the field still
            // holds a value.
            txtRECV.Text = this.m_dorgbal.ToString();
            txtRECV.Hide();
            txtValidationNo.Show();
            lblStartDate.Hide();
            btnStartDate.Hide();
            lblExpiryDate.Hide();
            btnExpiryDate.Hide();
        }

        private bool isFirstLetterMatch = false;
        /// <summary>
        /// Holds whatever the last calcbal call stored, so it reflects the final key press.
        /// </summary>
        public Models.PAYINFO GetResult()
        {
            return m_payinfo;
        }
        public string GetValidationNo()
        {
            return validationNo;
        }
        public string GetCreditNoteID()
        {
            return creditNoteID;
        }
        #endregion FORM Events

        #region Event Handlers
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            // With isMultiDelivery set, every key except Enter is ignored.
            if (isMultiDelivery && e.KeyPadValue != KeyPadValue.Enter)
                return;

            isFirstLetterMatch = false;

            if (isRefund)
            {
                if (txtRECV.Focused)
                {
                    cuidx = 1;
                }
                switch (e.KeyPadValue)
                {
                    //------------------------
                    // CLEAR
                    //------------------------
                    case KeyPadValue.Clear:

                        if (cuidx == 1)
                        {
                            txtRECV.Text = string.Empty;
                            txtRECV.Focus();
                        }
                        break;
                    //------------------------
                    // Enter
                    //------------------------
                    case KeyPadValue.Enter:
                        if (txtRECV.Text.Trim() != "")
                        {
                            // Number of days added to the database server's current date to set
                            // the new note's ExpiryDate.
                            var validPeriod = clsUtil.str2int32(clsConfig.codevals("CF302", 1));

                            amount = txtRECV.Text;
                            // Single quotes are doubled so the amount stays inside its SQL string
                            // literal.
                            string recvText = txtRECV.Text.Replace("'", "''");

                            StringBuilder sbQry = new StringBuilder();
                            sbQry.AppendLine("INSERT INTO CreditNotes");
                            sbQry.AppendLine("(HDATE, HNO, ValidationNo, Amount, Status, ExpiryDate, Active, EmployeeCode, REG_DATE)");
                            sbQry.AppendLine("VALUES");
                            // HDATE and HNO are the first 8 and the next 4 characters, inserted
                            // unquoted. For example, "1234567890123" gives 12345678 and 9012.
                            // Status '0' and Active '1' are the values the redeem path later
                            // requires.
                            sbQry.AppendLine($"({validationNo.Substring(0, 8)}, {validationNo.Substring(8, 4)}, '{validationNo}', '{recvText}', '0', DATEADD(DAY,{(int)validPeriod  },GETDATE()), '1', '{clsUtil.getempno()}', GETDATE())");

                            // Only a return of 0 closes the dialog with OK; any other result
                            // leaves it open for another try.
                            var isSuccess = clsDBProcess.DBExec(sbQry.ToString(), true, false);

                            if (isSuccess == 0)
                            {
                                this.DialogResult = DialogResult.OK;
                            }
                        }
                        break;
                    //------------------------
                    // 일반숫자
                    //------------------------
                    default:
                        // Each digit is appended and the result is checked against the balance.
                        // For example, with a balance of 50, typing 5 then 9 gives 59, so the
                        // field is cleared.
                        if (cuidx == 1)
                        {
                            txtRECV.Text = txtRECV.Text + e.KeyPadStringValue;
                            if (clsUtil.str2float(txtRECV.Text == "" ? "0" : txtRECV.Text, false) > this.m_dorgbal)
                            {
                                txtRECV.Text = "";
                            }
                        }
                        break;
                }
                // calcbal runs after every refund key, Enter included, so PAYINFO matches the
                // amount that was inserted.
                this.calcbal();
                return;
            }

            if (txtValidationNo.Focused)
            {
                cuidx = 1;
            }
            switch (e.KeyPadValue)
            {
                //------------------------
                // CLEAR
                //------------------------
                case KeyPadValue.Clear:
                    if (cuidx == 1)
                    {
                        txtValidationNo.Text = string.Empty;
                        txtValidationNo.Focus();
                    }
                    break;
                //------------------------
                // Enter
                //------------------------
                case KeyPadValue.Enter:
                    if (txtValidationNo.Text.Trim() != "")
                    {
                        // The checks run in a fixed order: already used (Status '1'), inactive
                        // (Active '0'), expired, then redeemable (Status '0'). The first match
                        // shows its message, and break stops the remaining checks.
                        validationNo = txtValidationNo.Text;
                        string safeNo = validationNo.Replace("'", "''");

                        var isUsed = clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM CreditNotes WHERE ValidationNo = '{safeNo}' AND Status = '1'", true));

                        if (isUsed > 0)
                        {
                            PME_Common.ShowMessageDialog(7209); //Usage expired
                            break;
                        }

                        var isDeleted = clsUtil.str2int32(clsDBProcess.DBSelect("SELECT COUNT(*) FROM CreditNotes WHERE ValidationNo = '" + safeNo + "' AND Active = '0'", true));

                        if (isDeleted > 0)
                        {
                            PME_Common.ShowMessageDialog(7372);
                            break;
                        }

                        // Expiry is compared against the local clock, truncated to the minute.
                        var isExpired = clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM CreditNotes WHERE ValidationNo = '{safeNo}' AND ExpiryDate < CONVERT(DATETIME,'{DateTime.Now.ToString("yyyy-MM-dd HH:mm")}')", true));

                        if (isExpired > 0)
                        {
                            PME_Common.ShowMessageDialog(7366); //Expiry date expired
                            break;
                        }

                        var DataExists = clsUtil.str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM CreditNotes WHERE ValidationNo = '{safeNo}' AND Status = '0'", true));

                        if (DataExists > 0)
                        {
                            DataTable tDT = new DataTable();
                            StringBuilder amountQry = new StringBuilder();
                            amountQry.AppendLine("SELECT ID, Amount FROM CreditNotes");
                            amountQry.AppendLine($"WHERE ValidationNo = '{safeNo}'");

                            // This query does not filter on Status, so if several rows share the
                            // number, the first returned row supplies the ID and amount.
                            clsDBProcess.DBSelect(amountQry.ToString(), tDT, true, true);

                            amount = tDT.Rows[0][1].ToString();

                            creditNoteID = tDT.Rows[0][0].ToString();

                            // Only an OK result from the confirmation closes this dialog with OK;
                            // any other answer leaves it open.
                            using (F_BAS_MESSAGE fmsg = new F_BAS_MESSAGE(clsConfig.getmsg("7206"), string.Format(clsConfig.getmsg("7212"), amount), MsgBtn.YesNo))
                            {
                                if (fmsg.ShowDialog() == DialogResult.OK)
                                {
                                    this.DialogResult = DialogResult.OK;
                                }
                            }
                        }
                        else
                        {
                            PME_Common.ShowMessageDialog(7210);
                        }
                    }
                    break;
                //------------------------
                // 일반숫자
                //------------------------
                default:
                    if (cuidx == 1)
                    {
                        txtValidationNo.Text = txtValidationNo.Text + e.KeyPadStringValue;
                    }
                    break;
            }

            this.calcbal();
        }

        /// <summary>
        /// The remaining balance is the parsed balance label minus amount. For example, 100 minus
        /// 30 stores dafterbal 70, dorgbal 100 and dpayed 30.
        /// </summary>
        private void calcbal()  // 잔액계산
        {
            double rorgbal = clsUtil.str2float(this.lblOrgbal.Text, false);
            double rpayamt = clsUtil.str2float(this.amount == "" ? "0" : this.amount, false);
            double rchangeamt = 0.0D;
            double rafterbal = 0.0D;

            //현재 잔액
            rafterbal = rorgbal - rpayamt;

            // In redeem mode an overpayment is clamped, so 100 minus 120 stores dafterbal 0. In
            // refund mode a message is shown, txtRECV is reset to "0" and PAYINFO is left
            // unchanged.
            if (rafterbal < 0)
            {
                if (isRefund)
                {
                    fmsg = new F_BAS_MESSAGE("", clsConfig.getmsg("1622"));
                    fmsg.ShowDialog();
                    txtRECV.Text = "0";
                    return;
                }

                rchangeamt = Math.Abs(rafterbal);
                rafterbal = 0;
            }
            else
            {
                rchangeamt = 0;
            }

            m_payinfo.dafterbal = rafterbal;
            m_payinfo.dorgbal = rorgbal;//actual bill amount
            m_payinfo.dpayed = rpayamt;
        }
        #endregion Control Event Handlers

        /// <summary>
        /// Clicking the received field sends later keypad digits to it, even when it does not have
        /// focus.
        /// </summary>
        private void txtRECV_MouseClick(object sender, MouseEventArgs e)
        {
            string Name = ((POSTextBox)sender).Name;
            if (Name == "txtRECV")
            {
                cuidx = 1;
            }
        }

        private void txtRECV_TextChanged(object sender, EventArgs e)
        {
            double result;
            // Text that does not parse, including empty text, is replaced with "0.000". That
            // assignment fires this handler again on the replacement text.
            if (!double.TryParse(txtRECV.Text.Trim(), out result)) txtRECV.Text = "0.000";
            double dorgbal = lblOrgbal.Text == "" ? 0d : Convert.ToDouble(lblOrgbal.Text.Trim());
            result = txtRECV.Text == "" ? 0d : Convert.ToDouble(txtRECV.Text.Trim());
            // Amounts above the balance label are reset to "0", matching the keypad cap.
            if (result > dorgbal)
            {
                txtRECV.Text = "0";
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK();
        }

        /// <summary>
        /// Every change is cleared straight away, so the field never keeps typed text.
        /// </summary>
        private void txtCardTrash_TextChanged(object sender, EventArgs e)
        {
            txtCardTrash.Text = string.Empty;
        }
        private void LblStartDate_Click(object sender, EventArgs e)
        {
            string tmpDate = ReturnDate(lblStartDate.Text);
            if (!string.IsNullOrEmpty(tmpDate))
            {
                lblStartDate.Text = tmpDate;
            }
        }

        private void LblExpiryDate_Click(object sender, EventArgs e)
        {
            string tmpDate = ReturnDate(lblExpiryDate.Text);
            if (!string.IsNullOrEmpty(tmpDate))
            {
                lblExpiryDate.Text = tmpDate;
            }
        }

        /// <summary>
        /// Shows a date picker, then a time picker. Cancelling the date returns an empty string, so
        /// the caller keeps its label. Cancelling the time returns the chosen date re-normalized
        /// through str2datetime.
        /// </summary>
        private string ReturnDate(string CurrDate)
        {
            string ts_DateTime = "";
            using (F_SEL_DATE f_date = new F_SEL_DATE(clsUtil.str2datetime(CurrDate)))
            {
                if (f_date.ShowDialog() == DialogResult.OK)
                {
                    ts_DateTime = f_date.Result;
                    using (F_SEL_TIME f_time = new F_SEL_TIME(clsUtil.str2datetime(ts_DateTime)))
                    {
                        if (f_time.ShowDialog() == DialogResult.OK)
                        {
                            ts_DateTime = clsUtil.str2datetime(f_time.g_dt.ToString()).ToString();
                        }
                        else
                        {
                            ts_DateTime = clsUtil.str2datetime(ts_DateTime).ToString();
                        }
                    }
                }
            }
            return ts_DateTime;
        }
    }
}
