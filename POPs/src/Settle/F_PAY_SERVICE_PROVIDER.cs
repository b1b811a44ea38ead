/*
 * A settlement screen for one service provider. The operator picks a provider and a date range,
 * which loads the provider's rates and its tender totals for that range into read-only boxes. The
 * operator then picks a cash, check or bank transfer method, enters an amount no larger than the
 * absolute balance, and completes. Completing inserts one SPROVIDER_AC row, prints a receipt from
 * the values on screen, clears the entry fields and reloads the totals. The sprovider and payName
 * fields carry the selection between the click handlers. Complete is enabled only once a provider
 * is loaded and exactly one method button is checked.
 */
using ZENMETOR.Util;
using Models;
using Models.OPERTATING.Settings;
using POPs.UTIL;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Models.Enum;
using POP.ETC;
using System.Data.SqlClient;
using PrintXP.POSPrinter;
using DorteRel.Helper;
using DorteRel.Repositories;

namespace POPs.Settle
{
    /// <summary>
    /// F_PAY_SERVICE_PROVIDER, pay service provider
    /// </summary>
    public partial class F_PAY_SERVICE_PROVIDER : POSForm
    {
        /// <summary>
        /// The provider chosen in F_SELECT_PROVIDER. It stays null until the first valid pick, and
        /// GetServiceBalance and btnPay_CheckedChanged both test it for null before using it.
        /// </summary>
        ServiceProvider sprovider;
        /// <summary>
        /// Set only in btnPayType_MouseClick. It is not cleared when the buttons are unchecked, so
        /// btnComplete_MouseClick also checks which button is actually checked before trusting it.
        /// </summary>
        PayType.PayTypeName payName;
        #region Initialize
        /// <summary>
        /// F_PAY_SERVICE_PROVIDER
        /// </summary>
        public F_PAY_SERVICE_PROVIDER()
            : base(true)
        {
            InitializeComponent();
        }

        /// <summary>
        /// F_PAY_SERVICE_PROVIDER_Load
        /// </summary>
        private void F_PAY_SERVICE_PROVIDER_Load(object sender, EventArgs e)
        {
            //Set Today Date Time
            InitNowDate();
            // The dates are set first so that the date labels hold a parseable value before
            // anything else reads them.
            InitData();
        }

        /// <summary>
        /// Both labels start as today's short date, so the first query covers a single day until a
        /// calendar button changes the range.
        /// </summary>
        protected void InitNowDate()
        {
            lbFrom.Text = DateTime.Now.Date.ToShortDateString();
            lbTo.Text = DateTime.Now.ToShortDateString();
        }

        #endregion


        #region Tool-bar Event / btnCancel_Click

        /// <summary>
        /// btnCancel_Click
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and the caller sees Cancel.
            DialogResult = DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// The provider box is read-only and acts as a button: clicking it opens the picker, and a
        /// confirmed pick loads that provider's rates and balance.
        /// </summary>
        private void txtServiceProvider_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SELECT_PROVIDER frm = new F_SELECT_PROVIDER())
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // A pick with a blank SPCode is ignored, so the previously loaded provider and
                    // totals stay on screen.
                    if (string.IsNullOrWhiteSpace(frm.GetServiceProvider().SPCode))
                        return;

