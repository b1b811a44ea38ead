/*
 * Runs one card transaction for the payment form. It takes the card from the form fields and from
 * m_cp, and takes the amount from txtRECV. The CF143 column 1 value (vncode) picks the processor
 * branch, and the transaction type (sale, return, void, prepaid void, balance inquiry) sets that
 * processor's verb on cardInfo. On approval, each branch copies its reference numbers, the
 * encrypted card number and the approved amount into m_payinfo, and lowers txtRECV when less was
 * approved. VN104 hands its work to backgroundWorker1, and VN106 can arm _timer for a timeout
 * reversal. The finally block re-enables the form, hides Program.fwait and calls calcbal for every
 * path that reaches the try.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Models;

using ZENMETOR.Util;
using System.Xml;
using System.Threading;
using System.Collections;

using EInvoice.Models;
using System.Data.SqlClient;
using PayPlus;
using EInvoice;

namespace POPs.Settle
{
    public partial class F_CALC_CARD_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// The method never creates cardInfo or m_payinfo. It only overwrites their fields, so any
        /// field that a branch leaves alone keeps the value it held on entry. That matters for
        /// RecordNo, ReversalInd, OrderNum and the track fields, which only some branches set.
        /// </summary>
        int PAYMENT()
        {
            // ret starts at -100 and only becomes 0 (approved) or -1 (declined or failed) inside a
            // branch. It stays -100 in these cases: the early return for a missing processor, a
            // vncode that matches no case, the VN104 paths that hand work off without waiting, and
            // an exception thrown before a branch assigns ret.
            int ret = -100;
            // FIELD7 to FIELD10 are emptied first so values from an earlier attempt do not carry
            // over. Only the VN106 approval path fills them again, with card-brand follow-on data.
            m_payinfo.FIELD7 = string.Empty;
            m_payinfo.FIELD8 = string.Empty;
            m_payinfo.FIELD9 = string.Empty;
            m_payinfo.FIELD10 = string.Empty;
            // Runs only for a typed card (m_swipe false) with a non-empty number. It asks
            // m_cp.numtocomp for the company code of that number and copies the typed cardholder
            // and issuer texts into m_payinfo.
            if (!m_swipe && this.txtCardNO.Text.Trim() != "")
            {
                string compCode = "";
                m_cp.numtocomp(txtCardNO.Text.Trim(), ref compCode);
                // The chained assignment stores the trimmed member text in both the NameOnCard
                // member and m_payinfo.CustomerName. The sale/return block below replaces
                // NameOnCard only when the reader supplies a non-empty holder name.
                NameOnCard = m_payinfo.CustomerName = (txtMember.Text.Trim());
                m_payinfo.strcodeCP = (compCode);
                m_payinfo.strcpname = (txtCardIssuer.Text.Trim());
            }

            // Every later branch is chosen by this value. The copy in vncode2 keeps it on the form
            // after this method returns.
            string vncode = clsConfig.codevals("CF143", 1);
            vncode2 = vncode;

            // An empty txtRECV becomes "0", and the parsed value is made positive and formatted
            // with two decimals. For example, "-12.5" becomes "12.50". A return is therefore told
            // apart from a sale only by m_tranType, never by the sign of the amount.
            cardInfo.Amount = Math.Abs(clsUtil.str2float((txtRECV.Text.Trim() == "") ? "0" : txtRECV.Text.Trim(), false)).ToString("0.00");

            // This exit happens before this.Enabled is cleared and outside the try block, so the
            // finally block does not run: calcbal is not called and Program.fwait is not hidden.
            // The method returns -100.
            if (vncode == "" || vncode == null)
            {
                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("No Credit Card Company", "Need to set up a credit card processing company."))
                {
                    F_BAS_MESSAGE.ShowDialog();
                    // The label is set after the modal dialog closes. DoEvents lets it repaint
                    // before the method returns.
                    lblMessage.Text = "Need to set up a credit card processing company.";
                    Application.DoEvents();
                    return ret;
                }
            }

            // CF143 column 7 holds the wait timeout. When it is empty or null, the timeout is 0.
            // When it is not numeric, Convert.ToInt32 throws here, outside the try block, so the
            // exception leaves PAYMENT with the form still enabled.
            if (clsConfig.codevals("CF143", 7) == null || clsConfig.codevals("CF143", 7) == "")
            {
                cardInfo.Timeout = 0;
            }
            else
            {
                cardInfo.Timeout = Convert.ToInt32(clsConfig.codevals("CF143", 7));
            }

            //Prevent double click on buttons
            this.Enabled = false;

            // The check number seeds both InvoiceNum and OrderNum. Several branches later replace
            // InvoiceNum (returns use m_CheckNo, VN103 voids use the stored check link). VN106
            // replaces OrderNum with a time-based value only when this copy is empty.
            cardInfo.InvoiceNum = m_chkinfo.check_num;
            cardInfo.OrderNum = cardInfo.InvoiceNum;

            // For sales and returns, two switches turn the transaction type into each processor's
            // own verb. Any vncode not listed gets the TranType enum name, for example "SALE" for
            // VN102 and VN105 sales. VN102 depends on that exact name when it decides whether to
            // build ExtData.
            if (m_ttype == TTYPE.SALE || m_ttype == TTYPE.RETURN)
            {
                if (m_ttype == TTYPE.SALE)
                {
                    // VN100 and VN101 share the same sale verb. The cases differ only in the word
                    // sent to their processor classes.
                    switch (vncode)
                    {
                        case "VN100":
                            cardInfo.m_tranType = "ccsale";
                            break;
                        case "VN101":
                            cardInfo.m_tranType = "ccsale";
                            break;
                        case "VN103":
                            cardInfo.m_tranType = "Sale";
                            break;
                        case "VN104":
                            // House-account sales on VN104 go out as a direct SALE. All other
                            // VN104 sales are sent as PREAUTH.
                            if (m_HouseAccount == "HOUSE")
                            {
                                cardInfo.m_tranType = "SALE";
                            }
                            else
                            {
                                cardInfo.m_tranType = "PREAUTH";
                            }
                            break;
                        case "VN106":
                            // An empty approval-code box means a normal authorization. A typed
                            // code turns the sale into a voice-approved "Completion". Later the
                            // VN106 branch copies that code into OrigAuthID and fills AddAmt and
                            // both AddAmtType fields from it.
                            if (tbAppCode.Text.Trim() == "")//Sale
                            {
                                cardInfo.m_tranType = "Authorization";
                                cardInfo.IsVoiceApprove = false;
                            }
                            else//Voice Approve Sale
                            {
                                cardInfo.m_tranType = "Completion";
                                cardInfo.IsVoiceApprove = true;
                            }
                            break;
                        default:
                            cardInfo.m_tranType = TranType.SALE.ToString();
                            break;
                    }
                }

                // Each processor's return carries different references. VN100 puts m_Token in
                // MerchantTransactionId. VN102 and VN104 take InvoiceNum from m_CheckNo and RefNum
                // from m_Token. VN103 takes only the invoice. VN105 adds both history ids. VN101
                // and VN106 set only the verb.
                if (m_ttype == TTYPE.RETURN)
                {
                    switch (vncode)
                    {
                        case "VN100":
                            cardInfo.m_tranType = "ccreturn";
                            cardInfo.MerchantTransactionId = m_Token;
                            break;
                        case "VN101":
                            cardInfo.m_tranType = "CCREFUND";
                            break;
                        case "VN102":
                            cardInfo.m_tranType = TranType.REFUND.ToString();
                            cardInfo.InvoiceNum = m_CheckNo;
                            cardInfo.RefNum = m_Token;
                            break;
                        case "VN103":
                            cardInfo.m_tranType = "Return";
                            cardInfo.InvoiceNum = m_CheckNo;
                            break;
                        case "VN104":
                            cardInfo.m_tranType = TranType.REFUND.ToString();
                            cardInfo.InvoiceNum = m_CheckNo;
                            cardInfo.RefNum = m_Token;
                            break;
                        // For VN105 the new and original history ids go into HistoryID and
                        // AcqRefData. The void block below fills these same two fields for voids.
                        case "VN105":
                            cardInfo.m_tranType = TranType.REFUND.ToString();
                            cardInfo.RefNum = m_Token;
                            cardInfo.HistoryID = m_historyid_new;
                            cardInfo.AcqRefData = m_historyid_original;
                            break;
                        case "VN106":
                            cardInfo.m_tranType = "Refund";
                            break;
                        default:
                            cardInfo.m_tranType = TranType.REFUND.ToString();
                            break;
                    }
                }

                // Track 1 goes into both Track1Info and Track1Data, but track 2 goes only into
                // Track2Data here. Track2Info is set later only in the VN100 swiped sale path. The
                // VN101 and VN106 branches strip one character from each end of these strings.
                cardInfo.Track1Info = m_cp.Track1;
                cardInfo.Track1Data = m_cp.Track1;
                cardInfo.Track2Data = m_cp.Track2;
                cardInfo.CardNumber = m_cp.PAN;
                cardInfo.ExpDate = m_cp.ExpDate;
                // ExpirationDate is a form member separate from cardInfo. The typed expiry box,
                // the VN100 approval and the VN102/VN103 response fallbacks can all overwrite it
                // later in this method.
                ExpirationDate = m_cp.ExpDate;
                cardInfo.NameOnCard = m_cp.AccountHolderName;
                if (m_cp.AccountHolderName != "")
                {
                    NameOnCard = m_cp.AccountHolderName;
                }

                // Card presence is set to Manual for both swiped and typed cards. Whether the card
                // was swiped is carried by m_CardUse, which is set just below from m_swipe.
                cardInfo.m_cardPresence = CardPresence.Manual;
            }
            else if (m_ttype == TTYPE.VOID || m_ttype == TTYPE.PREPAYEDVOID)
            {
                //void
                switch (vncode)
                {
                    // For voids and prepaid voids, only the verb depends on the processor. The
                    // shared block after the switch fills RefNum, MerchantTransactionId and the
                    // history ids from the cancel data.
                    case "VN100":
                        cardInfo.m_tranType = "ccvoid";
                        break;
                    case "VN101":
                        cardInfo.m_tranType = "ccvoid";
                        break;
                    case "VN103":
                        cardInfo.m_tranType = "VoidSaleByRecordNo";

                        // This test reads RecordNo as cardInfo held it on entry. The VN103 branch
                        // fills RecordNo from sale_ac or order_ac only later, so a RecordNo that
                        // is still empty at this point selects "EMVVoidSale".
                        if (string.IsNullOrEmpty(cardInfo.RecordNo))
                        {
                            cardInfo.m_tranType = "EMVVoidSale";
                        }
                        break;
                    case "VN106":
                        // A VN106 void is sent as an "Authorization" with ReversalInd set to
                        // "Void". Any non-null ReversalInd later switches VN106 to the reversal
                        // request, with the original card number, expiry, POS entry mode and Orig*
                        // fields.
                        cardInfo.m_tranType = "Authorization";
                        cardInfo.ReversalInd = "Void";
                        break;
                    default:
                        cardInfo.m_tranType = TranType.VOID.ToString();
                        break;
                }

                // m_cancelrefno serves as both the processor reference number and the merchant
                // transaction id, because different processors read different fields.
                cardInfo.RefNum = m_cancelrefno;
                cardInfo.MerchantTransactionId = m_cancelrefno;
                cardInfo.HistoryID = m_historyid_new;
                cardInfo.AcqRefData = m_historyid_original;
            }
            else if (m_ttype == TTYPE.BALANCEINQUIRY && vncode == "VN106")
            {
                //Balance Inquiry
                cardInfo.Track1Data = m_cp.Track1;
                // Balance inquiries are prepared only for VN106. For any other vncode a
                // BALANCEINQUIRY skips every block here and keeps whatever m_tranType cardInfo
                // held on entry.
                cardInfo.Track2Data = m_cp.Track2;
                cardInfo.CardNumber = m_cp.PAN;

                // The VN106 branch sends amount "000" for this verb. It then shows the balance
                // from the AddtlAmtGrp table instead of recording a payment.
                cardInfo.m_tranType = "BalanceInquiry";
            }

            // m_CardUse follows m_swipe at this point. VN106 strips the track sentinels and builds
            // the expiry from m_cp only when this is Swiping.
            if (m_swipe)
            {
                cardInfo.m_CardUse = CardUse.Swiping;
            }
            else
            {
                cardInfo.m_CardUse = CardUse.Manual;
            }

            // Street, ZIP, CVC and expiry from the form replace cardInfo values only when the
            // boxes are non-empty, so empty boxes keep the values already on cardInfo. CVC is
            // stored untrimmed.
            if (txtStreet.Text.Trim() != "")
                cardInfo.Street = txtStreet.Text.Trim();

            if (txtZIP.Text.Trim() != "")
                cardInfo.Zipcode = txtZIP.Text.Trim();

            if (txtCVC.Text.Trim() != "")
                cardInfo.CVC = txtCVC.Text;

            // A typed expiry takes priority over the reader's value, for both cardInfo and the
            // ExpirationDate member.
            if (txtExpDate.Text.Trim() != "")
            {
                cardInfo.ExpDate = txtExpDate.Text.Trim();
                ExpirationDate = txtExpDate.Text.Trim();
            }

            // When nothing has set a card number yet, the typed number is used and no request log
            // is written. When a number is already present, for example from m_cp.PAN, the request
            // is logged with the number passed through maskcardno. The ExpDate entry is written
            // with no value.
            if (string.IsNullOrEmpty(cardInfo.CardNumber))
            {
                cardInfo.CardNumber = txtCardNO.Text.Trim();
            }
            else
            {
                clsUtil.writecreditlog(Environment.NewLine +
                     "[REQUEST TRANSACTIONS] - Vancode : " + vncode + Environment.NewLine +
                     "Cardno : " + maskcardno(cardInfo.CardNumber) + Environment.NewLine +
                     "ExpDate :  " + Environment.NewLine +
                     "Name : " + cardInfo.NameOnCard + Environment.NewLine +
                     "CardPresence : " + cardInfo.m_cardPresence + Environment.NewLine +
                     "Amount : " + cardInfo.Amount + Environment.NewLine +
                     "Void RefNum(TroutD) : " + cardInfo.RefNum + Environment.NewLine +
                     "Check No : " + m_chkinfo.check_num + Environment.NewLine +
                     "Sale Date : " + m_chkinfo.saledate + Environment.NewLine);
            }

            // Every processor call and every response parse runs inside this try. Any exception,
            // such as a bad number format, a missing DataSet table or a short Substring, goes to
            // the catch below. The finally block then restores the form.
            try
            {
                // Only the VN101 case uses this shared variable. The other cases declare their own
                // result variables.
                ResponseResult results;

                switch (vncode)
                {
                    // VN100 shows the wait form with the configured timeout. It then reads CF143
                    // columns 2 to 6 into IP, UserID, PIN, merchant number and operation mode.
                    case "VN100":
                        Program.fwait.FN_Show(cardInfo.Timeout);
                        ResponseResult resultPT = new ResponseResult();

                        cardInfo.MerchantNumber = clsConfig.codevals("CF143", 5); // Merchant_ID#
                        cardInfo.UserID = clsConfig.codevals("CF143", 3);
                        cardInfo.PIN = clsConfig.codevals("CF143", 4);
                        cardInfo.IP = clsConfig.codevals("CF143", 2);
                        cardInfo.OperationMode = clsConfig.codevals("CF143", 6);
                        cardInfo.CardPresent = "Y";

                        // A null server code is first turned into an empty string so that the
                        // emptiness test can call ToString on it. An empty code falls back to the
                        // EMPNO value in the LOGIN section of the ini file.
                        if (m_chkinfo.serverempcode == null)
                        {
                            m_chkinfo.serverempcode = "";
                        }

                        if (string.IsNullOrEmpty(m_chkinfo.serverempcode.ToString()))
                        {
                            cardInfo.Server = ZENMETOR.Util.clsUtil.readini("LOGIN", "EMPNO");
                        }
                        else
                        {
                            cardInfo.Server = m_chkinfo.serverempcode;
                        }

                        cardInfo.Shift = "";

                        // Cardholder names are filled only for the ccsale verb. Returns and voids
                        // on VN100 skip this block and keep whatever names cardInfo already held.
                        if (cardInfo.m_tranType == "ccsale")
                        {
                            if (m_swipe)
                            {
                                if (txtMember.Text.Trim() != "")
                                {
                                    string member = txtMember.Text.Trim();
                                    // For a swiped card the member text is split on '/'. The first
                                    // part goes to CardholderFirstName and the second to
                                    // CardholderLastName, and any further parts are ignored. For
                                    // example, "A/B/C" gives first name "A" and last name "B".
                                    // Text without a slash sets only the first name.
                                    string[] values = member.Split('/');

                                    for (int i = 0; i < values.Length; i++)
                                    {
                                        if (i == 0)
                                        {
                                            cardInfo.CardholderFirstName = values[0].ToString().Trim();
                                        }
                                        else if (i == 1)
                                        {
                                            cardInfo.CardholderLastName = values[1].ToString().Trim();
                                        }
                                    }

                                    // A name longer than 20 characters is cut to its first 19. For
                                    // example, a 25-character name becomes 19 characters, while a
                                    // 20-character name is kept whole.
                                    if (cardInfo.CardholderFirstName != null && cardInfo.CardholderFirstName.Length > 20)
                                    {
                                        cardInfo.CardholderFirstName = cardInfo.CardholderFirstName.Substring(0, 19);
                                    }

                                    if (cardInfo.CardholderLastName != null && cardInfo.CardholderLastName.Length > 20)
                                    {
                                        cardInfo.CardholderLastName = cardInfo.CardholderLastName.Substring(0, 19);
                                    }
                                }
                                // Track2Info is set from the reader only on this swiped-sale path.
                                cardInfo.Track2Info = m_cp.Track2;
                            }
                            else
                            {
                                // For a typed card the whole member text becomes the last name,
                                // with the same rule of more than 20 characters cut to 19.
                                if (txtMember.Text.Trim() != "")
                                {
                                    cardInfo.CardholderLastName = txtMember.Text.Trim();
                                    if (cardInfo.CardholderLastName.Length > 20)
                                    {
                                        cardInfo.CardholderLastName = cardInfo.CardholderLastName.Substring(0, 19);
                                    }
                                }

                                string expDate = txtExpDate.Text.Trim();
                                if (expDate != "")
                                {
                                    // A three-character expiry gets a leading zero, for example
                                    // "925" becomes "0925". Other lengths leave cardInfo.ExpDate
                                    // as the typed value copied earlier.
                                    if (expDate.Length == 3)
                                    {
                                        cardInfo.ExpDate = "0" + expDate;
                                    }
                                }
                            }
                        }

                        // The tender type is written to m_payinfo before the processor is called,
                        // so it is kept even when the transaction is declined.
                        cardInfo.CVVIndicator = "1";
                        cardInfo.m_tenderType = _TenderType.ToString();
                        m_payinfo.TenderType = cardInfo.m_tenderType;
                        ProcessElavon pe = new ProcessElavon();
                        resultPT = pe.ProcessTransaction(cardInfo);

                        // A non-null ResultTxt means the processor answered: "APPROVAL" in any
                        // letter case is success, and anything else is a decline. When ResultTxt
                        // is null, a non-null ErrorCode means a processing error. When both are
                        // null, the result is reported as an unknown error. Every non-approval
                        // sets ret to -1.
                        if (resultPT.ResultTxt != null)
                        {
                            if (resultPT.ResultTxt.ToUpper() == "APPROVAL")
                            {
                                lblMessage.Text = "";
                                // An empty card number in the response falls back to the typed
                                // number. Either value is encrypted with _EncryptionKey before it
                                // is stored.
                                if (resultPT.CardNumber == "")
                                {
                                    m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString((txtCardNO.Text.Trim()), _EncryptionKey);
                                }
                                else
                                {
                                    m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString((resultPT.CardNumber), _EncryptionKey);
                                }
                                // In VN100, AuthCode takes the response RefNum, and strTroutID and
                                // strappno both take TransactionID. ExpirationDate is replaced by
                                // the response expiry.
                                m_payinfo.strappdate = resultPT.Timestamp;
                                m_payinfo.AuthCode = resultPT.RefNum;
                                ExpirationDate = resultPT.ExpDate;
                                m_payinfo.strTroutID = resultPT.TransactionID;
                                m_payinfo.strappno = resultPT.TransactionID;
                                m_payinfo.ApprovedAmount = resultPT.ApprovedAmount;

                                // This is the partial-approval rule, repeated in each branch. When
                                // the processor approves less than txtRECV, the box is lowered to
                                // the approved amount. For example, 50.00 requested with 30.00
                                // approved sets txtRECV to 30.00. An equal or larger approval
                                // leaves it unchanged.
                                if (!string.IsNullOrEmpty(m_payinfo.ApprovedAmount))
                                {
                                    if (Convert.ToDecimal(m_payinfo.ApprovedAmount) < Convert.ToDecimal(txtRECV.Text))
                                    {
                                        txtRECV.setvalue(Convert.ToDouble(m_payinfo.ApprovedAmount));
                                    }
                                }

                                // The approval log depends on the verb. ccsale writes the full
                                // detail, and ccvoid and ccreturn write a shorter set. The expiry
                                // is logged encrypted and the card number masked. Any other verb
                                // writes no approval log.
                                if (cardInfo.m_tranType.ToLower() == "ccsale")
                                {
                                    clsUtil.writecreditlog(Environment.NewLine +
                                          "[PAYMENT: " + cardInfo.m_tranType + "] - Vancode : " + vncode + Environment.NewLine +
                                          "Approval Code : " + resultPT.AuthCode + Environment.NewLine +
                                          "CVV2 Response : " + resultPT.CVV2 + Environment.NewLine +
                                          "Exp Date : " + ZENMETOR.Util.EncryptDecrypt.EncryptString((resultPT.ExpDate), _EncryptionKey) + Environment.NewLine +
                                          "Server : " + resultPT.Server + Environment.NewLine +
                                          "Account Balance : " + resultPT.CardBalance + Environment.NewLine +
                                          "Result Message : " + resultPT.ResultTxt + Environment.NewLine +
                                          "Tip Amount : " + resultPT.UserTip + Environment.NewLine +
                                          "Base Amount : " + resultPT.BaseAmount + Environment.NewLine +
                                          "Amount : " + resultPT.ApprovedAmount + Environment.NewLine +
                                          "Result : " + resultPT.ResultCode + Environment.NewLine +
                                          "Transaction ID : " + resultPT.TransactionID + Environment.NewLine +
                                          "Card Number : " + maskcardno(resultPT.CardNumber) + Environment.NewLine +
                                          "Sale Date : " + resultPT.Timestamp + Environment.NewLine +
                                          "AVS Response : " + resultPT.AVS + Environment.NewLine);
                                }
                                else if (cardInfo.m_tranType.ToLower() == "ccvoid" || cardInfo.m_tranType.ToLower() == "ccreturn")
                                {
                                    clsUtil.writecreditlog(Environment.NewLine +
                                          "[PAYMENT: " + cardInfo.m_tranType + "] - Vancode : " + vncode + Environment.NewLine +
                                          "Approval Code : " + resultPT.AuthCode + Environment.NewLine +
                                          "CVV2 Response : " + resultPT.CVV2 + Environment.NewLine +
                                          "Exp Date : " + ZENMETOR.Util.EncryptDecrypt.EncryptString((resultPT.ExpDate), _EncryptionKey) + Environment.NewLine +
                                          "Amount : " + resultPT.ApprovedAmount + Environment.NewLine +
                                          "Transaction ID : " + resultPT.TransactionID + Environment.NewLine +
                                          "Result : " + resultPT.ResultCode + Environment.NewLine +
                                          "Card Number : " + maskcardno(resultPT.CardNumber) + Environment.NewLine +
                                          "Account Balance : " + resultPT.CardBalance + Environment.NewLine +
                                          "Tran. Date : " + resultPT.Timestamp + Environment.NewLine +
                                          "Result Message : " + resultPT.ResultTxt + Environment.NewLine +
                                          "AVS Response : " + resultPT.AVS + Environment.NewLine);
                                }

                                ret = 0;
                            }
                            else
                            {
                                // A decline that comes with both a code and text shows them on the
                                // label, in the log and in the dialog. Otherwise only the generic
                                // "not approved" wording is used.
                                if (resultPT.ResultCode != null && resultPT.ResultTxt != null)
                                {
                                    clsUtil.writecreditlog(Environment.NewLine +
                                          "Result Code : " + resultPT.ResultCode.ToString() + Environment.NewLine +
                                          "Result Message : " + resultPT.ResultTxt.ToString() + Environment.NewLine);

                                    lblMessage.Text = "Result Code = " + resultPT.ResultCode.ToString() + " : " + resultPT.ResultTxt.ToString();

                                    using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), "Transaction was not approved. \nResult Code : " + resultPT.ResultCode.ToString() + "\nResult Message : " + resultPT.ResultTxt.ToString()))
                                    {
                                        F_BAS_MESSAGE.ShowDialog();
                                    }
                                }
                                else
                                {
                                    clsUtil.writecreditlog(Environment.NewLine + "Transaction was not approved." + Environment.NewLine);

                                    lblMessage.Text = "Not Approved";

                                    using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), "Transaction was not approved."))
                                    {
                                        F_BAS_MESSAGE.ShowDialog();
                                    }
                                }
                                ret = -1;
                            }
                        }
                        else if (resultPT.ErrorCode != null)
                        {
                            // This path is reached only when ResultTxt is null. ErrorName and
                            // ErrorMessage are then read along with ErrorCode for the log and the
                            // dialog.
                            clsUtil.writecreditlog(Environment.NewLine +
                                  "Result Code : " + resultPT.ErrorCode.ToString() + Environment.NewLine +
                                  "Error Name : " + resultPT.ErrorName.ToString() + Environment.NewLine +
                                  "Error Message : " + resultPT.ErrorMessage.ToString() + Environment.NewLine);

                            lblMessage.Text = "Error Code : " + resultPT.ErrorCode.ToString() + "\r\nError Name : " + resultPT.ErrorName.ToString();

                            using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), "Failed to process the transaction. \nError Code : " + resultPT.ErrorCode.ToString() + "\nError Name : " + resultPT.ErrorName.ToString() + "\nError Message : " + resultPT.ErrorMessage.ToString()))
                            {
                                F_BAS_MESSAGE.ShowDialog();
                            }
                            ret = -1;
                        }
                        else
                        {
                            clsUtil.writecreditlog(Environment.NewLine + "Unknown error occurred" + Environment.NewLine);
                            lblMessage.Text = "Unknown error occurred";
                            using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), "Unknown error occurred"))
                            {
                                F_BAS_MESSAGE.ShowDialog();
                            }
                            ret = -1;
                        }

                        // Each case calls Focus after its dialogs close, so keyboard input returns
                        // to this form.
                        this.Focus();
                        break;

                    // VN101 reads CF143 columns 2 to 6 as IP, port, signature capture, MAC address
                    // and operation mode. The same column numbers carry different meanings in
                    // other cases, so check the case before editing any index. InvoiceNum is set
                    // again to the check number here.
                    case "VN101":
                        Program.fwait.FN_Show(cardInfo.Timeout);
                        cardInfo.IP = clsConfig.codevals("CF143", 2);
                        cardInfo.Port = clsConfig.codevals("CF143", 3);
                        cardInfo.CaptureSignature = clsConfig.codevals("CF143", 4);
                        cardInfo.MacAddress = clsConfig.codevals("CF143", 5);
                        cardInfo.OperationMode = clsConfig.codevals("CF143", 6);
                        cardInfo.m_tenderType = _TenderType.ToString();
                        cardInfo.InvoiceNum = m_chkinfo.check_num;

                        if (m_swipe)
                        {
                            cardInfo.EntryMethod = "SWIPED";
                            if (m_ttype != TTYPE.VOID)
                            {
                                // For swiped sales and returns, one character is dropped from each
                                // end of both track strings, for example "ABCDE" becomes "BCD".
                                // Voids keep the tracks as they are. A track shorter than two
                                // characters makes Substring throw, which goes to the catch.
                                cardInfo.Track1Info = cardInfo.Track1Info.Substring(1, cardInfo.Track1Info.Length - 2);
                                cardInfo.Track2Info = cardInfo.Track2Info.Substring(1, cardInfo.Track2Info.Length - 2);
                            }
                        }
                        else
                        {
                            cardInfo.EntryMethod = "MANUAL";
                        }

                        // The external-device checkbox overrides both the swiped and the manual
                        // setting. It sends EXTERNAL and clears the tracks, so the device reads
                        // the card itself.
                        if (checkBoxExternal.Checked)
                        {
                            cardInfo.EntryMethod = "EXTERNAL";
                            cardInfo.Track1Info = "";
                            cardInfo.Track2Info = "";
                        }

                        ProcessPrecidia ppc = new ProcessPrecidia();
                        results = ppc.ProcessTransaction(cardInfo);

                        // Approval is tested on ResultCode, uppercased and compared with
                        // "APPROVED". VN100 tests ResultTxt instead, so each branch has its own
                        // success field.
                        if (results.ResultCode.ToString().ToUpper() == "APPROVED")
                        {
                            lblMessage.Text = "";

                            if (results.CardNumber == "")
                            {
                                m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString((txtCardNO.Text.Trim()), _EncryptionKey);
                            }
                            else
                            {
                                m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString((results.CardNumber), _EncryptionKey);
                            }

                            // The approval date joins the response date and time with one space.
                            // RefNum fills both strTroutID and strappno, RefNum2 goes to RecordNo,
                            // and Token goes to AcqRefData.
                            m_payinfo.strappdate = results.TransactionDate + " " + results.TransactionTime;
                            m_payinfo.strTroutID = results.RefNum;
                            m_payinfo.strappno = results.RefNum;
                            m_payinfo.AuthCode = results.AuthCode;
                            m_payinfo.RecordNo = results.RefNum2;
                            m_payinfo.AcqRefData = results.Token;

                            // The card type from the response is used only when no company name
                            // was set earlier, for example from the typed-card lookup at the top
                            // of the method.
                            if (m_payinfo.strcpname == "" || m_payinfo.strcpname == null)
                            {
                                m_payinfo.strcpname = results.CardType;
                            }

                            m_payinfo.TenderType = cardInfo.m_tenderType.ToString();

                            // With an external device, m_swipe is rewritten from the reported
                            // entry mode. "SWIPED" makes it true, and any other value or a null
                            // mode makes it false, so later work on the form sees how the card was
                            // really read.
                            if (checkBoxExternal.Checked)
                            {
                                if (results.EntryMode != null)
                                {
                                    if (results.EntryMode.ToString().ToUpper() == "SWIPED")
                                    {
                                        m_swipe = true;
                                        cardInfo.EntryMethod = "SWIPED";
                                    }
                                    else
                                    {
                                        m_swipe = false;
                                        cardInfo.EntryMethod = "MANUAL";
                                    }
                                }
                                else
                                {
                                    m_swipe = false;
                                    cardInfo.EntryMethod = "MANUAL";
                                }
                            }

                            m_payinfo.ApprovedAmount = results.ApprovedAmount;

                            if (!string.IsNullOrEmpty(m_payinfo.ApprovedAmount))
                            {
                                if (Convert.ToDecimal(m_payinfo.ApprovedAmount) < Convert.ToDecimal(txtRECV.Text))
                                {
                                    txtRECV.setvalue(Convert.ToDouble(m_payinfo.ApprovedAmount));
                                }
                            }

                            // The approval log writes maskcardno applied to the stored encrypted
                            // value, together with the auth code, both reference numbers, the
                            // token, and the merchant and terminal ids.
                            clsUtil.writecreditlog(Environment.NewLine +
                                  "[PAYMENT: " + cardInfo.m_tranType + "] - Vancode : " + vncode + Environment.NewLine +
                                  "Result Code : " + results.ResultCode + Environment.NewLine +
                                  "Result Text : " + results.ResultTxt + Environment.NewLine +
                                  "CardNo : " + maskcardno(m_payinfo.strcardno) + Environment.NewLine +
                                  "Authorization : " + results.AuthCode + Environment.NewLine +
                                  "RefNum (TroutID=APPNO) : " + results.RefNum + Environment.NewLine +
                                  "Additional Ref. number : " + results.RefNum2 + Environment.NewLine +
                                  "Entry Mode : " + cardInfo.EntryMethod + Environment.NewLine +
                                  "Amount : " + results.ApprovedAmount + Environment.NewLine +
                                  "Approved Date : " + m_payinfo.strappdate + Environment.NewLine +
                                  "ID Number (Check_No) : " + results.InvoiceNumber + Environment.NewLine +
                                  "Sale Date : " + m_chkinfo.saledate + Environment.NewLine +
                                  "Token : " + results.Token + Environment.NewLine +
                                  "Card Type : " + results.CardType + Environment.NewLine +
                                  "Card Info : " + results.CardInfo + Environment.NewLine +
                                  "Merchant ID : " + results.MerchantID + Environment.NewLine +
                                  "Terminal ID : " + results.TerminalID + Environment.NewLine +
                                  "Error Code : " + results.ErrorCode + Environment.NewLine);
                            ret = 0;
                        }
                        else
                        {
                            // A VN101 decline writes the log and shows the dialog but leaves
                            // lblMessage unchanged.
                            clsUtil.writecreditlog(Environment.NewLine +
                                  "Result Code : " + results.ResultCode + Environment.NewLine +
                                  "Result Text : " + results.ResultTxt + Environment.NewLine);

                            using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1000"), results.ResultCode + " : \n" + results.ResultTxt))
                            {
                                F_BAS_MESSAGE.ShowDialog();
                            }
                            ret = -1;
                        }
                        this.Focus();
                        break;

                    // VN102 reads its device settings from CF143. Column 8 is used three times: as
                    // checkManual, then as cardInfo.ECRRefNum, and again as TerminalID.
                    // SetCommunication receives column 4 as its ECR reference instead.
                    case "VN102":
                        Program.fwait.FN_Show(cardInfo.Timeout);
                        // Setup POSLink communication settings
                        string CommIP = clsConfig.codevals("CF143", 2);
                        string protocol = clsConfig.codevals("CF143", 6);
                        string port = clsConfig.codevals("CF143", 3);
                        string ECRRefNum = clsConfig.codevals("CF143", 4);
                        string checkManual = clsConfig.codevals("CF143", 8);
                        string checkSignatureCapture = clsConfig.codevals("CF143", 9);
                        string timeout1 = clsConfig.codevals("CF143", 7);
                        // A timeout in seconds is turned into milliseconds, for example "30"
                        // becomes "30000". An empty value or "-1" is passed unchanged, and a
                        // non-numeric value throws into the catch.
                        if (!String.IsNullOrEmpty(timeout1) && timeout1 != "-1")
                        {
                            long to;
                            to = Convert.ToInt64(timeout1) * 1000;
                            timeout1 = to.ToString();
                        }
                        cardInfo.m_tenderType = _TenderType.ToString();
                        cardInfo.m_cardPresence = CardPresence.Manual;
                        // This processor takes the amount in cents as text. For example, "12.50"
                        // becomes 1250 and then "1250". The value passes through double, so it is
                        // not rounded to a whole number.
                        double dAmount = Convert.ToDouble(cardInfo.Amount);
                        dAmount = dAmount * 100;
                        string intAmount = Convert.ToString(dAmount);
                        cardInfo.Amount = intAmount;
                        cardInfo.ECRRefNum = checkManual;
                        cardInfo.TableCode = m_chkinfo.tab_code;
                        cardInfo.InvoiceNum = m_chkinfo.check_num;
                        // When the check has no number, the stored m_CheckNo is used as the
                        // invoice.
                        if (cardInfo.InvoiceNum == null)
                        {
                            cardInfo.InvoiceNum = m_CheckNo;
                        }
                        cardInfo.MerchantID = clsConfig.codevals("CF143", 5);
                        cardInfo.TerminalID = clsConfig.codevals("CF143", 8);

                        // Only the exact enum names SALE and REFUND build ExtData, as an XML
                        // fragment holding the account, expiry and CVV, plus SignatureCapture when
                        // column 9 is "1". Voids send whatever ExtData cardInfo already held.
                        if (cardInfo.m_tranType == TranType.SALE.ToString() || cardInfo.m_tranType == TranType.REFUND.ToString())
                        {
                            string extData_temp = "";
                            extData_temp = "<Account>" + cardInfo.CardNumber + "</Account>";
                            extData_temp = extData_temp + "<ExpDate>" + cardInfo.ExpDate + "</ExpDate>";
                            extData_temp = extData_temp + "<CVV>" + cardInfo.CVC + "</CVV>";

                            if (checkSignatureCapture == "1")
                            {
                                extData_temp = extData_temp + "<SignatureCapture>" + checkSignatureCapture + "</SignatureCapture>";
                            }

                            cardInfo.ExtData = extData_temp;
                        }
                        // Setup POSLink communication settings
                        PayPlus.ProcessPOSLink.SetCommunication(CommIP, timeout1, protocol, port, ECRRefNum);
                        // Start POSLink processing
                        PayPlus.ProcessPOSLink ppp = new PayPlus.ProcessPOSLink();
                        // The calls must run in order. SetCommunication configures the link,
                        // ProcessTransaction sends the request, ProcessCredit returns the
                        // transport status, and only after an "OK" status does GetPaymentResponse
                        // give the payment outcome.
                        ppp.ProcessTransaction(cardInfo);
                        // Process response
                        ResponseResult resultRP = ppp.ProcessCredit();
                        // Any status other than "OK" is a transport failure and is handled in the
                        // else block at the end of this case. The payment outcome is then never
                        // read.
                        if (resultRP.ProcessTransCode.ToString() == "OK")
                        {
                            ResponseResult pr = ppp.GetPaymentResponse();
                            //Check if the payment response is null
                            if (pr != null && pr.ResultCode != null)
                            {
                                // The payment is approved only when ResultTxt is exactly "OK". A
                                // decline here sets the label and ret -1 but writes no log and
                                // shows no dialog.
                                if (pr.ResultTxt.ToString() != "OK")
                                {
                                    lblMessage.Text = "Result Code : " + pr.ResultCode.ToString() + "\r\n" + pr.ResultTxt.ToString();
                                    ret = -1;
                                }
                                else
                                {
                                    // The stored card number comes from the response, or from the
                                    // typed text when the response number is empty. It is
                                    // encrypted in both cases.
                                    lblMessage.Text = "";
                                    if (pr.CardNumber == "")
                                    {
                                        m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString((txtCardNO.Text.Trim()), _EncryptionKey);
                                    }
                                    else
                                    {
                                        m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString((pr.CardNumber), _EncryptionKey);
                                    }

                                    // POSLink uses RefNum for the trout id, the approval number
                                    // and AuthCode alike. FIELD17 keeps the raw ResultCode.
                                    m_payinfo.strappdate = pr.Timestamp;
                                    m_payinfo.strTroutID = pr.RefNum;
                                    m_payinfo.strappno = pr.RefNum;
                                    m_payinfo.AuthCode = pr.RefNum;

                                    // The invoice, merchant, terminal, vncode and verb are copied
                                    // from the request side so that m_payinfo holds them for this
                                    // processor.
                                    m_payinfo.InvoiceNum = cardInfo.InvoiceNum;
                                    m_payinfo.MerchantID = cardInfo.MerchantID;
                                    m_payinfo.vncode = vncode;
                                    m_payinfo.TranType = cardInfo.m_tranType;
                                    m_payinfo.TerminalID = cardInfo.TerminalID;
                                    m_payinfo.FIELD17 = pr.ResultCode;

                                    if (m_payinfo.strcpname == "" || m_payinfo.strcpname == null)
                                    {
                                        m_payinfo.strcpname = pr.CardType;
                                    }

                                    m_payinfo.TenderType = cardInfo.m_tenderType.ToString();

                                    // get ExtData responses
                                    string EntryMode = "";
                                    string cardHolderName = "";
                                    string T2Data = "";

                                    // ExtData holds several sibling elements with no single root.
                                    // The Fragment conformance level lets XmlReader read them one
                                    // after another instead of rejecting the second root.
                                    XmlReaderSettings settings = new XmlReaderSettings();
                                    settings.ConformanceLevel = ConformanceLevel.Fragment;

                                    // For each recognised start tag, a second Read moves to the
                                    // element's text node, and its trimmed Value is taken. Tags
                                    // that are not listed fall into the default case and are
                                    // skipped.
                                    using (XmlReader reader = XmlReader.Create(new StringReader(pr.ExtData), settings))
                                    {
                                        while (reader.Read())
                                        {
                                            if (reader.IsStartElement())
                                            {
                                                switch (reader.Name)
                                                {
                                                    // Entry-mode digits 0 to 5 become the names Manual,
                                                    // Swipe, Contactless, Scanner, Chip and "Chip Fall
                                                    // Back Swipe". Any other digit leaves
                                                    // m_payinfo.EntryMethod unchanged, and the raw digit
                                                    // stays in EntryMode for the swipe test below.
                                                    case "PLEntryMode":

                                                        if (reader.Read())
                                                        {
                                                            EntryMode = reader.Value.Trim();
                                                            if (EntryMode.ToString() == "0")
                                                            {
                                                                m_payinfo.EntryMethod = "Manual";
                                                            }
                                                            if (EntryMode.ToString() == "1")
                                                            {
                                                                m_payinfo.EntryMethod = "Swipe";
                                                            }
                                                            if (EntryMode.ToString() == "2")
                                                            {
                                                                m_payinfo.EntryMethod = "Contactless";
                                                            }
                                                            if (EntryMode.ToString() == "3")
                                                            {
                                                                m_payinfo.EntryMethod = "Scanner";
                                                            }
                                                            if (EntryMode.ToString() == "4")
                                                            {
                                                                m_payinfo.EntryMethod = "Chip";
                                                            }
                                                            if (EntryMode.ToString() == "5")
                                                            {
                                                                m_payinfo.EntryMethod = "Chip Fall Back Swipe";
                                                            }
                                                        }
                                                        break;

                                                    // The device-reported name and expiry are kept in
                                                    // locals. They are used further down only when the
                                                    // request had no value of its own.
                                                    case "PLNameOnCard":
                                                        if (reader.Read())
                                                        {
                                                            cardHolderName = reader.Value.Trim();
                                                        }
                                                        break;

                                                    case "TipAmount":
                                                        if (reader.Read())
                                                        {
                                                            m_payinfo.Gratuity = reader.Value.Trim();
                                                        }
                                                        break;

                                                    case "CashBackAmout":
                                                        if (reader.Read())
                                                        {
                                                            m_payinfo.Cashback = reader.Value.Trim();
                                                        }
                                                        break;

                                                    // The ExpDate tag goes into T2Data. It becomes
                                                    // ExpirationDate only when cardInfo.ExpDate is the
                                                    // empty string; a null expiry does not match that
                                                    // test.
                                                    case "ExpDate":
                                                        if (reader.Read())
                                                        {
                                                            T2Data = reader.Value.Trim();
                                                        }
                                                        break;

                                                    // TC, TVR, AID, TSI, ATC, APPLAB, APPPN, CVM and
                                                    // CARDBIN are copied unchanged into the m_payinfo
                                                    // fields of the same names.
                                                    case "TC":
                                                        if (reader.Read())
                                                        {
                                                            m_payinfo.TC = reader.Value.Trim();
                                                        }
                                                        break;

                                                    case "TVR":
                                                        if (reader.Read())
                                                        {
                                                            m_payinfo.TVR = reader.Value.Trim();
                                                        }
                                                        break;

                                                    case "AID":
                                                        if (reader.Read())
                                                        {
                                                            m_payinfo.AID = reader.Value.Trim();
                                                        }
                                                        break;

                                                    case "TSI":
                                                        if (reader.Read())
                                                        {
                                                            m_payinfo.TSI = reader.Value.Trim();
                                                        }
                                                        break;

                                                    case "ATC":
                                                        if (reader.Read())
                                                        {
                                                            m_payinfo.ATC = reader.Value.Trim();
                                                        }
                                                        break;

                                                    case "APPLAB":
                                                        if (reader.Read())
                                                        {
                                                            m_payinfo.APPLAB = reader.Value.Trim();
                                                        }
                                                        break;

                                                    case "APPPN":
                                                        if (reader.Read())
                                                        {
                                                            m_payinfo.APPPN = reader.Value.Trim();
                                                        }
                                                        break;

                                                    case "CVM":
                                                        if (reader.Read())
                                                        {
                                                            m_payinfo.CVM = reader.Value.Trim();
                                                        }
                                                        break;
                                                    case "CARDBIN":
                                                        if (reader.Read())
                                                        {
                                                            m_payinfo.CARDBIN = reader.Value.Trim();
                                                        }
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                    }

                                    // Both fallbacks compare with "" exactly, so a null request
                                    // value keeps the member unchanged.
                                    if (cardInfo.ExpDate == "")
                                    {
                                        ExpirationDate = T2Data;
                                    }

                                    if (cardInfo.NameOnCard == "")
                                    {
                                        NameOnCard = cardHolderName;
                                    }

                                    // For cards not already marked as swiped, entry mode "0" sets
                                    // Swiped and m_swipe to false, and "1" sets both to true.
                                    // Other modes, such as chip, leave both unchanged. When
                                    // m_swipe was already true, m_payinfo.Swiped is not set here
                                    // at all.
                                    if (!m_swipe)
                                    {
                                        if (EntryMode.ToString() == "0")
                                        {
                                            m_payinfo.Swiped = false;
                                            m_swipe = false;
                                        }
                                        else if (EntryMode.ToString() == "1")
                                        {
                                            m_payinfo.Swiped = true;
                                            m_swipe = true;
                                        }
                                    }

                                    // A card marked as swiped whose device mode decoded to Manual
                                    // is recorded as "Swipe/M".
                                    if (m_swipe && m_payinfo.EntryMethod == "Manual")
                                    {
                                        m_payinfo.EntryMethod = "Swipe/M";
                                    }

                                    // The approved amount comes back in cents and is divided by
                                    // 100 as a decimal. For example, "1250" becomes "12.5" before
                                    // the partial-approval comparison.
                                    m_payinfo.ApprovedAmount = (Convert.ToDecimal(pr.ApprovedAmount) / 100).ToString();
                                    if (!string.IsNullOrEmpty(m_payinfo.ApprovedAmount))
                                    {
                                        if (Convert.ToDecimal(m_payinfo.ApprovedAmount) < Convert.ToDecimal(txtRECV.Text))
                                        {
                                            txtRECV.setvalue(Convert.ToDouble(m_payinfo.ApprovedAmount));
                                        }
                                    }

                                    // The log decrypts the stored card number only to mask it, and
                                    // the "XXXXXXXXXXXX" prefix is written in front. The full
                                    // ExtData string is also logged.
                                    clsUtil.writecreditlog(Environment.NewLine +
                                        "[PAYMENT: " + cardInfo.m_tranType + "] - Vancode : " + vncode + Environment.NewLine +
                                        "Authorization No : " + pr.AuthCode + Environment.NewLine +
                                        "CardNo : XXXXXXXXXXXX" + maskcardno(ZENMETOR.Util.EncryptDecrypt.DecryptString(m_payinfo.strcardno, _EncryptionKey)) + Environment.NewLine +
                                        "RefNum (TroutID=APPNO) : " + pr.RefNum + Environment.NewLine +
                                        "Swiped : " + m_payinfo.Swiped.ToString() + Environment.NewLine +
                                        "Amount : " + pr.ApprovedAmount + Environment.NewLine +
                                        "Approved Date : " + pr.Timestamp + Environment.NewLine +
                                        "Check No : " + m_chkinfo.check_num + Environment.NewLine +
                                        "Sale Date : " + m_chkinfo.saledate + Environment.NewLine +
                                        "Ext Data : " + pr.ExtData + Environment.NewLine +
                                        "Host Code : " + pr.HostCode + Environment.NewLine +
                                        "Merahant Id : " + m_payinfo.MerchantID + Environment.NewLine +
                                        "Terminal ID : " + cardInfo.TerminalID + Environment.NewLine +
                                        "Response Result : " + pr.ResultCode + Environment.NewLine +
                                        "Message : " + pr.HostMessage + Environment.NewLine);
                                    ret = 0;
                                }
                            }
                            else
                            {
                                // Reached when the transport said OK but the payment response, or
                                // its ResultCode, is null.
                                clsUtil.writecreditlog(Environment.NewLine + "Unknown error" + Environment.NewLine);
                                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1000"), "Unknown error"))
                                {
                                    F_BAS_MESSAGE.ShowDialog();
                                }
                                ret = -1;
                            }
                        }
                        else
                        {
                            // A "TimeOut" status shows only the code. Every other failure also
                            // shows ProcessTransMsg. Both set the label and ret -1.
                            if (resultRP.ProcessTransCode.ToString() == "TimeOut")
                            {
                                clsUtil.writecreditlog(Environment.NewLine + "Error Code : " + resultRP.ProcessTransCode.ToString() + Environment.NewLine);
                                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1000"), "Error Code : " + resultRP.ProcessTransCode.ToString()))
                                {
                                    F_BAS_MESSAGE.ShowDialog();
                                }
                                lblMessage.Text = "Error Code : " + resultRP.ProcessTransCode.ToString();
                            }
                            else
                            {
                                clsUtil.writecreditlog(Environment.NewLine + "Error Code : " + resultRP.ProcessTransCode.ToString() + " : " + resultRP.ProcessTransMsg.ToString() + Environment.NewLine);
                                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1000"), "Error Code : " + resultRP.ProcessTransCode.ToString() + "\r\n" + resultRP.ProcessTransMsg.ToString()))
                                {
                                    F_BAS_MESSAGE.ShowDialog();
                                }
                                lblMessage.Text = "Error Code : " + resultRP.ProcessTransCode.ToString() + "\r\n" + resultRP.ProcessTransMsg.ToString();
                            }
                            ret = -1;
                        }
                        this.Focus();
                        break;

                    // VN103 reads CF143 columns 5, 6, 8, 9, 10 and 12 to 15. Column 12 only
                    // decides whether " (Encryption)" is added to Memo, and column 13 and the
                    // column 14 text make up the rest of Memo.
                    case "VN103":
                        cardInfo.HostName = findHostName();
                        cardInfo.MerchantNumber = clsConfig.codevals("CF143", 5);
                        cardInfo.SecureDeviceID = clsConfig.codevals("CF143", 10);
                        cardInfo.ComPort = clsConfig.codevals("CF143", 6);

                        cardInfo.TerminalName = clsConfig.codevals("CF143", 9);
                        cardInfo.TerminalID = clsConfig.codevals("CF143", 8);

                        string vID = clsConfig.codevals("CF143", 12); // Vendor ID
                        string vENG = clsConfig.codevals("CF143", 13); // Vendor EngineID
                        string checkreplay = clsConfig.codevals("CF143", 14);

                        cardInfo.SequenceNo = clsConfig.codevals("CF143", 15);

                        // With the manual checkbox the processor prompts for the card and no wait
                        // form is shown. Otherwise the wait form is shown and the secure device
                        // reads the card. The finally block hides Program.fwait in both cases.
                        if (checkBoxManual.Checked)
                        {
                            cardInfo.EntryMethod = "Prompt";
                        }
                        else
                        {
                            Program.fwait.FN_Show(cardInfo.Timeout);
                            cardInfo.EntryMethod = "SecureDevice";
                        }
                        cardInfo.ECRRefNum = clsUtil.getposid();

                        // Only CREDIT and DEBIT, in any letter case, are turned into "Credit" and
                        // "Debit". Any other tender type keeps the m_tenderType that cardInfo held
                        // on entry.
                        if (_TenderType.ToString().ToUpper() == "CREDIT")
                        {
                            cardInfo.m_tenderType = "Credit";
                        }
                        else if (_TenderType.ToString().ToUpper() == "DEBIT")
                        {
                            cardInfo.m_tenderType = "Debit";
                        }

                        cardInfo.m_cardPresence = PayPlus.CardPresence.Manual;

                        cardInfo.TableCode = m_chkinfo.tab_code;
                        cardInfo.Frequency = "OneTime";
                        cardInfo.RecordNoRequest = "RecordNumberRequested";

                        // Memo joins column 13 and column 14 with a space, and adds "
                        // (Encryption)" only when column 12 is exactly "1".
                        if (vID == "1")
                            cardInfo.Memo = vENG + " " + checkreplay + " (Encryption)";
                        else
                            cardInfo.Memo = vENG + " " + checkreplay;

                        // A void looks up the original sale. Dropping the last character of
                        // m_strorgfullnum gives the hdate + hno key for sale_h, while the sale_ac
                        // query below uses the whole value with SNO. The two keys agree only when
                        // SNO takes one character.
                        if (m_ttype == TTYPE.VOID)
                        {
                            StringBuilder sqlCheckLink = new StringBuilder();
                            sqlCheckLink.AppendLine("select check_link ");
                            sqlCheckLink.AppendLine("from sale_h ");
                            sqlCheckLink.AppendLine("where hdate + hno = @id");

                            SqlCommand sqllcmd = new SqlCommand();
                            // AddWithValue is given SqlDbType.VarChar as its value, and the
                            // assignment to .Value on the next step replaces it, so only the
                            // truncated key is sent.
                            sqllcmd.Parameters.AddWithValue("@id", SqlDbType.VarChar).Value = m_strorgfullnum.Substring(0, m_strorgfullnum.Length - 1);
                            sqllcmd.CommandText = sqlCheckLink.ToString();

                            string strReply = clsDBProcess.DBSelect(sqllcmd);
                            // The invoice is check_link from its ninth character onward. A reply
                            // shorter than 8 characters makes Substring throw into the catch.
                            cardInfo.InvoiceNum = strReply.Substring(8);

                            ArrayList tlist = new ArrayList();
                            sqlCheckLink = new StringBuilder();
                            sqlCheckLink.AppendLine("select cardcompany_name, field1, field2, field3, companyno ");
                            sqlCheckLink.AppendLine("from sale_ac ");
                            sqlCheckLink.AppendLine("where hdate + hno + convert(nvarchar(1000), SNO) = @id");

                            sqllcmd = new SqlCommand();
                            sqllcmd.Parameters.AddWithValue("@id", SqlDbType.VarChar).Value = m_strorgfullnum;
                            sqllcmd.CommandText = sqlCheckLink.ToString();

                            clsDBProcess.DBSelect(sqllcmd, tlist, false);

                            // The stored card data overwrites cardInfo in select-column order:
                            // company name, field1, field2, field3, company number. With several
                            // rows the last one wins. With no rows, the fields keep their values
                            // from entry.
                            foreach (string[] slist in tlist)
                            {
                                cardInfo.CardType = slist[0].ToString();
                                cardInfo.RecordNo = slist[1].ToString();
                                cardInfo.AcqRefData = slist[2].ToString();
                                cardInfo.ProcessData = slist[3].ToString();
                                cardInfo.AuthCode = slist[4].ToString();
                            }
                        }
                        else if (m_ttype == TTYPE.PREPAYEDVOID)
                        {
                            // A prepaid void on a house account uses the fixed invoice "12345" and
                            // reads the card data from the drHouseAccount row, using the same five
                            // column names as the table queries.
                            if (m_HouseAccount == "HOUSE")
                            {
                                cardInfo.InvoiceNum = "12345";
                                cardInfo.CardType = drHouseAccount["cardcompany_name"].ToString();
                                cardInfo.RecordNo = drHouseAccount["FIELD1"].ToString();
                                cardInfo.AcqRefData = drHouseAccount["FIELD2"].ToString();
                                cardInfo.ProcessData = drHouseAccount["FIELD3"].ToString();
                                cardInfo.AuthCode = drHouseAccount["COMPANYNO"].ToString();
                            }
                            else
                            {
                                // Other prepaid voids take five characters starting at index 12 of
                                // m_strorgfullnum as the invoice. A shorter value makes Substring
                                // throw into the catch.
                                cardInfo.InvoiceNum = m_strorgfullnum.Substring(12, 5);

                                ArrayList tlist = new ArrayList();
                                StringBuilder sqlString = new StringBuilder();
                                sqlString.AppendLine("select cardcompany_name, field1, field2, field3, companyno ");
                                sqlString.AppendLine("from order_ac ");
                                sqlString.AppendLine("where tab_code + saledate + check_no + convert(nvarchar(1000), SNO) = @id");

                                SqlCommand sqllcmd = new SqlCommand();
                                sqllcmd.Parameters.AddWithValue("@id", SqlDbType.VarChar).Value = m_strorgfullnum;
                                sqllcmd.CommandText = sqlString.ToString();

                                clsDBProcess.DBSelect(sqllcmd, tlist, false);

                                // As with sale_ac, each order_ac row overwrites the previous one,
                                // so the last row's card data is the one sent.
                                foreach (string[] slist in tlist)
                                {
                                    cardInfo.CardType = slist[0].ToString();
                                    cardInfo.RecordNo = slist[1].ToString();
                                    cardInfo.AcqRefData = slist[2].ToString();
                                    cardInfo.ProcessData = slist[3].ToString();
                                    cardInfo.AuthCode = slist[4].ToString();
                                }
                            }
                        }

                        // When every source above left the invoice empty, a 14-digit timestamp is
                        // used. Its hour field hh runs on a 12-hour clock, so 15:05:09 and
                        // 03:05:09 give the same time digits "030509".
                        string tempInvoiceNum = "";
                        DateTime currDateTime = DateTime.Now;
                        tempInvoiceNum = string.Format("{0:yyyyMMddhhmmss}", currDateTime);
                        if (string.IsNullOrEmpty(cardInfo.InvoiceNum))
                        {
                            cardInfo.InvoiceNum = tempInvoiceNum;
                        }

                        ProcessDatacap pdc = new ProcessDatacap();
                        string XmlRequest = string.Empty;
                        ResponseResult resultDC = new ResponseResult();
                        // ProcessTransaction fills XmlRequest by ref with the request it built.
                        // The approval log writes that request, not the response.
                        resultDC = pdc.ProcessTransaction(cardInfo, ref XmlRequest);

                        // The approval test is a case-sensitive comparison with "Approved" on
                        // CmdStatus.
                        if (resultDC.CmdStatus == "Approved")
                        {
                            if (resultDC.CardNumber == "")
                            {
                                m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString((txtCardNO.Text.Trim()), _EncryptionKey);
                            }
                            else
                            {
                                m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString((resultDC.CardNumber), _EncryptionKey);
                            }

                            m_payinfo.AuthCode = resultDC.AuthCode;
                            m_payinfo.strTroutID = resultDC.RefNum;
                            m_payinfo.strappno = resultDC.RefNum;
                            // Unlike the other processors, VN103 always replaces the company name
                            // with the response card type, even when one was set earlier.
                            m_payinfo.strcpname = resultDC.CardType;
                            m_payinfo.MerchantID = cardInfo.MerchantNumber;
                            m_payinfo.TerminalID = cardInfo.TerminalID;
                            m_payinfo.vncode = vncode;
                            m_payinfo.TranType = cardInfo.m_tranType;

                            m_payinfo.InvoiceNum = cardInfo.InvoiceNum;
                            if (cardInfo.ExpDate == "")
                            {
                                ExpirationDate = resultDC.ExpDate;
                            }
                            m_payinfo.RecordNo = resultDC.RecordNo;
                            m_payinfo.AcqRefData = resultDC.AcqRefData;
                            m_payinfo.ProcessData = resultDC.ProcessData;
                            // The approval time is the local clock when the response arrives, in
                            // the default DateTime text format, not a time returned by the
                            // processor.
                            m_payinfo.strappdate = DateTime.Now.ToString();
                            m_payinfo.TenderType = cardInfo.m_tenderType;

                            m_payinfo.ApprovedAmount = resultDC.ApprovedAmount;
                            if (!string.IsNullOrEmpty(m_payinfo.ApprovedAmount))
                            {
                                if (Convert.ToDecimal(m_payinfo.ApprovedAmount) < Convert.ToDecimal(txtRECV.Text))
                                {
                                    txtRECV.setvalue(Convert.ToDouble(m_payinfo.ApprovedAmount));
                                }
                            }

                            // The swipe flags follow how the request was sent, not a mode from the
                            // response. A SecureDevice read counts as swiped, and a prompted entry
                            // counts as manual. Both m_payinfo.Swiped and m_swipe are updated.
                            if (cardInfo.EntryMethod == "SecureDevice")
                            {
                                m_payinfo.Swiped = true;
                                m_swipe = true;
                                m_payinfo.EntryMethod = "Swiped";
                            }
                            else
                            {
                                m_payinfo.Swiped = false;
                                m_swipe = false;
                                m_payinfo.EntryMethod = "Manual";
                            }

                            clsUtil.writecreditlog(Environment.NewLine +
                                  "[PAYMENT: " + cardInfo.m_tranType + "] - Vancode : " + vncode + Environment.NewLine +
                                      XmlRequest + Environment.NewLine);
                            ret = 0;
                        }
                        else
                        {
                            // A decline shows "CmdStatus : TextResponse" in the log, in the dialog
                            // and on the label.
                            clsUtil.writecreditlog(Environment.NewLine +
                                  "Error Code : " + resultDC.CmdStatus + " : " + resultDC.TextResponse + Environment.NewLine);
                            using (F_BAS_MESSAGE error = new F_BAS_MESSAGE(clsConfig.getmsg("1000"), resultDC.CmdStatus + " : " + resultDC.TextResponse))
                            {
                                error.ShowDialog();
                            }
                            lblMessage.Text = resultDC.CmdStatus + " : " + resultDC.TextResponse;
                            ret = -1;
                        }
                        this.Focus();

                        break;

                    // Manual entry or web swipe goes to ProcessWebTran_Merchant, and the method
                    // then returns -100 without waiting for any result from that call.
                    case "VN104":
                        if (checkBoxManual.Checked || checkWebSwipe.Checked)
                        {
                            ProcessWebTran_Merchant();
                        }
                        else
                        {
                            // VN104 reads its device and merchant settings from CF143 columns 2 to
                            // 6, 8 and 9, plus the clerk id, the product name and version, and the
                            // POS id.
                            cardInfo.IP = clsConfig.codevals("CF143", 6);
                            cardInfo.Port = clsConfig.codevals("CF143", 8);
                            cardInfo.MerchantName = clsConfig.codevals("CF143", 2);
                            cardInfo.MerchantSiteID = clsConfig.codevals("CF143", 5);
                            cardInfo.MerchantNumber = clsConfig.codevals("CF143", 4);
                            // Column 9 is read as an integer and then turned into a boolean: "0"
                            // is false and any other integer is true. An empty or non-numeric
                            // value throws into the catch.
                            cardInfo.ForceDuplicate = Convert.ToBoolean(Convert.ToInt32(clsConfig.codevals("CF143", 9)));
                            cardInfo.Dba = clsConfig.codevals("CF143", 3);
                            cardInfo.ClerkId = clsUtil.getempno();
                            cardInfo.SoftwareName = Application.ProductName;
                            cardInfo.SoftwareVersion = Application.ProductVersion;
                            cardInfo.RegisterNumber = clsUtil.getposid();

                            cardInfo.m_tenderType = _TenderType.ToString();

                            cardInfo.TaxAmount = m_tax;

                            cardInfo.EntryMethod = "Swiped";

                            string temp = "";
                            DateTime currentDate = DateTime.Now;
                            // When the invoice is empty, it becomes a yyMMdd stamp followed by a
                            // random number from 10 to 98 (Next excludes 99). With only 89
                            // possible endings, two fallback invoices on the same day can match.
                            temp = string.Format("{0:yyMMdd}", currentDate);

                            Random random = new Random();
                            int idx = random.Next(10, 99);

                            if (string.IsNullOrEmpty(cardInfo.InvoiceNum))
                            {
                                cardInfo.InvoiceNum = temp + idx.ToString();
                            }
                            // The purchase-order number always equals the invoice, including a
                            // generated one.
                            cardInfo.PoNumber = cardInfo.InvoiceNum;

                            cardInfo.ClientID = "12345";

                            // A new PleaseWait form is created for each hardware attempt, and the
                            // pleaseWait member is replaced with it.
                            pleaseWait = new PleaseWait();

                            ProcessMerchantWarehouse process = new ProcessMerchantWarehouse();
                            ResponseResult res = new ResponseResult();

                            // The worker gets a single list in this order: cardInfo, process, res,
                            // pleaseWait.
                            List<object> args = new List<object>();
                            args.Add(cardInfo);
                            args.Add(process);
                            args.Add(res);
                            args.Add(pleaseWait);

                            // For VOID and RETURN the Cancel button on the wait form is disabled.
                            if (m_ttype.ToString().ToUpper() == "VOID" || m_ttype.ToString().ToUpper() == "RETURN")
                            {
                                pleaseWait.buttonCancel.Enabled = false;
                            }

                            // When the worker is already busy, these arguments are dropped, but
                            // the wait form is still shown.
                            if (!backgroundWorker1.IsBusy)
                                backgroundWorker1.RunWorkerAsync(args);

                            // Show does not block, so PAYMENT returns -100 while the worker may
                            // still be running. The finally block re-enables this form and runs
                            // calcbal straight away.
                            pleaseWait.Show();
                        }
                        break;

                    // VN105 reads CF143 columns 2 to 5. Column 4 fills both MerchantSiteID and
                    // MerchantID, and InvoiceNum is set again to the check number.
                    case "VN105":

                        Program.fwait.FN_Show(cardInfo.Timeout);

                        cardInfo.IP = clsConfig.codevals("CF143", 2);
                        cardInfo.UserID = clsConfig.codevals("CF143", 3);
                        cardInfo.MerchantSiteID = clsConfig.codevals("CF143", 4);
                        cardInfo.MerchantID = clsConfig.codevals("CF143", 4);
                        cardInfo.SubID = clsConfig.codevals("CF143", 5);

                        cardInfo.m_tenderType = _TenderType.ToString();

                        cardInfo.InvoiceNum = m_chkinfo.check_num;

                        // For any verb other than VOID, the expiry is split into a month (the
                        // first two characters) and a year (the rest).
                        if (cardInfo.m_tranType.ToString().ToUpper() != "VOID")
                        {
                            if (m_swipe)
                            {
                                // A swiped card splits the reader's expiry directly.
                                cardInfo.ExpMonth = m_cp.ExpDate.Substring(0, 2);
                                cardInfo.ExpYear = (m_cp.ExpDate.Substring(2));
                            }
                            else
                            {
                                // A typed expiry is padded first. For example, "925" becomes
                                // "0925", giving ExpMonth "09" and ExpYear "25". An empty box
                                // leaves both fields as they were.
                                string expDate = txtExpDate.Text.Trim();
                                if (expDate != "")
                                {
                                    if (expDate.Length == 3)
                                    {
                                        expDate = "0" + expDate;
                                    }
                                    cardInfo.ExpMonth = expDate.Substring(0, 2);
                                    cardInfo.ExpYear = (expDate.Substring(2));
                                }
                            }
                        }

                        ProcessWorldPay pwp = new ProcessWorldPay();
                        ResponseResult resultWP = pwp.ProcessTransaction(cardInfo);

                        // Approval means ResultCode equals "APPROVED" when uppercased.
                        if (resultWP.ResultCode.ToString().ToUpper() == "APPROVED")
                        {
                            lblMessage.Text = "";
                            if (resultWP.CardNumber == "")
                            {
                                m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString((txtCardNO.Text.Trim()), _EncryptionKey);
                            }
                            else
                            {
                                m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString((resultWP.CardNumber), _EncryptionKey);
                            }
                            // VN105 stores HistoryID as RecordNo for every verb, but also as
                            // AcqRefData only for SALE. The invoice and entry mode come from the
                            // response rather than the request.
                            m_payinfo.strappdate = resultWP.TransactionDate;

                            m_payinfo.strTroutID = resultWP.RefNum;
                            m_payinfo.strappno = resultWP.RefNum;
                            m_payinfo.AuthCode = resultWP.AuthCode;

                            m_payinfo.RecordNo = resultWP.HistoryID;
                            m_payinfo.BatchNum = resultWP.BatchNum;
                            m_payinfo.AVS = resultWP.AVS;
                            m_payinfo.CVV2 = resultWP.CVV2;
                            m_payinfo.InvoiceNum = resultWP.InvoiceNumber;
                            m_payinfo.EntryMethod = resultWP.EntryMode;
                            m_payinfo.MerchantID = cardInfo.MerchantID;
                            m_payinfo.TerminalID = cardInfo.TerminalID;
                            m_payinfo.vncode = vncode;
                            m_payinfo.TranType = cardInfo.m_tranType;

                            if (cardInfo.m_tranType.ToString().ToUpper() == "SALE")
                            {
                                m_payinfo.AcqRefData = resultWP.HistoryID;
                            }
                            if (m_payinfo.strcpname == "" || m_payinfo.strcpname == null)
                            {
                                m_payinfo.strcpname = resultWP.CardType;
                            }

                            m_payinfo.TenderType = cardInfo.m_tenderType.ToString();

                            m_payinfo.ApprovedAmount = resultWP.ApprovedAmount;
                            if (!string.IsNullOrEmpty(m_payinfo.ApprovedAmount))
                            {
                                if (Convert.ToDecimal(m_payinfo.ApprovedAmount) < Convert.ToDecimal(txtRECV.Text))
                                {
                                    txtRECV.setvalue(Convert.ToDouble(m_payinfo.ApprovedAmount));
                                }
                            }

                            // The approval log writes m_payinfo.strcardno, which holds the
                            // encrypted card number at this point.
                            clsUtil.writecreditlog(Environment.NewLine +
                                        "[PAYMENT: " + cardInfo.m_tranType + "] - Vancode : " + vncode + Environment.NewLine +
                                        "Result Code : " + resultWP.ResultCode + Environment.NewLine +
                                        "Result Text : " + resultWP.ResultTxt + Environment.NewLine +
                                        "CardNo : " + m_payinfo.strcardno + Environment.NewLine +
                                        "Auth Code : " + resultWP.AuthCode + Environment.NewLine +
                                        "Order ID : " + resultWP.RefNum + Environment.NewLine +
                                        "History ID : " + resultWP.HistoryID + Environment.NewLine +
                                        "Merchant Order Number (Invoice #) : " + resultWP.InvoiceNumber + Environment.NewLine +
                                        "Amount : " + resultWP.ApprovedAmount + Environment.NewLine +
                                        "Transaction Date : " + resultWP.TransactionDate + Environment.NewLine +
                                        "Card Type : " + resultWP.CardType + Environment.NewLine +
                                        "Entry Mode : " + resultWP.EntryMode + Environment.NewLine +
                                        "Partial Approval : " + resultWP.PartialApproval + Environment.NewLine +
                                        "Action Code : " + resultWP.ActionCode + Environment.NewLine);
                            ret = 0;
                        }
                        else
                        {
                            clsUtil.writecreditlog(Environment.NewLine +
                                  "Result Code : " + resultWP.ResultCode + Environment.NewLine +
                                  "Result Text : " + resultWP.ResultTxt + Environment.NewLine);

                            // When the verb is RETURN, a reminder about tip adjustment is added to
                            // the decline message.
                            if (cardInfo.m_tranType.ToString().ToUpper() == "RETURN")
                            {
                                string adjtiptxt = "\n\n(Please don't forget to process Tip Adjustment first.)";
                                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1000"), resultWP.ResultCode + " : \n" + resultWP.ResultTxt + adjtiptxt))
                                {
                                    F_BAS_MESSAGE.ShowDialog();
                                }
                            }
                            else
                            {
                                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(clsConfig.getmsg("1000"), resultWP.ResultCode + " : \n" + resultWP.ResultTxt))
                                {
                                    F_BAS_MESSAGE.ShowDialog();
                                }
                            }

                            ret = -1;
                        }
                        this.Focus();
                        break;

                    // VN106 reads many CF143 columns (2 to 6, 8 and 11 to 19) into the host
                    // connection, encryption and token settings. It also copies merchant,
                    // terminal, vncode and verb into m_payinfo before sending, so they are set
                    // even on a decline.
                    case "VN106":
                        Program.fwait.FN_Show(cardInfo.Timeout);
                        cardInfo.ProjectID = clsConfig.codevals("CF143", 2);
                        cardInfo.TerminalID = clsConfig.codevals("CF143", 3);
                        cardInfo.GroupID = clsConfig.codevals("CF143", 4);
                        cardInfo.MerchantID = clsConfig.codevals("CF143", 5);
                        cardInfo.DatawireURL = clsConfig.codevals("CF143", 6);
                        cardInfo.DatawireID = clsConfig.codevals("CF143", 8);
                        cardInfo.VisaBID = clsConfig.codevals("CF143", 11);
                        cardInfo.VisaAUAR = clsConfig.codevals("CF143", 12);
                        cardInfo.EncryptType = clsConfig.codevals("CF143", 13);
                        cardInfo.TokenType = clsConfig.codevals("CF143", 14);
                        cardInfo.KeyID = clsConfig.codevals("CF143", 15);
                        cardInfo.SctyLvl = clsConfig.codevals("CF143", 16);
                        cardInfo.EncrptTrgt = clsConfig.codevals("CF143", 17);
                        cardInfo.AppName = Application.ProductName;
                        cardInfo.AppVersionNum = Application.ProductVersion;

                        m_payinfo.MerchantID = cardInfo.MerchantID;
                        m_payinfo.TerminalID = cardInfo.TerminalID;
                        m_payinfo.vncode = vncode;
                        m_payinfo.TranType = cardInfo.m_tranType;

                        // Column 18 is used only when non-empty. "0" turns encryption off and any
                        // other small integer turns it on, while an empty column leaves
                        // IsEncryptEnable as it was on entry.
                        if (clsConfig.codevals("CF143", 18) != "")
                        {
                            cardInfo.IsEncryptEnable = Convert.ToBoolean(Convert.ToInt16(clsConfig.codevals("CF143", 18)));
                        }
                        cardInfo.EncTranType = clsConfig.codevals("CF143", 19);
                        cardInfo.m_tenderType = _TenderType.ToString();

                        // Refunds, house accounts, balance inquiries, and sales with no check
                        // number all get a time-based order number (MMddhhmm). It uses a 12-hour
                        // clock. It is used only when OrderNum is empty.
                        if (cardInfo.m_tranType.ToUpper() == "REFUND"
                            || m_HouseAccount == "HOUSE" || m_ttype == TTYPE.BALANCEINQUIRY ||
                            (m_chkinfo.check_num == null && cardInfo.ReversalInd != "Void"))
                        {
                            string tmpInvoiceNum = "";
                            DateTime currentDateTime = DateTime.Now;
                            tmpInvoiceNum = string.Format("{0:MMddhhmm}", currentDateTime);
                            if (string.IsNullOrEmpty(cardInfo.OrderNum))
                            {
                                cardInfo.OrderNum = tmpInvoiceNum;
                            }
                        }

                        // LocalDateTime uses the local clock and TrnmsnDateTime uses UTC, both in
                        // 24-hour format. Voice approvals and timeout reversals reuse these two
                        // values as the original times.
                        cardInfo.LocalDateTime = string.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
                        cardInfo.TrnmsnDateTime = string.Format("{0:yyyyMMddHHmmss}", DateTime.UtcNow);
                        // The next STAN is worked out from the stored one and saved before the
                        // request is sent. Every attempt therefore uses up a new number, even when
                        // the send fails or throws.
                        STANManager mgr = new STANManager();
                        STANData u = mgr.DeserializeSTAN();
                        string ref_STAN = mgr.GetNextSTAN(u.STAN);
                        cardInfo.STAN = ref_STAN;
                        mgr.SerializeSTAN(ref_STAN);

                        cardInfo.MerchCatCode = "5812";

                        // The entry mode is built from two parts. The first two characters depend
                        // on swipe ("90" swiped, "01" typed) and the last character on tender ("1"
                        // debit, "0" otherwise). For example, a swiped credit card gives "900" and
                        // a typed debit card gives "011". Reversals reuse m_OrigPOSEntryMode.
                        if (cardInfo.ReversalInd == null)
                        {
                            string POSdata = "";
                            if (m_swipe)
                            {
                                POSdata = "90";
                            }
                            else
                            {
                                POSdata = "01";
                            }

                            if (cardInfo.m_tenderType.ToUpper() == "DEBIT")
                            {
                                POSdata += "1";
                            }
                            else
                            {
                                POSdata += "0";
                            }
                            cardInfo.POSEntryMode = POSdata;
                        }
                        else
                        {
                            cardInfo.POSEntryMode = m_OrigPOSEntryMode;
                        }

                        // The condition code reads IsSwiped, a different member from the m_swipe
                        // flag used for the entry mode above.
                        if (IsSwiped)
                        {
                            cardInfo.POSCondCode = "00";
                        }
                        else
                        {
                            cardInfo.POSCondCode = "71";
                        }

                        cardInfo.TermCatCode = "01"; //Terminal attendance = Attended terminal
                        cardInfo.TermEntryCapablt = "03"; //Terminal entry capability = PAN Key Entry

                        // The amount becomes cents through double, as in VN102: "25.00" gives
                        // "2500". A balance inquiry sends "000" instead.
                        double dAmount2 = Convert.ToDouble(cardInfo.Amount);
                        dAmount2 = dAmount2 * 100;
                        string intAmount2 = Convert.ToString(dAmount2);

                        if (m_ttype == TTYPE.BALANCEINQUIRY)
                        {
                            cardInfo.Amount = "000";
                        }
                        else
                        {
                            cardInfo.Amount = intAmount2;
                        }
                        cardInfo.TxnCrncy = "840"; //Transaction currency code = US Dollars

                        cardInfo.TermLocInd = "0"; //Terminal on premises of merchant, attended by employee of merchant
                        cardInfo.CardCaptCap = "1";

                        // Reversals, whether a void or a timeout, send the stored original card
                        // number and expiry instead of the ones read for this attempt.
                        if (cardInfo.ReversalInd != null)
                        {
                            cardInfo.CardNumber = m_OrigAcctNum;
                            cardInfo.ExpDate = m_OrigExpiryDate;
                        }

                        cardInfo.CardType = "Unknown";

                        // The brand is found by prefix in a fixed order. First the two-digit
                        // prefix: 34 and 37 are Amex, 36 is Diners, 51 to 55 are MasterCard. Then
                        // the four-digit prefixes 2131 and 1800 (JCB) and 6011 (Discover). Then
                        // the three-digit range 300 to 305 (Diners), then the first digit (3 JCB,
                        // 4 Visa), and last 601056. Each step runs only while the type is still
                        // "Unknown".
                        switch (cardInfo.CardNumber.Substring(0, 2))
                        {
                            case "34":
                            case "37":
                                cardInfo.CardType = "Amex";
                                break;
                            case "36":
                                cardInfo.CardType = "Diners";
                                break;
                            case "51":
                            case "52":
                            case "53":
                            case "54":
                            case "55":
                                cardInfo.CardType = "MasterCard";
                                break;
                        }

                        if (cardInfo.CardType == "Unknown")
                        {
                            switch (cardInfo.CardNumber.Substring(0, 4))
                            {
                                case "2131":
                                case "1800":
                                    cardInfo.CardType = "JCB";
                                    break;
                                case "6011":
                                    cardInfo.CardType = "Discover";
                                    break;
                            }
                        }

                        // Reached, for example, by a number starting "3056", which fails the two-
                        // and four-digit tests and falls in 300 to 305. A first three characters
                        // that are not digits make Convert throw into the catch.
                        if (cardInfo.CardType == "Unknown")
                        {
                            if (Convert.ToInt32(cardInfo.CardNumber.Substring(0, 3)) >= 300
                                && Convert.ToInt32(cardInfo.CardNumber.Substring(0, 3)) <= 305)
                            {
                                cardInfo.CardType = "Diners";
                            }
                        }

                        // Any other number starting with 3 that is still unknown, for example one
                        // starting "3528", is typed as JCB here.
                        if (cardInfo.CardType == "Unknown")
                        {
                            switch (cardInfo.CardNumber.Substring(0, 1))
                            {
                                case "3":
                                    cardInfo.CardType = "JCB";
                                    break;
                                case "4":
                                    cardInfo.CardType = "Visa";
                                    break;
                            }
                        }

                        // "601056" reaches this test because 6010 does not match the 6011 case
                        // above. A card number shorter than six characters makes Substring throw.
                        if (cardInfo.CardType == "Unknown")
                        {
                            if (cardInfo.CardNumber.Substring(0, 6) == "601056")
                            {
                                cardInfo.CardType = "Prepaid Closed Loop";
                            }
                        }

                        cardInfo.PartAuthrztnApprvlCapablt = "1";

                        // MagStripe Sale
                        if (cardInfo.m_CardUse == CardUse.Swiping && m_ttype != TTYPE.VOID && m_ttype != TTYPE.PREPAYEDVOID)
                        {
                            // For swiped sales and returns, one character is dropped from each end
                            // of both track strings. The expiry is rebuilt as "20" + year + month
                            // from the reader's value taken as month-year, so "0927" becomes
                            // "202709".
                            cardInfo.Track1Data = cardInfo.Track1Data.Substring(1, cardInfo.Track1Data.Length - 2);
                            cardInfo.Track2Data = cardInfo.Track2Data.Substring(1, cardInfo.Track2Data.Length - 2);
                            cardInfo.ExpDate = "20" + (m_cp.ExpDate.Substring(2) + m_cp.ExpDate.Substring(0, 2));
                        }
                        else
                        {
                            // Typed cards, and swiped voids, build the expiry from the text box:
                            // "927" is padded to "0927" and becomes "202709". An empty box leaves
                            // ExpDate as set earlier, for example the original expiry for a
                            // reversal.
                            string expDate = txtExpDate.Text.Trim();
                            if (expDate != "")
                            {
                                if (expDate.Length == 3)
                                {
                                    expDate = "0" + expDate;
                                }
                                cardInfo.ExpDate = "20" + (expDate.Substring(2) + expDate.Substring(0, 2));
                            }
                        }

                        // Visa Specific Fields
                        if (cardInfo.CardType.ToUpper() == "VISA")
                        {
                            //ACI : Authorization Characteristics Indicator
                            if (cardInfo.ReversalInd == null)
                            {
                                // ACI "Y" and the tax-capability flag are sent only for a Visa
                                // Authorization that is not a reversal. A Completion gets neither.
                                if (cardInfo.m_tranType.ToUpper() == "AUTHORIZATION")
                                {
                                    cardInfo.ACI = "Y";
                                    if (cbTaxCapability.Checked)
                                    {
                                        cardInfo.TaxAmtCapablt = "1";
                                    }
                                    else
                                    {
                                        cardInfo.TaxAmtCapablt = "0";
                                    }
                                }
                            }
                            else
                            {
                                // A Visa reversal sends back the original ACI.
                                cardInfo.ACI = m_OrigACI;
                            }
                        }

                        // Reversal Specific 
                        if (cardInfo.ReversalInd != null)
                        {
                            // Every reversal reports its amount type as TotalAuthAmt and then
                            // sends back the original authorization id, times, STAN, response
                            // code, reference and transaction id.
                            cardInfo.AddAmtType = "TotalAuthAmt";
                        }

                        if (cardInfo.ReversalInd != null)
                        {
                            cardInfo.OrigAuthID = m_OrigAuthID;
                            cardInfo.OrigLocalDateTime = m_OrigLocalDateTime;
                            cardInfo.OrigTranDateTime = m_OrigTranDateTime;
                            cardInfo.OrigSTAN = m_OrigSTAN;
                            cardInfo.OrigRespCode = m_OrigRespCode;
                            cardInfo.OrigRefNum = m_OrigRefNum;
                            cardInfo.OrigTransID = m_OrigTransID;

                            // The Discover, Diners and JCB reversal carries the same six Disc
                            // values (ProcCode to NRID) that the approval path below saves into
                            // RecordNo, TransID and FIELD7 to FIELD10.
                            if (cardInfo.CardType == "Discover" || cardInfo.CardType == "Diners" || cardInfo.CardType == "JCB")
                            {
                                cardInfo.DiscProcCode = m_OrigDiscProcCode;
                                cardInfo.DiscPOSEntry = m_OrigDiscPOSEntry;
                                cardInfo.DiscRespCode = m_OrigDiscRespCode;
                                cardInfo.DiscPOSData = m_OrigDiscPOSData;
                                cardInfo.DiscTransQualifier = m_OrigDiscTransQualifier;
                                cardInfo.DiscNRID = m_OrigDiscNRID;
                            }

                            if (cardInfo.CardType == "Amex")
                            {
                                cardInfo.AmExPOSData = m_OrigAmExPOSData;
                                cardInfo.AmExTranID = m_OrigAmExTranID;
                            }

                            if (cardInfo.CardType == "MasterCard")
                            {
                                cardInfo.BanknetData = m_OrigBanknetData;
                            }
                        }

                        //Voice Approve Specific
                        if (cardInfo.IsVoiceApprove)
                        {
                            // A voice approval reuses the typed approval code as OrigAuthID and
                            // this request's own times and STAN as the original ones, with
                            // response code "000". The amount, already in cents, is sent again as
                            // AddAmt.
                            cardInfo.OrigAuthID = tbAppCode.Text.Trim();
                            cardInfo.OrigLocalDateTime = cardInfo.LocalDateTime;
                            cardInfo.OrigTranDateTime = cardInfo.TrnmsnDateTime;
                            cardInfo.OrigSTAN = cardInfo.STAN;
                            cardInfo.OrigRespCode = "000";
                            cardInfo.AddAmt = cardInfo.Amount;

                            cardInfo.AddAmtType = "FirstAuthAmt";
                            cardInfo.AddAmtType2 = "TotalAuthAmt";
                        }

                        //Return variables
                        string statusCode = "";
                        // SendMessage fills statusCode and returnCode by ref. The timeout and
                        // approval tests below read them.
                        string returnCode = "";

                        string xmlReq = string.Empty;
                        string xmlResp = string.Empty;

                        // A null ReversalInd builds a sale or authorization request. A "Void"
                        // value builds a reversal request from the same cardInfo.
                        if (cardInfo.ReversalInd == null)
                        {
                            //Sale Request
                            CreditSaleRequest CCSaleRequest = new CreditSaleRequest(cardInfo);
                            xmlReq = CCSaleRequest.GetXMLData();
                        }
                        else
                        {
                            //Reversal Request
                            CreditReversalRequest CCSaleReversal = new CreditReversalRequest(cardInfo);
                            xmlReq = CCSaleReversal.GetXMLData();
                        }

                        // ClientRef uses a 12-hour hhmmss stamp. It is set after the XML body is
                        // built and before SendMessage receives cardInfo.
                        cardInfo.ClientRef = CreditSaleRequest.GetClientRef(string.Format("{0:hhmmss}", DateTime.Now), cardInfo.AppName, cardInfo.AppVersionNum);
                        HttpPostHandler post = new HttpPostHandler();
                        // A null xmlResp is handled by the timeout test below, so the parse in the
                        // OK block never sees a null string.
                        xmlResp = post.SendMessage(xmlReq, cardInfo, ref statusCode, ref returnCode);

                        //Time out send for Reversal
                        if (returnCode == "203" || returnCode == "204" || returnCode == "205" || returnCode == "206" || returnCode == "405" || returnCode == "505"
                            || returnCode == "008" || xmlResp == null)
                        {
                            TimeoutCount = 1; //Set Default Timeout Count
                            // The timeout reversal is prepared on cardInfoTimeout: ReversalInd
                            // "Timeout", the request's own times and STAN as the originals, and
                            // OrderNum as the original reference. vncodeTimeout records which
                            // processor to send it through.
                            cardInfoTimeout = cardInfo;
                            cardInfoTimeout.ReversalInd = "Timeout";
                            cardInfoTimeout.AddAmtType = "TotalAuthAmt";
                            cardInfoTimeout.OrigLocalDateTime = cardInfo.LocalDateTime;
                            cardInfoTimeout.OrigTranDateTime = cardInfo.TrnmsnDateTime;
                            cardInfoTimeout.OrigRespCode = "000";
                            cardInfoTimeout.OrigRefNum = cardInfo.OrderNum;
                            cardInfoTimeout.PartAuthrztnApprvlCapablt = "1";
                            cardInfoTimeout.AppName = Application.ProductName;
                            cardInfoTimeout.AppVersionNum = Application.ProductVersion;
                            cardInfoTimeout.OrigSTAN = cardInfo.STAN;
                            vncodeTimeout = vncode;

                            // The log records only whether a body came back, not its content.
                            string responseMsg = "";
                            if (xmlResp == null)
                            {
                                responseMsg = "Null returned";
                            }
                            else
                            {
                                responseMsg = "XML returned";
                            }

                            clsUtil.writecreditlog(Environment.NewLine +
                                "[RESPONSE MESSAGE (Not success) -- Timeout Reversa: " + cardInfoTimeout.m_tranType + "] " +
                                "- Vancode : " + vncodeTimeout + Environment.NewLine +
                                "Status Code: " + statusCode + Environment.NewLine +
                                "Response Message: " + responseMsg + Environment.NewLine +
                                "ClientRef: " + cardInfo.ClientRef + Environment.NewLine +
                                "STAN: " + cardInfo.STAN + Environment.NewLine +
                                "Return Code: " + returnCode + Environment.NewLine + Environment.NewLine);

                            // AutoReset false makes _timer raise Elapsed once.
                            // ProcessTimeoutReversal_Elapsed then works from cardInfoTimeout and
                            // vncodeTimeout.
                            _timer.Elapsed += ProcessTimeoutReversal_Elapsed;
                            _timer.Enabled = true;
                            _timer.AutoReset = false;
                            _timer.Start();
                            // The operator is told to retry later because the reversal runs on the
                            // timer, after this method has already returned -1.
                            using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE("Information", "Transaction is being reversed...\n\nPlease try again in a minute."))
                            {
                                F_BAS_MESSAGE.ShowDialog();
                            }
                            ret = -1;
                        }
                        else if (statusCode.ToUpper() == "OK")
                        {
                            // The codes in the timeout list are checked before statusCode. A
                            // listed return code therefore schedules a reversal even when the
                            // status is OK.
                            DataSet ds = new DataSet();
                            TextReader sReader = new StringReader(xmlResp);
                            XmlReader xmlRead = new XmlTextReader(sReader);

                            // ReadXml creates one table per XML group (RespGrp, CommonGrp, CardGrp
                            // and the brand groups). Each access below reads row 0 of a table.
                            ds.ReadXml(xmlRead);

                            // RespCode "000" or "002" counts as approved. Any other code goes to
                            // the decline path, where "911" also schedules a reversal.
                            if (ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString() == "000" || ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString() == "002")
                            {
                                // The test compares the enum's name with "BALANCEINQUIRY". Balance
                                // replies skip every m_payinfo update.
                                if (m_ttype.ToString() != "BALANCEINQUIRY")
                                {
                                    lblMessage.Text = "";

                                    // RecordNo, TransID and FIELD7 to FIELD10 are cleared before
                                    // the brand-specific fill, so a card without those groups
                                    // stores empty strings. FIELD11 keeps the response code.
                                    m_payinfo.RecordNo = "";
                                    m_payinfo.TransID = "";
                                    m_payinfo.FIELD7 = "";
                                    m_payinfo.FIELD8 = "";
                                    m_payinfo.FIELD9 = "";
                                    m_payinfo.FIELD10 = "";
                                    m_payinfo.FIELD11 = ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString();

                                    if (string.IsNullOrEmpty(m_payinfo.strcpname))
                                    {
                                        m_payinfo.strcpname = cardInfo.CardType;
                                    }

                                    // The Discover, Diners and JCB follow-on data is saved only
                                    // for a non-reversal Authorization. Each DSGrp column is
                                    // copied only when it is present.
                                    if (cardInfo.CardType == "Discover" || cardInfo.CardType == "Diners" || cardInfo.CardType == "JCB")
                                    {
                                        if (cardInfo.m_tranType.ToUpper() == "AUTHORIZATION" && cardInfo.ReversalInd == null)
                                        {
                                            //Store for next use (Follow on transaction)
                                            if (ds.Tables["DSGrp"].Columns.Contains("DiscProcCode"))
                                            {
                                                m_payinfo.RecordNo = ds.Tables["DSGrp"].Rows[0]["DiscProcCode"].ToString();
                                            }

                                            if (ds.Tables["DSGrp"].Columns.Contains("DiscPOSEntry"))
                                            {
                                                m_payinfo.TransID = ds.Tables["DSGrp"].Rows[0]["DiscPOSEntry"].ToString();
                                            }

                                            if (ds.Tables["DSGrp"].Columns.Contains("DiscRespCode"))
                                            {
                                                m_payinfo.FIELD7 = ds.Tables["DSGrp"].Rows[0]["DiscRespCode"].ToString();
                                            }

                                            if (ds.Tables["DSGrp"].Columns.Contains("DiscPOSData"))
                                            {
                                                m_payinfo.FIELD8 = ds.Tables["DSGrp"].Rows[0]["DiscPOSData"].ToString();
                                            }

                                            if (ds.Tables["DSGrp"].Columns.Contains("DiscTransQualifier"))
                                            {
                                                m_payinfo.FIELD9 = ds.Tables["DSGrp"].Rows[0]["DiscTransQualifier"].ToString();
                                            }

                                            if (ds.Tables["DSGrp"].Columns.Contains("DiscNRID"))
                                            {
                                                m_payinfo.FIELD10 = ds.Tables["DSGrp"].Rows[0]["DiscNRID"].ToString();
                                            }
                                        }
                                    }

                                    // The Amex follow-on data is read from AmexGrp without
                                    // checking the columns first.
                                    if (cardInfo.CardType == "Amex" && cardInfo.m_tranType.ToUpper() == "AUTHORIZATION"
                                        && cardInfo.ReversalInd == null)
                                    {
                                        m_payinfo.RecordNo = ds.Tables["AmexGrp"].Rows[0]["AmExPOSData"].ToString();
                                        m_payinfo.TransID = ds.Tables["AmexGrp"].Rows[0]["AmExTranID"].ToString();
                                    }

                                    if (cardInfo.CardType == "MasterCard" && cardInfo.m_tranType.ToUpper() == "AUTHORIZATION"
                                        && cardInfo.ReversalInd == null)
                                    {
                                        if (ds.Tables["MCGrp"].Columns.Contains("BanknetData"))
                                        {
                                            m_payinfo.RecordNo = ds.Tables["MCGrp"].Rows[0]["BanknetData"].ToString();
                                        }
                                    }

                                    // The stored card number is the request's number, encrypted.
                                    // For reversals that is the original number set earlier.
                                    m_payinfo.strcardno = ZENMETOR.Util.EncryptDecrypt.EncryptString((cardInfo.CardNumber), _EncryptionKey);
                                    if (m_ttype == TTYPE.RETURN)
                                    {
                                        // A return keeps the original sale date. Every other
                                        // approval uses this request's local timestamp.
                                        m_payinfo.strappdate = m_origSaleDate;
                                    }
                                    else
                                    {
                                        m_payinfo.strappdate = cardInfo.LocalDateTime;
                                    }

                                    // AcqRefData and STAN keep the UTC transmission time and the
                                    // STAN. The reversal fields of a later request are filled from
                                    // stored original values like these.
                                    m_payinfo.AcqRefData = cardInfo.TrnmsnDateTime;
                                    m_payinfo.STAN = cardInfo.STAN;

                                    m_payinfo.AuthCode = ds.Tables["CommonGrp"].Rows[0]["RefNum"].ToString();

                                    // Authorization and Completion (voids use the Authorization
                                    // verb as well) store AuthID as the trout id and approval
                                    // number. A VisaGrp table, when present, is read after the
                                    // brand blocks and replaces RecordNo, TransID, FIELD7 and
                                    // FIELD8.
                                    if (cardInfo.m_tranType.ToUpper() == "AUTHORIZATION"
                                        || cardInfo.m_tranType.ToUpper() == "COMPLETION")
                                    {
                                        m_payinfo.strTroutID = ds.Tables["RespGrp"].Rows[0]["AuthID"].ToString();
                                        m_payinfo.strappno = ds.Tables["RespGrp"].Rows[0]["AuthID"].ToString();

                                        if (ds.Tables["VisaGrp"] != null)
                                        {
                                            if (ds.Tables["VisaGrp"].Columns.Contains("ACI"))
                                            {
                                                m_payinfo.RecordNo = ds.Tables["VisaGrp"].Rows[0]["ACI"].ToString();
                                            }

                                            if (ds.Tables["VisaGrp"].Columns.Contains("TransID"))
                                            {
                                                m_payinfo.TransID = ds.Tables["VisaGrp"].Rows[0]["TransID"].ToString();
                                            }

                                            if (ds.Tables["VisaGrp"].Columns.Contains("SourceReasonCode"))
                                            {
                                                m_payinfo.FIELD7 = ds.Tables["VisaGrp"].Rows[0]["SourceReasonCode"].ToString();
                                            }

                                            if (ds.Tables["VisaGrp"].Columns.Contains("CardLevelResult"))
                                            {
                                                m_payinfo.FIELD8 = ds.Tables["VisaGrp"].Rows[0]["CardLevelResult"].ToString();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Refunds and other verbs store empty reference fields
                                        // instead.
                                        m_payinfo.strTroutID = "";
                                        m_payinfo.strappno = "";
                                        m_payinfo.RecordNo = "";
                                        m_payinfo.TransID = "";
                                    }

                                    // ProcessData keeps the POS entry mode that was sent.
                                    m_payinfo.ProcessData = cardInfo.POSEntryMode;
                                    m_payinfo.TenderType = cardInfo.m_tenderType.ToString();
                                    m_payinfo.IsVoiceApprove = cardInfo.IsVoiceApprove;

                                    // TxnAmt is in cents and is divided by 100 through double. For
                                    // example, "2500" becomes "25" before the partial-approval
                                    // comparison.
                                    m_payinfo.ApprovedAmount = (Convert.ToDouble(ds.Tables["CommonGrp"].Rows[0]["TxnAmt"].ToString()) / 100).ToString();
                                    m_payinfo.InvoiceNum = ds.Tables["CommonGrp"].Rows[0]["OrderNum"].ToString();

                                    m_payinfo.FIELD16 = ds.Tables["CommonGrp"].Rows[0]["TrnmsnDateTime"].ToString();
                                    m_payinfo.FIELD17 = ds.Tables["CommonGrp"].Rows[0]["TxnCrncy"].ToString();

                                    if (!string.IsNullOrEmpty(m_payinfo.ApprovedAmount))
                                    {
                                        double apprvAmt = Convert.ToDouble(m_payinfo.ApprovedAmount);
                                        if (apprvAmt < Convert.ToDouble(txtRECV.Text))
                                        {
                                            txtRECV.setvalue(apprvAmt);
                                        }
                                    }

                                    //Mask cardnumber
                                    if (ds.Tables.Contains("CardGrp"))
                                    {
                                        // The account number in CardGrp is replaced with the
                                        // encrypted value before the XML is turned back into text,
                                        // so the response log does not contain the plain number.
                                        ds.Tables["CardGrp"].Rows[0]["AcctNum"] = m_payinfo.strcardno;
                                    }

                                    string xmlRespMask = ds.GetXml();

                                    clsUtil.writecreditlog(Environment.NewLine +
                                    "[RESPONSE MESSAGE (1): " + cardInfo.m_tranType + "] - Vancode : " + vncode + Environment.NewLine +
                                    "Status Code: " + statusCode + Environment.NewLine +
                                    "Return Code: " + returnCode + Environment.NewLine +
                                    "ClientRef: " + cardInfo.ClientRef + Environment.NewLine +
                                    "STAN: " + cardInfo.STAN + Environment.NewLine +
                                    "Card No: " + m_payinfo.strcardno + Environment.NewLine +
                                    "Resp Code: " + ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString() + Environment.NewLine +
                                    xmlRespMask + Environment.NewLine);

                                    // TranStatus takes AddtlRespData when the column exists and is
                                    // otherwise empty. FIELD12 keeps the verb.
                                    m_payinfo.TranStatus = ds.Tables["RespGrp"].Columns.Contains("AddtlRespData") ? ds.Tables["RespGrp"].Rows[0]["AddtlRespData"].ToString() : string.Empty;
                                    m_payinfo.FIELD12 = cardInfo.m_tranType;

                                    // The reader and the DataSet are closed and cleared only on
                                    // this approval path.
                                    sReader.Close();
                                    xmlRead.Close();
                                    ds.Clear();
                                }
                                //Balance Inquiry
                                else
                                {
                                    // For a balance inquiry, the account number is encrypted in
                                    // place before logging. The balance is read from AddtlAmtGrp
                                    // in cents, so "12345" is shown as "Balance: $123.45".
                                    ds.Tables["CardGrp"].Rows[0]["AcctNum"] = ZENMETOR.Util.EncryptDecrypt.EncryptString(ds.Tables["CardGrp"].Rows[0]["AcctNum"].ToString(), _EncryptionKey);

                                    string xmlRespMask = ds.GetXml();

                                    clsUtil.writecreditlog(Environment.NewLine +
                                    "[RESPONSE MESSAGE: (2)" + cardInfo.m_tranType + "] - Vancode : " + vncode + Environment.NewLine +
                                    "Status Code: " + statusCode + Environment.NewLine +
                                    "Return Code: " + returnCode + Environment.NewLine +
                                    "ClientRef: " + cardInfo.ClientRef + Environment.NewLine +
                                    "STAN: " + cardInfo.STAN + Environment.NewLine +
                                    "Resp Code: " + ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString() + Environment.NewLine +
                                    xmlRespMask + Environment.NewLine
                                    );

                                    using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1000"), "Balance: $" + string.Format("{0:0.00}", (Convert.ToDouble(ds.Tables["AddtlAmtGrp"].Rows[0]["AddAmt"].ToString()) / 100))))
                                    {
                                        F_BAS_MESSAGE.ShowDialog();
                                    }
                                }

                                ret = 0;
                            }
                            else
                            {
                                // A "911" response schedules the same timed reversal as a
                                // transport timeout. Unlike that path, the operator then sees the
                                // ordinary not-approved dialog rather than the "being reversed"
                                // notice.
                                if (ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString() == "911")
                                {
                                    TimeoutCount = 1; //Set Default Timeout Count
                                    cardInfoTimeout = cardInfo;
                                    cardInfoTimeout.ReversalInd = "Timeout";
                                    cardInfoTimeout.AddAmtType = "TotalAuthAmt";
                                    cardInfoTimeout.OrigLocalDateTime = cardInfo.LocalDateTime;
                                    cardInfoTimeout.OrigTranDateTime = cardInfo.TrnmsnDateTime;
                                    cardInfoTimeout.OrigRespCode = "000";
                                    cardInfoTimeout.OrigRefNum = cardInfo.OrderNum;
                                    cardInfoTimeout.PartAuthrztnApprvlCapablt = "1";
                                    cardInfoTimeout.AppName = Application.ProductName;
                                    cardInfoTimeout.AppVersionNum = Application.ProductVersion;
                                    cardInfoTimeout.OrigSTAN = cardInfo.STAN;
                                    vncodeTimeout = vncode;
                                    string responseMsg = "";
                                    if (xmlResp == null)
                                    {
                                        responseMsg = "Null returned";
                                    }
                                    else
                                    {
                                        responseMsg = "XML returned";
                                    }

                                    clsUtil.writecreditlog(Environment.NewLine +
                                        "[RESPONSE MESSAGE (Timeout Reversal: not success): " + cardInfoTimeout.m_tranType + "] " +
                                        "- Vancode : " + vncodeTimeout + Environment.NewLine +
                                        "Timeout Count: " + TimeoutCount.ToString() + Environment.NewLine +
                                        "Status Code: " + statusCode + Environment.NewLine +
                                        "Response Message: " + responseMsg + Environment.NewLine +
                                        "Response Code: 911" + Environment.NewLine +
                                        "ClientRef: " + cardInfo.ClientRef + Environment.NewLine +
                                        "STAN: " + cardInfo.STAN + Environment.NewLine +
                                        "Return Code: " + returnCode + Environment.NewLine + Environment.NewLine);

                                    _timer.Elapsed += ProcessTimeoutReversal_Elapsed;
                                    _timer.Enabled = true;
                                    _timer.AutoReset = false;
                                    _timer.Start();
                                }
                                clsUtil.writecreditlog(Environment.NewLine +
                                "[RESPONSE MESSAGE: (3) " + cardInfo.m_tranType + "] - Vancode : " + vncode + Environment.NewLine +
                               "Status Code: " + statusCode + Environment.NewLine +
                               "Return Code: " + returnCode + Environment.NewLine +
                               "ClientRef: " + cardInfo.ClientRef + Environment.NewLine +
                               "STAN: " + cardInfo.STAN + Environment.NewLine +
                               "Resp Code: " + ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString() + Environment.NewLine + Environment.NewLine
                                );

                                // The decline text uses AddtlRespData when present, otherwise
                                // ErrorData, otherwise an empty message, and always ends with the
                                // response code. For example: "Transaction was not approved.", a
                                // blank line, "Message: <text>", then "Code: <RespCode>".
                                string errorText = "Transaction was not approved.\n\n";

                                string msgError = string.Empty;
                                string respCode = string.Empty;

                                //Check for response columns
                                if (ds.Tables["RespGrp"].Columns.Contains("AddtlRespData"))
                                {
                                    respCode = ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString();
                                    msgError = ds.Tables["RespGrp"].Rows[0]["AddtlRespData"].ToString();
                                    errorText += "Message: " + msgError + "\n";
                                    errorText += "Code: " + respCode;
                                }
                                else
                                {
                                    respCode = ds.Tables["RespGrp"].Rows[0]["RespCode"].ToString();
                                    if (ds.Tables["RespGrp"].Columns.Contains("ErrorData"))
                                    {
                                        msgError = ds.Tables["RespGrp"].Rows[0]["ErrorData"].ToString();
                                    }
                                    errorText += "Message: " + msgError + "\n";
                                    errorText += "Code: " + respCode;
                                }

                                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1000"), errorText))
                                {
                                    F_BAS_MESSAGE.ShowDialog();
                                }
                                ret = -1;
                            }
                        }
                        else
                        {
                            // Reached when the status is not OK and no timeout code came back.
                            // Status and return codes are shown so the operator can report them.
                            clsUtil.writecreditlog(Environment.NewLine +
                                "[RESPONSE MESSAGE: (5)" + cardInfo.m_tranType + "] - Vancode : " + vncode + Environment.NewLine +
                               "Status Code: " + statusCode + Environment.NewLine +
                               "ClientRef: " + cardInfo.ClientRef + Environment.NewLine +
                               "STAN: " + cardInfo.STAN + Environment.NewLine +
                               "Return Code: " + returnCode + Environment.NewLine + Environment.NewLine
                                );
                            using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1000"), "Status Code: " + statusCode + "\n\nReturn Code: " + returnCode + "\n\nPlease try again, or contact the card processor."))
                            {
                                F_BAS_MESSAGE.ShowDialog();
                            }
                            ret = -1;
                        }

                        this.Focus();
                        break;
                }
                // A vncode that matches no case skips the switch, and -100 is returned.
                return ret;
            }
            catch (Exception e)
            {
                // Any exception from a branch is logged and shown with the 1309 message title. The
                // method then returns whatever ret held, usually -100, because most branches
                // assign ret only at their end.
                clsUtil.writecreditlog(Environment.NewLine + "Returned Message (Error) : " + e.Message + Environment.NewLine);
                using (ZENMETOR.Util.F_BAS_MESSAGE F_BAS_MESSAGE = new ZENMETOR.Util.F_BAS_MESSAGE(ZENMETOR.Util.clsConfig.getmsg("1309"), e.Message.ToString()))
                {
                    F_BAS_MESSAGE.ShowDialog();
                }
                // Setting DialogResult to Cancel closes the form when it was opened with
                // ShowDialog.
                DialogResult = DialogResult.Cancel;

                return ret;
            }
            finally
            {
                // These steps run after every exit from the try, including exceptions and the
                // VN104 hand-off. The early return for a missing processor does not reach them.
                this.Enabled = true;
                // Program.fwait is hidden even on paths that never showed it, such as a VN103
                // prompted entry or VN104.
                Program.fwait.Hide();
                this.Activate();
                // calcbal runs after txtRECV may have been lowered to a partial approval, so it
                // sees the final received amount.
                calcbal();
            }
        }
        /// <summary>
        /// Holds the wait form from the most recent VN104 hardware attempt. The same form is also
        /// passed to the background worker in its argument list.
        /// </summary>
        private PleaseWait pleaseWait;
    }
}
