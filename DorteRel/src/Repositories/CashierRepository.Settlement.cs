/*
 * Closes out the card-payment batch for the configured terminal type and records a cashier's
 * opening cash count in the database. SettleTransactions reads a type code and its settings from
 * the CF143 configuration, drives the matching processor object through its settle or batch-close
 * calls, and logs the outcome. When a callback is present, it also reports progress and lets the
 * user accept a failed settlement. CashierIn and StaffBankIn each get a date and sequence key
 * through GetHno, build one batch of delete-then-insert SQL for the CASH, CASHIER_BANK and
 * CASHIER_CASHUNIT tables, and run it with a single execute call. SqlText and SqlAmount turn
 * inputs into SQL literals, and IsStartOfDay flags whether a business date has no CASHIER_BANK
 * rows yet.
 */
using ZENMETOR.Util;
using DorteRel.Common;
using DorteRel.Helper;
using PayPlus;
using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace DorteRel.Repositories
{
    public partial class CashierRepository : BaseRepository
    {
        /// <summary>
        /// Settlement Process (Local)
        /// </summary>
        private static Int32 SettleTransactions(Action<String> formCallBack)
        {
            // Starts at -100, so a return of -100 marks a code that matched no case, or an
            // exception thrown before a branch set a result. Otherwise 0 means settled or the user
            // chose to close anyway, and -1 means the settlement failed.
            Int32 iRes = -100;
            // One card object is shared by every case; each case fills in only the fields its
            // processor reads, and the tender type is always credit card.
            PayPlus.CardInfo card = new PayPlus.CardInfo();
            card.m_tenderType = PayPlus.Tender_Type.m_creditCard.ToString();

            // Slot 1 of CF143 selects the terminal type. Each case reads the other slots with its
            // own meaning, so slot 2 is an IP address for VN100 and VN101, a COM port for VN102, a
            // host name for VN103 and a merchant name for VN104.
            String VancodeSerialNo = clsConfig.codevals("CF143", 1);

            try
            {
                // The wait indicator is shown only for a non-blank code, and the finally block
                // repeats the same test. The indicator is therefore hidden on every exit from the
                // try, including after an exception the empty catch swallows. A null callback
                // skips both calls.
                if (VancodeSerialNo.Trim() != "")
                {
                    if (formCallBack != null)
                        formCallBack("SHOW_WAIT");
                }
                
                // Every case that talks to a device ends with the same override prompt. On
                // failure, and only when a callback was passed, OK changes the result to 0 and
                // Cancel keeps -1.
                switch (VancodeSerialNo)
                {
                    case "VN100":
                        // VN100 settles in one call: the card carries the "settle" type plus the
                        // merchant, user, PIN, IP and operation-mode slots, and ProcessTransaction
                        // returns a result object whose text decides success.
                        PayPlus.ResponseResult result = new PayPlus.ResponseResult();
                        
                        card.MerchantNumber = clsConfig.codevals("CF143", 5);
                        card.UserID = clsConfig.codevals("CF143", 3);

                        card.PIN = clsConfig.codevals("CF143", 4);
                        card.IP = clsConfig.codevals("CF143", 2);

                        card.OperationMode = clsConfig.codevals("CF143", 6);
                        card.m_tranType = "settle";

                        result = new PayPlus.ProcessElavon().ProcessTransaction(card);

                        // Three outcomes are told apart in order: result text present, then an
                        // error code, then neither, which is logged as an unknown error.
                        if (result.ResultTxt != null)
                        {
                            // Success is recognised only by this exact text, compared after
                            // upper-casing. Any other wording takes the failure path and sets -1,
                            // even when a result code came back.
                            if (result.ResultTxt.ToUpper() == "SCHEDULED FOR SETTLEMENT")
                            {
                                clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT SUCCESS : " + card.m_tranType +
                                                       "] - Vancode : " + VancodeSerialNo +
                                                       Environment.NewLine + "Result : " + result.ResultCode +
                                                       Environment.NewLine + "Result Message : " + result.ResultTxt +
                                                       Environment.NewLine + "Transaction ID : " + result.TransactionID +
                                                       Environment.NewLine + "Batch Main Count : " +
                                                       result.BatchMainCount + Environment.NewLine +
                                                       "Batch Main Amount : " + result.BatchMainAmount +
                                                       Environment.NewLine + "Batch Gift Count : " + result.GiftCount +
                                                       Environment.NewLine + "Batch Gift Amount : " + result.GiftAmount +
                                                       Environment.NewLine);
                                iRes = 0;
                            }
                            else
                            {
                                // ResultTxt is already known to be non-null here, so this test
                                // turns on ResultCode. Without a code, only a generic not-approved
                                // line is logged and shown.
                                if (result.ResultCode != null && result.ResultTxt != null)
                                {
                                    clsUtil.writecreditlog(Environment.NewLine + "[BATCH CLOSE ERROR] - Vancode : " +
                                                           VancodeSerialNo + Environment.NewLine + "Result Code : " +
                                                           result.ResultCode.ToString() + Environment.NewLine +
                                                           "Result Message : " + result.ResultTxt.ToString());

                                    // Dialogs in this case appear only when a callback was passed,
                                    // so a caller without a callback gets just the log line and
                                    // the -1 result.
                                    if (formCallBack != null)
                                        Util.ShowMessageDialog("Transaction was not approved. \nResult Code : " + result.ResultCode.ToString() +
                                        "\nResult Message : " + result.ResultTxt.ToString());
                                }
                                else
                                {
                                    clsUtil.writecreditlog(Environment.NewLine + "Transaction was not approved.");
                                    if (formCallBack != null)
                                        Util.ShowMessageDialog("Transaction was not approved.");
                                }

                                iRes = -1;
                            }
                        }
                        else if (result.ErrorCode != null)
                        {
                            clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT ERROR] - Vancode : " + VancodeSerialNo +
                                                   Environment.NewLine + "Error Code : " + result.ErrorCode.ToString() +
                                                   Environment.NewLine + "Error Name : " + result.ErrorName.ToString() +
                                                   Environment.NewLine + "Error Message : " +
                                                   result.ErrorMessage.ToString());
                            if (formCallBack != null)
                                Util.ShowMessageDialog("Failed to process the transaction. \nError Code : " +
                                            result.ErrorCode.ToString() + "\nError Name : " + result.ErrorName.ToString() + "\nError Message : " +
                                            result.ErrorMessage.ToString());
                            iRes = -1;
                        }
                        else
                        {
                            clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT ERROR] - Vancode : " + VancodeSerialNo +
                                                   Environment.NewLine +
                                                   "An unknown error occurred on the settlement.");
                            if (formCallBack != null)
                                Util.ShowMessageDialog("An unknown error occurred on the settlement.");
                            iRes = -1;
                        }

                        // Choosing OK here turns the failure into 0, so the caller proceeds as if
                        // the batch had settled and the batch has to be closed by hand. Cancel
                        // leaves -1. Skipped entirely when the settlement succeeded or no callback
                        // was given.
                        if (iRes != 0 && formCallBack != null)
                        {
                            using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("Information",
                                    "Settlement failed.\nDo you want to close transactions anyway?\nIf yes, you need to batch out manually.", MsgBtn.OKCancel))
                            {
                                if (frmMsg.ShowDialog() == DialogResult.OK)
                                    iRes = 0;
                                else
                                    iRes = -1;
                            }
                        }

                        break;

                    // VN101 reads IP, port, signature flag, MAC address and operation mode from
                    // the CF143 slots, then sends a single BATCHCLOSE request.
                    case "VN101":
                        card.IP = clsConfig.codevals("CF143", 2);
                        card.Port = clsConfig.codevals("CF143", 3);
                        card.CaptureSignature = clsConfig.codevals("CF143", 4);
                        card.MacAddress = clsConfig.codevals("CF143", 5);
                        card.OperationMode = clsConfig.codevals("CF143", 6);
                        card.m_tranType = "BATCHCLOSE";

                        PayPlus.ResponseResult responsePrecidia = new PayPlus.ProcessPrecidia().ProcessTransaction(card);
                        // ResultCode is turned into text and upper-cased first, so "approved" in
                        // any casing counts as success. Any other code is logged and shown
                        // together with ResultTxt, and -1 is returned.
                        if (responsePrecidia.ResultCode.ToString().ToUpper() == "APPROVED")
                        {

                            // The success log records the counts and amounts the response reports,
                            // split into credit and debit sales and refunds, plus merchant and
                            // terminal ids.
                            clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT SUCCESS : " + card.m_tranType +
                                                              "] - Vancode : " + VancodeSerialNo +
                                                              Environment.NewLine + "Result : " + responsePrecidia.ResultCode +
                                                              Environment.NewLine + "Result Message : " + responsePrecidia.ResultTxt +
                                                              Environment.NewLine + "Total Item Count : " + responsePrecidia.TotalItemCount +
                                                              Environment.NewLine + "Total Amount : " + responsePrecidia.TotalAmount +
                                                              Environment.NewLine + "Credit Card Sale Count : " + responsePrecidia.CCSaleCount +
                                                              Environment.NewLine + "Credit Card Sale Amount : " + responsePrecidia.CCSaleAmount +
                                                              Environment.NewLine + "Credit Card Refund Count : " + responsePrecidia.CCRefundCount +
                                                              Environment.NewLine + "Credit Card Refund Amount : " + responsePrecidia.CCRefundAmount +
                                                              Environment.NewLine + "Debit Card Sale Count : " + responsePrecidia.DCSaleCount +
                                                              Environment.NewLine + "Debit Card Sale Amount : " + responsePrecidia.DCSaleAmount +
                                                              Environment.NewLine + "Debit Card Refund Count : " + responsePrecidia.DCRefundCount +
                                                              Environment.NewLine + "Debit Card Refund Amount : " + responsePrecidia.DCRefundAmount +
                                                              Environment.NewLine + "Merchant ID : " + responsePrecidia.MerchantID +
                                                              Environment.NewLine + "Terminal ID : " + responsePrecidia.TerminalID +
                                                              Environment.NewLine);
                            iRes = 0;
                        }
                        else
                        {
                            clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT ERROR] - Vancode : " + VancodeSerialNo +
                                                   Environment.NewLine + responsePrecidia.ResultCode + " : " + responsePrecidia.ResultTxt);
                            if (formCallBack != null)
                                Util.ShowMessageDialog(responsePrecidia.ResultCode + " : \n" + responsePrecidia.ResultTxt);
                            iRes = -1;
                        }

                        // Same override rule as the first case: OK gives 0, Cancel gives -1, and
                        // nothing is asked without a callback.
                        if (iRes != 0 && formCallBack != null)
                        {
                            using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("Information",
                                    "Settlement failed.\nWould you like to close transactions anyway?\nIf yes, you need to batch out manually.", MsgBtn.OKCancel))
                            {
                                if (frmMsg.ShowDialog() == DialogResult.OK)
                                    iRes = 0;
                                else
                                    iRes = -1;
                            }
                        }

                        break;

                    case "VN102":
                        // VN102 runs inside its own try, so an exception here is logged with its
                        // message and leaves iRes unchanged. That is -100 if no outcome was set
                        // yet, so the override prompt below still appears.
                        try
                        {
                            // This case reads the slots in a different order: slot 2 port, 6 baud
                            // rate, 3 parity, 4 data bits, 8 the value held in timeout, and 7 the
                            // POS id.
                            String comPort = clsConfig.codevals("CF143", 2);
                            String baudRate = clsConfig.codevals("CF143", 6);
                            String parity = clsConfig.codevals("CF143", 3);
                            String datebits = clsConfig.codevals("CF143", 4);

                            String timeout = clsConfig.codevals("CF143", 8);
                            String posid = clsConfig.codevals("CF143", 7);

                            // A POS id of "-1" passes through unchanged. Any other value must
                            // parse as a whole number and is scaled by 1000, so "3" becomes
                            // "3000"; a non-numeric value throws into the inner catch.
                            if (posid != "-1") posid = (Convert.ToInt64(posid) * 1000).ToString();

                            card.m_batchTranType = BatchTranType.m_batchClose;
                            DateTime dt = DateTime.Now;
                            String tempDt = dt.ToString("yyyyMMddhhmmss");

                            card.TranDate = tempDt;
                            // ECRRefNum is loaded with the slot-8 value read into timeout; no
                            // separate reference number is produced here.
                            card.ECRRefNum = timeout;

                            // The static SetCommunication call configures the link before the
                            // instance exists. The instance then needs ProcessBatch before
                            // SettleCredit, and SettleCredit before GetBatchResponse, which
                            // returns the totals.
                            ProcessPOSLink.SetCommunication(comPort, posid, baudRate, parity, datebits);
                            ProcessPOSLink process = new ProcessPOSLink();
                            process.ProcessBatch(card);

                            ResponseResult response = process.SettleCredit();
                            // ProcessTransCode selects one of three outcomes. "OK" reads the batch
                            // response, "TimeOut" shows configuration message 1763, and anything
                            // else reports ProcessTransMsg. All three set -1 except a batch
                            // response whose text is "OK".
                            if (response.ProcessTransCode.ToString() == "OK")
                            {
                                ResponseResult processResult = process.GetBatchResponse();
                                if (processResult != null && processResult.ResultCode != null)
                                {
                                    // A batch response counts as settled only when its ResultTxt
                                    // is exactly "OK". Any other text is shown with the result
                                    // code and a trailing no-open-batch note, and -1 is returned.
                                    if (processResult.ResultTxt.ToString() != "OK")
                                    {
                                        String temp = "Result Code : " + processResult.ResultCode.ToString() + "\r\n" + processResult.ResultTxt.ToString() + "\r\nFound No Open Batch File";
                                        if (formCallBack != null)
                                            Util.ShowMessageDialog(temp);

                                        iRes = -1;
                                    }
                                    else
                                    {
                                        // On success, every total the response carries is written
                                        // to the credit log. That covers credit, debit, EBT, gift,
                                        // loyalty, cash and check counts and amounts, plus host
                                        // and batch identifiers.
                                        clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT SUCCESS] - Vancode : " + VancodeSerialNo +
                                            Environment.NewLine + "ResultCode = " + processResult.ResultCode +
                                            Environment.NewLine + "ResultTxt = " + processResult.ResultTxt +
                                            Environment.NewLine + "CreditCount = " + processResult.CreditCount +
                                            Environment.NewLine + "CreditAmount = " + processResult.CreditAmount +
                                            Environment.NewLine + "DebitCount = " + processResult.DebitCount +
                                            Environment.NewLine + "DebitAmount = " + processResult.DebitAmount +
                                            Environment.NewLine + "EBTCount = " + processResult.EBTCount +
                                            Environment.NewLine + "EBTAmount = " + processResult.EBTAmount +
                                            Environment.NewLine + "GiftCount = " + processResult.GiftCount +
                                            Environment.NewLine + "GiftAmount = " + processResult.GiftAmount +
                                            Environment.NewLine + "LoyaltyCount = " + processResult.LoyaltyCount +
                                            Environment.NewLine + "LoyaltyAmount = " + processResult.LoyaltyAmount +
                                            Environment.NewLine + "CashCount = " + processResult.CashCount +
                                            Environment.NewLine + "CashAmount = " + processResult.CashAmount +
                                            Environment.NewLine + "CHECKCount = " + processResult.CHECKCount +
                                            Environment.NewLine + "CHECKAmount = " + processResult.CHECKAmount +
                                            Environment.NewLine + "Timestamp = " + processResult.Timestamp +
                                            Environment.NewLine + "Terminal ID = " + processResult.TerminalID +
                                            Environment.NewLine + "Merchant ID = " + processResult.MerchantID +
                                            Environment.NewLine + "HostTraceNum = " + processResult.HostTraceNum +
                                            Environment.NewLine + "BatchNum = " + processResult.BatchNum +
                                            Environment.NewLine + "AuthCode = " + processResult.AuthCode +
                                            Environment.NewLine + "HostCode = " + processResult.HostCode +
                                            Environment.NewLine + "HostResponse = " + processResult.HostResponse +
                                            Environment.NewLine + "Message = " + processResult.HostMessage +
                                            Environment.NewLine + "ExtData = " + processResult.ExtData);
                                        iRes = 0;
                                    }

                                }
                                else
                                {
                                    // A missing response object or result code is reported as an
                                    // unknown error and treated as a failure.
                                    clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT ERROR] - Vancode : " + VancodeSerialNo +
                                        Environment.NewLine + "Unknown error: bg.BatchResponse is null.");
                                    if (formCallBack != null)
                                        Util.ShowMessageDialog("Unknown error: bg.BatchResponse is null.");

                                    iRes = -1;
                                }
                            }
                            else if (response.ProcessTransCode.ToString() == "TimeOut")
                            {
                                clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT ERROR] - Vancode : " + VancodeSerialNo +
                                    Environment.NewLine + "Timeout");
                                if (formCallBack != null)
                                    Util.ShowMessageDialog(clsConfig.getmsg("1763"));

                                iRes = -1;
                            }
                            else
                            {
                                clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT ERROR] - Vancode : " + VancodeSerialNo +
                                    Environment.NewLine + "Process Trans Message : " + response.ProcessTransMsg.ToString());
                                if (formCallBack != null)
                                    Util.ShowMessageDialog("Process Trans Message: " + response.ProcessTransMsg.ToString());

                                iRes = -1;
                            }

                            // FOCUS is sent after any of the three outcomes above, but not when an
                            // exception jumped straight to the catch.
                            if (formCallBack != null)
                                formCallBack("FOCUS");
                        }
                        catch (Exception ex)
                        {
                            clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT]Receive - Vancode : " + VancodeSerialNo +
                                                   Environment.NewLine + ex.Message);
                        }

                        if (iRes != 0 && formCallBack != null)
                        {
                            using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("Information",
                                    "Settlement failed.\nWould you like to close transactions anyway?\nIf yes, you need to batch out manually.", MsgBtn.OKCancel))
                            {
                                if (frmMsg.ShowDialog() == DialogResult.OK)
                                    iRes = 0;
                                else
                                    iRes = -1;
                            }
                        }

                        break;

                    // VN103 takes two round trips. It first asks for a batch summary and copies
                    // the summary fields onto the card, and only then issues the close, so the
                    // close request carries the summary values.
                    case "VN103":
                        String tranResponse = "";
                        String hostname = "";
                        String host35 = clsConfig.codevals("CF143", 2);
                        String host36 = clsConfig.codevals("CF143", 3);
                        // Host names from slots 2 and 3 are joined with a semicolon when both are
                        // set, e.g. "a" and "b" give "a;b". One alone is used as is, and neither
                        // leaves an empty host name.
                        if (!String.IsNullOrEmpty(host35))
                        {
                            hostname = host35;
                        }
                        if (!String.IsNullOrEmpty(host36))
                        {
                            if (!String.IsNullOrEmpty(host35))
                            {
                                hostname = hostname + ";";
                            }
                            hostname = hostname + host36;
                        }
                        card.HostName = hostname;
                        card.MerchantNumber = clsConfig.codevals("CF143", 5);
                        card.SecureDeviceID = clsConfig.codevals("CF143", 10);
                        card.ComPort = clsConfig.codevals("CF143", 6);
                        card.TerminalName = clsConfig.codevals("CF143", 9);
                        card.TerminalID = clsConfig.codevals("CF143", 8);
                        // The POS id is the starting reference. It is replaced by OperatorID if
                        // the summary contains that element.
                        card.ECRRefNum = clsUtil.getposid();
                        card.m_tranType = "BatchSummary";
                        ProcessDatacap dataprocess = new ProcessDatacap();
                        tranResponse = dataprocess.GetBatchSummary(card);
                        XmlDocument xDoc = new XmlDocument();
                        // LoadXml throws on a response that is not well-formed XML. The outer
                        // catch swallows that, no prompt follows, and -100 is returned after the
                        // wait indicator is hidden.
                        xDoc.LoadXml(tranResponse);
                        String stCmdStatus = "";
                        String stTxtResponse = "";
                        XmlNodeList xnList = xDoc.SelectNodes("/RStream/CmdResponse");
                        // If several CmdResponse elements exist, the last one's values win. A
                        // missing CmdStatus leaves the status empty, which fails the Success test
                        // below.
                        foreach (XmlNode xn in xnList)
                        {
                            if (xn["CmdStatus"] != null)
                                stCmdStatus = xn["CmdStatus"].InnerText.Trim();
                            if (xn["TextResponse"] != null)
                                stTxtResponse = xn["TextResponse"].InnerText.Trim();
                        }

                        if (stCmdStatus == "Success")
                        {
                            clsUtil.writecreditlog(Environment.NewLine + "[BATCH SUMMARY] - Vancode : " + VancodeSerialNo +
                                Environment.NewLine + tranResponse);

                            // Each field is copied only when its element exists, so a missing
                            // element keeps whatever the card already held.
                            XmlNodeList xnBatchSummary = xDoc.SelectNodes("/RStream/BatchSummary");
                            foreach (XmlNode xn in xnBatchSummary)
                            {

                                if (xn["OperatorID"] != null)
                                    card.ECRRefNum = xn["OperatorID"].InnerText.Trim();
                                if (xn["BatchNo"] != null)
                                    card.BatchNo = xn["BatchNo"].InnerText.Trim();
                                if (xn["BatchItemCount"] != null)
                                    card.BatchItemCount = xn["BatchItemCount"].InnerText.Trim();
                                if (xn["NetBatchTotal"] != null)
                                    card.NetBatchTotal = xn["NetBatchTotal"].InnerText.Trim();
                                if (xn["CreditPurchaseCount"] != null)
                                    card.CreditPurchaseCount = xn["CreditPurchaseCount"].InnerText.Trim();
                                if (xn["CreditPurchaseAmount"] != null)
                                    card.CreditPurchaseAmount = xn["CreditPurchaseAmount"].InnerText.Trim();
                                if (xn["CreditReturnCount"] != null)
                                    card.CreditReturnCount = xn["CreditReturnCount"].InnerText.Trim();
                                if (xn["CreditReturnAmount"] != null)
                                    card.CreditReturnAmount = xn["CreditReturnAmount"].InnerText.Trim();
                                if (xn["DebitPurchaseCount"] != null)
                                    card.DebitPurchaseCount = xn["DebitPurchaseCount"].InnerText.Trim();
                                if (xn["DebitPurchaseAmount"] != null)
                                    card.DebitPurchaseAmount = xn["DebitPurchaseAmount"].InnerText.Trim();
                                if (xn["DebitReturnCount"] != null)
                                    card.DebitReturnCount = xn["DebitReturnCount"].InnerText.Trim();
                                if (xn["DebitReturnAmount"] != null)
                                    card.DebitReturnAmount = xn["DebitReturnAmount"].InnerText.Trim();
                            }

                            card.m_tranType = "BatchClose";
                            // An empty or missing BatchItemCount is read as nothing to settle: no
                            // close request is sent and the result is -1.
                            if (!String.IsNullOrEmpty(card.BatchItemCount))
                            {
                                String tranBCResponse = dataprocess.CloseBatch(card);
                                // The same XmlDocument, node list and status strings are reused to
                                // parse the close response.
                                xDoc.LoadXml(tranBCResponse);
                                xnList = xDoc.SelectNodes("/RStream/CmdResponse");
                                foreach (XmlNode xn in xnList)
                                {
                                    if (xn["CmdStatus"] != null)
                                        stCmdStatus = xn["CmdStatus"].InnerText.Trim();
                                    if (xn["TextResponse"] != null)
                                        stTxtResponse = xn["TextResponse"].InnerText.Trim();
                                }

                                if (stCmdStatus == "Success")
                                {
                                    clsUtil.writecreditlog(Environment.NewLine + "[CLOSED BATCH] - Vancode : " + VancodeSerialNo +
                                        Environment.NewLine + tranBCResponse);

                                    iRes = 0;
                                }
                                else
                                {
                                    clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT ERROR] - Vancode : " + VancodeSerialNo +
                                        Environment.NewLine + tranBCResponse);
                                    // This dialog is shown whether or not a callback was passed;
                                    // the override prompt further down still depends on the
                                    // callback.
                                    using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1309"),
                                        "The settlement wasn't succeeded. Please try again."))
                                    {
                                        frmMessage.ShowDialog();
                                    }
                                    iRes = -1;
                                }

                            }
                            else
                            {
                                clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT ERROR] - Vancode : " + VancodeSerialNo +
                                        Environment.NewLine + "There are no transactions for the settlement.");
                                using (F_BAS_MESSAGE frmMessage = new F_BAS_MESSAGE(clsConfig.getmsg("1309"),
                                        "There are no transactions for the settlement."))
                                {
                                    frmMessage.ShowDialog();
                                }
                                iRes = -1;
                            }

                        }
                        else
                        {
                            // A failed summary is only logged. With a callback, the override
                            // prompt is the only thing the user sees.
                            clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT ERROR] - Vancode : " + VancodeSerialNo +
                                Environment.NewLine + "Status Code : " + stCmdStatus + Environment.NewLine +
                                "Error Message : " + stTxtResponse);
                            iRes = -1;
                        }

                        if (iRes != 0 && formCallBack != null)
                        {
                            using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("Information",
                                    "Settlement failed.\nWould you like to close transactions anyway?\nIf yes, you need to batch out manually.", MsgBtn.OKCancel))
                            {
                                if (frmMsg.ShowDialog() == DialogResult.OK)
                                    iRes = 0;
                                else
                                    iRes = -1;
                            }
                        }
                        break;

                    // VN104 sends a single SETTLEMENT request with the merchant name, site id and
                    // merchant number from slots 2, 5 and 4.
                    case "VN104":
                        card.m_tranType = "SETTLEMENT";
                        card.MerchantName = clsConfig.codevals("CF143", 2);
                        card.MerchantSiteID = clsConfig.codevals("CF143", 5);
                        card.MerchantNumber = clsConfig.codevals("CF143", 4);
                        ResponseResult resultMw = new ProcessMerchantWarehouse().ProcessTransaction(card);

                        // ResultCode must be non-null for ToUpper. Success means it equals
                        // "SUCCESS" in any casing.
                        if (resultMw.ResultCode.ToUpper() == "SUCCESS")
                        {
                            // The log labels differ from the property names: Batch Amount comes
                            // from ApprovedAmount, Token from RefNum, Transaction Count from
                            // BatchNum and Transaction Date from Timestamp.
                            clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT SUCCESS] - Vancode : " + VancodeSerialNo +
                                  Environment.NewLine + "Authorization Code = " + resultMw.AuthCode +
                                  Environment.NewLine + "Batch Amount = " + resultMw.ApprovedAmount +
                                  Environment.NewLine + "Batch Status = " + resultMw.ResultCode +
                                  Environment.NewLine + "Error Message = " + resultMw.ErrorMessage +
                                  Environment.NewLine + "Extra Data = " + resultMw.ExtraData +
                                  Environment.NewLine + "Token = " + resultMw.RefNum +
                                  Environment.NewLine + "Transaction Count = " + resultMw.BatchNum +
                                  Environment.NewLine + "Transaction Date = " + resultMw.Timestamp + Environment.NewLine);
                            iRes = 0;
                        }
                        else
                        {
                            clsUtil.writecreditlog(Environment.NewLine + "[SETTLEMENT ERROR] - Vancode : " + VancodeSerialNo +
                                    Environment.NewLine + "Result Code : " + resultMw.ResultCode.ToString() + Environment.NewLine +
                                   "Error Message : " + resultMw.ErrorMessage.ToString());
                            String tempStrMsg = "Result Code : " + resultMw.ResultCode.ToString() + "\r\n" + resultMw.ErrorMessage.ToString();
                            // The failure dialog appears regardless of the callback. With a
                            // callback, the user sees it and then the override prompt.
                            using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), tempStrMsg))
                            {
                                frmMsg.ShowDialog();
                            }
                            iRes = -1;
                        }

                        if (iRes != 0 && formCallBack != null)
                        {
                            using (F_BAS_MESSAGE frmMsg = new F_BAS_MESSAGE("Information",
                                    "Settlement failed.\nWould you like to close transactions anyway?\nIf yes, you need to batch out manually.", MsgBtn.OKCancel))
                            {
                                if (frmMsg.ShowDialog() == DialogResult.OK)
                                    iRes = 0;
                                else
                                    iRes = -1;
                            }
                        }

                        break;

                    // VN105 and VN106 report success at once without contacting any device, so no
                    // prompt or log entry follows.
                    case "VN105":
                        iRes = 0;

                        break;

                    case "VN106":
                        iRes = 0;

                        break;

                    // Any other code, including a blank one, leaves the result at -100, and no
                    // wait indicator was shown for a blank code.
                    default:
                        break;
                }

            }
            catch { }
            finally
            {
                // Runs after the switch, after a swallowed exception, and after the inner VN102
                // catch alike, mirroring the show test at the start.
                if (VancodeSerialNo.Trim() != "")
                {
                    if (formCallBack != null)
                        formCallBack("HIDE_WAIT");
                }
            }

            return iRes;
        }

        /// <summary>
        /// 현금저장 (입금)
        /// </summary>
        /// <param name="clsCommon">CLS_COMMON</param>
        /// <param name="al">화폐단위별정보</param>
        /// <param name="customAmt">직접입력현금</param>
        /// <param name="cashBox">캐셔명</param>
        /// <param name="totalCash">현금합계</param>
        public static Tuple<string, string> CashierIn(CLS_COMMON clsCommon, System.Collections.ArrayList al, String customAmt, String cashBox, Double totalCash, String PosID, String EmpCode)
        {
            // Every statement is appended to this builder, and nothing is written until the single
            // DBExec call at the end.
            StringBuilder sbQuery = new StringBuilder();

            Int32 G_Type = 0;         // 0 : START / 1 : END

            // The business date comes from the database server's clock, formatted as yyyyMMdd.
            // GetHno uses it only when its function result is too short to hold a full key.
            String Hdt = clsUtil.str2datetime(clsDBProcess.DBSelect("SELECT GETDATE()", true)).ToString("yyyyMMdd");
            // The key is looked up separately for CASH and for CASHIER_BANK, and each table may
            // yield a different HDATE/HNO pair. The second pair is reused for CASHIER_CASHUNIT and
            // is the one returned.
            Tuple<string, string> hDateHNo = GetHno(G_Type, Hdt, "CASH");

            // Deleting the row with the same date, number and cash box before inserting means a
            // repeated save for the same slot replaces the earlier entry instead of adding a
            // second one.
            sbQuery.AppendLine("DELETE FROM CASH WHERE HDATE='" + hDateHNo.Item1 + "' AND HNO='" + hDateHNo.Item2 + "' AND CASHBOX='" + SqlText(cashBox) + "'");
            sbQuery.AppendLine("INSERT INTO CASH (HDATE, HNO, CASHBOX, POS_ID, CASH_TYPE, ACCOUNT_CODE, AMT, REG_EMPCODE, REG_DATE) ");
            sbQuery.Append("VALUES ( '" + hDateHNo.Item1 + "'");
            sbQuery.Append(", '" + hDateHNo.Item2 + "'");
            sbQuery.Append(", '" + SqlText(cashBox) + "'");
            sbQuery.Append(", '" + SqlText(PosID) + "'");
            // CASH_TYPE '0' and account code '7001' are fixed for this entry, and the amount
            // written is totalCash.
            sbQuery.Append(", '0', '7001', " + totalCash.ToString());
            sbQuery.Append(", '" + SqlText(EmpCode) + "', GETDATE())");
            sbQuery.AppendLine("");

            hDateHNo = GetHno(G_Type, Hdt, "CASHIER_BANK");

            sbQuery.AppendLine("DELETE FROM CASHIER_BANK WHERE HDATE='" + hDateHNo.Item1 + "' AND HNO='" + hDateHNo.Item2 + "' AND CASHBOX='" + SqlText(cashBox) + "'");
            sbQuery.AppendLine("");
            sbQuery.AppendLine("INSERT INTO CASHIER_BANK (HDATE, HNO, CASHBOX, POS_ID, CLOSE_TYPE, EMPLOYEE_CODE, CASHIER_TYPE, CASHIERIN, CASHERINAMT, IsStartOfDay)");
            sbQuery.Append("VALUES ('" + hDateHNo.Item1 + "'");
            sbQuery.Append(", '" + hDateHNo.Item2 + "'");
            sbQuery.Append(", '" + SqlText(cashBox) + "'");
            sbQuery.Append(", '" + SqlText(PosID) + "'");
            sbQuery.Append(", '" + G_Type.ToString() + "'");
            sbQuery.Append(", '" + SqlText(EmpCode) + "'");
            sbQuery.Append(", 'C', GETDATE()");
            // IsStartOfDay runs now, while the text is still being built, so it sees the table
            // before this batch's DELETE and INSERT. An existing row for the same date still makes
            // it 0; it is 1 only when no CASHIER_BANK row carries that HDATE yet.
            sbQuery.Append(", " + totalCash.ToString() + ", " + IsStartOfDay(hDateHNo.Item1).ToString() + ")");
            sbQuery.AppendLine("");

            // This delete is scoped to cashier type 'C' and close type 0, so a staff count of type
            // 'S' under the same date, number and box is left alone.
            sbQuery.AppendLine(String.Format("DELETE FROM CASHIER_CASHUNIT WHERE HDATE='{0}' AND HNO='{1}' AND CASHBOX='{2}' AND CASHIER_TYPE='C' AND CLOSE_TYPE='{3}'", hDateHNo.Item1, hDateHNo.Item2, SqlText(cashBox), G_Type));
            sbQuery.AppendLine("INSERT INTO CASHIER_CASHUNIT (HDATE, HNO, CASHBOX, CASHIER_TYPE, CLOSE_TYPE, CU100, CU101, CU102, CU103, CU104, CU105");
            sbQuery.Append(", CU106, CU107, CU108, CU109, CU110, CU111, CU112, CU113, CU114, CU115, AMT)");
            sbQuery.Append("VALUES ('" + hDateHNo.Item1 + "'");
            sbQuery.Append(", '" + hDateHNo.Item2 + "'");
            sbQuery.Append(", '" + SqlText(cashBox) + "'");
            sbQuery.Append(", 'C'");
            sbQuery.Append(", '" + G_Type.ToString() + "'");
            // The 16 matches the sixteen columns CU100 to CU115. The denomination list must yield
            // exactly that many comma-separated values, followed by the AMT value, for the INSERT
            // to line up.
            sbQuery.Append(", " + clsCommon.FN_ArraytoString(al, " ,", 16));
            // The freely entered amount goes through SqlAmount, so "1,250" is written as 1250 and
            // an empty entry as 0.
            sbQuery.Append(", " + SqlAmount(customAmt) + ")");
            sbQuery.AppendLine("");
            // All the statements go to the database in one call. Before this, only the GETDATE,
            // GetHno and IsStartOfDay reads have touched it.
            clsDBProcess.DBExec(sbQuery.ToString(), true);

            // Returns the key from the CASHIER_BANK lookup, not the one used for the CASH row.
            return hDateHNo;
        }

        /// <summary>
        /// 핏빗 입금 일반돈통
        /// </summary>
        /// <param name="clsCommon">CLS_COMMON</param>
        /// <param name="al">화폐단위별정보</param>
        /// <param name="customAmt">직접입력현금</param>
        /// <param name="cashBox">캐셔명</param>
        /// <param name="totalCash">현금합계</param>
        public static Tuple<string, string> StaffBankIn(CLS_COMMON clsCommon, System.Collections.ArrayList al, String customAmt, String cashBox, Double totalCash, String PosID, String EmpCode, Boolean CalcWithCashier)
        {
            // Builds the same three-table write as CashierIn. The differences are cashier type 'S'
            // instead of 'C' and the extra CalcInWithCashier column on CASHIER_BANK.
            StringBuilder sbQuery = new StringBuilder();

            Int32 G_Type = 0;         // 0 : START / 1 : END

            String Hdt = clsUtil.str2datetime(clsDBProcess.DBSelect("SELECT GETDATE()", true)).ToString("yyyyMMdd");
            Tuple<string, string> hDateHNo = GetHno(G_Type, Hdt, "CASH");
            sbQuery.AppendLine("DELETE FROM CASH WHERE HDATE='" + hDateHNo.Item1 + "' AND HNO='" + hDateHNo.Item2 + "' AND CASHBOX='" + SqlText(cashBox) + "'");
            sbQuery.AppendLine("");
            sbQuery.AppendLine("INSERT INTO CASH (HDATE, HNO, CASHBOX, POS_ID, CASH_TYPE, ACCOUNT_CODE, AMT, REG_EMPCODE, REG_DATE) ");
            sbQuery.Append("VALUES ( '" + hDateHNo.Item1 + "'");
            sbQuery.Append(", '" + hDateHNo.Item2 + "'");
            sbQuery.Append(", '" + SqlText(cashBox) + "'");
            sbQuery.Append(", '" + SqlText(PosID) + "'");
            sbQuery.Append(", '0', '7001', " + totalCash.ToString());
            sbQuery.Append(", '" + SqlText(EmpCode) + "', GETDATE())");
            sbQuery.AppendLine("");

            // As in CashierIn, the CASHIER_BANK key replaces the CASH key. It is used for the
            // remaining statements and returned.
            hDateHNo = GetHno(G_Type, Hdt, "CASHIER_BANK");

            sbQuery.AppendLine("DELETE FROM CASHIER_BANK WHERE HDATE='" + hDateHNo.Item1 + "' AND HNO='" + hDateHNo.Item2 + "' AND CASHBOX='" + SqlText(cashBox) + "'");
            sbQuery.AppendLine("");
            sbQuery.AppendLine("INSERT INTO CASHIER_BANK (HDATE, HNO, CASHBOX, POS_ID, CLOSE_TYPE, EMPLOYEE_CODE, CASHIER_TYPE, CASHIERIN, CASHERINAMT, IsStartOfDay, CalcInWithCashier)");
            sbQuery.Append("VALUES ('" + hDateHNo.Item1 + "'");
            sbQuery.Append(", '" + hDateHNo.Item2 + "'");
            sbQuery.Append(", '" + SqlText(cashBox) + "'");
            sbQuery.Append(", '" + SqlText(PosID) + "'");
            sbQuery.Append(", '" + G_Type.ToString() + "'");
            sbQuery.Append(", '" + SqlText(EmpCode) + "'");
            sbQuery.Append(", 'S', GETDATE()");
            // CalcWithCashier becomes "1" or "0" through Convert.ToInt32 and is written as a
            // quoted value. IsStartOfDay is evaluated before the batch runs, exactly as in
            // CashierIn.
            sbQuery.Append(", " + totalCash.ToString() + ", " + IsStartOfDay(hDateHNo.Item1).ToString() + ", '" + Convert.ToInt32(CalcWithCashier).ToString() + "')");
            sbQuery.AppendLine("");

            // Scoped to cashier type 'S', so a 'C' count stored under the same date, number and
            // box survives this delete.
            sbQuery.AppendLine(String.Format("DELETE FROM CASHIER_CASHUNIT WHERE HDATE='{0}' AND HNO='{1}' AND CASHBOX='{2}' AND CASHIER_TYPE='S' AND CLOSE_TYPE='{3}'", hDateHNo.Item1, hDateHNo.Item2, SqlText(cashBox), G_Type));
            sbQuery.AppendLine("");
            sbQuery.AppendLine("INSERT INTO CASHIER_CASHUNIT (HDATE, HNO, CASHBOX, CASHIER_TYPE, CLOSE_TYPE, CU100, CU101, CU102, CU103, CU104, CU105");
            sbQuery.Append(", CU106, CU107, CU108, CU109, CU110, CU111, CU112, CU113, CU114, CU115, AMT)");
            sbQuery.Append("VALUES ('" + hDateHNo.Item1 + "'");
            sbQuery.Append(", '" + hDateHNo.Item2 + "'");
            sbQuery.Append(", '" + SqlText(cashBox) + "'");
            sbQuery.Append(", 'S'");
            sbQuery.Append(", '" + G_Type.ToString() + "'");
            sbQuery.Append(", " + clsCommon.FN_ArraytoString(al, " ,", 16));
            sbQuery.Append(", " + SqlAmount(customAmt) + ")");
            sbQuery.AppendLine("");
            clsDBProcess.DBExec(sbQuery.ToString(), true);

            return hDateHNo;
        }

        /// <summary>
        /// Escapes a value for use inside a quoted SQL literal
        /// </summary>
        private static String SqlText(String value)
        {
            // Doubling each single quote keeps the value inside its quoted literal, e.g. it's
            // becomes it''s. Null stays null, which the surrounding concatenation renders as
            // nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Formats an entered amount (thousands separators allowed) as a SQL numeric literal
        /// </summary>
        private static String SqlAmount(String value)
        {
            // Thousands separators are stripped before parsing, e.g. "1,234.50" gives 1234.50. The
            // invariant culture fixes the period as the decimal point, and text that still is not
            // a number throws.
            String amount = value.Replace(",", "");
            // An empty entry stands for zero instead of reaching Decimal.Parse.
            if (amount == "")
                return "0";
            return Decimal.Parse(amount, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// HDATE, HNO 구하기
        /// </summary>
        /// <returns>
        /// Tuple Item1 = Hdate, Item2 = Hno
        /// </returns>
        private static Tuple<string, string> GetHno(Int32 G_Type, String Hdt, String CashType)
        {
            String Hno;

            Tuple<string, string> hdtHno;

            // The CF110 slot-2 value needs at least four characters. Its first two and next two
            // characters are joined with a colon, e.g. "0530" becomes "05:30", and passed as the
            // second argument of F_HDATEHNO.
            String HNO_MAXCOUNT = clsConfig.codevals("CF110", 2);

            HNO_MAXCOUNT = HNO_MAXCOUNT.Substring(0, 2) + ":" + HNO_MAXCOUNT.Substring(2, 2);


            // CashType is used both as the function's first argument and, in the fallback below,
            // as the table name to query.
            Hno = clsDBProcess.DBSelect(" SELECT dbo.F_HDATEHNO('" + CashType + "' , '" + HNO_MAXCOUNT + "') ", true);

            if ((Hno != "") && (Hno != null))
            {
                // A result of 12 or more characters is split into an 8-character HDATE and the
                // rest as HNO, e.g. 12 characters split 8 + 4.
                if (Hno.Length >= 12)
                {
                    hdtHno = new Tuple<string, string>(Hno.Substring(0, 8), Hno.Substring(8));
                }
                else
                {
                    // A shorter non-empty result falls back to the highest HNO already stored for
                    // the supplied date and close type, paired with that date.
                    Hno = clsDBProcess.DBSelect(" SELECT MAX(HNO)  FROM " + CashType + " WHERE HDATE = '" + Hdt + "'  AND CLOSE_TYPE = '" + G_Type +
                                           "'", true);
                    hdtHno = new Tuple<string, string>(Hdt, Hno);
                }

                return hdtHno;
            }

            // Reached when the function returns null or an empty string; the caller then receives
            // no key.
            return null;
        }

        /// <summary>
        /// 새로운 영업일이 시작하는 지 확인
        /// </summary>
        private static Int32 IsStartOfDay(String hdate)
        {
            Int32 val = 0;
            var sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT * FROM CASHIER_BANK");
            sbQuery.AppendLine("WHERE HDATE='" + hdate + "'");
            sbQuery.AppendLine("");
            var dt = new DataTable();
            clsDBProcess.DBSelect(sbQuery.ToString(), dt, true, true);

            // Yields 1 when no CASHIER_BANK row carries the date and 0 otherwise; only the row
            // count of the result is checked.
            if (dt.Rows.Count < 1)
                val = 1;
            else
                val = 0;

            return val;
        }
    }
}