                    sprovider = frm.GetServiceProvider();
                    GetServiceProviderInfo();
                }
            }
        }

        /// <summary>
        /// Fills the "Service Provider Information" tab from sprovider and then loads the tender
        /// totals. sprovider must already be non-null when this runs.
        /// </summary>
        private void GetServiceProviderInfo()
        {
            AmountTypeEnum amountType = sprovider.AmountType; 
            txtServiceProvider.Text = sprovider.Name;
            // A percentage rate is stored as a fraction and shown times 100 with three decimals,
            // so 0.025 shows as "2.500". A fixed amount is shown as it is, in the price format.
            txtPercent.Text         = amountType == AmountTypeEnum.Percentage ? (sprovider.Percent * 100).ToString("f3") : (sprovider.Percent).ToString(PME_Common.PriceFormat);
            // The caption changes between the amount and percentage message texts. Any other enum
            // value leaves the previous caption in place.
            switch (amountType)
            {
                case AmountTypeEnum.Amount:
                    lblAmountType.Text = clsConfig.getmsg(7145);
                    break;
                case AmountTypeEnum.Percentage:
                    lblAmountType.Text = clsConfig.getmsg(6670);
                    break;
            }
            // The per-method rates are always treated as fractions, so a CreditPercent of 0.03
            // shows as "3.000".
            txtCreditPercent.Text   = (sprovider.CreditPercent * 100).ToString("f3");
            txtDebitPercent.Text    = (sprovider.DebitPercent * 100).ToString("f3");
            txtCashPercent.Text     = (sprovider.CashPercent * 100).ToString("f3");
            txtChargeCollector.Text = Util.GetDelChargeCollector(sprovider.chargeCollector);
            txtDelCharge.Text       = sprovider.DelCharge.ToString(PME_Common.PriceFormat);

            // Loading the totals here lets a new provider choice take effect at once, without the
            // date range being touched.
            GetServiceBalance();
        }

        /// <summary>
        /// Refreshes the "Payment Information" tab for the current provider and date range. It does
        /// nothing when no provider is chosen or when the repository returns null, and in both
        /// cases the boxes keep their earlier values.
        /// </summary>
        private void GetServiceBalance()
        {
            if (sprovider != null)
            {
                // The date label texts go to the repository exactly as displayed, in the current
                // culture's short date format.
                ServiceProviderData servicedata = ServiceProviderRepository.GetServiceProviderTenderData(lbFrom.Text, lbTo.Text, sprovider.SPCode);
                if (servicedata != null)
                {
                    txtOrdersCount.Text         = servicedata.OrdersCount.ToString();
                    txtOrdersAmt.Text           = servicedata.TotalAmount.ToString(PME_Common.PriceFormat);
                    txtLocalPay.Text            = servicedata.LocalPay.ToString(PME_Common.PriceFormat);
                    txtCreditPay.Text           = servicedata.CreditPay.ToString(PME_Common.PriceFormat);
                    txtDebitPay.Text            = servicedata.DebitPay.ToString(PME_Common.PriceFormat);
                    txtSPCashPay.Text           = servicedata.SPCashPay.ToString(PME_Common.PriceFormat);
                    txtPaidByServiceProvider.Text = servicedata.TotalOrdersPaidByServiceProvider.ToString(PME_Common.PriceFormat);
                    txtTotalDelCharge.Text      = servicedata.DelCharge.ToString(PME_Common.PriceFormat);
                    txtProviderCharge.Text      = servicedata.ProviderCharge.ToString(PME_Common.PriceFormat);
                    txtLocalPayCharge.Text      = servicedata.LocalPayCharge.ToString(PME_Common.PriceFormat);
                    txtCreditPayCharge.Text     = servicedata.CreditPayCharge.ToString(PME_Common.PriceFormat);
                    txtDebitPayCharge.Text      = servicedata.DebitPayCharge.ToString(PME_Common.PriceFormat);
                    txtTotalCharge.Text         = servicedata.TotalCharge.ToString(PME_Common.PriceFormat);
                    txtSattlement.Text          = servicedata.Sattlement.ToString(PME_Common.PriceFormat);
                    txtBalance.Text             = servicedata.Balance.ToString(PME_Common.PriceFormat);
                    // A zero balance means nothing is owed in either direction. The method buttons
                    // and entry fields are therefore disabled, while any other balance, positive
                    // or negative, enables them.
                    if (servicedata.Balance == 0)
                    {
                        TogglePayment(false);
                    }
                    else
                    {
                        TogglePayment(true);
                    }
                }
            }
        }

        /// <summary>
        /// Handles both calendar buttons and tells them apart by control name.
        /// </summary>
        private void btnCalendar_MouseClick(object sender, MouseEventArgs e)
        {
            var button = sender as PBBImgButton;
            POSLabel label = null;
            if (button != null)
            {
                // A sender with any other name leaves label null, so no dialog opens, but the
                // totals are still reloaded below.
                switch (button.Name)
                {
                    case "btnFrom":
                        label = lbFrom;
                        break;
                    case "btnTo":
                        label = lbTo;
                        break;
                }

                if (label != null)
                {
                    // The picker opens on the date currently shown in the chosen label.
                    using (var frm = new F_SEL_DATE(label.Text.str2datetime()))
                    {
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            label.Text = Convert.ToDateTime(frm.Result).ToString("d");
                            // Keeps the range ordered. If From is moved past To, To is set equal
                            // to From, so choosing From 10 March with To 5 March gives a 10 March
                            // to 10 March range.
                            if (DateTime.Compare(DateTime.Parse(lbFrom.Text), DateTime.Parse(lbTo.Text)) > 0)
                            {
                                lbTo.Text = lbFrom.Text;
                            }
                        }
                    }
                }
                // The reload runs even when the dialog was cancelled, so clicking a calendar
                // button always re-queries the totals.
                GetServiceBalance();
            }
        }

        /// <summary>
        /// The check or transfer date box is read-only and is filled only through the date picker,
        /// stored as a short date string.
        /// </summary>
        private void txtCheckDate_MouseClick(object sender, MouseEventArgs e)
        {
            using (var frm = new F_SEL_DATE(txtCheckDate.Text.str2datetime()))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    txtCheckDate.Text = frm.Result.str2datetime().ToString("d");
                }
            }
        }

        /// <summary>
        /// Switches the payment method. It shows the bank details panel for check and transfer and
        /// sets payName for the save and the receipt.
        /// </summary>
        private void btnPayType_MouseClick(object sender, MouseEventArgs e)
        {
            var button = sender as PBIconCheckedButton;
            if (button != null)
            {
                // The panel is hidden first so that choosing cash after check or transfer leaves
                // it hidden.
                pnlBankInfo.Visible = false;
                switch (button.Name)
                {
                    case "btnCash":
                        // Each case unchecks the other two buttons, so choosing one method clears
                        // any earlier choice.
                        btnCheck.Checked = btnTransfer.Checked = false;
                        payName = PayType.PayTypeName.CASH;
                        break;
                    case "btnCheck":
                        pnlBankInfo.Visible = true;

                        // The same two boxes serve both methods. Only their captions change: check
                        // number and check date here, and the transfer captions in the next case.
                        lblCheckAcctNo.Text = clsConfig.getmsg("1550");
                        lblCheckTranDate.Text = clsConfig.getmsg("6683");
                        btnCash.Checked = btnTransfer.Checked = false;
                        payName = PayType.PayTypeName.CHECK;
                        break;
                    case "btnTransfer":
                        pnlBankInfo.Visible = true;

                        lblCheckAcctNo.Text = clsConfig.getmsg("6686");
                        lblCheckTranDate.Text = clsConfig.getmsg("6687");
                        btnCash.Checked = btnCheck.Checked = false;
                        payName = PayType.PayTypeName.BANKTRANSFER;
                        break;
                }
            }
        }

        /// <summary>
        /// Saves the payment and then prints it. Any exception from the query or the SQL batch
        /// shows the save-failed dialog and is logged. In that case the form is not cleared, so the
        /// operator can retry.
        /// </summary>
        private void btnComplete_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // SingleOrDefault returns null when no button is checked. It throws if more than
                // one is checked, and that exception lands in the outer catch.
                PBIconCheckedButton selectedbutton = pnlPayButtons.Controls.OfType<PBIconCheckedButton>().Where(m => m.Checked).SingleOrDefault();
                if (selectedbutton != null)
                {
                    // Only the three methods on this form are saved. A payName outside them makes
                    // Complete do nothing.
                    if (payName == PayType.PayTypeName.CASH || payName == PayType.PayTypeName.CHECK || payName == PayType.PayTypeName.BANKTRANSFER)
                    {
                        string receivedBy = txtReceivedBy.Text;

                        string bankName = string.Empty;
                        string bankAccount = string.Empty;
                        string recipientName = string.Empty;
                        string checkNoAccount = string.Empty;
                        string tranDate = string.Empty;

                        // Bank fields are read only for check and transfer. For cash they stay
                        // empty and are later stored as NULL through ToDbValue.
                        if (payName == PayType.PayTypeName.BANKTRANSFER || payName == PayType.PayTypeName.CHECK)
                        {
                            bankName = txtBankName.Text.Trim();
                            bankAccount = txtBankAccount.Text.Trim();
                            recipientName = txtReciverName.Text.Trim();
                            checkNoAccount = txtCheckNoAcct.Text.Trim();
                            tranDate = txtCheckDate.Text.str2datetime().ToSQLDateTime();
                        }

                        string payCode = PayType.GetPayTypeCode(payName);

                        string closeTime = Util.GetOpenningTime();

                        StringBuilder sb = new StringBuilder();

                        // The range is saved as compact yyyyMMdd strings, so 3/5/2024 becomes
                        // "20240305".
                        string rangeFrom = lbFrom.Text.str2datetime().ToString("yyyyMMdd");
                        string rangeTo = lbTo.Text.str2datetime().ToString("yyyyMMdd");

                        double payValue = txtPayAmt.Text.str2float(false);

                        // The entered amount is always positive. It is stored negative when the
                        // balance is negative, so a balance of -150.00 with 100.00 paid saves
                        // -100.00.
                        if(txtBalance.Text.str2float(false) < 0)
                        {
                            payValue *= -1;
                        }

                        sb.AppendLine("DECLARE @HDNO CHAR(12)");
                        sb.AppendLine("DECLARE @HDATE CHAR(8)");
                        sb.AppendLine("DECLARE @HNO CHAR(4)");
                        sb.AppendLine("");
                        // F_HDATEHNO returns a 12-character key for the close time. Its first 8
                        // characters become HDATE and the next 4 become HNO, and SNO then numbers
                        // rows within that pair.
                        sb.AppendLine("SET @HDNO = (SELECT DBO.F_HDATEHNO('SPROVIDER_AC', @closetime))");
                        sb.AppendLine("SET @HDATE = SUBSTRING(@HDNO,1,8)");
                        sb.AppendLine("SET @HNO = SUBSTRING(@HDNO,9,4)");
                        sb.AppendLine("DECLARE @SNO INT");
                        // The next SNO is read from SPROVIDER_AC, the table the row goes into,
                        // for the same HDATE and HNO.
                        sb.AppendLine("SELECT @SNO = (ISNULL(MAX(SNO), 0) + 1)");
                        sb.AppendLine("FROM SPROVIDER_AC");
                        sb.AppendLine("WHERE HDATE = @HDATE");
                        sb.AppendLine("AND HNO = @HNO");
                        sb.AppendLine("");
                        sb.AppendLine("INSERT INTO SPROVIDER_AC(HDATE,HNO,SNO,RangeFrom,RangeTo,SPROVIDER_CODE,POS_ID,CASHBOX,");
                        sb.AppendLine("PAY_TYPE,APPAMT,ReceivedBy,BankName,");
                        sb.AppendLine("BankNo,RecipientName,TranNo,TranDate,REG_EMPCODE,REG_DATE)");
                        // The date range, provider code, POS id and cash box code are written
                        // straight into the SQL text, while the free-text fields further down are
                        // sent as parameters.
                        sb.AppendLine("VALUES " + string.Format("(@HDATE,@HNO,@SNO,'{0}','{1}','{2}','{3}'," + "{4},", rangeFrom, rangeTo, sprovider.SPCode, clsUtil.getposid(), Util.GetValueOrNULL(clsConfig.getcashboxcode(), false)));
                        sb.AppendLine(string.Format("'{0}','{1}',@ReceivedBy,@BankName,", payCode, payValue));
                        sb.AppendLine("@BankNo,@RecipientName,@TranNo," +
                                      Util.GetValueOrNULL(tranDate, false) + "," +
                                      "'" + clsUtil.getempno() + "',GETDATE())");

                        SqlCommand cmd = new SqlCommand();
                        // These parameters fill the @ names in the batch. Each free-text value is
                        // either its text or DBNull.
                        cmd.Parameters.AddWithValue("@closetime", SqlDbType.VarChar).Value = closeTime;
                        cmd.Parameters.AddWithValue("@ReceivedBy", ToDbValue(receivedBy));
                        cmd.Parameters.AddWithValue("@BankName", ToDbValue(bankName));
                        cmd.Parameters.AddWithValue("@BankNo", ToDbValue(bankAccount));
                        cmd.Parameters.AddWithValue("@RecipientName", ToDbValue(recipientName));
                        cmd.Parameters.AddWithValue("@TranNo", ToDbValue(checkNoAccount));
                        cmd.CommandText = sb.ToString();
                        clsDBProcess.DBExec(cmd);

                        // The receipt is printed from what the screen shows after the save, so it
                        // has to run before InitData clears the entry fields and GetServiceBalance
                        // reloads the totals. A failed print is only logged: the payment is
                        // already saved, so the form is still cleared and reloaded.
                        try
                        {
                            DirectPrint();
                        }
                        catch (Exception printEx)
                        {
                            clsUtil.L4NLogger.AppendLog("Error Printing Service Provider Payment", Log4NetLogger.LogType.Error, printEx);
                        }
                        
                        // The success dialog comes after the print attempt, so it appears whether
                        // or not printing worked.
                        PME_Common.ShowSaveSucessfulDialog();

                        // Clearing and then reloading leaves the totals reflecting the new
                        // settlement. The reload may also disable the payment controls if the
                        // balance is now zero.
                        InitData();
                        GetServiceBalance();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the generic failure dialog is shown. The exception detail goes to the log.
                PME_Common.ShowSaveFailedDialog();
                clsUtil.L4NLogger.AppendLog("Error Paying for Service Provider", Log4NetLogger.LogType.Error, ex);
            }


        }

        /// <summary>
        /// Maps null or empty text to DBNull.Value, so a blank field is stored as NULL rather than
        /// an empty string.
        /// </summary>
        private static object ToDbValue(string value)
        {
            return string.IsNullOrEmpty(value) ? (object)DBNull.Value : value;
        }

        /// <summary>
        /// Shared by all three method buttons. Complete is enabled only when exactly one of them is
        /// checked and a provider is loaded; every other state disables it.
        /// </summary>
        private void btnPay_CheckedChanged(object sender, EventArgs e)
        {
            PBIconCheckedButton selectedbutton = pnlPayButtons.Controls.OfType<PBIconCheckedButton>().Where(m => m.Checked).SingleOrDefault();
            if (selectedbutton != null)
            {
                if (sprovider != null)
                {
                    btnComplete.Enabled = true;
                    return;
                }

            }
            btnComplete.Enabled = false;
        }

        /// <summary>
        /// Resets only the entry side: the text fields, the amount (set to "0") and the method
        /// buttons. The provider, the date range and the loaded totals are kept.
        /// </summary>
        private void InitData()
        {
            txtCheckDate.Text = txtBankAccount.Text = txtBankName.Text = txtCheckNoAcct.Text = txtNotes.Text =  txtReceivedBy.Text = txtReciverName.Text = string.Empty;
            txtPayAmt.Text = "0";

            btnCash.Checked = btnCheck.Checked = btnTransfer.Checked = false;

        }

        /// <summary>
        /// Enables or disables the method buttons and every entry field together. btnComplete is
        /// not included, because btnPay_CheckedChanged controls it.
        /// </summary>
        private void TogglePayment(bool Enabled = false)
        {
            btnCheck.Enabled = btnTransfer.Enabled = btnCash.Enabled = txtPayAmt.Enabled = txtNotes.Enabled = txtCheckDate.Enabled = txtCheckNoAcct.Enabled 
                = txtReciverName.Enabled = txtBankAccount.Enabled = txtBankName.Enabled = txtReceivedBy.Enabled = Enabled;
        }

        /// <summary>
        /// Builds the receipt rows from the current screen values and sends them to the printer on
        /// port "R00". It must run before InitData clears the fields it reads.
        /// </summary>
        private void DirectPrint()
        {
            List<string[]> list = new List<string[]>();
            DorteRel.Helper.ReceiptBuilder<DocumentPrinter> builder = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(list);
            builder.AddHeader();
            builder.AddEmptyLine();
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1141") + ": " + lbFrom.Text, clsConfig.getprintmsg("1142") + ": " + lbTo.Text, 1);
            builder.AddEmptyLine();
            builder.AddRichString(clsConfig.getprintmsg("6099") + ": " + sprovider.Name, 1, 1, DorteRel.Helper.Alignment.Left);


            builder.AddLine();

            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6058"), txtOrdersAmt.Text, 1);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6675"), txtOrdersCount.Text, 1);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6672"), txtLocalPay.Text, 1);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6673"), txtCreditPay.Text, 1);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6852"), txtDebitPay.Text, 1);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6852"), txtSPCashPay.Text, 1);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1517"), txtTotalDelCharge.Text, 1);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6680"), txtProviderCharge.Text, 1);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6676"), txtLocalPayCharge.Text, 1);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6677"), txtCreditPayCharge.Text, 1);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6853"), txtDebitPayCharge.Text, 1);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6678"), txtBalance.Text, 1);



            builder.AddLine();

            string bankName = string.Empty;
            string bankAccount = string.Empty;
            string recipientName = string.Empty;
            string cheKNoAccount = string.Empty;
            string tranDate = string.Empty;

            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6690"), txtReceivedBy.Text,1);

            // Bank lines are printed only for check and transfer, in the same order as the entry
            // panel.
            if (payName == PayType.PayTypeName.BANKTRANSFER || payName == PayType.PayTypeName.CHECK)
            {
                bankName = txtBankName.Text.Trim();
                bankAccount = txtBankAccount.Text.Trim();
                recipientName = txtReciverName.Text.Trim();
                cheKNoAccount = txtCheckNoAcct.Text.Trim();
                tranDate = txtCheckDate.Text.str2datetime().ToString();

                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6681"), bankName, 1);
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6682"), bankAccount, 1);
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6685"), recipientName, 1);
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1550"), cheKNoAccount, 1);
                builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6683"), tranDate, 1);
            }

            // The remarks header and text are printed only when remarks were entered.
            if (!string.IsNullOrEmpty(txtNotes.Text))
            {
                builder.AddRichString(clsConfig.getprintmsg("6688") + ":", 1, 1);
                builder.AddRichString(txtNotes.Text, 1, 1);
            }

            builder.AddLine();

            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1538"), txtPayAmt.Text,1);
            // The balance printed after payment moves toward zero by the amount paid. A balance of
            // -150.00 with 100.00 paid prints -50.00, and a balance of 150.00 prints 50.00.
            var bal = txtBalance.Text.str2float(false) < 0 ? txtBalance.Text.str2float(false) + txtPayAmt.Text.str2float(false) : txtBalance.Text.str2float(false) - txtPayAmt.Text.str2float(false);
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("5275"), bal.ToString(PME_Common.PriceFormat), 1);

            builder.AddLine();

            // The method line turns payName into its pay type code and then into display text.
            builder.AddDoubleAlignmentRichString(clsConfig.getprintmsg("1454"), Util.PayTypeToStringType(PayType.GetPayTypeCode(payName)),1);
            builder.AddLine();

            builder.AddRichString(DateTime.Now.ToString(), 1, 1);

            // Printing happens only when the driver check passes for the "R00" port and the print
            // mode is not FormTemplate. Otherwise the rows are built but nothing is printed.
            if(DocumentPrinter.CheckPrintDriver(clsConfig.GetPORT("R00")) && DorteRel.Helper.Util.GetPrintMode() != PrintModeEnum.FormTemplate)
            {
                using (DocumentPrinter posPrint = new DocumentPrinter(string.Format("{0}", clsConfig.GetPORT("R00")), PRINTHILL.clsPOSPrint.PRINTTYPE.ChineseNormalPrint, "R00"))
                {
                    posPrint.PrintData(list);
                    posPrint.Dispose();
                }
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.ON);
        }

        /// <summary>
        /// The amount box is read-only and is filled from the quantity dialog. It holds a
        /// non-negative amount, and btnComplete_MouseClick adds the sign.
        /// </summary>
        private void txtPayAmt_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_BAS_QTY frm = new F_BAS_QTY(clsConfig.getmsg(1538), BASQTY.ETC))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // An entry larger than the absolute balance shows message 7308 and is capped
                    // at that balance, so with a balance of -150.00 an entry of 200 becomes
                    // 150.00.
                    if (frm.Result.str2float(false) > Math.Abs(txtBalance.Text.str2float(false)))
                    {
                        PME_Common.ShowMessageDialog(7308);
                        txtPayAmt.Text = Math.Abs(txtBalance.Text.str2float(false)).ToString(PME_Common.PriceFormat);
                        return;
                    }
                    txtPayAmt.Text = frm.Result.str2float(false).ToString(PME_Common.PriceFormat);
                }
            }
        }
    }
}
