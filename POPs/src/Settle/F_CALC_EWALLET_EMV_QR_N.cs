/*
 * Collects an e-wallet payment for a given balance by showing a QR code and waiting for the wallet
 * to confirm it. The cashier's amount goes into txtRECV and is capped at the balance. On ENTER,
 * calcbal stores it in m_payinfo and ShowQR builds a processor for the chosen wallet, connects,
 * and fetches a QR image and reference. OnQRReceived shows the QR here and on the second display,
 * then WaitForPayment waits for confirmation and Tender closes the form with OK, so the caller can
 * read GetResult. The locker semaphore lets only one ShowQR run at a time, and a failed wait
 * starts ShowQR again with a new QR.
 */
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;
using Models;
using Models.Enum;
using Models.Ewallet;
using Models.Interface;
using POPs.UTIL;
using DorteRel.Helper;
using DorteRel.PayMethodProcessors;
using DorteRel.Repositories;
using PrintXP;
using PrintXP.POSPrinter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace POPs.Settle
{
    public partial class F_CALC_EWALLET_EMV_QR_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Result returned by GetResult; the constructor and calcbal fill the amounts, and
        /// OnQRReceived and WaitForPayment fill RefNumber.
        /// </summary>
        private PAYINFO m_payinfo;
        /// <summary>
        /// Processor for whichever wallet is selected, not only BenefitPay; each ShowQR replaces it
        /// and OnClosing disposes it.
        /// </summary>
        private EWalletBase benefitPayProcessor;
        /// <summary>
        /// Settings for the selected wallet, loaded in Load and cast to the matching concrete
        /// settings type in ShowQR.
        /// </summary>
        private IXmlDataModel benefitPaySettings;
        /// <summary>
        /// Currency preselected in cmbCurrency; Load overwrites it per wallet.
        /// </summary>
        private string DEFAULT_SELECTION_CURRENCY = "BHD";
        private string _checkNumber;
        private EWalletEnum _eWallet;
        /// <summary>
        /// Holds a count of one, so a second ENTER waits until the running ShowQR reaches its
        /// finally block.
        /// </summary>
        private SemaphoreSlim locker = new SemaphoreSlim(1, 1);

        /// <summary>
        /// The form stays hidden until Load passes its settings check, so a wallet without settings
        /// closes without ever appearing.
        /// </summary>
        public F_CALC_EWALLET_EMV_QR_N(EWalletEnum eWallet, string checkNumber, string phoneNumber, double _balance, bool _isRefund, bool _isMultiDelivery = false)
        {
            InitializeComponent();
            this.Visible = false;

            m_payinfo.dorgbal = _balance;
            m_payinfo.dpayed = _balance;
            m_payinfo.dafterbal = 0;
            // txtRECV is prefilled with the whole balance, so pressing ENTER without typing
            // charges the full amount.
            lblOrgbal.Text = _balance.ToString(DorteRel.Helper.Util.GetPriceFormat(true));
            txtRECV.Text = lblOrgbal.Text;
            _checkNumber = checkNumber;
            _eWallet = eWallet;
            // Keeps the phone number only if it has 8 characters and starts with 9 or 7, the same
            // rule ShowQR applies for ThawaniPay. For example, 91234567 is kept, while 81234567
            // and 9123456 leave the box empty.
            if (!string.IsNullOrWhiteSpace(phoneNumber) && phoneNumber.Length == 8)
            {
                if (phoneNumber.StartsWith("9") || phoneNumber.StartsWith("7"))
                {
                    txtPhoneNumber.Text = phoneNumber;
                }
            }
        }

        /// <summary>
        /// For each wallet this sets the currency, the title and the settings. If the MerchantID is
        /// missing, or the ApiKey for ThawaniPay, it shows message 7196 and closes. The phone field
        /// stays visible only for ThawaniPay.
        /// </summary>
        private void F_CALC_CARD2_N_Load(object sender, EventArgs e)
        {
            if (_eWallet == EWalletEnum.BenefitPay)
            {
                DEFAULT_SELECTION_CURRENCY = "BHD";
                label1.Text = clsConfig.getmsg("6881");
                benefitPaySettings = EWalletRepository.GetEwalletSettings<EWalletBenefitPaySettings>(EWalletEnum.BenefitPay);
                if (string.IsNullOrWhiteSpace((benefitPaySettings as EWalletBenefitPaySettings)?.MerchantID))
                {
                    PME_Common.ShowMessageDialog(7196);
                    this.Close();
                    return;
                }
                lblPhoneTitle.Visible = txtPhoneNumber.Visible = false;
            }
            else if (_eWallet == EWalletEnum.MaxWallet)
            {
                DEFAULT_SELECTION_CURRENCY = "BHD";
                label1.Text = clsConfig.getmsg("7121");
                benefitPaySettings = EWalletRepository.GetEwalletSettings<EWalletMaxWalletPaySettings>(EWalletEnum.MaxWallet);
                if (string.IsNullOrWhiteSpace((benefitPaySettings as EWalletMaxWalletPaySettings)?.MerchantID))
                {
                    PME_Common.ShowMessageDialog(7196);
                    this.Close();
                    return;
                }
                lblPhoneTitle.Visible = txtPhoneNumber.Visible = false;
            }
            else if (_eWallet == EWalletEnum.STCPay)
            {
				DEFAULT_SELECTION_CURRENCY = "SAR";
                label1.Text = clsConfig.getmsg("7141");
                benefitPaySettings = EWalletRepository.GetEwalletSettings<EWalletSTCPAYSettings>(EWalletEnum.STCPay);
                if (string.IsNullOrWhiteSpace((benefitPaySettings as EWalletSTCPAYSettings)?.MerchantID))
                {
                    PME_Common.ShowMessageDialog(7196);
                    this.Close();
                    return;
                }
                lblPhoneTitle.Visible = txtPhoneNumber.Visible = false;
            }
            else if (_eWallet == EWalletEnum.ThawaniPay)
            {
                DEFAULT_SELECTION_CURRENCY = "OMR";
                label1.Text = clsConfig.getmsg("8389");
                benefitPaySettings = EWalletRepository.GetEwalletSettings<EWalletThawaniPaySettings>(EWalletEnum.ThawaniPay);
                if (string.IsNullOrWhiteSpace((benefitPaySettings as EWalletThawaniPaySettings)?.ApiKey))
                {
                    PME_Common.ShowMessageDialog(7196);
                    this.Close();
                    return;
                }
            }
            txtRECV.Focus();
            // The currency list is filled only after the settings check passes, and setting Text
            // selects the default entry.
            cmbCurrency.Items.AddRange(DorteRel.Helper.Util.GetCurrency());
            cmbCurrency.Text = DEFAULT_SELECTION_CURRENCY;
            this.Visible = true;
        }

        public PAYINFO GetResult()
        {
            return m_payinfo;
        }

        /// <summary>
        /// Disposes the current processor and removes the QR from the second screen whenever the
        /// form closes, including after Tender.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            benefitPayProcessor?.Dispose();
            Program.mainForm.CloseSecondScreenForm(typeof(F_PAY_QR_FDUL));
            base.OnClosing(e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// CANCEL clears the amount, ENTER commits it and requests a QR, and any other key appends
        /// its string value.
        /// </summary>
        private void u_BAS_NUMLOCK_N1_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            switch ((int)e.KeyPadValue)
            {
                case (int)KeyPadValue.CANCEL:
                    {
                        txtRECV.Text = string.Empty;
                        txtRECV.Focus();
                        break;
                    }
                case (int)KeyPadValue.ENTER:
                    {
                        // Empty text counts as "0". calcbal stores the value in m_payinfo.dpayed,
                        // which ShowQR sends as the QR amount.
                        calcbal(clsUtil.str2float(txtRECV.Text == "" ? "0" : txtRECV.Text, false));
                        ShowQR();
                        break;
                    }
                default:
                    {
                        // Appending fires txtRECV_TextChanged_1, which caps the new text at the
                        // balance.
                        txtRECV.Text = txtRECV.Text + e.KeyPadStringValue;
                        lblMessage.Text = clsConfig.getmsg("1622");
                        break;
                    }
            }
        }

        /// <summary>
        /// Splits the balance into the amount paid and the amount left, never negative. With a
        /// balance of 5.000, paying 3.500 leaves 1.500, and paying 6.000 leaves 0.
        /// </summary>
        private void calcbal(double dpayed)
        {
            double dorgbal = 0;
            double dafterbal = 0;
            double dreturnbal = 0;

            // Reads the balance back from the label text, so it relies on str2float parsing the
            // price format the constructor wrote.
            dorgbal = clsUtil.str2float(lblOrgbal.Text, false);

            dafterbal = dorgbal - dpayed;

            if (dafterbal < 0)
            {
                dreturnbal = System.Math.Abs(dafterbal);
                dafterbal = 0;
            }
            else
            {
                dreturnbal = 0;
            }

            m_payinfo.dafterbal = dafterbal;
            m_payinfo.dorgbal = dorgbal;
            m_payinfo.dpayed = dpayed;
        }

        /// <summary>
        /// This is async void, so callers cannot await it; every exception is caught here and the
        /// finally block always unlocks the inputs and the semaphore.
        /// </summary>
        private async void ShowQR()
        {
            try
            {
                await locker.WaitAsync();
                // Disposes the processor from an earlier QR before a new one replaces it.
                if (benefitPayProcessor != null && !benefitPayProcessor.IsDisposed)
                {
                    benefitPayProcessor.Dispose();
                }

                PME_Common.ShowPleaseWait();
                // Locks the keypad and the amount so the amount cannot change while the request is
                // in flight.
                u_BAS_NUMLOCK_N1.Enabled = false;
                txtRECV.Enabled = false;

                
                if (_eWallet == EWalletEnum.BenefitPay)
                {
                    benefitPayProcessor = new DorteRel.PayMethodProcessors.BenefitPay(benefitPaySettings as EWalletBenefitPaySettings);
                }
                else if (_eWallet == EWalletEnum.MaxWallet)
                {
                    benefitPayProcessor = new DorteRel.PayMethodProcessors.MaxWallet(benefitPaySettings as EWalletMaxWalletPaySettings);
                }
                else if (_eWallet == EWalletEnum.STCPay)
                {
                    benefitPayProcessor = new DorteRel.PayMethodProcessors.STCWallet(benefitPaySettings as EWalletSTCPAYSettings);
                }
                else if (_eWallet == EWalletEnum.ThawaniPay)
                {
                    string phoneNumber = txtPhoneNumber.Text;
                    if (string.IsNullOrWhiteSpace(phoneNumber) || phoneNumber.Length != 8 || (!phoneNumber.StartsWith("9") && !phoneNumber.StartsWith("7")))
                    {
                        PME_Common.ShowMessageDialog(8391);
                        // This return still passes through finally, which re-enables the keypad
                        // and releases the semaphore.
                        return;
                    }

                    // For ThawaniPay the phone number becomes the reference sent with the QR
                    // request, and it stays in _checkNumber for later retries.
                    _checkNumber = phoneNumber;
                    benefitPayProcessor = new DorteRel.PayMethodProcessors.ThawaniPay(benefitPaySettings as EWalletThawaniPaySettings);
                }

                // Connects first, then asks for a QR for dpayed in the selected currency; the
                // reference it returns is the one WaitForPayment waits on.
                await benefitPayProcessor.ConnectAsync();
                QRResult result = await benefitPayProcessor.GetQRAndReferenceNumber(_checkNumber, m_payinfo.dpayed, cmbCurrency.Text);
                PME_Common.HidePleaseWait();

                OnQRReceived(result.QRImage, result.RefNumber);
            }
            catch (Exception ex)
            {
                // The success path hides the wait popup only after the QR arrives, so the error
                // path hides it here.
                PME_Common.HidePleaseWait();
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog(ex.Message);
            }
            finally
            {
                u_BAS_NUMLOCK_N1.Enabled = true;
                txtRECV.Enabled = true;
                locker.Release();
            }
        }

		private async void OnQRReceived(Bitmap qrImage, string refNumber)
        {
            // Captures the amount before the Thawani delay, so Tender charges the amount the QR
            // was issued for even if ENTER recalculates dpayed in the meantime.
            double chargedAmt = m_payinfo.dpayed;
            qrImageBox.BackgroundImage = qrImage;
            m_payinfo.RefNumber = refNumber;
            // The "QR: " prefix is stripped again when the slip is printed in
            // chkSimpleReceipt_Click.
            tbQrAmount.Text = "QR: " + txtRECV.Text + " " + cmbCurrency.Text;

            // The Print QR button appears only once a QR exists.
            chkSimpleReceipt.Visible = true;

            // Dual screen 
            Program.mainForm.CloseSecondScreenForm(typeof(F_PAY_QR_FDUL));
            // Closing and then reloading gives every new QR a fresh second-screen form.
            Program.mainForm.LoadSecondDisplay(typeof(F_PAY_QR_FDUL));

            if (PrinoVio.F_MAIN_N.fdual_QR != null)
            {
                PrinoVio.F_MAIN_N.fdual_QR.SetPaymentMethodName(clsConfig.getmsg("7121"));
                PrinoVio.F_MAIN_N.fdual_QR.SetQR(qrImage);
                PrinoVio.F_MAIN_N.fdual_QR.SetAmount(txtRECV.Text + " " + cmbCurrency.Text);
                PrinoVio.F_MAIN_N.fdual_QR.SetRefNumber(refNumber);
            }

            if (_eWallet == EWalletEnum.ThawaniPay)
            {
				Application.DoEvents();
                // Give the customer 10 sec to complete payment before checking for it
				await System.Threading.Tasks.Task.Delay(10000);
            }
            WaitForPayment(refNumber, chargedAmt);
        }

        /// <summary>
        /// A non-null reference means the customer paid, which leads to Tender; null only hides the
        /// wait popup. On an exception it logs the error, shows it, and calls ShowQR again for a
        /// new QR. The finally block always clears the second screen.
        /// </summary>
        private async void WaitForPayment(string refNumber, double paidAmt)
        {
            try
            {
                // The form may have been closed during the delay or while the QR was shown.
                if (this.IsDisposed)
                {
                    return;
                }

                string paymentRefNumber = await benefitPayProcessor.WaitForPayment(refNumber);

                if (paymentRefNumber != null)
                {
					if (_eWallet == EWalletEnum.ThawaniPay)
					{
						// For ThawaniPay the stored reference becomes "<QR ref>-<payment ref>",
						// for example "A1" and "P9" give "A1-P9".
						m_payinfo.RefNumber += $"-{paymentRefNumber}";
					}
					Tender(paidAmt);
                }
                else
                {
                    PME_Common.HidePleaseWait();
                }
			}
            catch(Exception ex)
			{
                PME_Common.HidePleaseWait();
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowMessageDialog(ex.Message);
                ShowQR();
            }
            finally
			{
              Program.mainForm.CloseSecondScreenForm(typeof(F_PAY_QR_FDUL));
            }
        }

        /// <summary>
        /// Recalculates the balances from the amount actually paid. Setting DialogResult then
        /// closes a modal form, which runs OnClosing.
        /// </summary>
        private void Tender(double paidAmt)
        {
            calcbal(paidAmt);

            this.DialogResult = DialogResult.OK;
        }

        private void txtRECV_MouseClick(object sender, MouseEventArgs e)
        {
            string sName = ((POSTextBox)sender).Name;
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the system on-screen keyboard.
            clsConfig.RunOSK(clsConfig.OSKType.osk_normal);
        }

        private void chkSimpleReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints a slip only when a QR image is on screen.
                if (qrImageBox.BackgroundImage != null)
                {
                    List<string[]> rowData = new List<string[]>();
                    DorteRel.Helper.ReceiptBuilder<DocumentPrinter> receipt = new DorteRel.Helper.ReceiptBuilder<DocumentPrinter>(rowData);

                    string title = "";
                    switch (_eWallet)
                    {
                        case EWalletEnum.BenefitPay:
                            title = clsConfig.getprintmsg("7131");
                            break;
                        case EWalletEnum.MaxWallet:
                            title = clsConfig.getprintmsg("7130");
                            break;
                        case EWalletEnum.STCPay:
                            title = clsConfig.getprintmsg("7184");
                            break;
                        // Any other wallet, ThawaniPay included, lands here; the catch below logs
                        // it and shows the data-process error dialog.
                        default:
                            throw new Exception("non implemented");
                    }
                    receipt.AddRichString(title, 3, alignment: DorteRel.Helper.Alignment.Middle);
                    receipt.AddEmptyLine(2);
                    // Scales the QR to 160x160 before adding it to the receipt.
                    using (Bitmap image = new Bitmap(qrImageBox.BackgroundImage, new Size(160, 160)))
                    {
                        receipt.AddImage(image, DorteRel.Helper.Alignment.Middle, null);
                    }
                    receipt.AddEmptyLine(2);
                    // Removes the "QR: " prefix, leaving "amount currency", for example "5.000
                    // BHD".
                    receipt.AddRichString(clsConfig.getprintmsg("1523") + " : " + this.tbQrAmount.Text.Substring("QR: ".Length), boldSize: 3, alignment: DorteRel.Helper.Alignment.Middle);
                    receipt.AddEmptyLine(2);
                    receipt.AddDoubleAlignmentRichString(clsConfig.getprintmsg("6909"), m_payinfo.RefNumber);
                    receipt.AddDoubleAlignmentRichString(DateTime.Now.ToString(), clsUtil.getempname());

                    DorteRel.Helper.Util.PrintInReceiptPrinter(rowData, 1);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                PME_Common.ShowDataProcessErrorDialog();
            }
        }

        /// <summary>
        /// Text that does not parse, empty text included, becomes "0.000", which fires this handler
        /// again. Amounts above the balance are replaced with the balance text; with a balance of
        /// 5.000, typing 50 shows 5.000.
        /// </summary>
        private void txtRECV_TextChanged_1(object sender, EventArgs e)
        {
            double dummy;

            if (!double.TryParse(this.txtRECV.Text.Trim(), out dummy))
                this.txtRECV.Text = "0.000";

            double orgbal = (this.lblOrgbal.Text == "") ? 0 : Convert.ToDouble(this.lblOrgbal.Text.Trim());

            dummy = (this.txtRECV.Text == "") ? 0 : Convert.ToDouble(this.txtRECV.Text.Trim());

            if (dummy > orgbal)
            {
                this.txtRECV.Text = this.lblOrgbal.Text;
            }
        }

        /// <summary>
        /// After a yes on dialog 8600, this tenders the entered amount without a QR or wallet
        /// confirmation, so RefNumber keeps whatever value it already had.
        /// </summary>
        private void offLinePay_Click(object sender, EventArgs e)
        {
            bool isYes = PME_Common.ShowYesNoDialog(8600);
            if (isYes)
            {
                Tender(clsUtil.str2float(txtRECV.Text, false));
            }
        }
    }
}
