/*
 * Runs a card payment through a hosted web entry page and records the outcome on the settlement
 * form. ProcessWebTran_Merchant fills the shared cardInfo from CF143 configuration settings,
 * obtains a transport key, and shows the page in F_MW_KEYIN_FORM. It then copies an approved
 * result into m_payinfo, or shows and logs a decline. The checkbox handlers keep the swipe and
 * manual options exclusive, and the swipe choice decides the entry method sent later. findHostName
 * and aligndouble are standalone helpers for host lists and fixed-width text lines.
 */
namespace POPs.Settle
{
    using ZENMETOR.Util;
    using ZENMETOR.Util.BASE;
    using RENRAVEL.CustomControl;
    using System;
    using System.Management;
    using System.Net;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using POPs.Settle.Forms;

    public partial class F_CALC_CARD_N : POSForm
    {
        /// <summary>
        /// Sets DialogResult to OK only on approval, which lets the caller treat the payment as
        /// done. A missing transport key sets Cancel. A decline, a null status or a caught
        /// exception leaves DialogResult unchanged, so the form stays open for another try.
        /// </summary>
        private void ProcessWebTran_Merchant()
        {
            this.cardInfo.IP = clsConfig.codevals("CF143", 6);
            this.cardInfo.Port = clsConfig.codevals("CF143", 8);
            this.cardInfo.MerchantName = clsConfig.codevals("CF143", 2);
            this.cardInfo.MerchantSiteID = clsConfig.codevals("CF143", 5);
            this.cardInfo.MerchantNumber = clsConfig.codevals("CF143", 4);
            // The setting is parsed as an integer before the boolean conversion, so any nonzero
            // value means true. A non-numeric value throws here, before the try block, so the
            // exception reaches the caller.
            this.cardInfo.ForceDuplicate = Convert.ToBoolean(Convert.ToInt32(clsConfig.codevals("CF143", 9)));
            this.cardInfo.Dba = clsConfig.codevals("CF143", 3);
            this.cardInfo.ClerkId = clsUtil.getempno();
            this.cardInfo.SoftwareName = Application.ProductName;
            this.cardInfo.SoftwareVersion = Application.ProductVersion;
            this.cardInfo.RegisterNumber = clsUtil.getposid();
            this.cardInfo.m_tenderType = this._TenderType.ToString();
            this.cardInfo.TaxAmount = this.m_tax;
            // The swipe checkbox alone decides the entry method; checkWebSwipe_CheckedChanged and
            // checkBoxManual_CheckedChanged keep it exclusive with the manual option.
            if (this.checkWebSwipe.Checked)
            {
                this.cardInfo.EntryMethod = "Swiped";
            }
            else
            {
                this.cardInfo.EntryMethod = "Keyed";
            }
            string datePrefix = "";
            DateTime now = DateTime.Now;
            datePrefix = string.Format("{0:yyMMdd}", now);
            Random random = new Random();
            // Random.Next excludes its upper bound, so the suffix is 10 to 98 and always two
            // digits. With the six-digit yyMMdd prefix, a generated invoice number has eight
            // digits.
            int randomSuffix = random.Next(10, 0x63);
            // A caller-supplied invoice number is kept; only an empty or null one is generated,
            // and the PO number always mirrors the final value.
            if (string.IsNullOrEmpty(this.cardInfo.InvoiceNum))
            {
                this.cardInfo.InvoiceNum = datePrefix + randomSuffix.ToString();
            }
            this.cardInfo.PoNumber = this.cardInfo.InvoiceNum;
            this.cardInfo.ClientID = "12345";
            try
            {
                PayPlus.ProcessMerchantWarehouse warehouse = new PayPlus.ProcessMerchantWarehouse();
                // Every later step needs this key, because it goes into the page URL and is stored
                // as RecordNo and written to the credit log.
                string key = warehouse.GetTransportKey(this.cardInfo);
                if (string.IsNullOrEmpty(key))
                {
                    clsUtil.writecreditlog(Environment.NewLine + "Failed to get the Transport Key" + Environment.NewLine);
                    using (F_BAS_MESSAGE f_bas_message = new F_BAS_MESSAGE("Failed to Get Transport Key", "Failed to get the Transport Key"))
                    {
                        f_bas_message.ShowDialog();
                        base.DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
                Uri url = new Uri("https://transport.merchantware.net/v4/TransportWeb.aspx?transportKey=" + key);
                using (F_MW_KEYIN_FORM f_mw_keyin_form = new F_MW_KEYIN_FORM())
                {
                    f_mw_keyin_form.webBrowser1.Navigate(url);
                    DialogResult result = f_mw_keyin_form.ShowDialog();
                    // The return value is read after the dialog closes whatever the dialog result,
                    // and a null Status is treated as no outcome, with nothing recorded or shown.
                    ReturnValue returnValue = f_mw_keyin_form.GetReturnValue();
                    if (returnValue.Status != null)
                    {
                        string entryLabel = string.Empty;
                        if (this.cardInfo.EntryMethod == "Swiped")
                        {
                            this.m_payinfo.Swiped = true;
                            this.m_swipe = true;
                            entryLabel = "Web Swipe";
                        }
                        else
                        {
                            this.m_payinfo.Swiped = false;
                            this.m_swipe = false;
                            entryLabel = "Key-in";
                        }
                        // The status comparison is case-insensitive, so "Approved" and "APPROVED"
                        // both count as approval.
                        if (returnValue.Status.ToUpper() == "APPROVED")
                        {
                            // The full card number is stored only in encrypted form with
                            // _EncryptionKey. The log below receives a masked version.
                            this.m_payinfo.strcardno = EncryptDecrypt.EncryptString(returnValue.CardNumber, _EncryptionKey);
                            this.m_payinfo.strappdate = DateTime.Now.ToString();
                            this.m_payinfo.strTroutID = returnValue.Token;
                            this.m_payinfo.strappno = returnValue.Token;
                            this.m_payinfo.AuthCode = returnValue.AuthCode;
                            this.m_payinfo.RecordNo = key;
                            this.m_payinfo.ProcessData = returnValue.ValidationKey;
                            this.m_payinfo.TenderType = this.cardInfo.m_tenderType;
                            // An existing card company name is kept, and the returned card type
                            // fills it only when it is empty or null.
                            if ((this.m_payinfo.strcpname == "") || (this.m_payinfo.strcpname == null))
                            {
                                this.m_payinfo.strcpname = returnValue.CardType;
                            }
                            // Only an empty string triggers this, so a null NameOnCard leaves the
                            // form's NameOnCard unchanged.
                            if (this.cardInfo.NameOnCard == "")
                            {
                                this.NameOnCard = returnValue.Cardholder;
                            }
                            this.m_payinfo.ApprovedAmount = this.cardInfo.Amount;
                            // Lowers the received amount to what was actually approved. For
                            // example, with 50.00 received and 30.00 approved, txtRECV becomes 30.
                            // A larger approval never raises it, and a non-numeric amount throws
                            // into the catch below.
                            if (!string.IsNullOrEmpty(this.m_payinfo.ApprovedAmount) && (Convert.ToDecimal(this.m_payinfo.ApprovedAmount) < Convert.ToDecimal(this.txtRECV.Text)))
                            {
                                this.txtRECV.setvalue(Convert.ToDouble(this.m_payinfo.ApprovedAmount));
                            }
                            // Keeps only the last four digits, so "4111111111111111" becomes
                            // "****1111". A number of four characters or fewer, or an empty one,
                            // is logged as it is.
                            string maskedCardNumber = (string.IsNullOrEmpty(returnValue.CardNumber) || (returnValue.CardNumber.Length <= 4)) ? returnValue.CardNumber : ("****" + returnValue.CardNumber.Substring(returnValue.CardNumber.Length - 4));
                            clsUtil.writecreditlog(Environment.NewLine + "[PAYMENT] " + entryLabel + " Transaction - Card Company Code : " + this.vncode2 + Environment.NewLine + "Result Code : " + returnValue.Status + Environment.NewLine + "Amount Approved : " + this.cardInfo.Amount + Environment.NewLine + "Authorization Code : " + returnValue.AuthCode + Environment.NewLine + "Cardholder : " + returnValue.Cardholder + Environment.NewLine + "Account Number : " + maskedCardNumber + Environment.NewLine + "Payment Type : " + returnValue.CardType + Environment.NewLine + "Entry Mode : " + returnValue.EntryMode + Environment.NewLine + "Token : " + returnValue.Token + Environment.NewLine + "Transaction Date : " + this.m_payinfo.strappdate + Environment.NewLine + "Transport Key : " + key + Environment.NewLine + "Validation Key : " + returnValue.ValidationKey + Environment.NewLine);
                            using (F_BAS_MESSAGE f_bas_message = new F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1000"), "Transaction was approved."))
                            {
                                f_bas_message.ShowDialog();
                            }
                            base.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            clsUtil.writecreditlog(Environment.NewLine + "[PAYMENT] " + entryLabel + " Transaction - Card Company Code : " + this.vncode2 + Environment.NewLine + "Result Code : " + returnValue.Status + Environment.NewLine + "Error Message : " + returnValue.ErrorMessage + Environment.NewLine + "Transport Key : " + key + Environment.NewLine + "Token : " + returnValue.Token + Environment.NewLine + "Authorization Code : " + returnValue.AuthCode + Environment.NewLine);
                            this.lblMessage.Text = returnValue.Status + " : " + returnValue.ErrorMessage;
                            // For a failed RETURN transaction, the Post Authorization prompt
                            // replaces the generic failure dialog, and the method returns without
                            // showing both.
                            if (this.cardInfo.m_tranType.ToUpper() == "RETURN")
                            {
                                using (F_BAS_MESSAGE f_bas_message2 = new F_BAS_MESSAGE("Need Post Authorization", "Please try again after processing Post Authorization\n(Tip Adjustment)"))
                                {
                                    f_bas_message2.ShowDialog();
                                    return;
                                }
                            }
                            using (F_BAS_MESSAGE f_bas_message3 = new F_BAS_MESSAGE("Fail", returnValue.Status + " : " + returnValue.ErrorMessage))
                            {
                                f_bas_message3.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                using (F_BAS_MESSAGE f_bas_message4 = new F_BAS_MESSAGE("Problem in Processing", exception.Message))
                {
                    f_bas_message4.ShowDialog();
                }
            }
        }
        
        /// <summary>
        /// Only the checking of a box is acted on. Unchecking leaves the other box alone, so both
        /// can end up unchecked, which the payment method treats as Keyed.
        /// </summary>
        private void checkWebSwipe_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkWebSwipe.Checked)
            {
                this.checkWebSwipe.Checked = true;
                this.checkBoxManual.Checked = false;
            }
        }

        private void checkBoxManual_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxManual.Checked)
            {
                this.checkBoxManual.Checked = true;
                this.checkWebSwipe.Checked = false;
                // Under this configuration, choosing manual entry immediately submits through the
                // keypad handler with ENTER, unless the option at index 16 is "1".
                if (clsConfig.codevals("CF143", 1) == "VN103")
                {
                    string option = clsConfig.codevals("CF143", 0x10);
                    if (option != "1")
                    {
                        this.u_BAS_NUMLOCK_N1_POSKeyPadClick(null, new POSKeyPadEventArg(KeyPadValue.ENTER));
                    }
                }
            }
        }

        /// <summary>
        /// Moves focus to the card number box whenever the external checkbox changes, in either
        /// direction.
        /// </summary>
        private void checkBoxExternal_CheckedChanged(object sender, EventArgs e)
        {
            this.txtCardNO.Focus();
        }

        /// <summary>
        /// Builds a semicolon-separated list from the two configured hosts. For example, "hostA"
        /// and "hostB" give "hostA;hostB", and an empty primary with "hostB" gives just "hostB"
        /// with no leading separator. Both empty give an empty string.
        /// </summary>
        private string findHostName()
        {
            string hostNames = "";
            string primaryHost = clsConfig.codevals("CF143", 2);
            string secondaryHost = clsConfig.codevals("CF143", 3);
            // A loopback alias is swapped for the machine's first IPv4 address. If DNS returns no
            // IPv4 address, the alias is kept as written.
            if (((primaryHost == "localhost") || (primaryHost == ".")) || (primaryHost == "127.0.0.1"))
            {
                foreach (IPAddress address in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        primaryHost = address.ToString();
                        break;
                    }
                }
            }
            if (((secondaryHost == "localhost") || (secondaryHost == ".")) || (secondaryHost == "127.0.0.1"))
            {
                foreach (IPAddress address in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        secondaryHost = address.ToString();
                        break;
                    }
                }
            }
            if (!string.IsNullOrEmpty(primaryHost))
            {
                hostNames = primaryHost;
            }
            if (!string.IsNullOrEmpty(secondaryHost))
            {
                if (!string.IsNullOrEmpty(primaryHost))
                {
                    hostNames = hostNames + ";";
                }
                hostNames = hostNames + secondaryHost;
            }
            return hostNames;
        }

        /// <summary>
        /// Pads a left label and right value to _maxlength, measuring with clsUtil.GetByteLen. For
        /// example, "Total", ":", "9.99" and 20 give "Total:" plus 10 spaces plus "9.99". With
        /// CFLang "ARA" the order is mirrored, with the value first, then padding, then the
        /// reversed separator and the label.
        /// </summary>
        public static string aligndouble(string _leftstr, string _strLeftSepar, string _rightstr, int _maxlength)
        {
            string result = "";
            if (clsConfig.CFLang == "ARA")
            {
                char[] separatorChars = _strLeftSepar.ToCharArray();
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < separatorChars.Length; i++)
                {
                    // Inserting each character at the front reverses the separator, so "->"
                    // becomes ">-" for the mirrored right-to-left layout.
                    builder.Insert(0, separatorChars[i]);
                }
                string reversedSeparator = builder.ToString();
                // Comparing with _maxlength + 1 means a combined length equal to _maxlength still
                // takes the padded branch, with zero spaces.
                if ((clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_rightstr)) + clsUtil.GetByteLen(_strLeftSepar) < (_maxlength + 1))
                {
                    int padLength = (_maxlength - (clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_strLeftSepar))) - clsUtil.GetByteLen(_rightstr);
                    string padding = "";
                    for (int j = 0; j < padLength; j++)
                    {
                        padding = padding + " ";
                    }
                    result = _rightstr + padding + reversedSeparator + _leftstr;
                }
                else
                {
                    result = _rightstr + reversedSeparator + _leftstr;
                    // The overflow branch adds no padding and cuts by character count, not by the
                    // byte length used in the comparison above.
                    if (result.Length > _maxlength)
                    {
                        result = result.Substring(0, _maxlength);
                    }
                }
            }
            else if ((clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_strLeftSepar)) + clsUtil.GetByteLen(_rightstr) < (_maxlength + 1))
            {
                int padLength = (_maxlength - (clsUtil.GetByteLen(_leftstr) + clsUtil.GetByteLen(_strLeftSepar))) - clsUtil.GetByteLen(_rightstr);
                string padding = "";
                for (int k = 0; k < padLength; k++)
                {
                    padding = padding + " ";
                }
                result = (_leftstr + _strLeftSepar + padding) + _rightstr;
            }
            else
            {
                result = (_leftstr + _strLeftSepar) + _rightstr;
                if (result.Length > _maxlength)
                {
                    result = result.Substring(0, _maxlength);
                }
            }
            return result;
        }

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose() rather than
        /// a finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
