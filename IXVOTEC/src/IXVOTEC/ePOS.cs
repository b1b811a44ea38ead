/*
 * Exposes payment-terminal operations as public bool methods. Most of them write a banner to the
 * trace log, build a list of fields to validate, and pass their name, a two-digit command code and
 * that list to coreFunction. Callers load request values into the public PAX_ fields, either
 * directly or by index through SetVariable, and read them back with GetVariable.
 * isAllRequiredFieldsOk walks a field list in order and stops at the first field that fails. Trace
 * lines are appended to one file per day under the path held in RegistryHandler.dllSettings, and a
 * static lock serialises writes across instances. PAX_SetConfiguration validates settings and
 * saves them through RegistryHandler, and PAX_GetTransactionResult formats results as XML, JSON or
 * plain data according to the saved response format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZylSoft.Serial;

using System.Management;

namespace IXVOTEC.IXVOTEC
{
    public partial class ePOS : ePOSDLL
    {
        /// <summary>
        /// Indices that callers pass to SetVariable and GetVariable to pick a PAX_ field. No
        /// constant uses 57 to 65, so those indices match nothing in either method.
        /// </summary>
        private const int VAR_Command = 0;
        private const int VAR_ePosInvoice = 1;
        private const int VAR_TxnAmount = 2;
        private const int VAR_ExtraAmount = 3;
        private const int VAR_CardholderName = 4;
        private const int VAR_CardNumber = 5;
        private const int VAR_PosInvoice = 6;
        private const int VAR_CardName = 7;
        private const int VAR_EntryMode = 8;
        private const int VAR_SignRequired = 9;
        private const int VAR_ActionCode = 10;
        private const int VAR_ResponseMsg = 11;
        private const int VAR_AuthCode = 12;
        private const int VAR_TxnDateTime = 13;
        private const int VAR_EmvLabel = 14;
        private const int VAR_EmvAid = 15;
        private const int VAR_EmvTVR = 16;
        private const int VAR_EmvTSI = 17;
        private const int VAR_EmvAC = 18;
        private const int VAR_TotalDbCount = 19;
        private const int VAR_TotalCrCount = 20;
        private const int VAR_TotalDbAmount = 21;
        private const int VAR_TotalCrAmount = 22;
        private const int VAR_RRN = 23;
        private const int VAR_TID = 24;
        private const int VAR_Batch = 25;
        private const int VAR_MID = 26;
        private const int VAR_CHCurr = 27;
        private const int VAR_CHCurrExp = 28;
        private const int VAR_CHAmount = 29;
        private const int VAR_CHExchange = 30;
        private const int VAR_CHMarkup = 31;
        private const int VAR_FunctionCode = 32;
        private const int VAR_GenericField1 = 33;
        private const int VAR_GenericField2 = 34;
        private const int VAR_GenericField3 = 35;
        private const int VAR_GenericField4 = 36;
        private const int VAR_GenericField5 = 37;
        private const int VAR_Version = 38;
        private const int VAR_Expiry = 39;
        private const int VAR_Cancel = 40;
        private const int VAR_POS_Version = 41;
        private const int VAR_OS_Version = 42;
        private const int VAR_EMV_Version = 43;
        private const int VAR_TerminalIndex = 44;
        private const int VAR_ActivityType = 45;
        private const int VAR_SchemeType = 46;
        private const int VAR_UniqueNum = 47;
        private const int VAR_OrgUniqueNum = 48;
        private const int VAR_AddData = 49;
        private const int VAR_ComPort = 50;
        private const int VAR_ACKTimeout = 51;
        private const int VAR_TxnTimeout = 52;
        private const int VAR_SettleTimeout = 53;
        private const int VAR_DataLogPath = 54;
        private const int VAR_LogCaptureFlag = 55;
        private const int VAR_OutputFormat = 56;
        private const int VAR_MerchantId = 66;
        private const int VAR_ReqEntryMode = 67;



        /// <summary>
        /// Request and result values addressed by the VAR_ indices. isAllRequiredFieldsOk reads
        /// several of them, and because they are public, callers can also set them without going
        /// through SetVariable.
        /// </summary>
        public string PAX_ePosInvoice;
        public string PAX_TxnAmount;
        public string PAX_ExtraAmount;
        public string PAX_CardholderName;
        public string PAX_CardNumber;
        public string PAX_PosInvoice;
        public string PAX_CardName;
        public string PAX_EntryMode ;
        public string PAX_SignRequired;
        public string PAX_ActionCode;
        public string PAX_ResponseMsg;
        public string PAX_AuthCode;
        public string PAX_TxnDateTime;
        public string PAX_EmvLabel;
        public string PAX_EmvAid;
        public string PAX_EmvTVR;
        public string PAX_EmvTSI;
        public string PAX_EmvAC;
        public string PAX_TotalDbCount;
        public string PAX_TotalCrCount;
        public string PAX_TotalDbAmount;
        public string PAX_TotalCrAmount;
        public string PAX_RRN;
        public string PAX_TID;
        public string PAX_Batch;
        public string PAX_MID;
        public string PAX_CHCurr;
        public string PAX_CHCurrExp;
        public string PAX_CHAmount;
        public string PAX_CHExchange;
        public string PAX_CHMarkup;
        public string PAX_FunctionCode;
        public string PAX_GenericField1;
        public string PAX_GenericField2;
        public string PAX_GenericField3;
        public string PAX_GenericField4;
        public string PAX_GenericField5;
        public string PAX_Version;
        public string PAX_Expiry;
        public string PAX_POS_Version;
        public string PAX_OS_Version;
        public string PAX_EMV_Version;
        public string PAX_TerminalIndex;
        public string PAX_ActivityType;
        public string PAX_SchemeType;
        public string PAX_UniqueNum;
        public string PAX_OrgUniqueNum;
        public string PAX_AddData;
        public string PAX_MerchantId;
        public string PAX_ReqEntryMode;
        public string PAX_ComPort;                            //Bluetooth / Com Port
        public string PAX_ACKTimeout;
        public string PAX_TxnTimeout;
        public string PAX_SettleTimeout;
        public string PAX_DataLogPath;
        public string PAX_LogCaptureFlag;
        public string PAX_ResOutputFormat;
        /// <summary>
        /// From here down the fields have no VAR_ index, so SetVariable and GetVariable cannot
        /// reach them. PAX_SetConfiguration reads PAX_TurnOffMirrorMode, PAX_EnableBluetooth and
        /// PAX_BluetoothDeviceInUse when it saves settings.
        /// </summary>
        public bool PAX_TurnOffMirrorMode;
        public bool PAX_EnableBluetooth;
        public string PAX_BluetoothDeviceInUse;
        public string PAX_TransactionType;
        public string PAX_MerchantName;
        public string PAX_MerchantAddressL1;
        public string PAX_MerchantAddressL2;
        public string PAX_MerchantAddressL3;
        public string PAX_CardHolderVerf;
        public string PAX_Currency;
        public string PAX_IsReversed;
        public string PAX_ResponseCode;
        public string PAX_IsEpp;
        public string PAX_IsDCC;
        public string PAX_ACInfo;
        public string PAX_ErrorCode;
        public string PAX_ErrorDescription;
        public string PAX_TotalCount;
        public string PAX_TotalAmount;

        /// <summary>
        /// The list fields are created together with the instance, so they start empty and are
        /// never null unless something reassigns them.
        /// </summary>
        public List<string> PAX_CardNameList = new List<string>();
        public List<string> PAX_TotalDbCountSummary = new List<string>();
        public List<string> PAX_TotalCrCountSummary = new List<string>();
        public List<string> PAX_TotalDbAmountSummary = new List<string>();
        public List<string> PAX_TotalCrAmountSummary = new List<string>();
        public List<string> PAX_TotalCountSummary = new List<string>();
        public List<string> PAX_TotalAmountSummary = new List<string>();
        public List<string> PAX_PosInvoiceDetail = new List<string>();
        public List<string> PAX_TransactionTypeDetail = new List<string>();
        public List<string> PAX_TxnDateTimeDetail = new List<string>();
        public List<string> PAX_CardNumberDetail = new List<string>();
        public List<string> PAX_ExpiryDetail = new List<string>();
        public List<string> PAX_CardHolderVerfDetail = new List<string>();
        public List<string> PAX_TxnAmountDetail = new List<string>();
        public List<string> PAX_CurrencyDetail = new List<string>();
        public List<string> PAX_AuthCodeDetail = new List<string>();
        public List<string> PAX_RRNDetail = new List<string>();
        public List<string> PAX_eposInvoiceDetail = new List<string>();
        public List<string> PAX_MerchantNameList = new List<string>();
        public List<string> PAX_TIDList = new List<string>();
        public List<string> PAX_MIDList = new List<string>();

        /// <summary>
        /// Each operation method that calls coreFunction passes one of these two-digit strings as
        /// its command. For example, PAX_Sale sends "01", PAX_ManualAuth sends the offline code
        /// "19" and PAX_PreReceipt sends the tip code "03".
        /// </summary>
        public const string ePOS_SALE = "01";
        public const string ePOS_TIPSALE = "02";
        public const string ePOS_TIP = "03";
        public const string ePOS_TIPADJUST = "04";
        public const string ePOS_PREAUTH = "05";
        public const string ePOS_PREAUTHCOMP = "06";
        public const string ePOS_REFUND = "07";
        public const string ePOS_VOID = "08";
        public const string ePOS_SETTLE = "09";
        public const string ePOS_RESTART = "10";
        public const string ePOS_DOWNLOADAPP = "11";
        public const string ePOS_DOWNLOADPARAM = "12";
        public const string ePOS_DOWNLOADADK = "13";
        public const string ePOS_DOWNLOADTPK = "14";
        public const string ePOS_SYNCTMS = "15";
        public const string ePOS_GENERICFUNC = "16";
        public const string ePOS_LASTRECEIPT = "17";
        public const string ePOS_DUPLICATERECEIPT = "18";
        public const string ePOS_OFFLINE = "19";
        public const string ePOS_DETAILREPORT = "20";
        public const string ePOS_INITIALIZE = "21";
        public const string ePOS_VERSION = "22";
        public const string ePOS_DOTRANSACTION = "23";
        public const string ePOS_SETCONFIGURATION = "24";
        public const string ePOS_TXNINQUIRY = "25";

        /// <summary>
        /// PAX_SignOn, PAX_SignOff and PAX_Echo send 31 to 33. PAX_LastTransactionWithResponse,
        /// PAX_SummaryReportWithResponse and PAX_DetailReportWithResponse send 34 to 36.
        /// PAX_CancelTransaction sends 40.
        /// </summary>
        public const string ePOS_SIGNON = "31";
        public const string ePOS_SIGNOFF = "32";
        public const string ePOS_ECHO = "33";
        public const string ePOS_LASTTRANASCTIONWITHRES = "34";
        public const string ePOS_SUMMARYREPORTWITHRES = "35";
        public const string ePOS_DETAILEDREPORTWITHRES = "36";
        public const string ePOS_CANCEL = "40";


        /// <summary>
        /// ASCII control bytes for start of text, end of text, acknowledge and negative
        /// acknowledge.
        /// </summary>
        private const byte STX = 0x02;
        private const byte ETX = 0x03;
        private const byte ACK = 0x06;
        private const byte NAK = 0x15;

        private DateTime lastTrxTime = DateTime.MinValue;


        /// <summary>
        /// Held as a struct field, so a write such as paxControlFlags.transInProcess = false
        /// changes the stored flags in place. Copying the struct into a local first would change
        /// only the copy.
        /// </summary>
        private ControlFlags paxControlFlags;
        
        /// <summary>
        /// Static, so a single lock serialises log writes from every ePOS instance in the process
        /// and keeps their lines from interleaving in the shared daily file.
        /// </summary>
        private static object locker = new object();       


        

        //control flags to handle many scenario when comunucation with PAX device :)
        private struct ControlFlags
        {
            /// <summary>
            /// PAX_ClearBuffer resets four of these flags to an idle state: final message reached,
            /// no transaction or cancel in progress, and response processing over.
            /// </summary>
            internal bool ackReceived;
            internal bool rspReceived;            
            internal string lastUsedTransaction;
            internal bool isDisconnected;
            internal bool isFinalMessage;
            internal bool transInProcess;
            internal bool isItCancelTrans;
            internal bool isProcessingRspOver;
        }

        /// <summary>
        /// Names the request fields that isAllRequiredFieldsOk can check. merchantId and
        /// reqEntryMode have no case in its switch, so list entries for them pass without any
        /// check.
        /// </summary>
        private enum RequiredFields
        {
            /// <summary>
            /// These values are labels only and do not follow the VAR_ indices. For example, amount
            /// is 1 here while VAR_TxnAmount is 2, so the two numbering schemes cannot be swapped.
            /// </summary>
            invoice = 0,
            amount = 1,
            extraAmount = 2,
            terminalIndex = 3,
            rrn = 4,
            terminalInvoice = 5,
            additionalData = 6,
            functionCode = 7,
            genericField1 = 8,
            genericField2 = 9,
            genericField3 = 10,
            genericField4 = 11,
            genericField5 = 12,
            uniqueNumber = 13,
            cardNumber = 14,
            expiryDate = 15,
            authCode = 16,
            activityType = 17,
            originalUniqueNumber = 18,
            schemeType = 19,
            cardEntry = 20,
            version = 21,
            merchantId = 22,
            reqEntryMode = 23
        }


        internal enum SupportedResponse
        {
            DATA = 0,
            XML = 1,
            JSON = 2
        }

        /// <summary>
        /// One entry of a check list: which field, and whether isAllRequiredFieldsOk should
        /// validate it. Entries with shoudBeChecked false stay in the list but are skipped.
        /// </summary>
        private struct RequiredFielsStruct
        {
            public RequiredFields requiredField;
            public bool shoudBeChecked;
        }



        /// <summary>
        /// Centres the name between two runs of asterisks to form a 100-character banner. An
        /// odd-length name gets a trailing space so both sides pad equally. For example,
        /// "SetVariable" (11 characters) becomes 12 long, padLen = (100 - 12 - 2) / 2 = 43, and the
        /// banner is 43 + 1 + 12 + 1 + 43 = 100. A name of 97 or more characters gives padLen of 0
        /// or less, so the loop adds no asterisks.
        /// </summary>
        private void formatLogHeader(string functionName)
        {
            int functionHalfLen = functionName.Length;
            if (functionHalfLen % 2 != 0)
            {
                functionHalfLen++;
                functionName += " ";
            }

            // Subtracts 2 for the single spaces on each side of the name, then halves what remains
            // for the left and right runs.
            int padLen = (100 - functionHalfLen - 2) / 2;

            string lineToUse = string.Empty;
            for (int i = 0; i < padLen; i++)
                lineToUse += "*";

            lineToUse = lineToUse + " " + functionName + " " + lineToUse;
            writeOnLog(lineToUse);
        }

        /// <summary>
        /// Appends one timestamped line to the day's trace file and returns whether the write
        /// succeeded. When tracing is disabled it writes nothing and still returns true, so the
        /// result alone does not show whether anything was logged.
        /// </summary>
        private bool writeOnLog(string message, bool isError = false)
        {
            // The whole body, including the trace-enabled check, runs under the static lock, so
            // concurrent callers open, write and close the file one at a time.
            lock (locker)
            {
                FileStream logFile = null;
                StreamWriter logWriter = null;
                Console.WriteLine(this);
                if (RegistryHandler.dllSettings.enableTraceLog == false)
                    return true;

                try
                {
                    // Creates the trace folder on first use, so a configured path that does not
                    // exist yet does not make the write fail.
                    if (!Directory.Exists(RegistryHandler.dllSettings.tracePath))
                        Directory.CreateDirectory(RegistryHandler.dllSettings.tracePath);

                    // The file name is PAX_ plus the current date in yyyyMMdd form, giving one
                    // file per calendar day. OpenOrCreate keeps existing content, and the seek to
                    // the end makes each write append rather than overwrite from the start.
                    logFile = new FileStream(RegistryHandler.dllSettings.tracePath + "\\PAX_" + DateTime.Now.ToString("yyyyMMdd") + ".log", FileMode.OpenOrCreate);
                    logFile.Seek(0, SeekOrigin.End);

                    logWriter = new StreamWriter(logFile);
                    logWriter.AutoFlush = true;

                    // Each line starts with the time, then this instance's hash code in braces so
                    // lines from different ePOS objects can be told apart, then an optional
                    // {Error} marker before the message.
                    string messageToWrite = DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss : ");
                    messageToWrite = messageToWrite + "{iid " + this.GetHashCode().ToString() + "} : ";

                    if (isError)
                        messageToWrite += "{Error} ";

                    messageToWrite += message;
                    logWriter.WriteLine(messageToWrite);

                    return true;
                }
                catch (Exception exc)
                {
                    // Any I/O error is swallowed and reported only as false. Nothing is written
                    // about the failure, because writing is what failed.
                    return false;
                }
                finally
                {
                    // Closes the writer before the stream it wraps. StreamWriter.Close also closes
                    // its stream, so the second Close finds it already closed, which is harmless.
                    if (logWriter != null)
                        logWriter.Close();
                    if (logFile != null)
                        logFile.Close();
                }
            }
        }

        //***************************************************************************************************
        // Function     : Write Log File
        // Description  : Write the messages transmitted and received to the log file
        //***************************************************************************************************
        private void writeOnLog(string headerMessage, byte[] data, int length)
        {
            try
            {
                // Dumps the first length bytes as uppercase hex without separators after the
                // header. For example, bytes 0x02 0x41 with length 2 are logged as "header 0241".
                // A conversion error is logged as its message instead of the dump.
                string outputData = string.Empty;

                byteArrayToString(data, 0, ref outputData, length);
                writeOnLog(headerMessage + " " + outputData);
            }
            catch(Exception exc)
            {
                writeOnLog(exc.Message);
            }
        }

        private void writeOnLog(string tagName, string originalValue, string encodedValue)
        {
            // Logs a received tag's raw value and its encoded form side by side. The square
            // brackets keep empty or space-padded values visible in the log.
            writeOnLog("Tag " + tagName + " received, Original values is [" + originalValue + "] , The encoded value is [" + encodedValue + "]");
        }

        //***************************************************************************************************
        // Function     : Format string to Byte Array
        // Description  : Convert a hex string like '000000000004F08888' into bytes
        // params       : output : outHexArray
        //                input  : startLocation, dataIn
        //***************************************************************************************************
        private void stringToByte(byte[] outHexArray, int startLocation, string dataIn, int requiredLength)
        {
            // Takes every even index and parses the two characters there as one hex byte, so
            // "0A1B" gives {0x0A, 0x1B}. The input must have even length, because for an odd
            // length the last Substring runs past the end and throws. Non-hex characters make
            // Convert.ToByte throw.
            var bytes = Enumerable.Where(Enumerable.Range(0, dataIn.Length), x => x % 2 == 0)
                .Select(x => Convert.ToByte(dataIn.Substring(x, 2), 16)).ToArray();            

            // Copies only requiredLength bytes into outHexArray starting at startLocation. Asking
            // for more bytes than were parsed, or more than fit in the target, throws
            // ArgumentException.
            Array.Copy(bytes, 0, outHexArray, startLocation, requiredLength);
        }

        //***************************************************************************************************
        // Function     : Format Byte Array to string
        // Description  : Format Received Byte Array into String like '000000000004F08888' for writing Log
        // params       : output : outputData
        //                input  : startLocation, requriedLength, hexArrayIn
        //***************************************************************************************************
        private void byteArrayToString(byte[] hexArrayIn, int startLocation, ref string outputData, int requriedLength)
        {
            // Skip and Take select the slice without index errors, since a range past the end just
            // yields fewer bytes. BitConverter.ToString produces text like "02-41", and removing
            // the dashes leaves "0241".
            outputData = BitConverter.ToString(Enumerable.Take(Enumerable.Skip(hexArrayIn, startLocation), requriedLength).ToArray()).Replace("-", "");
        }

        private string encodeBytes(string InputString)
        {
            // Turns a hex string into the ASCII text it encodes. For example, "3132" becomes bytes
            // 0x31 0x32 and so the text "12". An empty input gives an empty string, and bytes
            // above 0x7F decode as '?' under ASCII.
            byte[] valueInBytes = new byte[InputString.Length / 2];
            stringToByte(valueInBytes, 0, InputString, InputString.Length / 2);
            return Encoding.ASCII.GetString(valueInBytes);
        }

        /// <summary>
        /// Validates fields in list order and returns false at the first failure, leaving later
        /// entries unchecked. The failure message comes from checkTextField, the amount or
        /// terminal-index helper, or a direct ePOSErrorMessage call. Each checked field is logged
        /// with its current value before its check runs.
        /// </summary>
        private bool isAllRequiredFieldsOk(List<RequiredFielsStruct> fieldToCheck)
        {
            foreach (RequiredFielsStruct tagtoCheck in fieldToCheck)
            {
                switch (tagtoCheck.requiredField)
                {
                    case RequiredFields.invoice:
                        // Each case runs its checks only when shoudBeChecked is set. An unchecked
                        // entry falls through to break, and the loop moves on to the next entry.
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.invoice.ToString() + " is requried, field data is [ " + PAX_ePosInvoice + " ]");
                            if (!checkTextField(PAX_ePosInvoice, "ePosInvoice Number Missing"))
                                return false;
                        }
                        break;

                    // The amount must pass the presence check first and then checkAmountField, so
                    // an empty amount is reported as missing rather than invalid.
                    case RequiredFields.amount:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.amount.ToString() + " is requried, field data is [ " + PAX_TxnAmount + " ]");
                            if (!checkTextField(PAX_TxnAmount, "Transaction Amount Missing"))
                                return false;

                            if (!checkAmountField(PAX_TxnAmount, "Invalid Transaction Amount"))
                                return false;
                        }
                        break;


                    case RequiredFields.extraAmount:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.extraAmount.ToString() + " is requried, field data is [ " + PAX_TxnAmount + " ]");
                            if (!checkTextField(PAX_ExtraAmount, "TIP Amount Missing"))
                                return false;

                            if (!checkAmountField(PAX_ExtraAmount, "Invalid TIP Amount"))
                                return false;
                        }
                        break;

                    case RequiredFields.terminalIndex:
                        // The terminal index follows the same two-step order: presence first, then
                        // checkTerminalIndex for its value.
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.terminalIndex.ToString() + " is requried, field data is [ " + PAX_TerminalIndex + " ]");
                            if (!checkTextField(PAX_TerminalIndex, "Terminal Index Missing"))
                                return false;

                            if (!checkTerminalIndex(PAX_TerminalIndex, "Invalid Terminal Index"))
                                return false;
                        }
                        break;

                    // This case and the remaining ones, apart from card number and expiry, get
                    // only the checkTextField presence check, each with its own message.
                    case RequiredFields.rrn:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.rrn.ToString() + " is requried, field data is [ " + PAX_RRN + " ]");
                            if (!checkTextField(PAX_RRN, "Retrival Referance Number(RRN) Missing"))
                                return false;
                        }
                        break;

                    case RequiredFields.terminalInvoice:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.terminalInvoice.ToString() + " is requried, field data is [ " + PAX_PosInvoice + " ]");
                            if (!checkTextField(PAX_PosInvoice, "Terminal Invoice Number Missing"))
                                return false;
                        }
                        break;

                    case RequiredFields.additionalData:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.additionalData.ToString() + " is requried, field data is [ " + PAX_AddData + " ]");
                            if (!checkTextField(PAX_AddData, "Addtional Data is missing"))
                                return false;
                        }
                        break;

                    case RequiredFields.functionCode:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.functionCode.ToString() + " is requried, field data is [ " + PAX_FunctionCode + " ]");
                            if (!checkTextField(PAX_FunctionCode, "Function Code Missing"))
                                return false;
                        }
                        break;

                    // The generic fields are accepted whatever their value, even when
                    // shoudBeChecked is true.
                    case RequiredFields.genericField1:
                    case RequiredFields.genericField2:
                    case RequiredFields.genericField3:
                    case RequiredFields.genericField4:
                    case RequiredFields.genericField5:
                        break;


                    case RequiredFields.uniqueNumber:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.uniqueNumber.ToString() + " is requried, field data is [ " + PAX_UniqueNum + " ]");
                            if (!checkTextField(PAX_UniqueNum, "TXN Unique Number Missing"))
                                return false;
                        }
                        break;

                    case RequiredFields.cardNumber:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            // The card number is logged as asterisks of the same length, so a
                            // 16-digit number appears as 16 asterisks. Only a null or empty value
                            // is logged as it stands.
                            writeOnLog(RequiredFields.cardNumber.ToString() + " is requried, field data is [ " + (string.IsNullOrEmpty(PAX_CardNumber) ? PAX_CardNumber : new string('*', PAX_CardNumber.Length)) + " ]");
                            if (!checkTextField(PAX_CardNumber, "Card Number Missing"))
                                return false;

                            // After the presence check, numbers shorter than 12 characters are
                            // rejected. There is no upper length limit and no digit check here.
                            if (PAX_CardNumber.Length < 12)
                            {
                                ePOSErrorMessage("Invalid Card number");
                                return false;
                            }
                        }
                        break;

                    case RequiredFields.expiryDate:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.expiryDate.ToString() + " is requried, field data is [ " + PAX_Expiry + " ]");
                            if (!checkTextField(PAX_Expiry, "Expiry Date Missing"))
                                return false;

                            // The expiry must be exactly four characters. Only its length is
                            // checked here, not its content.
                            if (PAX_Expiry.Length != 4)
                            {
                                ePOSErrorMessage("Invalid Expiry Date");
                                return false;
                            }
                        }
                        break;


                    case RequiredFields.authCode:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.authCode.ToString() + " is requried, field data is [ " + PAX_AuthCode + " ]");
                            if (!checkTextField(PAX_AuthCode, "Auth Code Missing"))
                                return false;
                        }
                        break;


                    case RequiredFields.activityType:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.activityType.ToString() + " is requried, field data is [ " + PAX_ActivityType + " ]");
                            if (!checkTextField(PAX_ActivityType, "Activity requiredField Missing"))
                                return false;
                        }
                        break;


                    case RequiredFields.originalUniqueNumber:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.originalUniqueNumber.ToString() + " is requried, field data is [ " + PAX_OrgUniqueNum + " ]");
                            if (!checkTextField(PAX_OrgUniqueNum, "Original uniquie number is Missing"))
                                return false;
                        }
                        break;


                    case RequiredFields.schemeType:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.schemeType.ToString() + " is requried, field data is [ " + PAX_SchemeType + " ]");
                            if (!checkTextField(PAX_SchemeType, "Scheme requiredField Missing"))
                                return false;
                        }
                        break;

                    case RequiredFields.cardEntry:
                        if (tagtoCheck.shoudBeChecked)
                        {
                            writeOnLog(RequiredFields.cardEntry.ToString() + " is requried, field data is [ " + PAX_EntryMode + " ]");
                            if (!checkTextField(PAX_EntryMode, "Card Entry Mode Missing"))
                                return false;
                        }
                        break;

                }
            }
            // Reached when no entry failed. This includes an empty list and a list whose entries
            // are all unchecked.
            return true;
        }

        /// <summary>
        /// Stores Data in the field selected by index I. Each index matches at most one test
        /// because the VAR_ values are distinct. An index with no match, such as 57, stores nothing
        /// and still returns true. Data is stored as given, including null, and is not validated
        /// until an operation method checks it.
        /// </summary>
        public bool SetVariable(int I, string Data)
        {
            formatLogHeader("SetVariable");

            try
            {
                if (VAR_ePosInvoice == I) PAX_ePosInvoice = Data;
                if (VAR_TxnAmount == I) PAX_TxnAmount = Data;
                if (VAR_ExtraAmount == I) PAX_ExtraAmount = Data;
                if (VAR_CardholderName == I) PAX_CardholderName = Data;
                if (VAR_CardNumber == I) PAX_CardNumber = Data;
                if (VAR_PosInvoice == I) PAX_PosInvoice = Data;
                if (VAR_CardName == I) PAX_CardName = Data;
                if (VAR_EntryMode == I) PAX_EntryMode = Data;
                if (VAR_SignRequired == I) PAX_SignRequired = Data;
                if (VAR_ActionCode == I) PAX_ActionCode = Data;
                if (VAR_ResponseMsg == I) PAX_ResponseMsg = Data;
                if (VAR_AuthCode == I) PAX_AuthCode = Data;
                if (VAR_TxnDateTime == I) PAX_TxnDateTime = Data;
                if (VAR_EmvLabel == I) PAX_EmvLabel = Data;
                if (VAR_EmvAid == I) PAX_EmvAid = Data;
                if (VAR_EmvTVR == I) PAX_EmvTVR = Data;
                if (VAR_EmvTSI == I) PAX_EmvTSI = Data;
                if (VAR_EmvAC == I) PAX_EmvAC = Data;
                if (VAR_TotalDbCount == I) PAX_TotalDbCount = Data;
                if (VAR_TotalCrCount == I) PAX_TotalCrCount = Data;
                if (VAR_TotalDbAmount == I) PAX_TotalDbAmount = Data;
                if (VAR_TotalCrAmount == I) PAX_TotalCrAmount = Data;
                if (VAR_RRN == I) PAX_RRN = Data;
                if (VAR_TID == I) PAX_TID = Data;
                if (VAR_Batch == I) PAX_Batch = Data;
                if (VAR_MID == I) PAX_MID = Data;
                if (VAR_CHCurr == I) PAX_CHCurr = Data;
                if (VAR_CHCurrExp == I) PAX_CHCurrExp = Data;
                if (VAR_CHAmount == I) PAX_CHAmount = Data;
                if (VAR_CHExchange == I) PAX_CHExchange = Data;
                if (VAR_CHMarkup == I) PAX_CHMarkup = Data;
                if (VAR_FunctionCode == I) PAX_FunctionCode = Data;
                if (VAR_GenericField1 == I) PAX_GenericField1 = Data;
                if (VAR_GenericField2 == I) PAX_GenericField2 = Data;
                if (VAR_GenericField3 == I) PAX_GenericField3 = Data;
                if (VAR_GenericField4 == I) PAX_GenericField4 = Data;
                if (VAR_GenericField5 == I) PAX_GenericField5 = Data;
                if (VAR_Version == I) PAX_Version = Data;
                if (VAR_Expiry == I) PAX_Expiry = Data;
                if (VAR_POS_Version == I) PAX_POS_Version = Data;
                if (VAR_OS_Version == I) PAX_OS_Version = Data;
                if (VAR_EMV_Version == I) PAX_EMV_Version = Data;
                if (VAR_TerminalIndex == I) PAX_TerminalIndex = Data;
                if (VAR_ActivityType == I) PAX_ActivityType = Data;
                if (VAR_SchemeType == I) PAX_SchemeType = Data;
                if (VAR_UniqueNum == I) PAX_UniqueNum = Data;
                if (VAR_OrgUniqueNum == I) PAX_OrgUniqueNum = Data;
                if (VAR_AddData == I) PAX_AddData = Data;
                // Indices 50 to 56 set the connection and logging values that PAX_SetConfiguration
                // later validates and saves.
                if (VAR_ComPort == I) PAX_ComPort = Data;
                if (VAR_ACKTimeout == I) PAX_ACKTimeout = Data;
                if (VAR_TxnTimeout == I) PAX_TxnTimeout = Data;
                if (VAR_SettleTimeout == I) PAX_SettleTimeout = Data;
                if (VAR_DataLogPath == I) PAX_DataLogPath = Data;
                if (VAR_LogCaptureFlag == I) PAX_LogCaptureFlag = Data;
                // VAR_OutputFormat is the only index whose field name differs from its constant;
                // it maps to PAX_ResOutputFormat.
                if (VAR_OutputFormat == I) PAX_ResOutputFormat = Data;
                if (VAR_MerchantId == I) PAX_MerchantId = Data;
                if (VAR_ReqEntryMode == I) PAX_ReqEntryMode = Data;
                return true;
            }
            catch (Exception exc)
            {
                ePOSErrorMessage(exc.Message, true, "Set variable");
                return false;
            }
        }

        /// <summary>
        /// Returns the field for index I, testing in ascending index order and stopping at the
        /// first match. An unmatched index returns string.Empty, while a matched field that was
        /// never set returns null, so the two cases look different to the caller.
        /// </summary>
        public string GetVariable(int I)
        {
            formatLogHeader("GetVariable");
            if (VAR_ePosInvoice == I) return PAX_ePosInvoice;
            if (VAR_TxnAmount == I) return PAX_TxnAmount;
            if (VAR_ExtraAmount == I) return PAX_ExtraAmount;
            if (VAR_CardholderName == I) return PAX_CardholderName;
            if (VAR_CardNumber == I) return PAX_CardNumber;
            if (VAR_PosInvoice == I) return PAX_PosInvoice;
            if (VAR_CardName == I) return PAX_CardName;
            if (VAR_EntryMode == I) return PAX_EntryMode;
            if (VAR_SignRequired == I) return PAX_SignRequired;
            if (VAR_ActionCode == I) return PAX_ActionCode;
            if (VAR_ResponseMsg == I) return PAX_ResponseMsg;
            if (VAR_AuthCode == I) return PAX_AuthCode;
            if (VAR_TxnDateTime == I) return PAX_TxnDateTime;
            if (VAR_EmvLabel == I) return PAX_EmvLabel;
            if (VAR_EmvAid == I) return PAX_EmvAid;
            if (VAR_EmvTVR == I) return PAX_EmvTVR;
            if (VAR_EmvTSI == I) return PAX_EmvTSI;
            if (VAR_EmvAC == I) return PAX_EmvAC;
            if (VAR_TotalDbCount == I) return PAX_TotalDbCount;
            if (VAR_TotalCrCount == I) return PAX_TotalCrCount;
            if (VAR_TotalDbAmount == I) return PAX_TotalDbAmount;
            if (VAR_TotalCrAmount == I) return PAX_TotalCrAmount;
            if (VAR_RRN == I) return PAX_RRN;
            if (VAR_TID == I) return PAX_TID;
            if (VAR_Batch == I) return PAX_Batch;
            if (VAR_MID == I) return PAX_MID;
            if (VAR_CHCurr == I) return PAX_CHCurr;
            if (VAR_CHCurrExp == I) return PAX_CHCurrExp;
            if (VAR_CHAmount == I) return PAX_CHAmount;
            if (VAR_CHExchange == I) return PAX_CHExchange;
            if (VAR_CHMarkup == I) return PAX_CHMarkup;
            if (VAR_FunctionCode == I) return PAX_FunctionCode;
            if (VAR_GenericField1 == I) return PAX_GenericField1;
            if (VAR_GenericField2 == I) return PAX_GenericField2;
            if (VAR_GenericField3 == I) return PAX_GenericField3;
            if (VAR_GenericField4 == I) return PAX_GenericField4;
            if (VAR_GenericField5 == I) return PAX_GenericField5;
            if (VAR_Version == I) return PAX_Version;
            if (VAR_Expiry == I) return PAX_Expiry;
            if (VAR_POS_Version == I) return PAX_POS_Version;
            if (VAR_OS_Version == I) return PAX_OS_Version;
            if (VAR_EMV_Version == I) return PAX_EMV_Version;
            if (VAR_TerminalIndex == I) return PAX_TerminalIndex;
            if (VAR_ActivityType == I) return PAX_ActivityType;
            if (VAR_SchemeType == I) return PAX_SchemeType;
            if (VAR_UniqueNum == I) return PAX_UniqueNum;
            if (VAR_OrgUniqueNum == I) return PAX_OrgUniqueNum;
            if (VAR_AddData == I) return PAX_AddData;
            if (VAR_ComPort == I) return PAX_ComPort;
            if (VAR_ACKTimeout == I) return PAX_ACKTimeout;
            if (VAR_TxnTimeout == I) return PAX_TxnTimeout;
            if (VAR_SettleTimeout == I) return PAX_SettleTimeout;
            if (VAR_DataLogPath == I) return PAX_DataLogPath;
            if (VAR_LogCaptureFlag == I) return PAX_LogCaptureFlag;
            if (VAR_OutputFormat == I) return PAX_ResOutputFormat;
            if (VAR_MerchantId == I) return PAX_MerchantId;
            if (VAR_ReqEntryMode == I) return PAX_ReqEntryMode;
            return string.Empty;
        }


        public bool PAX_Initialisation()
        {
            formatLogHeader("PAX_Initialisation");
            writeOnLog("Clearing buffers");

            // A false result means no registry key was found and defaults are in use. Only when
            // the key exists are the settings logged, each label padded to 18 characters so the
            // values line up.
            bool regKeyFound = RegistryHandler.readRegistryValues();
            if (!regKeyFound)
                writeOnLog("Key not found loading default values.");
            else
            {
                writeOnLog("Key found, loading values from it");

                const int padLen = 18;

                writeOnLog("Clearing");
                writeOnLog("Log Path".PadRight(padLen)       + ": " + RegistryHandler.dllSettings.tracePath);
                writeOnLog("Ack Timeout".PadRight(padLen)    + ": " + RegistryHandler.dllSettings.ackTimeout.ToString());
                writeOnLog("Txn Timeout".PadRight(padLen)    + ": " + RegistryHandler.dllSettings.txnTimeout.ToString());
                writeOnLog("Set Timeout".PadRight(padLen)    + ": " + RegistryHandler.dllSettings.settlementTimeout.ToString());
                writeOnLog("COM Port".PadRight(padLen)       + ": " + RegistryHandler.dllSettings.comPortName);
                writeOnLog("Trace Enabled".PadRight(padLen)  + ": " + RegistryHandler.dllSettings.enableTraceLog.ToString());
                writeOnLog("Output Format".PadRight(padLen)  + ": " + RegistryHandler.dllSettings.responseFormat);
                writeOnLog("Bluetooth Enabled".PadRight(padLen) + ": " + RegistryHandler.dllSettings.enablebluetooth.ToString());
                writeOnLog("Bluetooth device".PadRight(padLen) + ": " + RegistryHandler.dllSettings.bluetoothDeviceName);
                writeOnLog("Turn off Mirror Mode".PadRight(padLen) + ": " + RegistryHandler.dllSettings.turnOffMirrorMode.ToString());
            }

            // Closes an open port before coreFunction runs, so the initialise command starts with
            // the port closed after the settings above were reloaded.
            if (serialPort.IsConnected()) 
                serialPort.Close();
            return coreFunction("PAX_Initialisation", ePOS_INITIALIZE, new List<RequiredFielsStruct>());
        }

        /// <summary>
        /// Shows the settings dialog modally and reports success once it closes, however the user
        /// closed it. Only an exception while showing it gives false. The form is disposed in
        /// finally on both paths.
        /// </summary>
        public bool PAX_Configuration()
        {
            formatLogHeader("PAX_Configuration");
            FrmConfiguration frmConfig = new FrmConfiguration();
            try
            {
                writeOnLog(Environment.NewLine + "PAX_Configuration");
                frmConfig.ShowDialog();
                ePOSErrorMessage("Successfully Processed !!!", false);
                return true;
            }
            catch (Exception exc)
            {
                ePOSErrorMessage(exc.Message);
                return false;
            }
            finally
            {
                frmConfig.Dispose();
            }
        }

        /// <summary>
        /// A sale requires invoice, amount and terminal index, checked in that order. Merchant ID
        /// and requested entry mode are listed as optional.
        /// </summary>
        public bool PAX_Sale()
        {
            formatLogHeader("PAX_Sale");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.invoice, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.amount, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.terminalIndex, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.merchantId, shoudBeChecked = false });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.reqEntryMode, shoudBeChecked = false });
            return coreFunction("PAX_Sale", ePOS_SALE, fieldsToCheck);
        }

        public bool PAX_GetVersion()
        {
            formatLogHeader("PAX_GetVersion");
            // Overwrites any caller-set PAX_Version with "3.12" before the call, so this is the
            // value in the field when coreFunction runs.
            PAX_Version = "3.12";
            return coreFunction("PAX_GetVersion", ePOS_VERSION, new List<RequiredFielsStruct>());
        }

        /// <summary>
        /// A tip sale needs invoice, amount and extra amount. Unlike PAX_Sale, it does not require
        /// a terminal index.
        /// </summary>
        public bool PAX_SaleWithTip()
        {
            formatLogHeader("PAX_SaleWithTip");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.invoice, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.amount, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.extraAmount, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.merchantId, shoudBeChecked = false });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.reqEntryMode, shoudBeChecked = false });
            return coreFunction("PAX_SaleWithTip", ePOS_TIPSALE, fieldsToCheck);
        }

        /// <summary>
        /// Sends the ePOS_TIP code and checks only invoice and amount.
        /// </summary>
        public bool PAX_PreReceipt()
        {
            formatLogHeader("PAX_PreReceipt");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.invoice, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.amount, shoudBeChecked = true });
            return coreFunction("PAX_PreReceipt", ePOS_TIP, fieldsToCheck);
        }

        /// <summary>
        /// A refund checks the same three fields as a sale: invoice, amount and terminal index.
        /// </summary>
        public bool PAX_Refund()
        {
            formatLogHeader("PAX_Refund");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.invoice, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.amount, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.terminalIndex, shoudBeChecked = true });
            return coreFunction("PAX_Refund", ePOS_REFUND, fieldsToCheck);
        }

        /// <summary>
        /// Pre-authorisation needs only invoice and amount.
        /// </summary>
        public bool PAX_Preauth()
        {
            formatLogHeader("PAX_Preauth");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.invoice, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.amount, shoudBeChecked = true });
            return coreFunction("PAX_Preauth", ePOS_PREAUTH, fieldsToCheck);
        }

        /// <summary>
        /// Needs the ePOS invoice, terminal invoice, extra amount and RRN, in that order. The base
        /// amount is not checked.
        /// </summary>
        public bool PAX_TipAdjust()
        {
            formatLogHeader("PAX_TipAdjust");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.invoice, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.terminalInvoice, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.extraAmount, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.rrn, shoudBeChecked = true });
            return coreFunction("PAX_TipAdjust", ePOS_TIPADJUST, fieldsToCheck);
        }

        /// <summary>
        /// Completion checks invoice, terminal invoice, amount and RRN, in that order.
        /// </summary>
        public bool PAX_PreauthCompletion()
        {
            formatLogHeader("PAX_PreauthCompletion");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.invoice, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.terminalInvoice, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.amount, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.rrn, shoudBeChecked = true });
            return coreFunction("PAX_PreauthCompletion", ePOS_PREAUTHCOMP, fieldsToCheck);
        }

        /// <summary>
        /// A void checks terminal invoice plus terminal index. No amount is checked.
        /// </summary>
        public bool PAX_Void()
        {
            formatLogHeader("PAX_Void");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.terminalInvoice, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.terminalIndex, shoudBeChecked = true });
            return coreFunction("PAX_Void", ePOS_VOID, fieldsToCheck);
        }

        /// <summary>
        /// Settlement and the simple commands that follow send only their code with an empty check
        /// list.
        /// </summary>
        public bool PAX_Settle()
        {
            formatLogHeader("PAX_Settle");
            return coreFunction("PAX_Settle", ePOS_SETTLE, new List<RequiredFielsStruct>());
        }

        /// <summary>
        /// Cancel also uses an empty check list and sends code "40".
        /// </summary>
        public bool PAX_CancelTransaction()
        {
            formatLogHeader("PAX_CancelTransaction");
            return coreFunction("PAX_CancelTransaction", ePOS_CANCEL, new List<RequiredFielsStruct>());
        }

        public bool PAX_Restart()
        {
            formatLogHeader("PAX_Restart");
            return coreFunction("PAX_Restart", ePOS_RESTART, new List<RequiredFielsStruct>());
        }

        public bool PAX_DownloadApp()
        {
            formatLogHeader("PAX_DownloadApp");
            return coreFunction("PAX_DownloadApp", ePOS_DOWNLOADAPP, new List<RequiredFielsStruct>());
        }

        public bool PAX_DownloadParam()
        {
            formatLogHeader("PAX_DownloadParam");
            return coreFunction("PAX_DownloadParam", ePOS_DOWNLOADPARAM, new List<RequiredFielsStruct>());
        }

        public bool PAX_DownloadADK()
        {
            formatLogHeader("PAX_DownloadADK");
            return coreFunction("PAX_DownloadADK", ePOS_DOWNLOADADK, new List<RequiredFielsStruct>());
        }

        public bool PAX_DownloadTPK()
        {
            formatLogHeader("PAX_DownloadTPK");
            return coreFunction("PAX_DownloadTPK", ePOS_DOWNLOADTPK, new List<RequiredFielsStruct>());
        }

        public bool PAX_SyncTMS()
        {
            formatLogHeader("PAX_SyncTMS");
            return coreFunction("PAX_SyncTMS", ePOS_SYNCTMS, new List<RequiredFielsStruct>());
        }

        public bool PAX_LastReceipt()
        {
            formatLogHeader("PAX_LastReceipt");
            return coreFunction("PAX_LastReceipt", ePOS_LASTRECEIPT, new List<RequiredFielsStruct>());
        }

        /// <summary>
        /// A duplicate receipt needs the terminal invoice, while PAX_LastReceipt needs no field at
        /// all.
        /// </summary>
        public bool PAX_DuplicateReceipt()
        {
            formatLogHeader("PAX_DuplicateReceipt");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.terminalInvoice, shoudBeChecked = true });
            return coreFunction("PAX_DuplicateReceipt", ePOS_DUPLICATERECEIPT, fieldsToCheck);
        }

        /// <summary>
        /// Validates the configuration fields, converts them and saves them through
        /// RegistryHandler; no command code is sent. Checks run in order, and the first failure
        /// reports a message and returns false.
        /// </summary>
        public bool PAX_SetConfiguration()
        {
            formatLogHeader("PAX_SetConfiguration");
            try
            {
                writeOnLog("Checking if port is set");
                // An empty port triggers getPaxSerialPort. A false result from it stops
                // configuration here with "COM Port Not Found".
                if (string.IsNullOrEmpty(PAX_ComPort))
                {
                    writeOnLog("Port not found, trying to get available port.");
                    if (!getPaxSerialPort())
                    {
                        ePOSErrorMessage("COM Port Not Found");
                        return false;
                    }
                }

                if (string.IsNullOrEmpty(PAX_ACKTimeout))
                {
                    ePOSErrorMessage("ACK Timeout Missing");
                    return false;
                }

                if (string.IsNullOrEmpty(PAX_TxnTimeout))
                {
                    ePOSErrorMessage("Settlemnet Timeout Missing");
                    return false;
                }

                // The log folder must already exist. Unlike writeOnLog, this method does not
                // create it.
                if (string.IsNullOrEmpty(PAX_DataLogPath))
                {
                    ePOSErrorMessage("Data Log Path Missing");
                    return false;
                }

                if (!Directory.Exists(PAX_DataLogPath))
                {
                    ePOSErrorMessage("Data Log Folder Missing");
                    return false;
                }

                // An empty output format defaults to "DATA", which PAX_GetTransactionResult treats
                // as neither XML nor JSON.
                if (string.IsNullOrEmpty(PAX_ResOutputFormat))
                    PAX_ResOutputFormat = "DATA";


                // Convert.ToBoolean on a string accepts "True" or "False" in any case and turns
                // null into false; other text throws and lands in the catch. Convert.ToInt32 turns
                // a null string into 0, so an unset PAX_SettleTimeout is saved as 0, and
                // non-numeric text throws.
                RegistryHandler.SystemSettings tempSettings = new RegistryHandler.SystemSettings()
                {
                    enableTraceLog = Convert.ToBoolean(PAX_LogCaptureFlag),
                    enablebluetooth = Convert.ToBoolean(PAX_EnableBluetooth),
                    ackTimeout = Convert.ToInt32(PAX_ACKTimeout),
                    txnTimeout = Convert.ToInt32(PAX_TxnTimeout),
                    settlementTimeout = Convert.ToInt32(PAX_SettleTimeout),
                    tracePath = PAX_DataLogPath,
                    comPortName = PAX_ComPort,
                    bluetoothDeviceName = PAX_BluetoothDeviceInUse,
                    responseFormat = PAX_ResOutputFormat,
                    turnOffMirrorMode = Convert.ToBoolean(PAX_TurnOffMirrorMode)
                };

                // The success message appears only when the save succeeds. A failed save returns
                // false without a message of its own here.
                bool tempVar = RegistryHandler.saveRegistryValues(tempSettings);

                if (tempVar)
                    ePOSErrorMessage("Successfully Processed !!!", false);

                return tempVar;
            }
            catch (Exception exc)
            {
                // Conversion and registry errors end here and are both shown to the caller and
                // written to the trace log.
                ePOSErrorMessage (exc.Message);
                writeOnLog ("PAX_SetConfiguration" + exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Sign-off requires additional data and nothing else; sign-on and echo below use the same
        /// single check.
        /// </summary>
        public bool PAX_SignOff()
        {
            formatLogHeader("PAX_SignOff");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.additionalData, shoudBeChecked = true });
            return coreFunction("PAX_SignOff", ePOS_SIGNOFF, fieldsToCheck);
        }

        public bool PAX_SignOn()
        {
            formatLogHeader("PAX_SignOn");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.additionalData, shoudBeChecked = true });
            return coreFunction("PAX_SignOn", ePOS_SIGNON, fieldsToCheck);
        }

        public bool PAX_Echo()
        {
            formatLogHeader("PAX_Echo");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.additionalData, shoudBeChecked = true });
            return coreFunction("PAX_Echo", ePOS_ECHO, fieldsToCheck);
        }

        /// <summary>
        /// Only the function code is required. The five generic fields are listed as unchecked, and
        /// they would pass even if marked as checked.
        /// </summary>
        public bool PAX_GenericFunction()
        {
            formatLogHeader("PAX_GenericFunction");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.functionCode, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.genericField1, shoudBeChecked = false });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.genericField2, shoudBeChecked = false });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.genericField3, shoudBeChecked = false });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.genericField4, shoudBeChecked = false });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.genericField5, shoudBeChecked = false });
            return coreFunction("PAX_GenericFunction", ePOS_GENERICFUNC, fieldsToCheck);
        }

        /// <summary>
        /// An inquiry needs only the transaction unique number.
        /// </summary>
        public bool PAX_TxnInquiry()
        {
            formatLogHeader("PAX_TxnInquiry");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.uniqueNumber, shoudBeChecked = true });
            return coreFunction("PAX_TxnInquiry", ePOS_TXNINQUIRY, fieldsToCheck);
        }

        /// <summary>
        /// Requires invoice, card number (at least 12 characters), a four-character expiry, amount
        /// and auth code, checked in that order.
        /// </summary>
        public bool PAX_ManualAuth()
        {
            formatLogHeader("PAX_ManualAuth");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.invoice, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.cardNumber, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.expiryDate, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.amount, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.authCode, shoudBeChecked = true });
            return coreFunction("PAX_ManualAuth", ePOS_OFFLINE, fieldsToCheck);
        }

        public string PAX_GetTransactionResult()
        {
            // Reads RegistryHandler.dllSettings.responseFormat rather than PAX_ResOutputFormat.
            // The string match is case-sensitive, so "xml" or "Json" fall through to plain DATA
            // output.
            switch (RegistryHandler.dllSettings.responseFormat)
            {
                case "XML":
                    string xml = buildResponse(SupportedResponse.XML);
                    // XML output passes through reformatXML and JSON output through FormatJson
                    // before it is returned. DATA output is returned as built.
                    return reformatXML(xml);
                case "JSON":
                    string json = buildResponse(SupportedResponse.JSON);
                    return FormatJson(json);
                default:
                    return buildResponse(SupportedResponse.DATA);
            }
        }

        /// <summary>
        /// Formats a JSON file or string to be easier to read.
        /// </summary>
        /// <param name="json">the string to format</param>
        /// <param name="indent">What to indent each sub section with. Normally 4 spaces or a single tab</param>
        /// <returns>The formatted script string</returns>
        public static string FormatJson(string json, string indent = "  ")
        {
            // indentation is the current nesting depth and quoteCount the number of unescaped
            // quotes seen so far. The query below changes these counters as it walks the input, so
            // it must be enumerated once, in order.
            var indentation = 0;
            // quotes takes the count before the increment, so an opening quote is still treated as
            // outside the string and a closing quote as inside. Both are copied unchanged either
            // way.
            var quoteCount = 0;
            // A backslash raises escapeCount to 1 after it is read, so only the next character
            // sees itself as escaped and decrements the count back. This way a \" inside a string
            // does not flip the quote state.
            var escapeCount = 0;

            // Inside a string (odd quote count) every character is copied unchanged. Outside one,
            // a colon becomes ": ", whitespace is dropped, a comma adds a newline and indent, an
            // opening bracket adds a newline and one more level, and a closing bracket drops a
            // level onto its own line. For example, with a two-space indent, {"a":1,"b":[2]} comes
            // out as six lines: {, "a": 1, with two spaces, "b": [ with two spaces, 2 with four
            // spaces, ] with two spaces, and }.
            var result =
                from ch in json ?? string.Empty
                let escaped = (ch == '\\' ? escapeCount++ : escapeCount > 0 ? escapeCount-- : escapeCount) > 0
                let quotes = ch == '"' && !escaped ? quoteCount++ : quoteCount
                let unquoted = quotes % 2 == 0
                let colon = ch == ':' && unquoted ? ": " : null
                let nospace = char.IsWhiteSpace(ch) && unquoted ? string.Empty : null
                let lineBreak = ch == ',' && unquoted ? ch + Environment.NewLine + string.Concat(Enumerable.Repeat(indent, indentation)) : null
                let openChar = (ch == '{' || ch == '[') && unquoted ? ch + Environment.NewLine + string.Concat(Enumerable.Repeat(indent, ++indentation)) : ch.ToString()
                let closeChar = (ch == '}' || ch == ']') && unquoted ? Environment.NewLine + string.Concat(Enumerable.Repeat(indent, --indentation)) + ch : ch.ToString()
                select colon ?? nospace ?? lineBreak ?? (
                    openChar.Length > 1 ? openChar : closeChar
                );

            // string.Concat enumerates the query once, and that is when the counters actually
            // change. A null input yields an empty string.
            return string.Concat(result);
        }

        /// <summary>
        /// Writes its own banner and then PAX_DetailReportPrintOnly writes another, so one call
        /// leaves two banners in the log.
        /// </summary>
        public bool PAX_DetailReport()
        {
            formatLogHeader("PAX_DetailReport");
            return PAX_DetailReportPrintOnly();
        }

        public bool PAX_DetailReportPrintOnly()
        {
            formatLogHeader("PAX_DetailReportPrintOnly");
            // Sends the detail report code "20", while PAX_DetailReportWithResponse sends "36".
            return coreFunction("PAX_DetailReportPrintOnly", ePOS_DETAILREPORT, new List<RequiredFielsStruct>());
        }

        public bool PAX_DetailReportWithResponse()
        {
            formatLogHeader("PAX_DetailReportWithResponse");
            return coreFunction("PAX_DetailReportWithResponse", ePOS_DETAILEDREPORTWITHRES, new List<RequiredFielsStruct>());
        }

        public bool PAX_SummaryReportWithResponse()
        {
            formatLogHeader("PAX_SummaryReportWithResponse");
            return coreFunction("PAX_SummaryReportWithResponse", ePOS_SUMMARYREPORTWITHRES, new List<RequiredFielsStruct>());
        }

        public bool PAX_LastTransactionWithResponse()
        {
            formatLogHeader("PAX_LastTransactionWithResponse");
            return coreFunction("PAX_LastTransactionWithResponse", ePOS_LASTTRANASCTIONWITHRES, new List<RequiredFielsStruct>());
        }

        /// <summary>
        /// Checks activity type, unique number, original unique number, scheme type, entry mode and
        /// amount, in that order. Extra amount and additional data are optional.
        /// </summary>
        public bool PAX_DoTransaction()
        {
            formatLogHeader("PAX_DoTransaction");
            List<RequiredFielsStruct> fieldsToCheck = new List<RequiredFielsStruct>();
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.activityType, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.uniqueNumber, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.originalUniqueNumber, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.schemeType, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.cardEntry, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.amount, shoudBeChecked = true });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.extraAmount, shoudBeChecked = false });
            fieldsToCheck.Add(new RequiredFielsStruct() { requiredField = RequiredFields.additionalData, shoudBeChecked = false });
            return coreFunction("PAX_DoTransaction", ePOS_DOTRANSACTION, fieldsToCheck);
        }

        /// <summary>
        /// Forces the control flags into the idle state and empties both serial buffers without
        /// sending any command.
        /// </summary>
        public bool PAX_ClearBuffer()
        {
            formatLogHeader("PAX_ClearBuffer");
            try
            {
                // The flags are set before the buffers are cleared, so even if clearing throws,
                // the flags already show no transaction in progress.
                paxControlFlags.isFinalMessage = true;
                paxControlFlags.transInProcess = false;
                paxControlFlags.isItCancelTrans = false;
                paxControlFlags.isProcessingRspOver = true;

                serialPort.ClearInputBuffer();
                serialPort.ClearOutputBuffer();
                ePOSErrorMessage("Buffers Cleared", false, "PAX_ClearBuffer");
                return true;
            }
            catch(Exception exc)
            {
                // A failure returns false without a message or a log entry.
                return false;
            }
        }
    }
}
