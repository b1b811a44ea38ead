/*
 * Runs one request and response exchange with the terminal over the serial port. coreFunction
 * takes the single-transaction lock in paxControlFlags, clears earlier PAX_ results with
 * clearFields, validates and encodes the requested fields, frames and sends the message, then
 * waits on flags that the serial receive handler sets. That handler calls resposeDataUnPack, which
 * walks the received 0x6F tag records into PAX_ fields and lists, verifies the signature record,
 * and sets isFinalMessage and isProcessingRspOver to end those waits. The check helpers,
 * ePOSErrorMessage and insertDecimal support both paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace IXVOTEC.IXVOTEC
{
    public partial class ePOS : ePOSDLL
    {
        /// <summary>
        /// tranRequiredCode is the command value written into the header record, and ePOS_CANCEL
        /// selects the cancel path. The records are emitted in the order of fieldsToCheck. The
        /// method returns false on a lock conflict, failed validation, a port problem, a timeout, a
        /// disconnect or an exception, and reports each through ePOSErrorMessage or the log. It
        /// returns true once the response has been unpacked, and also when a cancel request is
        /// answered without being sent.
        /// </summary>
        private bool coreFunction(string requestedFunctionName, string tranRequiredCode, List<RequiredFielsStruct> fieldsToCheck)
        {
            // The full "PAX_..." name is stored before the prefix is stripped, because
            // resposeDataUnPack and buildResponse compare against the full names. It is skipped
            // for a cancel and while a transaction runs, so the running transaction keeps its
            // name.
            if (tranRequiredCode != ePOS_CANCEL && paxControlFlags.transInProcess != true)
                paxControlFlags.lastUsedTransaction = requestedFunctionName;

            // From here on the short name is used only in log and error text.
            requestedFunctionName = requestedFunctionName.Replace("PAX_", "");

            // A second request is refused while one is in process. A cancel is let through,
            // because it must reach the terminal while a sale is still waiting.
            if (paxControlFlags.transInProcess == true && tranRequiredCode != ePOS_CANCEL)
            {
                writeOnLog("Trying to perform a " + requestedFunctionName + " transaction while another in process, exit function.", true);
                return false;
            }
            else
            {

                if (tranRequiredCode != ePOS_CANCEL)
                {
                    // Takes the lock and marks the call as a normal transaction. A cancel arriving
                    // later checks isItCancelTrans to see whether it has already been sent.
                    paxControlFlags.transInProcess = true;
                    paxControlFlags.isItCancelTrans = false;
                }
                else
                {
                    // A repeated cancel returns true without sending anything. This works because
                    // the first cancel raises transInProcess again before it sends, while
                    // isItCancelTrans stays set.
                    if (paxControlFlags.transInProcess && paxControlFlags.isItCancelTrans)
                    {
                        writeOnLog("Previous cancel command alreay sent", true);
                        return true;
                    }
                    else if (paxControlFlags.transInProcess)
                    {
                        // A running transaction other than PAX_Sale is left alone, and the cancel
                        // request still returns true.
                        if (paxControlFlags.lastUsedTransaction != "PAX_Sale")
                        {
                            writeOnLog("For now cancel command only allowed for sale trasaction.", true);
                            return true;
                        }

                        // Clearing transInProcess ends the busy-wait loop in the sale's own
                        // coreFunction call. The cancel then carries on and sends its own message.
                        paxControlFlags.transInProcess = false;
                        paxControlFlags.isItCancelTrans = true;
                    }
                    else
                    {
                        // Having nothing to cancel is reported with isError false, so an empty
                        // PAX_ActionCode becomes "1".
                        ePOSErrorMessage("No transaction to cancel, exit", false, requestedFunctionName);
                        return true;
                    }
                }

                //if transaction is not cancel transaction, then only clear buffers
                if (tranRequiredCode != ePOS_CANCEL)
                {
                    // The serial buffers are cleared only for a new transaction. A cancel leaves
                    // them alone so that bytes from the sale it interrupts are not thrown away.
                    serialPort.ClearInputBuffer();
                    serialPort.ClearOutputBuffer();
                }

                // Reset so that waitTimeout(1) only succeeds on a final message that belongs to
                // this request.
                paxControlFlags.isFinalMessage = false;
                // Input fields that are not requested, every response field and every list are
                // cleared here, so buildResponse never mixes in values from a previous
                // transaction.
                clearFields(fieldsToCheck);
                string tempValue = string.Empty;
                string amount = string.Empty;
                string valueTotSend = string.Empty;
                // The header, all field records and the 11-byte signature record must fit in
                // RAW_LENGTH (1024) bytes. Writing past the end throws, and the catch below
                // handles it.
                byte[] tansactionArray = new byte[RAW_LENGTH];
                byte[] outPutArray = new byte[RAW_LENGTH];
                int index = 0;

                writeOnLog("Core Function : " + requestedFunctionName);

                try
                {
                    // Every failure exit after the lock was taken must clear transInProcess, or
                    // every later request would be refused as concurrent.
                    if (!isAllRequiredFieldsOk(fieldsToCheck))
                    {
                        writeOnLog("Some required fields are missing, function will exit", true);
                        paxControlFlags.transInProcess = false;
                        return false;
                    }
                    writeOnLog("All required fields are ok, proceed with the request");

                    // When the enablebluetooth setting is on, nothing is sent. The lock is
                    // released and the method returns false.
                    if (!RegistryHandler.dllSettings.enablebluetooth)
                    {
                        // openPort returns true at once when the port is already connected, so
                        // only the first request pays for setting up the port.
                        if (!openPort(requestedFunctionName))
                        {
                            paxControlFlags.transInProcess = false;
                            return false;
                        }
                    }
                    else
                    {
                        paxControlFlags.transInProcess = false;
                        return false;
                    }


                    //Build Transaction Header.
                    buildTransactionRequestHeader(ref index, tansactionArray, tranRequiredCode);

                    // Each case appends one record of 0x6F, the field's tag byte, a length byte
                    // and the value, and moves index past it.
                    foreach (RequiredFielsStruct tagToCheck in fieldsToCheck)
                    {
                        switch (tagToCheck.requiredField)
                        {
                            case RequiredFields.invoice:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_ePosInvoice, PAX_ePosInvoice);
                                break;
                            case RequiredFields.amount:
                                // The amount is padded to 12 digits and sent as packed hex digits,
                                // so its length byte is 6. For example, "1500" becomes
                                // "000000001500" and is written as the bytes 00 00 00 00 15 00.
                                // PadLeft never shortens, so a longer value produces a longer
                                // record.
                                amount = PAX_TxnAmount.Trim().PadLeft(12, '0');
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_TxnAmount, amount, false, true, false);
                                break;
                            case RequiredFields.extraAmount:
                                amount = PAX_ExtraAmount.Trim().PadLeft(12, '0');
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_ExtraAmount, amount, false, true, false);
                                break;
                            case RequiredFields.terminalIndex:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_TerminalIndex, PAX_TerminalIndex );
                                break;
                            case RequiredFields.rrn:
                                amount = PAX_RRN.Trim().PadLeft(12, '0');
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_RRN, PAX_RRN);
                                break;
                            case RequiredFields.terminalInvoice:
                                // The value is padded to 6 digits and sent packed, so it takes 3
                                // bytes. For example, "42" becomes "000042", which is 00 00 42.
                                amount = PAX_PosInvoice.Trim().PadLeft(6, '0');
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_PosInvoice, amount, false, true, false);
                                break;
                            case RequiredFields.additionalData:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_AddData, PAX_AddData);
                                break;
                            case RequiredFields.functionCode:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_FunctionCode, PAX_FunctionCode);
                                break;
                            case RequiredFields.genericField1:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_GenericField1, PAX_GenericField1);
                                break;
                            case RequiredFields.genericField2:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_GenericField2, PAX_GenericField2);
                                break;
                            case RequiredFields.genericField3:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_GenericField3, PAX_GenericField3);
                                break;
                            case RequiredFields.genericField4:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_GenericField4, PAX_GenericField4);
                                break;
                            case RequiredFields.genericField5:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_GenericField5, PAX_GenericField5);
                                break;

                            case RequiredFields.uniqueNumber:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_UniqueNum, PAX_UniqueNum);
                                break;

                            case RequiredFields.cardNumber:
                                string tempCardNumber = PAX_CardNumber.Trim();

                                // Packed digits must come in pairs. An odd-length card number gets
                                // a leading '0', so a 15-digit number becomes 16 digits and fills
                                // 8 whole bytes.
                                if (tempCardNumber.Length % 2 == 1)
                                    tempCardNumber = tempCardNumber.PadLeft(tempCardNumber.Length + 1, '0');

                                buildTransactionRequestFields(ref index, tansactionArray, VAR_CardNumber, tempCardNumber, false, true, false);
                                break;

                            case RequiredFields.expiryDate:                                
                                string tempExpiry = PAX_Expiry.Trim();
                                // The expiry is sent packed without padding, so it is expected to
                                // have an even number of hex digits.
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_Expiry, tempExpiry, false, true, false);
                                break;

                            case RequiredFields.authCode:
                                amount = PAX_AuthCode.Trim().PadLeft(6, '0');
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_AuthCode, PAX_AuthCode);
                                break;


                            case RequiredFields.activityType:
                                // lengthAs1 forces a one-byte value. buildTransactionRequestFields
                                // turns "1" into "01", and any other value must already be two hex
                                // digits.
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_ActivityType, PAX_ActivityType, false, false, true);
                                break;

                            case RequiredFields.originalUniqueNumber:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_OrgUniqueNum, PAX_OrgUniqueNum);
                                break;

                            case RequiredFields.schemeType:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_SchemeType, PAX_SchemeType, false, false, true);
                                break;

                            case RequiredFields.cardEntry:
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_EntryMode, PAX_EntryMode, false, false, true);
                                break;

                            case RequiredFields.merchantId:
                                // merchantId is optional. When the value is empty no record is
                                // written, even though the field is in the list.
                                if (string.IsNullOrEmpty(PAX_MerchantId))
                                {
                                    break;
                                }
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_MerchantId, PAX_MerchantId);
                                break;

                            case RequiredFields.reqEntryMode:
                                // reqEntryMode is also optional, and an empty value adds no
                                // record.
                                if (string.IsNullOrEmpty(PAX_ReqEntryMode))
                                {
                                    break;
                                }
                                buildTransactionRequestFields(ref index, tansactionArray, VAR_ReqEntryMode, PAX_ReqEntryMode);
                                break;
                        }
                    }

                    //Build entire message for sending
                    tansactionArray = buildEntireMessageForSending(tansactionArray, ref index);
                    
                    // The frame is copied into an array of exactly index bytes so that no unused
                    // buffer space is sent.
                    outPutArray = new byte[index];
                    Array.Copy(tansactionArray, outPutArray, index);                    
                                        
                    //Flip Flags
                    paxControlFlags.ackReceived = false;
                    // Both flags are reset before sending, so an ACK or response left from an
                    // earlier exchange cannot end the waits below. transInProcess is set again
                    // because the cancel path cleared it.
                    paxControlFlags.rspReceived = false;
                    paxControlFlags.transInProcess = true;

                    writeOnLog("Sending message to terminal", outPutArray, outPutArray.Length);
                    // isDisconnected is kept up to date by SerialPort_LineStatusChanged.
                    if (!paxControlFlags.isDisconnected)
                    {
                        serialPort.SendByteArray(outPutArray);

                        writeOnLog("Waiting ack message from temrinal ");
                    }
                    else
                    {
                        ePOSErrorMessage("Connection with the terminal has been interupted, exit transaction");
                        paxControlFlags.transInProcess = false;
                        return false;
                    }


                    // Waits for SerialPort_Received to set ackReceived. The ackTimeout setting is
                    // measured in seconds (see waitTimeout).
                    if (!waitTimeout(0, RegistryHandler.dllSettings.ackTimeout))
                    {
                        return terminalDisconnectionErrorHandler("Terminal didn't respond to our request, acknowledgement messgae was not recieved from the terminal");
                    }

                    // Succeeds only when a response has been received and its 6F66 code was "00".
                    // Intermediate responses with any other code keep the wait going until
                    // txnTimeout runs out.
                    if (!waitTimeout(1, RegistryHandler.dllSettings.txnTimeout))
                    {
                        return terminalDisconnectionErrorHandler("Request Timeout");
                    }

                    // The final message may still be in resposeDataUnPack, so this loop spins
                    // until unpacking finishes. It also stops on a disconnect or when a cancel
                    // clears transInProcess. DoEvents keeps the calling thread's window messages
                    // flowing while it spins.
                    while (!paxControlFlags.isProcessingRspOver && !paxControlFlags.isDisconnected && paxControlFlags.transInProcess) { Application.DoEvents(); }

                    // The lock is released only if the last unpacked message was marked final.
                    if (paxControlFlags.isFinalMessage)
                        paxControlFlags.transInProcess = false;

                    return true;
                }
                catch (Exception exc)
                {
                    // The exception text becomes PAX_ResponseMsg, and PAX_ActionCode becomes "2"
                    // if it was still empty.
                    ePOSErrorMessage(exc.Message, true, requestedFunctionName);
                    paxControlFlags.transInProcess = false;
                    return false;
                }
            }                    
        }

        /// <summary>
        /// Handle terminal respose after terminal has been disconnected or didn't resond to our command
        /// Clear some buffers is one requirement, Also make sure transInProcess is set to false. 
        /// </summary>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        private bool terminalDisconnectionErrorHandler(string errorMsg)
        {
            // When the line is down, the caller's message is replaced by "Terminal disconnected",
            // and the port buffers are cleared and the port disposed.
            if (paxControlFlags.isDisconnected)
            {
                ePOSErrorMessage("Terminal disconnected");
                serialPort.ClearInputBuffer();
                serialPort.ClearOutputBuffer();
                serialPort.Dispose();
            }
            else
            {
                ePOSErrorMessage(errorMsg);                
            }

            // This is always cleared, so a timed-out or disconnected request never leaves the lock
            // held.
            paxControlFlags.transInProcess = false;            
            return false;
        }

        /// <summary>
        /// what chooses the flag to wait for: 0 waits for the ACK, 1 waits for a final response,
        /// and 2 waits for unpacking to finish. The limit is compared with elapsed seconds, so ms
        /// counts seconds. A disconnect ends waits 0 and 1 at once, and for wait 2 it resets the
        /// limit to 10 seconds. The method returns false when the limit passes without the flag
        /// being set.
        /// </summary>
        private bool waitTimeout(int what, int ms)
        {
            DateTime t1 = DateTime.Now;

            while ((DateTime.Now - t1).TotalSeconds < ms)
            {
                if (paxControlFlags.isDisconnected && what == 0)
                {
                    writeOnLog("Terminal disconnected while waiting ACK messages", true);
                    return false;
                }
                else if (paxControlFlags.isDisconnected && what == 2)
                {
                    ms = 10;
                }
                else if (paxControlFlags.isDisconnected && what == 1)
                {
                    writeOnLog("Terminal disconnected while waiting response messages", true);
                    return false;
                }

                // The loop spins without sleeping, and DoEvents lets the calling thread handle
                // window messages between checks.
                Application.DoEvents();
                
                if(what == 0)
                {
                    if (paxControlFlags.ackReceived)
                        return true;
                }
                else if (what == 1)
                {
                    if (paxControlFlags.rspReceived && paxControlFlags.isFinalMessage)
                        return true;
                }else if (what == 2)
                {
                    if (paxControlFlags.isProcessingRspOver)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rx holds the frame payload that SerialPort_Received passes in, without STX, the length
        /// bytes, ETX and LRC. It is a run of records, each made of 0x6F, a tag byte, a length byte
        /// and that many value bytes. lock(this) keeps two unpacks from writing the PAX_ fields at
        /// the same time. The method returns false on a bad record marker, a bad signature or an
        /// exception, but fields stored before the failure keep their values.
        /// </summary>
        private bool resposeDataUnPack(byte[] Rx, int RxLen)
        {
            lock (this)
            {
                int i = 0;
                int TempLen = 0;
                string tagValue = string.Empty;
                string tagLength = string.Empty;
                string outputData = string.Empty;
                string lrcVale = string.Empty;
                string requiredTag = string.Empty;
                bool rspCodeFound = false;

                writeOnLog("Unpacking received message");
                try
                {
                    // Parsing starts at offset 0, because the caller has already removed the 3
                    // leading frame bytes.
                    i = 0;      //Data start with 6F at this location
                    while (i < RxLen)
                    {
                        TempLen = 0;
                        tagLength = string.Empty;
                        tagValue = string.Empty;
                        
                        // Every record must begin with 0x6F. Any other byte at a record boundary
                        // rejects the rest of the message.
                        if (Rx[i] == 0x6F)
                        {
                            //Location [i+1] has Tag Category First 2 digits (0x3F), Hence Convert to string.
                            byteArrayToString(Rx, i, ref requiredTag, 1);
                            // requiredTag now holds the two-character text for the 0x6F marker
                            // byte.
                            i += 1;

                            //Location [i+2] has Tag Category Last digits, Hence Convert to 2 digit string, 
                            //e.g., [0x02][0x01] ==> 6F02, [0x12[][0x27] ==> 6F1227
                            if (Rx[i] <= 9)
                            {
                                requiredTag += "0" + Rx[i].ToString();
                                i++;
                            }
                            else
                            {
                                requiredTag += Rx[i].ToString();
                                i++;
                            }

                            byteArrayToString(Rx, i, ref tagLength, 1);
                            i++;

                            // The length byte is read as hex text and parsed. For example, 0x06
                            // gives "06", which is 6 value bytes. If a length runs past the end of
                            // Rx, an exception is thrown and the catch below handles it.
                            TempLen = Convert.ToInt32(tagLength, 16);
                            byteArrayToString(Rx, i, ref tagValue, TempLen);
                            i += TempLen;

                            // Unknown tags match no case and are skipped, because i has already
                            // moved past their value. Many cases append to a Detail, List or
                            // Summary collection, which gathers one entry per record so the report
                            // layouts in buildResponse can walk them. The single field then holds
                            // the latest value. These collections are emptied only by clearFields.
                            switch (requiredTag)
                            {
                                case "6F01":
                                    PAX_ePosInvoice = encodeBytes(tagValue);
                                    writeOnLog("6F01", tagValue, PAX_ePosInvoice);
                                    PAX_eposInvoiceDetail.Add(PAX_ePosInvoice);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                        PAX_ePosInvoice = PAX_eposInvoiceDetail[PAX_eposInvoiceDetail.Count - 1];
                                    break;

                                case "6F02":
                                    // Leading zeros are dropped, so "000000001500" becomes "1500".
                                    // An all-zero amount becomes an empty string.
                                    PAX_TxnAmount = tagValue.TrimStart(new char[] { '0' });
                                    PAX_TxnAmountDetail.Add(PAX_TxnAmount);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                        PAX_TxnAmount = PAX_TxnAmountDetail[PAX_TxnAmountDetail.Count - 1];

                                    writeOnLog("6F02", tagValue, PAX_TxnAmount);
                                    break;

                                case "6F03":
                                    PAX_ExtraAmount = tagValue.TrimStart(new char[] { '0' });
                                    writeOnLog("6F03", tagValue, PAX_ExtraAmount);
                                    break;

                                case "6F04":
                                    PAX_CardholderName = encodeBytes(tagValue);
                                    writeOnLog("6F04", tagValue, PAX_CardholderName);
                                    break;

                                case "6F05":

                                    // Leading 'F' padding is removed, then one trailing 'F', and
                                    // the remaining F digits become '*'. For example,
                                    // "4111FFFFFFFF1111F" becomes "4111********1111". If nothing
                                    // is left after the trim, no list entry is added.
                                    PAX_CardNumber = tagValue.TrimStart(new char[] { 'F' });
                                    if (PAX_CardNumber.Length > 0)
                                    {
                                        string chkOutput = PAX_CardNumber.Substring(PAX_CardNumber.Length - 1);
                                        if (chkOutput == "F")
                                            PAX_CardNumber = PAX_CardNumber.Substring(0, PAX_CardNumber.Length - 1);

                                        PAX_CardNumber = PAX_CardNumber.Replace("F", "*");
                                        PAX_CardNumberDetail.Add(PAX_CardNumber);
                                        if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                            PAX_CardNumber = PAX_CardNumberDetail[PAX_CardNumberDetail.Count - 1];
                                    }
                                    writeOnLog("6F05", tagValue, PAX_CardNumber);
                                    break;

                                case "6F06":
                                    PAX_PosInvoice = tagValue.TrimStart(new char[] { '0' });
                                    PAX_PosInvoiceDetail.Add(PAX_PosInvoice);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                        PAX_PosInvoice = PAX_PosInvoiceDetail[PAX_PosInvoiceDetail.Count - 1];
                                    writeOnLog("6F06", tagValue, PAX_PosInvoice);
                                    break;

                                case "6F07":
                                    PAX_CardName = encodeBytes(tagValue);
                                    PAX_CardNameList.Add(PAX_CardName);
                                    // For report transactions the card-name list keeps one entry
                                    // per scheme or row. buildResponse reads the list rather than
                                    // this field.
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse" &&
                                        paxControlFlags.lastUsedTransaction != "PAX_SummaryReportWithResponse")
                                        PAX_CardName = PAX_CardNameList[PAX_CardNameList.Count-1];
                                    writeOnLog("6F07", tagValue, PAX_CardName);
                                    break;

                                case "6F08":
                                    PAX_EntryMode = tagValue.TrimStart(new char[] { '0' });
                                    writeOnLog("6F08", tagValue, PAX_EntryMode);
                                    break;

                                case "6F09":
                                    PAX_SignRequired = encodeBytes(tagValue);
                                    writeOnLog("6F09", tagValue, PAX_SignRequired);
                                    break;

                                case "6F10":
                                    PAX_ActionCode = tagValue.TrimStart(new char[] { '0' });                                        
                                    writeOnLog("6F10", tagValue, PAX_ActionCode);
                                    break;

                                case "6F11":
                                    PAX_ResponseMsg = encodeBytes(tagValue);
                                    writeOnLog("6F11", tagValue, PAX_ResponseMsg);
                                    break;

                                case "6F12":
                                    // PAX_AuthCode always shows the first auth code received in
                                    // this transaction, even when later records add more.
                                    PAX_AuthCodeDetail.Add(encodeBytes(tagValue));
                                    PAX_AuthCode = PAX_AuthCodeDetail[0];
                                    writeOnLog("6F12", tagValue, PAX_AuthCode);
                                    break;

                                case "6F13":
                                    // As with the auth code, PAX_TxnDateTime keeps the first
                                    // timestamp received. buildResponse slices it by character
                                    // position.
                                    PAX_TxnDateTimeDetail.Add(tagValue);
                                    PAX_TxnDateTime = PAX_TxnDateTimeDetail[0];
                                    writeOnLog("6F13", tagValue, PAX_TxnDateTime);
                                    break;

                                case "6F14":
                                    PAX_EmvLabel = encodeBytes(tagValue);
                                    writeOnLog("6F14", tagValue, PAX_EmvLabel);
                                    break;

                                case "6F15":
                                    PAX_EmvAid = tagValue;
                                    writeOnLog("6F15", tagValue, PAX_EmvAid);
                                    break;

                                case "6F16":
                                    PAX_EmvTVR = tagValue;
                                    writeOnLog("6F16", tagValue, PAX_EmvTVR);
                                    break;

                                case "6F17":
                                    PAX_EmvTSI = tagValue;
                                    writeOnLog("6F17", tagValue, PAX_EmvTSI);
                                    break;

                                case "6F18":
                                    PAX_EmvAC = tagValue;
                                    writeOnLog("6F18", tagValue, PAX_EmvAC);
                                    break;

                                case "6F19":
                                    // The summary scalars keep the first entry, and the full
                                    // per-card lists feed the summary report loop.
                                    PAX_TotalDbCountSummary.Add(tagValue.TrimStart(new char[] { '0' }));
                                    PAX_TotalDbCount = PAX_TotalDbCountSummary[0];
                                    writeOnLog("6F19", tagValue, PAX_TotalDbCount);
                                    break;

                                case "6F20":
                                    PAX_TotalCrCountSummary.Add(tagValue.TrimStart(new char[] { '0' }));
                                    PAX_TotalCrCount = PAX_TotalCrCountSummary[0];
                                    writeOnLog("6F20", tagValue, PAX_TotalCrCount);
                                    break;

                                case "6F21":
                                    PAX_TotalDbAmountSummary.Add(tagValue.TrimStart(new char[] { '0' }));
                                    PAX_TotalDbAmount = PAX_TotalDbAmountSummary[0];
                                    writeOnLog("6F21", tagValue, PAX_TotalDbAmount);
                                    break;

                                case "6F22":
                                    PAX_TotalCrAmountSummary.Add(tagValue.TrimStart(new char[] { '0' }));
                                    PAX_TotalCrAmount = PAX_TotalCrAmountSummary[0];
                                    writeOnLog("6F22", tagValue, PAX_TotalCrAmount);
                                    break;

                                case "6F23":
                                    PAX_RRN = encodeBytes(tagValue);
                                    PAX_RRNDetail.Add(PAX_RRN);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                        PAX_RRN = PAX_RRNDetail[PAX_RRNDetail.Count - 1];
                                    writeOnLog("6F02", tagValue, PAX_RRN);
                                    break;

                                case "6F24":
                                    PAX_TID = encodeBytes(tagValue);
                                    PAX_TIDList.Add(PAX_TID);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                        PAX_TID = PAX_TIDList[PAX_TIDList.Count - 1];
                                    writeOnLog("6F24", tagValue, PAX_TID);
                                    break;

                                case "6F25":
                                    PAX_Batch = tagValue.TrimStart(new char[] { '0' });
                                    writeOnLog("6F25", tagValue, PAX_Batch);
                                    break;

                                case "6F26":
                                    PAX_MID = encodeBytes(tagValue);
                                    PAX_MIDList.Add(PAX_MID);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                        PAX_MID = PAX_MIDList[PAX_MIDList.Count - 1];
                                    writeOnLog("6F26", tagValue, PAX_MID);
                                    break;

                                case "6F27":
                                    PAX_CHCurr = encodeBytes(tagValue);
                                    writeOnLog("6F27", tagValue, PAX_CHCurr);
                                    break;

                                case "6F28":
                                    PAX_CHCurrExp = tagValue.TrimStart(new char[] { '0' });
                                    writeOnLog("6F28", tagValue, PAX_CHCurrExp);
                                    break;

                                case "6F29":
                                    PAX_CHAmount = encodeBytes(tagValue);
                                    writeOnLog("6F29", tagValue, PAX_CHAmount);
                                    break;

                                case "6F30":
                                    PAX_CHExchange = encodeBytes(tagValue);
                                    writeOnLog("6F30", tagValue, PAX_CHExchange);
                                    break;                                

                                case "6F31":
                                    PAX_CHMarkup = encodeBytes(tagValue);
                                    writeOnLog("6F31", tagValue, PAX_CHMarkup);
                                    break;

                                case "6F38":
                                    PAX_Version = encodeBytes(tagValue);
                                    writeOnLog("6F38", tagValue, PAX_Version);
                                    break;

                                case "6F39":
                                    PAX_Expiry = tagValue;
                                    PAX_ExpiryDetail.Add(PAX_Expiry);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                        PAX_Expiry = PAX_ExpiryDetail[PAX_ExpiryDetail.Count - 1];
                                    writeOnLog("6F39", tagValue, PAX_Expiry);
                                    break;

                                case "6F40":
                                    // The signature record is only stored here. It is checked
                                    // after the loop, once all records have been read.
                                    lrcVale = tagValue;
                                    writeOnLog("6F40", tagValue, lrcVale);
                                    break;

                                case "6F41":
                                    PAX_POS_Version = encodeBytes(tagValue);
                                    writeOnLog("6F41", tagValue, PAX_POS_Version);
                                    break;

                                case "6F42":
                                    PAX_OS_Version = encodeBytes(tagValue);
                                    writeOnLog("6F42", tagValue, PAX_OS_Version);
                                    break;

                                case "6F43":
                                    PAX_EMV_Version = encodeBytes(tagValue);
                                    writeOnLog("6F43", tagValue, PAX_EMV_Version);
                                    break;

                                case "6F44":
                                    PAX_TerminalIndex = encodeBytes(tagValue);
                                    writeOnLog("6F44", tagValue, PAX_TerminalIndex);
                                    break;

                                case "6F45":
                                    PAX_ActivityType = tagValue.TrimStart(new char[] { '0' });
                                    writeOnLog("6F45", tagValue, PAX_ActivityType);
                                    break;

                                case "6F46":
                                    PAX_SchemeType = tagValue.TrimStart(new char[] { '0' });
                                    writeOnLog("6F46", tagValue, PAX_SchemeType);
                                    break;

                                case "6F47":
                                    PAX_UniqueNum = encodeBytes(tagValue);
                                    writeOnLog("6F47", tagValue, PAX_UniqueNum);
                                    break;

                                case "6F48":
                                    PAX_OrgUniqueNum = encodeBytes(tagValue);
                                    writeOnLog("6F48", tagValue, PAX_OrgUniqueNum);
                                    break;

                                case "6F49":
                                    PAX_AddData = encodeBytes(tagValue);
                                    writeOnLog("6F49", tagValue, PAX_AddData);
                                    break;

                                case "6F50":
                                    PAX_TransactionType = encodeBytes(tagValue);
                                    PAX_TransactionTypeDetail.Add(PAX_TransactionType);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse" &&
                                        paxControlFlags.lastUsedTransaction != "PAX_SummaryReportWithResponse")
                                        PAX_TransactionType = PAX_TransactionTypeDetail[PAX_TransactionTypeDetail.Count - 1];
                                    writeOnLog("6F50", tagValue, PAX_TransactionType);
                                    break;

                                case "6F51":
                                    // NUL padding and surrounding spaces are removed from the
                                    // merchant name.
                                    PAX_MerchantName = encodeBytes(tagValue).TrimEnd(new char[] { '\0' }).Trim();
                                    PAX_MerchantNameList.Add(PAX_MerchantName);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                        PAX_MerchantName  = PAX_MerchantNameList[PAX_MerchantNameList.Count - 1];
                                    writeOnLog("6F51", tagValue, PAX_MerchantName);
                                    break;

                                case "6F52":
                                    PAX_MerchantAddressL1 = encodeBytes(tagValue);
                                    writeOnLog("6F52", tagValue, PAX_MerchantAddressL1);
                                    break;

                                case "6F53":
                                    PAX_MerchantAddressL2 = encodeBytes(tagValue);
                                    writeOnLog("6F53", tagValue, PAX_MerchantAddressL2);
                                    break;

                                case "6F54":
                                    PAX_MerchantAddressL3 = encodeBytes(tagValue);
                                    writeOnLog("6F54", tagValue, PAX_MerchantAddressL3);
                                    break;

                                case "6F55":
                                    PAX_CardHolderVerfDetail.Add(tagValue);
                                    PAX_CardHolderVerf = PAX_CardHolderVerfDetail[0];
                                    writeOnLog("6F55", tagValue, PAX_CardHolderVerf);
                                    break;

                                case "6F56":
                                    PAX_CurrencyDetail.Add(encodeBytes(tagValue));
                                    PAX_Currency = PAX_CurrencyDetail[0];
                                    writeOnLog("6F56", tagValue, PAX_Currency);
                                    break;

                                case "6F57":
                                    PAX_IsReversed = tagValue;
                                    writeOnLog("6F57", tagValue, PAX_IsReversed);
                                    break;

                                case "6F58":
                                    PAX_ResponseCode = encodeBytes(tagValue);
                                    writeOnLog("6F58", tagValue, PAX_ResponseCode);
                                    break;

                                case "6F59":
                                    PAX_IsEpp = tagValue;
                                    writeOnLog("6F59", tagValue, PAX_IsEpp);
                                    break;

                                case "6F60":
                                    PAX_IsDCC = tagValue;
                                    writeOnLog("6F60", tagValue, PAX_IsDCC);
                                    break;

                                case "6F61":
                                    PAX_ACInfo = encodeBytes(tagValue);
                                    writeOnLog("6F61", tagValue, PAX_ACInfo);
                                    break;

                                case "6F62":
                                    PAX_ErrorCode = encodeBytes(tagValue);
                                    writeOnLog("6F62", tagValue, PAX_ErrorCode);
                                    break;

                                case "6F63":
                                    PAX_ErrorDescription = encodeBytes(tagValue);
                                    writeOnLog("6F63", tagValue, PAX_ErrorDescription);
                                    break;

                                case "6F64":
                                    // PAX_TotalCount keeps the raw value with its zeros, unlike
                                    // the 6F19 to 6F22 counts.
                                    PAX_TotalCount = tagValue;
                                    PAX_TotalCountSummary.Add(tagValue);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse" &&
                                        paxControlFlags.lastUsedTransaction != "PAX_SummaryReportWithResponse")
                                        PAX_TotalCount = PAX_TotalCountSummary[PAX_TotalCountSummary.Count-1];
                                    writeOnLog("6F64", tagValue, PAX_TotalCount);
                                    break;

                                case "6F65":
                                    PAX_TotalAmount = tagValue;
                                    PAX_TotalAmountSummary.Add(tagValue);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse" &&
                                        paxControlFlags.lastUsedTransaction != "PAX_SummaryReportWithResponse")
                                        PAX_TotalAmount = PAX_TotalAmountSummary[PAX_TotalAmountSummary.Count - 1];
                                    writeOnLog("6F65", tagValue, PAX_TotalAmount);
                                    break;

                                case "6F66":
                                    // rspCodeFound is set for any value. Only "00" marks the
                                    // message as final. Any other code leaves isFinalMessage
                                    // false, and coreFunction keeps waiting for a further message.
                                    rspCodeFound = true;
                                    string value = tagValue;

                                    if (value == "00")
                                        paxControlFlags.isFinalMessage = true;
                                    else
                                        paxControlFlags.isFinalMessage = false;

                                    writeOnLog("6F66", tagValue, value);
                                    break;
                            }
                        }
                        else
                        {
                            ePOSErrorMessage("INVALID TERMINAL data");
                            return false;
                        }
                    }


                    //Check the Signature.
                    if (lrcVale.Length == 0x10)
                    {
                        string receivedSig = lrcVale.Substring(8, 8);
                        string calcSig = calculateSign(lrcVale.Substring(0, 8));

                        if (calcSig.Substring(0, 8) != receivedSig)
                        {
                            ePOSErrorMessage("INVALID SIGNATURE");
                            return false;
                        }
                    }
                    else
                    {
                        ePOSErrorMessage("INVALID SIGNATURE");
                        return false;
                    }

                    // A message without a 6F66 code is treated as final. A message with one raises
                    // dataReceived with the response text, unless mirror mode is turned off in the
                    // settings.
                    if (!rspCodeFound)
                    {
                        paxControlFlags.isFinalMessage = true;
                    }
                    else
                    {
                        if (!RegistryHandler.dllSettings.turnOffMirrorMode)
                            onDataReceived(PAX_ResponseMsg, "0", PAX_GetTransactionResult());
                    }

                    // Setting this ends the busy-wait in coreFunction and any wait of type 2. It
                    // is set only after every field has been stored.
                    paxControlFlags.isProcessingRspOver = true;

                    // For this transaction the action code and message are overwritten after
                    // parsing, whatever the terminal sent.
                    if(paxControlFlags.lastUsedTransaction == "PAX_LastTransactionWithResponse")
                    {
                        PAX_ActionCode = "1";
                        PAX_ResponseMsg = "Approved";
                    }

                    return true;
                }
                catch (Exception exc)
                {
                    ePOSErrorMessage(exc.Message + " " + requiredTag , true, "respose Data UnPack");

                    // An exception still marks processing as over, so coreFunction does not spin
                    // until a disconnect.
                    paxControlFlags.isProcessingRspOver = true;
                    return false;
                }
            }
        }

        /// <summary>
        /// Lists every input field that clearFields is allowed to reset. A field left out of this
        /// list keeps its old value between transactions.
        /// </summary>
        private List<RequiredFielsStruct> buildFullList()
        {
            List<RequiredFielsStruct> fullList = new List<RequiredFielsStruct>();
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.invoice, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.amount, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.extraAmount, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.terminalIndex, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.rrn, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.terminalInvoice, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.additionalData, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.functionCode, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.genericField1, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.genericField2, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.genericField3, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.genericField4, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.genericField5, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.uniqueNumber, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.cardNumber, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.expiryDate, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.authCode, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.activityType, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.originalUniqueNumber, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.schemeType, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.cardEntry, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct() { requiredField = RequiredFields.version, shoudBeChecked = true });
            return fullList;
        }

        /// <summary>
        /// Input fields that the current request did not ask for are reset, while the requested
        /// ones keep the caller's values for sending. After that, all response-only fields and
        /// lists are always reset. For example, a request listing invoice and amount keeps
        /// PAX_TxnAmount but clears PAX_RRN and PAX_CardNumber.
        /// </summary>
        private void clearFields(List<RequiredFielsStruct> fieldsToCheck)
        {
            // Keeps the entries from the full list whose requiredField does not appear in
            // fieldsToCheck.
            List<RequiredFielsStruct> fieldToClear = buildFullList().Where(f => !fieldsToCheck.Any(r => r.requiredField == f.requiredField)).ToList();

            foreach (RequiredFielsStruct tagtoCheck in fieldToClear)
            {
                switch (tagtoCheck.requiredField)
                {
                    case RequiredFields.invoice:                        
                        PAX_ePosInvoice = string.Empty; PAX_eposInvoiceDetail.Clear();
                        break;

                    case RequiredFields.amount:                        
                        PAX_TxnAmount = string.Empty;
                        break;

                    case RequiredFields.extraAmount:                        
                        PAX_ExtraAmount = string.Empty;
                        break;

                    case RequiredFields.terminalIndex:                        
                        PAX_TerminalIndex = string.Empty;
                        break;

                    case RequiredFields.rrn:                        
                        PAX_RRN = string.Empty; PAX_RRNDetail.Clear();
                        break;

                    case RequiredFields.terminalInvoice:                        
                        PAX_PosInvoiceDetail.Clear(); PAX_PosInvoice = string.Empty;
                        break;

                    case RequiredFields.additionalData:
                        PAX_AddData = string.Empty;
                        break;

                    case RequiredFields.functionCode:
                        PAX_FunctionCode = string.Empty;
                        break;

                    case RequiredFields.genericField1:                        
                        PAX_GenericField1 = string.Empty;
                        break;

                    case RequiredFields.genericField2:                        
                        PAX_GenericField2 = string.Empty;
                        break;

                    case RequiredFields.genericField3:                        
                        PAX_GenericField3 = string.Empty;
                        break;

                    case RequiredFields.genericField4:                        
                        PAX_GenericField4 = string.Empty;
                        break;

                    case RequiredFields.genericField5:                        
                        PAX_GenericField5 = string.Empty;
                        break;

                    case RequiredFields.uniqueNumber:                        
                        PAX_UniqueNum = string.Empty;
                        break;

                    case RequiredFields.cardNumber:                        
                        PAX_CardNumber = string.Empty;
                        break;

                    case RequiredFields.expiryDate:                        
                        PAX_Expiry = string.Empty; PAX_ExpiryDetail.Clear();
                        break;

                    case RequiredFields.authCode:                        
                        PAX_AuthCodeDetail.Clear(); PAX_AuthCode = string.Empty;
                        break;

                    case RequiredFields.activityType:
                        PAX_ActivityType = string.Empty;
                        break;

                    case RequiredFields.originalUniqueNumber:                        
                        PAX_OrgUniqueNum = string.Empty;
                        break;

                    case RequiredFields.schemeType:
                        PAX_SchemeType = string.Empty;
                        break;

                    case RequiredFields.cardEntry:
                        PAX_EntryMode = string.Empty;
                        break;

                    case RequiredFields.version:                        
                        PAX_Version = string.Empty;
                        break;
                    
                    case RequiredFields.merchantId:
                        PAX_MerchantId = string.Empty;
                        break;
                }
            }

            // Response-only fields are cleared on every request, so a field the terminal does not
            // send shows up empty instead of holding the previous transaction's value.
            PAX_CardholderName =    string.Empty;
            PAX_CardName =          string.Empty;
            PAX_SignRequired =      string.Empty;
            // Clearing PAX_ActionCode lets the first ePOSErrorMessage of the new transaction set
            // it again.
            PAX_ActionCode =        string.Empty;
            PAX_ResponseMsg =       string.Empty;
            PAX_TxnDateTime =       string.Empty;
            PAX_EmvLabel =          string.Empty;
            PAX_EmvAid =            string.Empty;
            PAX_EmvTVR =            string.Empty;
            PAX_EmvTSI =            string.Empty;
            PAX_EmvAC =             string.Empty;
            PAX_TotalDbCount =      string.Empty;
            PAX_TotalCrCount =      string.Empty;
            PAX_TotalDbAmount =     string.Empty;
            PAX_TotalCrAmount =     string.Empty;
            PAX_TID =               string.Empty;
            PAX_Batch =             string.Empty;
            PAX_MID =               string.Empty;
            PAX_CHCurr =            string.Empty;
            PAX_CHCurrExp =         string.Empty;
            PAX_CHAmount =          string.Empty;
            PAX_CHExchange =        string.Empty;
            PAX_CHMarkup =          string.Empty;
            PAX_POS_Version =       string.Empty;
            PAX_OS_Version =        string.Empty;
            PAX_EMV_Version =       string.Empty;
            PAX_TransactionType =   string.Empty;
            PAX_MerchantName =      string.Empty;
            PAX_MerchantAddressL1 = string.Empty;
            PAX_MerchantAddressL2 = string.Empty;
            PAX_MerchantAddressL3 = string.Empty;
            PAX_CardHolderVerf =    string.Empty;
            PAX_Currency =          string.Empty;
            PAX_IsReversed =        string.Empty;
            PAX_ResponseCode =      string.Empty;
            PAX_IsEpp =             string.Empty;
            PAX_IsDCC =             string.Empty;
            PAX_ACInfo =            string.Empty;
            PAX_ErrorCode =         string.Empty;
            PAX_ErrorDescription =  string.Empty;
            PAX_TotalCount =        string.Empty;
            PAX_TotalAmount =       string.Empty;

            // Every collection is emptied, including those already cleared in the switch above, so
            // report lists hold only records from this transaction.
            PAX_CardNameList.Clear();
            PAX_TotalDbCountSummary.Clear();
            PAX_TotalCrCountSummary.Clear();
            PAX_TotalDbAmountSummary.Clear();
            PAX_TotalCrAmountSummary.Clear();
            PAX_TotalCountSummary.Clear();
            PAX_TotalAmountSummary.Clear();
            PAX_PosInvoiceDetail.Clear();
            PAX_TransactionTypeDetail.Clear();
            PAX_TxnDateTimeDetail.Clear();
            PAX_CardNumberDetail.Clear();
            PAX_ExpiryDetail.Clear();
            PAX_CardHolderVerfDetail.Clear();
            PAX_TxnAmountDetail.Clear();
            PAX_CurrencyDetail.Clear();
            PAX_AuthCodeDetail.Clear();
            PAX_RRNDetail.Clear();
            PAX_eposInvoiceDetail.Clear();
            PAX_MerchantNameList.Clear();
            PAX_TIDList.Clear();
            PAX_MIDList.Clear();            
        }

        /// <summary>
        /// PAX_ActionCode is set only when it is still empty, so the first outcome of a transaction
        /// stands: "2" for an error, "1" otherwise. PAX_ResponseMsg is always overwritten with the
        /// newest message. The log line adds the function name and full error text when they are
        /// given.
        /// </summary>
        private void ePOSErrorMessage(string generalErrorMessage, bool isError = true, string funName = "", string fullError = "")
        {
            if (string.IsNullOrEmpty(PAX_ActionCode))
                PAX_ActionCode = isError ? "2" : "1";

            PAX_ResponseMsg = generalErrorMessage;
            string messageForLog = string.IsNullOrEmpty(funName) ? generalErrorMessage : funName + " : " + generalErrorMessage;
            if (!string.IsNullOrEmpty(fullError))
                messageForLog = messageForLog + " : " + fullError;

            writeOnLog(messageForLog, isError);
        }

        private bool checkTextField(string value, string responseMessage = "")
        {
            // value must not be null, because Trim is called on it first. A value made only of
            // spaces fails the check.
            if (!string.IsNullOrEmpty(value.Trim()))            
                return true;            
            else
            {
                ePOSErrorMessage(responseMessage);
                return false;
            }
        }

        private bool checkAmountField(string value, string responseMessage = "")
        {
            try
            {
                // Dots are removed, so "15.00" is checked as 1500. A zero value, a non-number or a
                // value beyond the int range fails the check and is reported with responseMessage.
                value = value.Replace(".", "");
                if (!isNumeric(value) || Convert.ToInt32(value) == 0)
                {
                    ePOSErrorMessage(responseMessage);
                    return false;
                }

                return true;
            }
            catch (Exception exc)
            {
                ePOSErrorMessage(exc.Message);
                return false;
            }
        }

        private bool checkTerminalIndex(string value, string responseMessage = "", int lowerBound = 0, int upperBound = 9)
        {

            // A non-numeric value throws here, and the exception goes to the caller. Both bounds
            // are inclusive, so the defaults accept 0 to 9.
            int tempVar = Convert.ToInt32(value);
            if (tempVar < lowerBound || tempVar > upperBound)
            {
                ePOSErrorMessage(responseMessage);
                return false;
            }
            else
                return true;          

        }

        private static bool isNumeric(string value)
        {
            int intValue = 0;
            return int.TryParse(value, out intValue);
        }

        /// <summary>
        /// decValue is the number of decimal places. Examples: "1500" with "2" gives "15.00"; "5"
        /// with "2" is padded to "05" and gives "0.05"; "50" gives "0.50". With "0" the result is
        /// "1500." with a trailing dot. If either argument is empty, value comes back unchanged.
        /// </summary>
        private string insertDecimal(string value, string decValue)
        {
            if(string.IsNullOrEmpty(decValue) || string.IsNullOrEmpty(value))
                return value;
            else
            {
                int dec = Convert.ToInt32(decValue);                
                string tempValue = string.Empty;
                string finalValue = string.Empty;

                if(value.Length < dec)
                {
                    tempValue = value.PadLeft(dec, '0');
                    finalValue = "0";
                }
                else if(value.Length == dec)
                {
                    finalValue = "0";
                    tempValue = value;
                }
                else
                {
                    finalValue = value.Substring(0, value.Length - dec);
                    tempValue = value.Substring(value.Length - dec, dec);
                }
                return finalValue + "." + tempValue;
            }
        }
    }
}
