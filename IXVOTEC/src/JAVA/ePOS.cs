/*
 * Drives a payment terminal over a serial port. Callers put request values into the public static
 * PAX_ fields, directly or through SetVariable, then call one PAX_ command method. Most command
 * methods pass a command code and a list of required fields to coreFunction. coreFunction
 * validates those fields, builds a tag-length-value packet, signs it with a DES-derived timestamp
 * field, frames it with STX, a two-byte length, ETX and an XOR LRC, sends it, and polls shared
 * flags until the terminal ACKs and a final reply arrives. The Received handler checks each
 * frame's LRC, answers ACK or NAK, and has resposeDataUnPack decode the tags back into the PAX_
 * fields and lists. GetVariable or PAX_GetTransactionResult then reads the result as plain text,
 * XML or JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Management;
using System.Reflection;
using System.Xml.Linq;
using System.Security.Cryptography;

namespace IXVOTEC.JAVA {
    /// <summary>
    /// All state here is static, including the serial port, the flags and every field. Instances
    /// only serve to attach the serial handlers in the constructor and to close the port in the
    /// finalizer, so every caller in the process shares one connection and one set of results.
    /// </summary>
    public class ePOS {

        //index of each response field
        const int VAR_Command = 0;
        /// <summary>
        /// Each id has three uses. It is the index that SetVariable and GetVariable accept. It is
        /// the field-id byte written after the 0x6F tag byte in a request. In replies, its decimal
        /// text is matched after "6F" as the tag name, so id 23 is read back as "6F23".
        /// </summary>
        const int VAR_ePosInvoice = 1;
        const int VAR_TxnAmount = 2;
        const int VAR_ExtraAmount = 3;
        const int VAR_CardholderName = 4;
        const int VAR_CardNumber = 5;
        const int VAR_PosInvoice = 6;
        const int VAR_CardName = 7;
        const int VAR_EntryMode = 8;
        const int VAR_SignRequired = 9;
        const int VAR_ActionCode = 10;
        const int VAR_ResponseMsg = 11;
        /// <summary>
        /// Apart from being the auth-code id, the value 12 also serves as the zero-pad width for
        /// amounts, the minimum card-number length in validation, and the DCC amount width in
        /// buildResponse. Changing it changes all of those.
        /// </summary>
        const int VAR_AuthCode = 12;
        const int VAR_TxnDateTime = 13;
        const int VAR_EmvLabel = 14;
        const int VAR_EmvAid = 15;
        const int VAR_EmvTVR = 16;
        const int VAR_EmvTSI = 17;
        const int VAR_EmvAC = 18;
        const int VAR_TotalDbCount = 19;
        const int VAR_TotalCrCount = 20;
        const int VAR_TotalDbAmount = 21;
        const int VAR_TotalCrAmount = 22;
        const int VAR_RRN = 23;
        const int VAR_TID = 24;
        const int VAR_Batch = 25;
        const int VAR_MID = 26;
        const int VAR_CHCurr = 27;
        const int VAR_CHCurrExp = 28;
        const int VAR_CHAmount = 29;
        const int VAR_CHExchange = 30;
        const int VAR_CHMarkup = 31;
        const int VAR_FunctionCode = 32;
        const int VAR_GenericField1 = 33;
        const int VAR_GenericField2 = 34;
        const int VAR_GenericField3 = 35;
        const int VAR_GenericField4 = 36;
        const int VAR_GenericField5 = 37;
        /// <summary>
        /// Tag 6F38 carries the terminal version string back in replies, and buildFullList includes
        /// version among the fields that clearFields may blank.
        /// </summary>
        const int VAR_Version = 38;
        const int VAR_Expiry = 39;
        /// <summary>
        /// Id 40 is also the field id of the 8-byte timestamp-plus-signature block that
        /// buildEntireMessageForSending appends to every request, and that resposeDataUnPack reads
        /// back as tag "6F40".
        /// </summary>
        const int VAR_Cancel = 40;
        const int VAR_POS_Version = 41;
        const int VAR_OS_Version = 42;
        const int VAR_EMV_Version = 43;
        const int VAR_TerminalIndex = 44;
        const int VAR_ActivityType = 45;
        const int VAR_SchemeType = 46;
        const int VAR_UniqueNum = 47;
        const int VAR_OrgUniqueNum = 48;
        const int VAR_AddData = 49;
        const int VAR_ComPort = 50;
        const int VAR_ACKTimeout = 51;
        const int VAR_TxnTimeout = 52;
        const int VAR_SettleTimeout = 53;
        const int VAR_DataLogPath = 54;
        const int VAR_LogCaptureFlag = 55;
        const int VAR_OutputFormat = 56;

        /// <summary>
        /// This id sits outside the contiguous 0-56 range. In requests it carries PAX_MerchantId,
        /// but in replies the matching tag "6F66" is decoded as the final-message flag.
        /// </summary>
        const int VAR_MerchantId = 66;

        /// <summary>
        /// These are static request and response slots. Callers fill the request fields before a
        /// command, resposeDataUnPack overwrites them with the terminal's reply, and clearFields
        /// blanks any field that is not in the next request's list. Until something assigns them,
        /// they are null.
        /// </summary>
        public static string PAX_ePosInvoice;
        public static string PAX_TxnAmount;
        public static string PAX_ExtraAmount;
        public static string PAX_CardholderName;
        public static string PAX_CardNumber;
        public static string PAX_PosInvoice;
        public static string PAX_CardName;
        public static string PAX_EntryMode;
        public static string PAX_SignRequired;
        public static string PAX_ActionCode;
        public static string PAX_ResponseMsg;
        public static string PAX_AuthCode;
        public static string PAX_TxnDateTime;
        public static string PAX_EmvLabel;
        public static string PAX_EmvAid;
        public static string PAX_EmvTVR;
        public static string PAX_EmvTSI;
        public static string PAX_EmvAC;
        public static string PAX_TotalDbCount;
        public static string PAX_TotalCrCount;
        public static string PAX_TotalDbAmount;
        public static string PAX_TotalCrAmount;
        public static string PAX_RRN;
        public static string PAX_TID;
        public static string PAX_Batch;
        public static string PAX_MID;
        public static string PAX_CHCurr;
        public static string PAX_CHCurrExp;
        public static string PAX_CHAmount;
        public static string PAX_CHExchange;
        public static string PAX_CHMarkup;
        public static string PAX_FunctionCode;
        public static string PAX_GenericField1;
        public static string PAX_GenericField2;
        public static string PAX_GenericField3;
        public static string PAX_GenericField4;
        public static string PAX_GenericField5;
        public static string PAX_Version;
        public static string PAX_Expiry;
        public static string PAX_POS_Version;
        public static string PAX_OS_Version;
        public static string PAX_EMV_Version;
        public static string PAX_TerminalIndex;
        public static string PAX_ActivityType;
        public static string PAX_SchemeType;
        public static string PAX_UniqueNum;
        public static string PAX_OrgUniqueNum;
        public static string PAX_AddData;
        /// <summary>
        /// This flag and the bluetooth device name are not reachable through SetVariable indices.
        /// They are only read by PAX_SetConfiguration when it builds the settings to save.
        /// </summary>
        public static bool PAX_EnableBluetooth;
        public static string PAX_BluetoothDeviceInUse;
        public static string PAX_ComPort;
        public static string PAX_ACKTimeout;
        public static string PAX_TxnTimeout;
        public static string PAX_SettleTimeout;
        public static string PAX_DataLogPath;
        public static string PAX_LogCaptureFlag;
        public static string PAX_ResOutputFormat;
        public static string PAX_TransactionType;
        public static string PAX_MerchantName;
        public static string PAX_MerchantAddressL1;
        public static string PAX_MerchantAddressL2;
        public static string PAX_MerchantAddressL3;
        public static string PAX_CardHolderVerf;
        public static string PAX_Currency;
        public static string PAX_IsReversed;
        public static string PAX_ResponseCode;
        public static string PAX_IsEpp;
        public static string PAX_IsDCC;
        public static string PAX_ACInfo;
        public static string PAX_ErrorCode;
        public static string PAX_ErrorDescription;
        public static string PAX_TotalCount;
        public static string PAX_TotalAmount;
        /// <summary>
        /// PAX_SetConfiguration reads this with Convert.ToBoolean, which passes a bool through
        /// unchanged, and saves it with the other settings.
        /// </summary>
        public static bool PAX_TurnOffMirrorMode;
        /// <summary>
        /// This field is optional. When it is null or empty, coreFunction skips the merchantId
        /// entry entirely instead of writing a zero-length field. It is not in buildFullList, so
        /// clearFields never blanks it and it persists across calls.
        /// </summary>
        public static string PAX_MerchantId;
        /// <summary>
        /// SALE
        /// </summary>
        public const string ePOS_SALE = "01";
        /// <summary>
        /// SALE WITH TIP
        /// </summary>
        public const string ePOS_TIPSALE = "02";
        /// <summary>
        /// PRERECEIPT
        /// </summary>
        public const string ePOS_TIP = "03";
        /// <summary>
        /// TIP ADJUST
        /// </summary>
        public const string ePOS_TIPADJUST = "04";
        /// <summary>
        /// PREAUTHORIZATION
        /// </summary>
        public const string ePOS_PREAUTH = "05";
        /// <summary>
        /// PREAUTHORIZATION COMPLETION
        /// </summary>
        public const string ePOS_PREAUTHCOMP = "06";
        /// <summary>
        /// REFUND
        /// </summary>
        public const string ePOS_REFUND = "07";
        /// <summary>
        /// VOID
        /// </summary>
        public const string ePOS_VOID = "08";
        /// <summary>
        /// SETTLE
        /// </summary>
        public const string ePOS_SETTLE = "09";
        /// <summary>
        /// RESTART
        /// </summary>
        public const string ePOS_RESTART = "10";
        /// <summary>
        /// DOWNLOAD APP
        /// </summary>
        public const string ePOS_DOWNLOADAPP = "11";
        /// <summary>
        /// DOWNLOAD param
        /// </summary>
        public const string ePOS_DOWNLOADPARAM = "12";
        /// <summary>
        /// DOWNLOAD ADK
        /// </summary>
        public const string ePOS_DOWNLOADADK = "13";
        /// <summary>
        /// DOWNLOAD TPK
        /// </summary>
        public const string ePOS_DOWNLOADTPK = "14";
        /// <summary>
        /// SYNCTMS
        /// </summary>
        public const string ePOS_SYNCTMS = "15";
        /// <summary>
        /// GENERIC FUNCTION
        /// </summary>
        public const string ePOS_GENERICFUNC = "16";
        /// <summary>
        /// LAST RECIEPT
        /// </summary>
        public const string ePOS_LASTRECEIPT = "17";
        /// <summary>
        /// DUPLICATE RECEIPT
        /// </summary>
        public const string ePOS_DUPLICATERECEIPT = "18";
        /// <summary>
        /// MANUALAUTH
        /// </summary>
        public const string ePOS_OFFLINE = "19";
        /// <summary>
        /// Detail Report
        /// </summary>
        public const string ePOS_DETAILREPORT = "20";
        /// <summary>
        /// INITIALISE
        /// </summary>
        public const string ePOS_INITIALIZE = "21";
        /// <summary>
        /// VERSION
        /// </summary>
        public const string ePOS_VERSION = "22";
        /// <summary>
        /// DO TRANSCATION
        /// </summary>
        public const string ePOS_DOTRANSACTION = "23";
        /// <summary>
        /// SET CONFIGRATION
        /// </summary>
        public const string ePOS_SETCONFIGURATION = "24";
        /// <summary>
        /// TXN INQUIRY
        /// </summary>
        public const string ePOS_TXNINQUIRY = "25";
        /// <summary>
        /// Sign On
        /// </summary>
        public const string ePOS_SIGNON = "31";
        /// <summary>
        /// Sign Off
        /// </summary>
        public const string ePOS_SIGNOFF = "32";
        /// <summary>
        /// Echo 
        /// </summary>
        public const string ePOS_ECHO = "33";
        /// <summary>
        /// Last Transaction With Response 
        /// </summary>
        public const string ePOS_LASTTRANASCTIONWITHRES = "34";
        /// <summary>
        /// Summary Report With Response 
        /// </summary>
        public const string ePOS_SUMMARYREPORTWITHRES = "35";
        /// <summary>
        /// Detailed Report With Response 
        /// </summary>
        public const string ePOS_DETAILEDREPORTWITHRES = "36";
        /// <summary>
        /// Cancel Transaction
        /// </summary>
        public const string ePOS_CANCEL = "40";

        //function Code Control bytes Hex value
        const byte STX = 0x02;
        /// <summary>
        /// A frame is STX, length high byte, length low byte, body, ETX, then LRC. STX and ETX
        /// frame outgoing messages. The receive side skips the first three and last two bytes by
        /// position rather than checking these values.
        /// </summary>
        const byte ETX = 0x03;
        /// <summary>
        /// A single-byte buffer equal to this value is what sets ackReceived. The same byte is sent
        /// back after an incoming frame passes the LRC check.
        /// </summary>
        const byte ACK = 0x06;
        /// <summary>
        /// This is sent back instead of ACK when a received frame's XOR check does not match its
        /// last byte. The frame is then not unpacked.
        /// </summary>
        const byte NAK = 0x15;

        //Particular fields that we must check before doing a transaction.
        private enum RequiredFields {
            /// <summary>
            /// The enum order has no effect on packets. coreFunction writes fields in the order of
            /// the caller's list, so the order of each command's list is the order the terminal
            /// receives them.
            /// </summary>
            invoice,
            amount,
            extraAmount,
            terminalIndex,
            rrn,
            terminalInvoice,
            additionalData,
            functionCode,
            genericField1,
            genericField2,
            genericField3,
            genericField4,
            genericField5,
            uniqueNumber,
            cardNumber,
            expiryDate,
            authCode,
            activityType,
            originalUniqueNumber,
            schemeType,
            cardEntry,
            version,
            /// <summary>
            /// This member is absent from buildFullList, so clearFields never resets
            /// PAX_MerchantId. isAllRequiredFieldsOk has no case for it and falls to default, so it
            /// is never validated.
            /// </summary>
            merchantId
        }

        /// <summary>
        /// Pairs a field with whether isAllRequiredFieldsOk must validate it. coreFunction ignores
        /// shoudBeChecked when building the packet, so listed fields marked false are still written
        /// and still need a non-null value. Listed fields are also spared by clearFields.
        /// </summary>
        private struct RequiredFielsStruct {
            /// <summary>
            /// Selects which PAX_ field the entry refers to, both for validation and for the
            /// packet-building switch in coreFunction.
            /// </summary>
            public RequiredFields requiredField;
            /// <summary>
            /// When false, the field skips the emptiness and format checks but is still sent.
            /// </summary>
            public bool shoudBeChecked;
        }

        /// <summary>
        /// Holds the handshake state shared by coreFunction, waitTimeout, the serial event handlers
        /// and PAX_ClearBuffer. It is a struct held in one static field and always mutated in place
        /// through paxControlFlags.
        /// </summary>
        private struct ControlFlags {
            /// <summary>
            /// Set by SerialPort_Received when a one-byte ACK arrives within ackTimeout seconds of
            /// the last send. coreFunction resets it just before sending.
            /// </summary>
            internal bool ackReceived;
            /// <summary>
            /// Set for any multi-byte frame that arrives in time, even before its LRC is checked.
            /// It is reset with ackReceived before each send.
            /// </summary>
            internal bool rspReceived;
            /// <summary>
            /// Holds the full method name, such as "PAX_Sale", with its prefix. The cancel rule,
            /// resposeDataUnPack's list handling and buildResponse's report branches all compare
            /// against these exact strings.
            /// </summary>
            internal string lastUsedTransaction;
            /// <summary>
            /// Driven only by SerialPort_LineStatusChanged. waitTimeout, coreFunction and
            /// terminalDisconnectionErrorHandler read it to stop waiting early.
            /// </summary>
            internal bool isDisconnected;
            /// <summary>
            /// coreFunction resets it to false before each send. Tag 6F66 sets it: "00" means final
            /// and anything else means more frames follow. A reply with no 6F66 tag is treated as
            /// final.
            /// </summary>
            internal bool isFinalMessage;
            /// <summary>
            /// This is the busy guard. While it is true, any non-cancel command is rejected. It is
            /// cleared on every failure path, after a final reply, by an accepted cancel, and by
            /// PAX_ClearBuffer.
            /// </summary>
            internal bool transInProcess;
            /// <summary>
            /// Marks that a cancel has already been accepted for the running sale, so a second
            /// cancel returns true without sending anything.
            /// </summary>
            internal bool isItCancelTrans;
            /// <summary>
            /// Set false when a multi-byte frame starts being handled. It is set true when
            /// resposeDataUnPack finishes or either side's exception handler runs, or by
            /// PAX_ClearBuffer. coreFunction's last loop waits on it.
            /// </summary>
            internal bool isProcessingRspOver;
        }
        /// <summary>
        /// This is the one shared flag instance. Because the waits pump UI messages with
        /// Application.DoEvents, UI event handlers can call back into the public methods while a
        /// command is waiting. These flags are what keep such calls consistent.
        /// </summary>
        static ControlFlags paxControlFlags;

        /// <summary>
        /// PAX_GetTransactionResult maps the stored format strings "XML" and "JSON" onto these
        /// values. Any other string, including an empty one, produces DATA.
        /// </summary>
        internal enum SupportedResponse {
            DATA,
            XML,
            JSON
        }

        /// <summary>
        /// Format Log Function.
        /// </summary>
        /// <param name="functionName"></param>
        private static void formatLogHeader(string functionName) {
            // Builds a 100-character banner with the name centered between runs of stars. For
            // "PAX_Sale" (8 characters) it writes 45 stars, a space, the name, a space and 45
            // stars, which totals 100.
            int functionCaptionLength = functionName.Length;
            // Padding an odd-length name with a trailing space keeps (100 - length - 2) even. For
            // example, "SetVariable" has 11 characters, becomes 12, and gets 43 stars on each
            // side, so the line still totals 100.
            if (functionCaptionLength % 2 != 0) {
                functionCaptionLength++;
                functionName += " ";
            }

            int noOfStars = (100 - functionCaptionLength - 2) / 2;
            string header = string.Empty;
            for (int i = 0; i < noOfStars; i++)
                header += "*";
            header = $"{header} {functionName} {header}";
            writeOnLog(header, false);
        }

        /// <summary>
        /// Function to write on log file.
        /// </summary>
        /// <param name="message">Message to write on log file</param>
        /// <returns>Operation Successful.</returns>
        private static bool writeOnLog(string message, bool isError = false) {
            // The lock serializes appends from command methods and serial event handlers onto the
            // same daily file. locker is a static field that is initialized before any static
            // method runs.
            lock (locker) {
                FileStream traceStream = null;
                StreamWriter sw = null;
                // With tracing off, the call reports success without touching the disk, so callers
                // cannot tell a skipped write from a real one.
                if (!RegistryHandler.dllSettings.enableTraceLog)
                    return true;

                try {
                    if (!Directory.Exists(RegistryHandler.dllSettings.tracePath))
                        Directory.CreateDirectory(RegistryHandler.dllSettings.tracePath);

                    // Writes one file per calendar day, named PAX_ plus yyyyMMdd plus .log, in the
                    // configured trace folder. The folder is created on demand just above.
                    traceStream = new FileStream(RegistryHandler.dllSettings.tracePath + "\\PAX_" + DateTime.Now.ToString("yyyyMMdd") + ".log", FileMode.OpenOrCreate);
                    // OpenOrCreate would otherwise write from offset 0 and overwrite earlier
                    // lines. Seeking to the end makes every call append.
                    traceStream.Seek(0, SeekOrigin.End);
                    sw = new StreamWriter(traceStream);
                    sw.AutoFlush = true;

                    // hh is the 12-hour hour with no AM/PM marker, so entries from the morning and
                    // the afternoon carry the same hour digits.
                    string completeMessage = DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss : ");
                    if (isError)
                        completeMessage += "{Error} ";
                    completeMessage += message;

                    sw.WriteLine(completeMessage);
                    return true;

                } catch (Exception) {
                    return false;
                } finally {
                    // Closing the writer first flushes it. The stream is closed afterwards in case
                    // the writer was never created.
                    sw?.Close();
                    traceStream?.Close();
                }
            }
        }

        /// <summary>
        /// SerialPort_Sent stamps this on every send. SerialPort_Received compares incoming data
        /// against it to drop ACKs or frames that arrive after the configured timeout. MinValue
        /// means nothing has been sent yet, which is treated as zero elapsed time.
        /// </summary>
        private static DateTime lastTrxTime = DateTime.MinValue;

        /// <summary>
        /// Function to write on log file.
        /// </summary>
        /// <param name="headerMessage">Message of length byte.</param>
        /// <param name="data">Written only for debug propose.</param>
        private static void writeOnLog(string headerMessage, byte[] data, int length) {
            // Hex-dumps the first length bytes after the header text. For example, bytes 02 00 1E
            // are logged as "02001E". Any failure is logged instead of thrown, so a bad buffer
            // cannot break the caller.
            try {
                string resultData = string.Empty;
                byteArrayToString(data, 0, ref resultData, length);
                writeOnLog(headerMessage + " " + resultData, false);
            } catch (Exception exp) {
                writeOnLog(exp.Message, false);
            }
        }

        /// <summary>
        /// Function to write on log file.
        /// </summary>
        /// <param name="tagName">Received tag.</param>
        /// <param name="originalValue">Value as received.</param>
        /// <param name="encodedValue">Value after decoding.</param>
        private static void writeOnLog(string tagName, string originalValue, string encodedValue) {
            // Logs each decoded reply tag twice over: the raw hex data and the value stored after
            // conversion. This lets a log reader compare what was received with what callers will
            // see.
            writeOnLog($"Tag {tagName} received, Original values is [{originalValue}] , The encoded value is [{encodedValue}]", false);
        }

        /// <summary>
        /// To hide all but the last four digits of a card number.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string maskCardNumber(string value) {
            // Null, empty or strings of four characters or fewer are returned unchanged. Otherwise
            // every character but the last four becomes '*', so "1234567890123456" is shown as
            // "************3456". It is used only when writing card numbers to the log.
            if (string.IsNullOrEmpty(value) || value.Length <= 4)
                return value;
            return new string('*', value.Length - 4) + value.Substring(value.Length - 4);
        }


        /// <summary>
        /// Function to convert string into byte array of hex.
        /// </summary>
        /// <param name="outHexArray">Byte array of hex values to be return.</param>
        /// <param name="startLocation">To which index we must start writing the array.</param>
        /// <param name="dataIn">Actual data we need to convert.</param>
        /// <param name="requiredLength">To limit the length that we need to write on array.</param>
        private static void stringToByte(byte[] outHexArray, int startLocation, string dataIn, int requiredLength) {
            // Parses the string as consecutive pairs of hex digits, so "0A1F" becomes 0x0A, 0x1F.
            // The input must have an even length and contain only hex digits. An odd length makes
            // the last Substring throw, and a non-hex digit makes Convert.ToByte throw.
            var convertedData = Enumerable.Range(0, dataIn.Length)
                                 .Where(x => x % 2 == 0)
                                 .Select(x => Convert.ToByte(dataIn.Substring(x, 2), 16))
                                 .ToArray();
            // Only requiredLength bytes are copied to startLocation. Asking for more bytes than
            // the string yields, or overrunning the target array, throws.
            Array.Copy(convertedData, 0, outHexArray, startLocation, requiredLength);
        }

        /// <summary>
        /// Function to reformat the data, from byte array of hex to string.
        /// </summary>
        /// <param name="hexArrayIn">Byte array of hex values to re formatted.</param>
        /// <param name="startLocation">To which index we must start convert the array to string.</param>
        /// <param name="outputData">Output string.</param>
        /// <param name="requriedLength">To limit the length that we need to convert.</param>
        private static void byteArrayToString(byte[] hexArrayIn, int startLocation, ref string outputData, int requriedLength) {
            // Renders bytes as uppercase hex with no separators, so 6F 01 becomes "6F01". Skip and
            // Take tolerate a range that runs past the array and simply return fewer characters
            // instead of throwing.
            outputData = BitConverter.ToString(hexArrayIn.Skip(startLocation).Take(requriedLength).ToArray()).Replace("-", "");
        }


        /// <summary>
        /// To convert from hex values (ee-e1-e2..) to ascii string.
        /// </summary>
        /// <param name="InputString">hex String.</param>
        /// <returns></returns>
        private static string encodeBytes(string InputString) {
            // Turns a hex-digit string into ASCII text, so "41424344" becomes "ABCD". It relies on
            // stringToByte, so the input must be even-length hex. Bytes above 0x7F come out as '?'
            // under the ASCII decoder.
            byte[] outHexArray = new byte[InputString.Length / 2];
            stringToByte(outHexArray, 0, InputString, InputString.Length / 2);
            return Encoding.ASCII.GetString(outHexArray);
        }

        /// <summary>
        /// To fill a list with weather a field need to be check or not.
        /// </summary>
        /// <param name="fieldToCheck"></param>
        /// <returns></returns>
        private static bool isAllRequiredFieldsOk(List<RequiredFielsStruct> fieldToCheck) {

            // Checks entries in list order and stops at the first failure. Each failing check has
            // already written its message into PAX_ResponseMsg and set PAX_ActionCode through
            // ePOSErrorMessage. A null field throws inside checkTextField, and coreFunction's
            // catch reports that as a failed call.
            foreach (RequiredFielsStruct requiredField in fieldToCheck) {
                switch (requiredField.requiredField) {
                    case RequiredFields.invoice:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.invoice} is requried, field data is [ {PAX_ePosInvoice} ]", false);
                            // Emptiness here counts whitespace-only values as missing, because
                            // checkTextField trims first.
                            if (!checkTextField(PAX_ePosInvoice, "ePosInvoice Number Missing"))
                                return false;
                        }
                        break;
                    case RequiredFields.amount:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.amount} is requried, field data is [ {PAX_TxnAmount} ]", false);
                            if (!checkTextField(PAX_TxnAmount, "Transaction Amount Missing"))
                                return false;
                            // After the presence check, the amount must also be a non-zero integer
                            // once any dots are removed. For example, "0.00" is rejected, while
                            // "10.50" passes as 1050.
                            if (!checkAmountField(PAX_TxnAmount, "Invalid Transaction Amount"))
                                return false;
                        }
                        break;
                    case RequiredFields.extraAmount:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.extraAmount} is requried, field data is [ {PAX_TxnAmount} ]", false);
                            if (!checkTextField(PAX_ExtraAmount, "TIP Amount Missing"))
                                return false;
                            if (!checkAmountField(PAX_ExtraAmount, "Invalid TIP Amount"))
                                return false;
                        }
                        break;
                    case RequiredFields.terminalIndex:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.terminalIndex} is requried, field data is [ {PAX_TerminalIndex} ]", false);
                            if (!checkTextField(PAX_TerminalIndex, "Terminal Index Missing"))
                                return false;
                            // The terminal index must parse as an integer from 0 to 9 inclusive.
                            // Text such as "A" throws inside Convert.ToInt32 rather than failing
                            // cleanly.
                            if (!checkTerminalIndex(PAX_TerminalIndex, "Invalid Terminal Index"))
                                return false;
                        }
                        break;
                    case RequiredFields.rrn:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.rrn} is requried, field data is [ {PAX_RRN} ]", false);
                            if (!checkTextField(PAX_RRN, "Retrival Referance Number(RRN) Missing"))
                                return false;
                        }
                        break;
                    case RequiredFields.terminalInvoice:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.terminalInvoice} is requried, field data is [ {PAX_PosInvoice} ]", false);
                            if (!checkTextField(PAX_PosInvoice, "Terminal Invoice Number Missing"))
                                return false;
                        }
                        break;
                    case RequiredFields.additionalData:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.additionalData} is requried, field data is [ {PAX_AddData} ]", false);
                            if (!checkTextField(PAX_AddData, "Addtional Data is missing"))
                                return false;
                        }
                        break;
                    case RequiredFields.functionCode:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.functionCode} is requried, field data is [ {PAX_FunctionCode} ]", false);
                            if (!checkTextField(PAX_FunctionCode, "Function Code Missing"))
                                return false;
                        }
                        break;
                    case RequiredFields.genericField1:
                    case RequiredFields.genericField2:
                    case RequiredFields.genericField3:
                    case RequiredFields.genericField4:
                    case RequiredFields.genericField5:
                        break;
                    case RequiredFields.uniqueNumber:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.uniqueNumber} is requried, field data is [ {PAX_UniqueNum} ]", false);
                            if (!checkTextField(PAX_UniqueNum, "TXN Unique Number Missing"))
                                return false;
                        }
                        break;
                    case RequiredFields.cardNumber:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.cardNumber} is requried, field data is [ {maskCardNumber(PAX_CardNumber)} ]", false);
                            if (!checkTextField(PAX_CardNumber, "Card Number Missing"))
                                return false;
                            else if (PAX_CardNumber.Length < VAR_AuthCode) {
                                ePOSErrorMessage("Invalid Card number", true);
                                return false;
                            }
                        }
                        break;
                    case RequiredFields.expiryDate:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.expiryDate} is requried, field data is [ {PAX_Expiry} ]", false);
                            if (!checkTextField(PAX_Expiry, "Expiry Date Missing"))
                                return false;
                            else if (!(PAX_Expiry.Length == 4)) {
                                ePOSErrorMessage("Invalid Expiry Date", true);
                                return false;
                            }
                        }
                        break;
                    case RequiredFields.authCode:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.authCode} is requried, field data is [ {PAX_AuthCode} ]", false);
                            if (!checkTextField(PAX_AuthCode, "Auth Code Missing"))
                                return false;
                        }
                        break;
                    case RequiredFields.activityType:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.activityType} is requried, field data is [ {PAX_ActivityType} ]", false);
                            if (!checkTextField(PAX_ActivityType, "Activity requiredField Missing"))
                                return false;
                        }
                        break;
                    case RequiredFields.originalUniqueNumber:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.originalUniqueNumber} is requried, field data is [ {PAX_OrgUniqueNum} ]", false);
                            if (!checkTextField(PAX_OrgUniqueNum, "Original uniquie number is Missing"))
                                return false;
                        }
                        break;
                    case RequiredFields.schemeType:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.schemeType} is requried, field data is [ {PAX_SchemeType} ]", false);
                            if (!checkTextField(PAX_SchemeType, "Scheme requiredField Missing"))
                                return false;
                        }
                        break;
                    case RequiredFields.cardEntry:
                        if (requiredField.shoudBeChecked) {
                            writeOnLog($"{RequiredFields.cardEntry} is requried, field data is [ {PAX_EntryMode} ]", false);
                            if (!checkTextField(PAX_EntryMode, "Card Entry Mode Missing"))
                                return false;
                        }
                        break;
                    // The five generic fields, version and merchantId have no validation here.
                    // They are accepted as they are whether or not shoudBeChecked is set.
                    default:
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// To build the header of each transaction requests.
        /// </summary>
        /// <param name="index">to be updated with the index after the process is complete.</param>
        /// <param name="transArray">the out byte array.</param>
        /// <param name="commandToUse">to be added on the last part of the array.</param>
        private static void buildTransactionRequestHeader(ref int index, byte[] transArray, string commandToUse) {
            // Every packet starts with the command as field id 0: tag 0x6F, id 0x00, length 0x01,
            // then the command byte. The command string is parsed as hex, so "01" is sent as 0x01
            // and "23" as 0x23.
            transArray[index] = Convert.ToByte(111);
            index++;
            transArray[index] = Convert.ToByte(VAR_Command);    //field id
            index++;
            int length = 1;
            // The length is formatted as two hex digits and parsed back, which writes the single
            // byte 0x01.
            string formattedValue = string.Format("{0:x2}", length);
            stringToByte(transArray, index, formattedValue, 1);      //field length
            index++;
            // stringToByte reads the two-character command code, so every command constant must be
            // exactly two hex digits.
            stringToByte(transArray, index, commandToUse, length);
            index++;
        }


        /// <summary>
        /// To build the requested fields for any given transaction.
        /// </summary>
        /// <param name="index">to be updated with the index after the process is complete</param>
        /// <param name="transArray">the out byte array</param>
        /// <param name="commandToUse">to be added on the last part of the array</param>
        private static void buildTransactionRequestFields(ref int index, byte[] transArray, int commandToUse, string dataToSend, bool convertIt = true, bool readHalfOfIt = false, bool lengthAs1 = false) {
            // Appends one field as tag 0x6F, field id, one length byte, then the data. Three
            // encodings are possible. By default the data is ASCII, so "123" gives 6F id 03 31 32
            // 33. With convertIt false and readHalfOfIt true, hex pairs are packed. With lengthAs1
            // true, one byte is sent.
            transArray[index] = Convert.ToByte(111);
            index++;
            transArray[index] = Convert.ToByte(commandToUse);    //field id
            index++;
            int length = 0;

            // lengthAs1 is used for single-byte codes such as activity type, scheme type and entry
            // mode. The declared length is then 1 whatever the string's length.
            if (lengthAs1)
                length = 1;
            else
                length = dataToSend.Length;

            // Packed-hex fields carry two digits per byte. The 12-digit amount "000000001000"
            // therefore declares a length of 6.
            if (readHalfOfIt)
                length = length / 2;
            // The length byte is built by round-tripping through hex text. A length above 255
            // produces three hex digits, and stringToByte then throws, so each field is limited to
            // 255 bytes.
            string formattedValue = string.Format("{0:x2}", length);
            stringToByte(transArray, index, formattedValue, 1);      //field length
            index++;

            // In ASCII mode the whole string is copied, because length equals the string length.
            // This path is not used when lengthAs1 or readHalfOfIt shortens the length.
            if (convertIt)
                Encoding.ASCII.GetBytes(dataToSend, 0, length, transArray, index);          //field data
            else {
                // For one-byte fields, "1" is widened to "01" so it parses as the byte 0x01. Any
                // other value must already be two hex digits: "12" gives 0x12, while a lone "2"
                // makes stringToByte throw.
                if (dataToSend == "1")
                    formattedValue = string.Format("{0:x2}", Convert.ToInt32(dataToSend));
                else {
                    formattedValue = dataToSend;
                }
                stringToByte(transArray, index, formattedValue, length);          //field data
            }

            // The index moves past the data so that the next field, or the signature block added
            // later, starts right after it.
            index += length;
        }


        /// <summary>
        /// To build the complete message for sending.
        /// </summary>
        /// <param name="data">arrays of data info.</param>
        /// <param name="length">Length of complete packet.</param>
        /// <returns></returns>
        private static byte[] buildEntireMessageForSending(byte[] data, ref int length) {
            // Appends the signature field to the body, then copies everything into a fresh
            // 1024-byte frame with STX, the length, ETX and LRC. On return, length is the full
            // frame size, which coreFunction uses to trim the frame before sending. Any exception
            // is logged and turns into a null return.
            byte[] completeMessage = new byte[1024];
            string dateTime = string.Empty;
            string signature = string.Empty;
            byte[] timeStamper = new byte[8];
            writeOnLog("buildEntireMessageForSending", false);
            try {
                // The timestamp is 8 decimal digits, day, hour, minute and second (ddHHmmss), so
                // it can later be packed as 4 bytes of two digits each.
                dateTime = DateTime.Now.ToString("ddHHmmss");       //follow the order
                // calculateSign DES-encrypts the 8 timestamp characters and returns 16 hex digits.
                // An empty result after a failure makes the Substring below throw, which the catch
                // turns into null.
                signature = calculateSign(dateTime);                //1.get the TimeStamp
                // Only the first 8 hex digits, that is 4 bytes, of the signature are kept.
                // Together with the timestamp this gives 16 hex digits.
                dateTime += signature.Substring(0, 8);              //2.get the signature                
                // Packs the 16 digits into 8 bytes. For example, timestamp 12093045 becomes 12 09
                // 30 45, followed by four signature bytes.
                stringToByte(timeStamper, 0, dateTime, 8);          //3.TimeStamp+Signature
                // The field header is tag 0x6F, id 40 (0x28) and length 8. The receive side looks
                // for the same id as tag "6F40".
                data[length] = Convert.ToByte(111);                 //field ID
                data[length + 1] = Convert.ToByte(VAR_Cancel);      //field No
                data[length + 2] = Convert.ToByte(8);               //field length
                length += 3;
                Array.Copy(timeStamper, 0, data, length, 8);
                length += 8;
                completeMessage[0] = STX;
                // The two-byte length, high byte first, counts the body including the signature
                // field. For example, a 300-byte body is sent as 0x01 0x2C.
                completeMessage[1] = Convert.ToByte(length / 256);  //high 8 bits
                completeMessage[2] = Convert.ToByte(length % 256);  //low 8 bits
                // From here, length counts the header bytes too, so it now marks where ETX goes in
                // the frame.
                length += 3;
                // This copies three bytes beyond the body from the source buffer. They land where
                // ETX and LRC are written next, or beyond the final frame length, so they do not
                // reach the wire.
                Array.Copy(data, 0, completeMessage, 3, length);
                // ETX goes immediately after the body, at index body + 3.
                completeMessage[length] = ETX;
                // The XOR runs over the body plus the three following bytes of the source buffer.
                // Nothing has been written to those bytes of the fresh 1024-byte array, so they
                // stay zero and leave the XOR of the body unchanged. This matches what
                // SerialPort_Received recomputes over the body alone.
                completeMessage[length + 1] = calculateLRC(data, length);  //UPLOAD1-UPLOAD2
                // The final size is body + 5: STX, two length bytes, ETX and LRC.
                length += 2;
                return completeMessage;
            } catch (Exception exp) {
                ePOSErrorMessage(exp.Message, true);
                return null;
            }
        }

        /// <summary>
        /// The common function build, open, send, recieve and store in fields.
        /// </summary>
        /// <param name="requestedFunctionName">Function name to be displyed in error message.</param>
        /// <param name="tranRequiredCode">Request function code.</param>
        /// <param name="fieldsToCheck">list of Fields that needed to be check wether it's empty or not.</param>
        /// <returns></returns>
        private static bool coreFunction(string requestedFunctionName, string tranRequiredCode, List<RequiredFielsStruct> fieldsToCheck) {
            // The name is recorded before the busy check, and only for non-cancel calls made while
            // nothing is running. The stored value keeps its "PAX_" prefix, which later string
            // comparisons depend on. A cancel leaves the name of the sale it targets in place.
            if (tranRequiredCode != ePOS_CANCEL && !paxControlFlags.transInProcess)
                paxControlFlags.lastUsedTransaction = requestedFunctionName;

            //Start from here.
            requestedFunctionName = requestedFunctionName.Replace("PAX_", "");

            // A command issued while another is waiting, for example from a UI event pumped by
            // DoEvents, is refused here. Fields and flags are left untouched, so the running
            // exchange is not disturbed.
            if (paxControlFlags.transInProcess && tranRequiredCode != ePOS_CANCEL) {
                writeOnLog($"Trying to perform a {requestedFunctionName} transaction while another in process, exit function.", true);
                return false;
            } else {
                // A normal command claims the busy flag and forgets any earlier cancel before
                // doing anything else.
                if (tranRequiredCode != ePOS_CANCEL) {
                    paxControlFlags.transInProcess = true;
                    paxControlFlags.isItCancelTrans = false;
                } else {
                    // A cancel is accepted at most once per running transaction. Repeats report
                    // success without sending again.
                    if (paxControlFlags.transInProcess && paxControlFlags.isItCancelTrans) {
                        writeOnLog("Previous cancel command alreay sent", true);
                        return true;
                    } else if (paxControlFlags.transInProcess) {
                        // Cancel is only honoured when the running transaction is PAX_Sale.
                        // Otherwise the request is logged and true is returned without sending
                        // anything.
                        if (paxControlFlags.lastUsedTransaction != "PAX_Sale") {
                            writeOnLog("For now cancel command only allowed for sale trasaction.", true);
                            return true;
                        }
                        // Clearing transInProcess here lets the sale's final DoEvents loop exit.
                        // It also lets this cancel's own packet go through; the flag is set true
                        // again just before sending.
                        paxControlFlags.transInProcess = false;
                        paxControlFlags.isItCancelTrans = true;
                    } else {
                        ePOSErrorMessage("No transaction to cancel, exit", false, requestedFunctionName);
                        return true;
                    }
                }
            }

            // The buffers are not cleared for a cancel, so that data already arriving for the
            // running sale is not discarded.
            if (tranRequiredCode != ePOS_CANCEL) {
                serialPort.ClearInputBuffer();
                serialPort.ClearOutputBuffer();
            }

            // Resetting the final-message flag before sending keeps a final flag left over from
            // the previous reply from satisfying this call's response wait.
            paxControlFlags.isFinalMessage = false;
            // clearFields runs before validation and sending. Fields in this command's list keep
            // the caller's values. Other inputs and all outputs are blanked, so a cancel, with its
            // empty list, also blanks the sale's inputs.
            clearFields(fieldsToCheck);
            string amountToUse = string.Empty;
            byte[] transArray = new byte[1024];
            writeOnLog($"Core Function : {requestedFunctionName}", false);

            try {
                // Validation failure releases the busy flag and returns false before any port is
                // opened. The reason is already in PAX_ResponseMsg.
                if (!isAllRequiredFieldsOk(fieldsToCheck)) {
                    writeOnLog("Some required fields are missing, function will exit", true);
                    paxControlFlags.transInProcess = false;
                    return false;
                } else
                    writeOnLog("All required fields are ok, proceed with the request", false);

                // Only the serial route is handled. With the bluetooth setting on, the call
                // releases the busy flag and returns false before any packet is built.
                if (!RegistryHandler.dllSettings.enablebluetooth) {
                    // openPort reuses an open connection, otherwise opens the configured COM port
                    // at 115200 8N1. On failure the busy flag is released.
                    if (!openPort(requestedFunctionName)) {
                        paxControlFlags.transInProcess = false;
                        return false;
                    }
                } else {
                    paxControlFlags.transInProcess = false;
                    return false;
                }

                //creating the packet 
                int index = 0;
                buildTransactionRequestHeader(ref index, transArray, tranRequiredCode);
                // Fields are written in list order, whatever their shoudBeChecked flag, so every
                // listed field must be non-null by now.
                foreach (RequiredFielsStruct requiredField in fieldsToCheck) {
                    switch (requiredField.requiredField) {
                        case RequiredFields.invoice:
                            buildTransactionRequestFields(ref index, transArray, VAR_ePosInvoice, PAX_ePosInvoice);
                            break;
                        case RequiredFields.amount:
                            // Amounts are trimmed, zero-padded to 12 characters and packed two
                            // digits per byte. For example, "1000" becomes "000000001000" and is
                            // sent as 00 00 00 00 10 00. The value must be digits only at this
                            // point, because a dot or any other non-hex character makes
                            // stringToByte throw.
                            amountToUse = PAX_TxnAmount.Trim().PadLeft(VAR_AuthCode, '0');
                            buildTransactionRequestFields(ref index, transArray, VAR_TxnAmount, amountToUse, false, true);
                            break;
                        case RequiredFields.extraAmount:
                            amountToUse = PAX_ExtraAmount.Trim().PadLeft(VAR_AuthCode, '0');
                            buildTransactionRequestFields(ref index, transArray, VAR_ExtraAmount, amountToUse, false, true);
                            break;
                        case RequiredFields.terminalIndex:
                            buildTransactionRequestFields(ref index, transArray, VAR_TerminalIndex, PAX_TerminalIndex);
                            break;
                        case RequiredFields.rrn:
                            // The RRN is sent as ASCII text of the trimmed-free PAX_RRN exactly as
                            // the caller set it.
                            amountToUse = PAX_RRN.Trim().PadLeft(VAR_AuthCode, '0');
                            buildTransactionRequestFields(ref index, transArray, VAR_RRN, PAX_RRN);
                            break;
                        case RequiredFields.terminalInvoice:
                            // Terminal invoices are padded to 6 digits and packed into 3 bytes.
                            // For example, "45" becomes "000045" and is sent as 00 00 45.
                            amountToUse = PAX_PosInvoice.Trim().PadLeft(6, '0');
                            buildTransactionRequestFields(ref index, transArray, VAR_PosInvoice, amountToUse, false, true);
                            break;
                        case RequiredFields.additionalData:
                            buildTransactionRequestFields(ref index, transArray, VAR_AddData, PAX_AddData);
                            break;
                        case RequiredFields.functionCode:
                            buildTransactionRequestFields(ref index, transArray, VAR_FunctionCode, PAX_FunctionCode);
                            break;
                        case RequiredFields.genericField1:
                            buildTransactionRequestFields(ref index, transArray, VAR_GenericField1, PAX_GenericField1);
                            break;
                        case RequiredFields.genericField2:
                            buildTransactionRequestFields(ref index, transArray, VAR_GenericField2, PAX_GenericField2);
                            break;
                        case RequiredFields.genericField3:
                            buildTransactionRequestFields(ref index, transArray, VAR_GenericField3, PAX_GenericField3);
                            break;
                        case RequiredFields.genericField4:
                            buildTransactionRequestFields(ref index, transArray, VAR_GenericField4, PAX_GenericField4);
                            break;
                        case RequiredFields.genericField5:
                            buildTransactionRequestFields(ref index, transArray, VAR_GenericField5, PAX_GenericField5);
                            break;
                        case RequiredFields.uniqueNumber:
                            buildTransactionRequestFields(ref index, transArray, VAR_UniqueNum, PAX_UniqueNum);
                            break;
                        case RequiredFields.cardNumber:
                            // Card digits are packed two per byte. An odd count gets a leading
                            // '0', so a 15-digit number becomes 16 digits and is sent as 8 bytes.
                            string cardNumber = PAX_CardNumber.Trim();
                            if (cardNumber.Length % 2 == 1)
                                cardNumber = cardNumber.PadLeft(cardNumber.Length + 1, '0');
                            buildTransactionRequestFields(ref index, transArray, VAR_CardNumber, cardNumber, false, true);
                            break;
                        case RequiredFields.expiryDate:
                            // The 4-character expiry is packed into 2 bytes, so "2512" is sent as
                            // 0x25 0x12.
                            string expDate = PAX_Expiry.Trim();
                            buildTransactionRequestFields(ref index, transArray, VAR_Expiry, expDate, false, true);
                            break;
                        case RequiredFields.authCode:

                            // The auth code goes out as ASCII of PAX_AuthCode exactly as set, not
                            // the padded copy.
                            amountToUse = PAX_AuthCode.Trim().PadLeft(6, '0');
                            buildTransactionRequestFields(ref index, transArray, VAR_AuthCode, PAX_AuthCode);
                            break;
                        case RequiredFields.activityType:
                            // Activity type, scheme type and entry mode are each sent as one byte,
                            // using the "1" or two-hex-digit rule in
                            // buildTransactionRequestFields.
                            buildTransactionRequestFields(ref index, transArray, VAR_ActivityType, PAX_ActivityType, false, false, true);
                            break;
                        case RequiredFields.originalUniqueNumber:
                            buildTransactionRequestFields(ref index, transArray, VAR_OrgUniqueNum, PAX_OrgUniqueNum);
                            break;
                        case RequiredFields.schemeType:
                            buildTransactionRequestFields(ref index, transArray, VAR_SchemeType, PAX_SchemeType, false, false, true);
                            break;
                        case RequiredFields.cardEntry:
                            buildTransactionRequestFields(ref index, transArray, VAR_EntryMode, PAX_EntryMode, false, false, true);
                            break;
                        // An empty merchant id is left out of the packet instead of being sent as
                        // a zero-length field.
                        case RequiredFields.merchantId:
                            if (string.IsNullOrEmpty(PAX_MerchantId))
                                break;
                            buildTransactionRequestFields(ref index, transArray, VAR_MerchantId, PAX_MerchantId);
                            break;
                        default:
                            break;

                    }
                }

                // This appends the signature field and wraps the body into a frame. index now
                // holds the full frame length. A null return makes the Array.Copy below throw, and
                // the catch reports that.
                transArray = buildEntireMessageForSending(transArray, ref index);
                // The frame is trimmed to its real length so that the unused tail of the 1024-byte
                // buffer is not transmitted.
                byte[] dataToBeSent = new byte[index];
                Array.Copy(transArray, dataToBeSent, index);

                // Both handshake flags are cleared just before the send, so an ACK or frame left
                // over from a previous exchange cannot satisfy the waits below.
                paxControlFlags.ackReceived = false;
                paxControlFlags.rspReceived = false;
                paxControlFlags.transInProcess = true;
                writeOnLog("Sending message to terminal", dataToBeSent, dataToBeSent.Length);
                // isDisconnected reflects the last line-status event. If the line is already down,
                // nothing is sent and the call fails with a message.
                if (!paxControlFlags.isDisconnected) {
                    serialPort.SendByteArray(dataToBeSent);
                    writeOnLog("Waiting ack message from temrinal ", false);
                } else {
                    ePOSErrorMessage("Connection with the terminal has been interupted, exit transaction", true);
                    paxControlFlags.transInProcess = false;
                    return false;
                }

                // The first wait lasts up to ackTimeout seconds for the single-byte ACK. A
                // disconnect during this wait ends it at once.
                if (!waitTimeout(0, RegistryHandler.dllSettings.ackTimeout)) {
                    return terminalDisconnectionErrorHandler("Terminal didn't respond to our request, acknowledgement messgae was not recieved from the terminal");
                }

                // The second wait lasts up to txnTimeout seconds and ends only when a frame has
                // arrived and its final flag is set. Intermediate frames, with 6F66 other than
                // "00", are acknowledged and unpacked but keep this wait going.
                if (!waitTimeout(1, RegistryHandler.dllSettings.txnTimeout)) {
                    return terminalDisconnectionErrorHandler("Request Timeout");

                }

                // Holds the call until resposeDataUnPack has finished with the last frame. It also
                // gives up if the line drops or the busy flag is cleared, for example by an
                // accepted cancel or PAX_ClearBuffer.
                while (!paxControlFlags.isProcessingRspOver && !paxControlFlags.isDisconnected && paxControlFlags.transInProcess) {
                    Application.DoEvents();
                }

                // The busy flag is released only when the reply was final. true is returned even
                // for a declined transaction; the outcome itself is in PAX_ActionCode and
                // PAX_ResponseMsg.
                if (paxControlFlags.isFinalMessage)
                    paxControlFlags.transInProcess = false;

                return true;
            } catch (Exception exp) {
                ePOSErrorMessage(exp.Message, true, requestedFunctionName);
                paxControlFlags.transInProcess = false;
                return false;
            }
        }

        /// <summary>
        /// To Handle the following error messages.
        /// </summary>
        /// <param name="errorMsg"></param>
        private static bool terminalDisconnectionErrorHandler(string errorMsg) {
            // On a real disconnect, the shared port object is cleared and disposed, and the
            // message says "Terminal disconnected" rather than the caller's text. Otherwise only
            // errorMsg is recorded. Either way the busy flag is released and false is returned so
            // coreFunction can return the result directly.
            if (paxControlFlags.isDisconnected) {
                ePOSErrorMessage("Terminal disconnected", true);
                serialPort.ClearInputBuffer();
                serialPort.ClearOutputBuffer();
                serialPort.Dispose();
            } else {
                ePOSErrorMessage(errorMsg, true);
            }
            paxControlFlags.transInProcess = false;
            return false;
        }

        /// <summary>
        /// To handler timeout for ack or response messages.
        /// </summary>
        /// <param name="what">to inform what to listen to.</param>
        /// <param name="ms">Timeout in seconds</param>
        /// <returns></returns>
        private static bool waitTimeout(int what, int ms) {
            // ms is compared with TotalSeconds, so it is a count of seconds. what selects the
            // condition: 0 waits for an ACK, 1 for a final response, 2 for response processing to
            // finish. The loop busy-polls and pumps UI messages until that condition is met or the
            // time runs out.
            DateTime now = DateTime.Now;
            // The window is measured from the moment of the call. Shrinking ms in mode 2 therefore
            // means ten seconds from the original start, and the wait ends at once if ten seconds
            // have already passed.
            while ((DateTime.Now - now).TotalSeconds < ms) { //if timeout elapsed
                if (paxControlFlags.isDisconnected && what == 0) {  //0 = ack, if terminal disconnetd, no need to wait untill timeout
                    writeOnLog("Terminal disconnected while waiting ACK messages", true);
                    return false;
                } else if (paxControlFlags.isDisconnected && what == 2) { //2 = Response, if terminal disconnected while waiting for response, wait 10 seconds to check if it reconnected and it's waiting for a final repsonse.
                    ms = 10;
                } else if (paxControlFlags.isDisconnected && what == 1) { //1 = Response, if terminal disconnected while waiting for response, wait dterminal didn't reconnect, exit.
                    writeOnLog("Terminal disconnected while waiting response messages", true);
                    return false;
                }

                // Pumping messages lets serial events and UI events run between checks. It is also
                // why other public methods can re-enter this class during a wait.
                Application.DoEvents();
                if (what == 0) {                        // if it's ACK
                    if (paxControlFlags.ackReceived)
                        return true;
                } else if (what == 1) {                 // if it's Response
                    if (paxControlFlags.rspReceived && paxControlFlags.isFinalMessage)  //diffecretn then ack, Response can come multi check (ex. SALE of DCC)
                        return true;
                } else if (what == 2) {                 // if it's Response
                    if (paxControlFlags.isProcessingRspOver)
                        return true;
                }
            }
            // false means the window expired. coreFunction turns it into a timeout or disconnect
            // error through terminalDisconnectionErrorHandler.
            return false;               //timeout elappsed
        }

        /// <summary>
        /// To un pack the arrived response from the terminal.
        /// </summary>
        /// <param name="Rx">Array Containes all responses bytes.</param>
        /// <param name="RxLen">Size of array.</param>
        private static bool resposeDataUnPack(byte[] Rx, int RxLen) {
            // Decodes a frame body, already stripped of STX, length, ETX and LRC, into the static
            // fields. Each field must be tag 0x6F, id, length, data. Any other byte where a tag is
            // expected aborts the parse. Values are stored as they are decoded, so fields parsed
            // before a bad signature stay set.
            int i = 0;
            int j = 0;
            string TempFieldLength = string.Empty;
            string TempFieldData = string.Empty;
            string TempFieldName = string.Empty;
            string lastChar = string.Empty;
            string signedValue = string.Empty;
            bool IsFinal = false;
            writeOnLog("Unpacking received message", false);
            try {
                // i advances by the 3 header bytes plus the data length of each field. If a
                // field's declared length runs past the end, the Take in byteArrayToString returns
                // fewer bytes and the loop ends.
                for (i = 0; i < RxLen;) {
                    j = 0;
                    TempFieldData = String.Empty;
                    TempFieldLength = String.Empty;
                    // 0x6F is the only accepted tag byte. Reaching any other value means the parse
                    // has lost alignment or the data is not in this format.
                    if (Rx[i] == 0x6F) {
                        // This puts "6F" in TempFieldName, and the id byte is appended next as
                        // decimal text.
                        byteArrayToString(Rx, i, ref TempFieldName, 1);
                        i++;

                        //Fix the tag name missing "0" in the tag from 
                        //apacs : if tagname is less than 10 there 
                        //is no 0 in the tag like this 6F1 instead of 6F01.
                        if (Rx[i] <= 0x09) {
                            // Ids up to 9 get a leading zero, so byte 0x05 gives "6F05". Larger
                            // ids are appended in decimal as they are, so 0x17 gives "6F23" and
                            // 0x42 gives "6F66".
                            TempFieldName = TempFieldName + "0" + Rx[i];
                            i++;
                        } else {
                            TempFieldName += Rx[i];
                            i++;
                        }

                        // The length byte is read through hex text. For example, 0x0C becomes "0C"
                        // and then 12 bytes of data.
                        byteArrayToString(Rx, i, ref TempFieldLength, 1);
                        i++;

                        j = Convert.ToInt32(TempFieldLength, 16);
                        // The data is held as uppercase hex text. Each case then decides whether
                        // to decode it to ASCII with encodeBytes, trim leading zeros from packed
                        // digits, or keep the raw hex.
                        byteArrayToString(Rx, i, ref TempFieldData, j);
                        i += j;
                        // Tags with no case, such as the request-only ids 32-37, are skipped.
                        // Their data is already consumed by the index advance above.
                        switch (TempFieldName) {
                            // For every tag that also feeds a detail list, the value is appended
                            // to the list and the scalar still ends up holding the value just
                            // received. The list's last entry is that same value, so the report
                            // checks only matter for the lists.
                            case "6F01":
                                PAX_ePosInvoice = encodeBytes(TempFieldData);
                                writeOnLog("6F01", TempFieldData, PAX_ePosInvoice);
                                PAX_eposInvoiceDetail.Add(PAX_ePosInvoice);
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                    PAX_ePosInvoice = PAX_eposInvoiceDetail[PAX_eposInvoiceDetail.Count - 1];
                                writeOnLog("6F01", TempFieldData, PAX_ePosInvoice);
                                break;
                            case "6F02":
                                // Packed amount digits lose their leading zeros: bytes 00 00 00 00
                                // 10 00 give "000000001000", which is stored as "1000". An
                                // all-zero amount becomes an empty string.
                                PAX_TxnAmount = TempFieldData.TrimStart(new Char[] { '0' });
                                PAX_TxnAmountDetail.Add(PAX_TxnAmount);
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                    PAX_TxnAmount = PAX_TxnAmountDetail[PAX_TxnAmountDetail.Count - 1];
                                writeOnLog("6F02", TempFieldData, PAX_TxnAmount);
                                break;
                            case "6F03":
                                PAX_ExtraAmount = TempFieldData.TrimStart(new Char[] { '0' });
                                writeOnLog("6F03", TempFieldData, PAX_ExtraAmount);
                                break;
                            case "6F04":
                                PAX_CardholderName = encodeBytes(TempFieldData);
                                writeOnLog("6F04", TempFieldData, PAX_CardholderName);
                                break;
                            case "6F05":
                                // Card digits come back packed, with F nibbles as filler and mask.
                                // Leading F's are dropped, one trailing F is removed, and the
                                // remaining F's become '*'. For example, "123456FFFFF7890F"
                                // becomes "123456*****7890".
                                PAX_CardNumber = TempFieldData.TrimStart(new Char[] { 'F' });
                                if (PAX_CardNumber.Length > 0) {
                                    // Only a single trailing F is removed, the padding added to
                                    // odd-length numbers. Any further trailing F's are turned into
                                    // '*' by the next line.
                                    lastChar = PAX_CardNumber.Substring(PAX_CardNumber.Length - 1);
                                    if (lastChar == "F")
                                        PAX_CardNumber = PAX_CardNumber.Substring(0, PAX_CardNumber.Length - 1);
                                    PAX_CardNumber = PAX_CardNumber.Replace("F", "*");
                                    PAX_CardNumberDetail.Add(PAX_CardNumber);
                                    if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                        PAX_CardNumber = PAX_CardNumberDetail[PAX_CardNumberDetail.Count - 1];
                                }
                                writeOnLog("6F05", TempFieldData, PAX_CardNumber);
                                break;
                            case "6F06":
                                PAX_PosInvoice = TempFieldData.TrimStart(new Char[] { '0' });
                                PAX_PosInvoiceDetail.Add(PAX_PosInvoice);
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                    PAX_PosInvoice = PAX_PosInvoiceDetail[PAX_PosInvoiceDetail.Count - 1];
                                writeOnLog("6F06", TempFieldData, PAX_PosInvoice);
                                break;
                            case "6F07":
                                PAX_CardName = encodeBytes(TempFieldData);
                                PAX_CardNameList.Add(PAX_CardName);
                                // Card names and transaction types are not overwritten for either
                                // report, because buildResponse walks these lists as parallel
                                // sequences for the summary and detail layouts.
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse" && paxControlFlags.lastUsedTransaction != "PAX_SummaryReportWithResponse")
                                    PAX_CardName = PAX_CardNameList[PAX_CardNameList.Count - 1];
                                writeOnLog("6F07", TempFieldData, PAX_CardName);
                                break;
                            case "6F08":
                                PAX_EntryMode = TempFieldData.TrimStart(new Char[] { '0' });
                                writeOnLog("6F08", TempFieldData, PAX_EntryMode);
                                break;
                            case "6F09":
                                PAX_SignRequired = encodeBytes(TempFieldData);
                                writeOnLog("6F09", TempFieldData, PAX_SignRequired);
                                break;
                            case "6F10":
                                // Action code digits are trimmed like the other packed numbers. A
                                // code of all zeros is therefore stored as an empty string, and
                                // ePOSErrorMessage will then fill it if an error follows.
                                PAX_ActionCode = TempFieldData.TrimStart(new Char[] { '0' });
                                writeOnLog("6F10", TempFieldData, PAX_ActionCode);
                                break;
                            case "6F11":
                                PAX_ResponseMsg = encodeBytes(TempFieldData);
                                writeOnLog("6F11", TempFieldData, PAX_ResponseMsg);
                                break;
                            case "6F12":
                                // Unlike invoice or amount, the scalar keeps the first auth code
                                // received. Later ones only extend the list, so in a report the
                                // scalar shows the first record's code.
                                PAX_AuthCodeDetail.Add(encodeBytes(TempFieldData));
                                PAX_AuthCode = PAX_AuthCodeDetail[0];
                                writeOnLog("6F12", TempFieldData, PAX_AuthCode);
                                break;
                            case "6F13":
                                // The date-time is kept as raw hex digits. buildResponse later
                                // cuts it by position as year, month, day, hour, minute, second,
                                // so it must be 14 digits long.
                                PAX_TxnDateTimeDetail.Add(TempFieldData);
                                PAX_TxnDateTime = PAX_TxnDateTimeDetail[0];
                                writeOnLog("6F13", TempFieldData, PAX_TxnDateTime);
                                break;
                            case "6F14":
                                PAX_EmvLabel = encodeBytes(TempFieldData);
                                writeOnLog("6F14", TempFieldData, PAX_EmvLabel);
                                break;
                            case "6F15":
                                PAX_EmvAid = TempFieldData;
                                writeOnLog("6F15", TempFieldData, PAX_EmvAid);
                                break;
                            case "6F16":
                                PAX_EmvTVR = TempFieldData;
                                writeOnLog("6F16", TempFieldData, PAX_EmvTVR);
                                break;
                            case "6F17":
                                PAX_EmvTSI = TempFieldData;
                                writeOnLog("6F17", TempFieldData, PAX_EmvTSI);
                                break;
                            case "6F18":
                                PAX_EmvAC = TempFieldData;
                                writeOnLog("6F18", TempFieldData, PAX_EmvAC);
                                break;
                            case "6F19":
                                // The four summary counters keep the first value in the scalar and
                                // collect every value in their lists, in arrival order, for the
                                // summary report.
                                PAX_TotalDbCountSummary.Add(TempFieldData.TrimStart(new Char[] { '0' }));
                                PAX_TotalDbCount = PAX_TotalDbCountSummary[0];
                                writeOnLog("6F19", TempFieldData, PAX_TotalDbCount);
                                break;
                            case "6F20":
                                PAX_TotalCrCountSummary.Add(TempFieldData.TrimStart(new Char[] { '0' }));
                                PAX_TotalCrCount = PAX_TotalCrCountSummary[0];
                                writeOnLog("6F20", TempFieldData, PAX_TotalCrCount);
                                break;
                            case "6F21":
                                PAX_TotalDbAmountSummary.Add(TempFieldData.TrimStart(new Char[] { '0' }));
                                PAX_TotalDbAmount = PAX_TotalDbAmountSummary[0];
                                writeOnLog("6F21", TempFieldData, PAX_TotalDbAmount);
                                break;
                            case "6F22":
                                PAX_TotalCrAmountSummary.Add(TempFieldData.TrimStart(new Char[] { '0' }));
                                PAX_TotalCrAmount = PAX_TotalCrAmountSummary[0];
                                writeOnLog("6F22", TempFieldData, PAX_TotalCrAmount);
                                break;
                            case "6F23":
                                // The RRN arrives as ASCII text and is collected per record for
                                // the detail report.
                                PAX_RRN = encodeBytes(TempFieldData);
                                PAX_RRNDetail.Add(PAX_RRN);
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                    PAX_RRN = PAX_RRNDetail[PAX_RRNDetail.Count - 1];
                                writeOnLog("6F02", TempFieldData, PAX_RRN);
                                break;
                            case "6F24":
                                PAX_TID = encodeBytes(TempFieldData);
                                PAX_TIDList.Add(PAX_TID);
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                    PAX_TID = PAX_TIDList[PAX_TIDList.Count - 1];
                                writeOnLog("6F24", TempFieldData, PAX_TID);
                                break;
                            case "6F25":
                                PAX_Batch = TempFieldData.TrimStart(new Char[] { '0' });
                                writeOnLog("6F25", TempFieldData, PAX_Batch);
                                break;
                            case "6F26":
                                PAX_MID = encodeBytes(TempFieldData);
                                PAX_MIDList.Add(PAX_MID);
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                    PAX_MID = PAX_MIDList[PAX_MIDList.Count - 1];
                                writeOnLog("6F26", TempFieldData, PAX_MID);
                                break;
                            case "6F27":
                                PAX_CHCurr = encodeBytes(TempFieldData);
                                writeOnLog("6F27", TempFieldData, PAX_CHCurr);
                                break;
                            case "6F28":
                                PAX_CHCurrExp = TempFieldData.TrimStart(new Char[] { '0' });
                                writeOnLog("6F28", TempFieldData, PAX_CHCurrExp);
                                break;
                            case "6F29":
                                PAX_CHAmount = encodeBytes(TempFieldData);
                                writeOnLog("6F29", TempFieldData, PAX_CHAmount);
                                break;
                            case "6F30":
                                PAX_CHExchange = encodeBytes(TempFieldData);
                                writeOnLog("6F30", TempFieldData, PAX_CHExchange);
                                break;
                            case "6F31":
                                PAX_CHMarkup = encodeBytes(TempFieldData);
                                writeOnLog("6F31", TempFieldData, PAX_CHMarkup);
                                break;
                            case "6F38":
                                PAX_Version = encodeBytes(TempFieldData);
                                writeOnLog("6F38", TempFieldData, PAX_Version);
                                break;
                            case "6F39":
                                // Expiry is kept as the raw hex digits of its packed bytes, for
                                // example 25 12 gives "2512". It mirrors how the request packs it.
                                PAX_Expiry = TempFieldData;
                                PAX_ExpiryDetail.Add(PAX_Expiry);
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                    PAX_Expiry = PAX_ExpiryDetail[PAX_ExpiryDetail.Count - 1];
                                writeOnLog("6F39", TempFieldData, PAX_Expiry);
                                break;
                            case "6F40":
                                // The signature block is only captured here. It is verified after
                                // the whole body is parsed, so every other field is already stored
                                // by then.
                                signedValue = TempFieldData;
                                writeOnLog("6F40", TempFieldData, signedValue);
                                break;
                            case "6F41":
                                PAX_POS_Version = encodeBytes(TempFieldData);
                                writeOnLog("6F41", TempFieldData, PAX_POS_Version);
                                break;
                            case "6F42":
                                PAX_OS_Version = encodeBytes(TempFieldData);
                                writeOnLog("6F42", TempFieldData, PAX_OS_Version);
                                break;
                            case "6F43":
                                PAX_EMV_Version = encodeBytes(TempFieldData);
                                writeOnLog("6F43", TempFieldData, PAX_EMV_Version);
                                break;
                            case "6F44":
                                PAX_TerminalIndex = encodeBytes(TempFieldData);
                                writeOnLog("6F44", TempFieldData, PAX_TerminalIndex);
                                break;
                            case "6F45":
                                PAX_ActivityType = TempFieldData.TrimStart(new Char[] { '0' });
                                writeOnLog("6F45", TempFieldData, PAX_ActivityType);
                                break;
                            case "6F46":
                                PAX_SchemeType = TempFieldData.TrimStart(new Char[] { '0' });
                                writeOnLog("6F46", TempFieldData, PAX_SchemeType);
                                break;
                            case "6F47":
                                PAX_UniqueNum = encodeBytes(TempFieldData);
                                writeOnLog("6F47", TempFieldData, PAX_UniqueNum);
                                break;
                            case "6F48":
                                PAX_OrgUniqueNum = encodeBytes(TempFieldData);
                                writeOnLog("6F48", TempFieldData, PAX_OrgUniqueNum);
                                break;
                            case "6F49":
                                PAX_AddData = encodeBytes(TempFieldData);
                                writeOnLog("6F49", TempFieldData, PAX_AddData);
                                break;
                            case "6F50":
                                PAX_TransactionType = encodeBytes(TempFieldData);
                                PAX_TransactionTypeDetail.Add(PAX_TransactionType);
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse" && paxControlFlags.lastUsedTransaction != "PAX_SummaryReportWithResponse")
                                    PAX_TransactionType = PAX_TransactionTypeDetail[PAX_TransactionTypeDetail.Count - 1];
                                writeOnLog("6F50", TempFieldData, PAX_TransactionType);
                                break;
                            case "6F51":
                                // new char[1] holds a single NUL character, so trailing NUL filler
                                // is trimmed before surrounding whitespace is removed.
                                PAX_MerchantName = encodeBytes(TempFieldData).TrimEnd(new char[1]).Trim();
                                PAX_MerchantNameList.Add(PAX_MerchantName);
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse")
                                    PAX_MerchantName = PAX_MerchantNameList[PAX_MerchantNameList.Count - 1];
                                writeOnLog("6F51", TempFieldData, PAX_MerchantName);
                                break;
                            case "6F52":
                                PAX_MerchantAddressL1 = encodeBytes(TempFieldData);
                                writeOnLog("6F52", TempFieldData, PAX_MerchantAddressL1);
                                break;
                            case "6F53":
                                PAX_MerchantAddressL2 = encodeBytes(TempFieldData);
                                writeOnLog("6F53", TempFieldData, PAX_MerchantAddressL2);
                                break;
                            case "6F54":
                                PAX_MerchantAddressL3 = encodeBytes(TempFieldData);
                                writeOnLog("6F54", TempFieldData, PAX_MerchantAddressL3);
                                break;
                            case "6F55":
                                PAX_CardHolderVerfDetail.Add(TempFieldData);
                                PAX_CardHolderVerf = PAX_CardHolderVerfDetail[0];
                                writeOnLog("6F55", TempFieldData, PAX_CardHolderVerf);
                                break;
                            case "6F56":
                                PAX_CurrencyDetail.Add(encodeBytes(TempFieldData));
                                PAX_Currency = PAX_CurrencyDetail[0];
                                writeOnLog("6F56", TempFieldData, PAX_Currency);
                                break;
                            case "6F57":
                                // Several flags, including reversal, EPP and DCC, are kept as raw
                                // hex. For example, a single byte 0x01 is stored as "01", which is
                                // how buildResponse tests PAX_IsDCC.
                                PAX_IsReversed = TempFieldData;
                                writeOnLog("6F57", TempFieldData, PAX_IsReversed);
                                break;
                            case "6F58":
                                PAX_ResponseCode = encodeBytes(TempFieldData);
                                writeOnLog("6F58", TempFieldData, PAX_ResponseCode);
                                break;
                            case "6F59":
                                PAX_IsEpp = TempFieldData;
                                writeOnLog("6F59", TempFieldData, PAX_IsEpp);
                                break;
                            case "6F60":
                                PAX_IsDCC = TempFieldData;
                                writeOnLog("6F60", TempFieldData, PAX_IsDCC);
                                break;
                            case "6F61":
                                PAX_ACInfo = encodeBytes(TempFieldData);
                                writeOnLog("6F61", TempFieldData, PAX_ACInfo);
                                break;
                            case "6F62":
                                PAX_ErrorCode = encodeBytes(TempFieldData);
                                writeOnLog("6F62", TempFieldData, PAX_ErrorCode);
                                break;
                            case "6F63":
                                PAX_ErrorDescription = encodeBytes(TempFieldData);
                                writeOnLog("6F63", TempFieldData, PAX_ErrorDescription);
                                break;
                            // Totals are stored untrimmed as hex digits. For non-report commands
                            // the scalar tracks the latest value, while both reports keep the
                            // lists in order for buildResponse.
                            case "6F64":
                                PAX_TotalCount = TempFieldData;
                                PAX_TotalCountSummary.Add(TempFieldData);
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse" && paxControlFlags.lastUsedTransaction != "PAX_SummaryReportWithResponse")
                                    PAX_TotalCount = PAX_TotalCountSummary[PAX_TotalCountSummary.Count - 1];
                                writeOnLog("6F64", TempFieldData, PAX_TotalCount);
                                break;
                            case "6F65":
                                PAX_TotalAmount = TempFieldData;
                                PAX_TotalAmountSummary.Add(TempFieldData);
                                if (paxControlFlags.lastUsedTransaction != "PAX_DetailReportWithResponse" && paxControlFlags.lastUsedTransaction != "PAX_SummaryReportWithResponse")
                                    PAX_TotalAmount = PAX_TotalAmountSummary[PAX_TotalAmountSummary.Count - 1];
                                writeOnLog("6F65", TempFieldData, PAX_TotalAmount);
                                break;
                            // Seeing this tag at all disables the "no tag means final" default
                            // applied after the loop.
                            case "6F66":                   //isFinal
                                IsFinal = true;
                                string finalFlag = TempFieldData;
                                // Only "00" marks the last frame. Any other value keeps
                                // coreFunction's response wait running for another frame, which
                                // the Received handler will ACK and unpack in turn.
                                if (finalFlag == "00")
                                    paxControlFlags.isFinalMessage = true;
                                else
                                    paxControlFlags.isFinalMessage = false;
                                writeOnLog("6F66", TempFieldData, finalFlag);
                                break;
                            // Unknown tags are ignored rather than rejected, so new terminal
                            // fields do not break older parsing.
                            default:

                                break;
                        }
                    } else {
                        // This return leaves isProcessingRspOver false, so coreFunction's final
                        // loop keeps waiting until a disconnect or a cleared busy flag lets it go.
                        ePOSErrorMessage("INVALID TERMINAL data", true);
                        return false;
                    }
                }
                //signature
                if (signedValue.Length == VAR_EmvTVR) {
                    // The 16-digit block is the terminal's 8 timestamp digits followed by 8
                    // signature digits. The timestamp text is re-signed with calculateSign and its
                    // first 8 hex digits are compared. A missing tag leaves signedValue empty and
                    // fails the length test.
                    string subsign = signedValue.Substring(8, 8);
                    string result = calculateSign(signedValue.Substring(0, 8));
                    if (result.Substring(0, 8) != subsign) {
                        ePOSErrorMessage("INVALID SIGNATURE", true);
                        return false;
                    }
                } else {
                    ePOSErrorMessage("INVALID SIGNATURE", true);
                    return false;
                }
                //flag
                if (!IsFinal) {
                    // A reply without a 6F66 tag counts as a single final frame, so a plain reply
                    // satisfies coreFunction's response wait.
                    paxControlFlags.isFinalMessage = true;
                }

                // This is set only after the signature passes. It releases coreFunction's last
                // loop, now that every field of this frame is stored.
                paxControlFlags.isProcessingRspOver = true;

                // For this command the stored outcome is forced to action code "1" and message
                // "Approved", whatever those tags carried.
                if (paxControlFlags.lastUsedTransaction == "PAX_LastTransactionWithResponse") {
                    PAX_ActionCode = "1";
                    PAX_ResponseMsg = "Approved";
                }
                return true;
            } catch (Exception exp) {
                // The exception message is suffixed with the last tag name read, so the log shows
                // which field broke the parse. Marking processing as over lets coreFunction stop
                // waiting.
                ePOSErrorMessage($"{exp.Message} {TempFieldName}", true, "respose Data UnPack");
                paxControlFlags.isProcessingRspOver = true;
                return false;
            }
        }

        /// <summary>
        /// To Build the list for all the required fields.
        /// </summary>
        /// <returns></returns>
        private static List<RequiredFielsStruct> buildFullList() {
            // Lists every RequiredFields member except merchantId, all flagged true. Its only use
            // is as the complete set from which clearFields subtracts the current command's list.
            List<RequiredFielsStruct> fullList = new List<RequiredFielsStruct>();
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.invoice, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.amount, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.extraAmount, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.terminalIndex, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.rrn, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.terminalInvoice, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.additionalData, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.functionCode, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.genericField1, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.genericField2, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.genericField3, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.genericField4, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.genericField5, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.uniqueNumber, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.cardNumber, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.expiryDate, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.authCode, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.activityType, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.originalUniqueNumber, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.schemeType, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.cardEntry, shoudBeChecked = true });
            fullList.Add(new RequiredFielsStruct { requiredField = RequiredFields.version, shoudBeChecked = true });
            return fullList;
        }

        /// <summary>
        /// To clear fields which are not required on the last transaction.
        /// </summary>
        /// <param name="fieldsToCheck">list of Fields that needed to be fill</param>
        private static void clearFields(List<RequiredFielsStruct> fieldsToCheck) {
            // Fields in the current command's list keep the caller's values. Every other input
            // from the full list is blanked, along with its detail list where one exists. A value
            // set through SetVariable for a field the next command does not list is therefore
            // discarded.
            var nonRequiredFields = buildFullList().Where(f => !fieldsToCheck.Any(r => r.requiredField == f.requiredField)).ToList();
            // Both the amount and extraAmount cases blank the scalar only. Their detail lists are
            // cleared unconditionally further down.
            foreach (RequiredFielsStruct requiredField in nonRequiredFields) {
                switch (requiredField.requiredField) {
                    case RequiredFields.invoice:
                        PAX_ePosInvoice = string.Empty;
                        PAX_eposInvoiceDetail.Clear();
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
                        PAX_RRN = string.Empty;
                        PAX_RRNDetail.Clear();
                        break;
                    case RequiredFields.terminalInvoice:
                        PAX_PosInvoiceDetail.Clear();
                        PAX_PosInvoice = string.Empty;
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
                        PAX_Expiry = string.Empty;
                        PAX_ExpiryDetail.Clear();
                        break;
                    case RequiredFields.authCode:
                        PAX_AuthCodeDetail.Clear();
                        PAX_AuthCode = string.Empty;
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
                    default:
                        break;
                }
            }

            // All output fields and lists are reset on every call, so results from a previous
            // exchange never mix with this one. A blank PAX_ActionCode also lets the first
            // ePOSErrorMessage of this call set it.
            PAX_CardholderName = string.Empty;
            PAX_CardName = string.Empty;
            PAX_SignRequired = string.Empty;
            PAX_ActionCode = string.Empty;
            PAX_ResponseMsg = string.Empty;
            PAX_TxnDateTime = string.Empty;
            PAX_EmvLabel = string.Empty;
            PAX_EmvAid = string.Empty;
            PAX_EmvTVR = string.Empty;
            PAX_EmvTSI = string.Empty;
            PAX_EmvAC = string.Empty;
            PAX_TotalDbCount = string.Empty;
            PAX_TotalCrCount = string.Empty;
            PAX_TotalDbAmount = string.Empty;
            PAX_TotalCrAmount = string.Empty;
            PAX_TID = string.Empty;
            PAX_Batch = string.Empty;
            PAX_MID = string.Empty;
            PAX_CHCurr = string.Empty;
            PAX_CHCurrExp = string.Empty;
            PAX_CHAmount = string.Empty;
            PAX_CHExchange = string.Empty;
            PAX_CHMarkup = string.Empty;
            PAX_POS_Version = string.Empty;
            PAX_OS_Version = string.Empty;
            PAX_EMV_Version = string.Empty;
            PAX_TransactionType = string.Empty;
            PAX_MerchantName = string.Empty;
            PAX_MerchantAddressL1 = string.Empty;
            PAX_MerchantAddressL2 = string.Empty;
            PAX_MerchantAddressL3 = string.Empty;
            PAX_CardHolderVerf = string.Empty;
            PAX_Currency = string.Empty;
            PAX_IsReversed = string.Empty;
            PAX_ResponseCode = string.Empty;
            PAX_IsEpp = string.Empty;
            PAX_IsDCC = string.Empty;
            PAX_ACInfo = string.Empty;
            PAX_ErrorCode = string.Empty;
            PAX_ErrorDescription = string.Empty;
            PAX_TotalCount = string.Empty;
            PAX_TotalAmount = string.Empty;
            // Clearing the lists matters because resposeDataUnPack only appends to them. Without
            // this, a second report would repeat the first report's rows.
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
        /// To format the error messages.
        /// </summary>
        /// <param name="generalErrorMessage"></param>
        /// <param name="isError"></param>
        /// <param name="funName"></param>
        /// <param name="fullError"></param>
        private static void ePOSErrorMessage(string generalErrorMessage, bool isError = true, string funName = "", string fullError = "") {
            // The action code is written only if nothing has set it yet in this call, "2" for
            // errors and "1" otherwise. The first outcome recorded wins, while later calls still
            // overwrite the response message.
            if (string.IsNullOrEmpty(PAX_ActionCode))
                PAX_ActionCode = isError ? "2" : "1";
            // Callers read PAX_ResponseMsg as the outcome text, so the latest message, success or
            // failure, replaces any earlier one.
            PAX_ResponseMsg = generalErrorMessage;
            // The log line is assembled as "funName : message" or "funName : message : fullError".
            // For example, "Open Connection : COM port (COM3) not available".
            string resErrorMessage = string.IsNullOrEmpty(funName) ? generalErrorMessage : funName + " : " + generalErrorMessage;
            if (!string.IsNullOrEmpty(fullError))
                resErrorMessage = resErrorMessage + " : " + fullError;
            writeOnLog(resErrorMessage, isError);
        }

        /// <summary>
        /// Function to check wether an input is empty or contains any form of masseges.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="responseMessage"></param>
        /// <returns></returns>
        private static bool checkTextField(string value, string responseMessage = "") {
            // Whitespace-only input is treated as missing. A null value throws
            // NullReferenceException from Trim instead of returning false.
            if (string.IsNullOrEmpty(value.Trim())) {
                ePOSErrorMessage(responseMessage, true);
                return false;
            } else {
                return true;
            }
        }

        /// <summary>
        /// Function to check wether the inserted value fits amount needs or not.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="responseMessage"></param>
        /// <returns></returns>
        private static bool checkAmountField(string value, string responseMessage = "") {
            // Dots are stripped before parsing, so a decimal string is checked as its digits. For
            // example, "12.50" is checked as 1250.
            try {
                // Values beyond Int32's range fail TryParse and are reported as invalid amounts,
                // even if they are all digits.
                value = value.Replace(".", "");
                // Both a non-numeric value and zero are rejected with the caller's message. For
                // example, "0.00" becomes "000", which is 0.
                if (!isNumeric(value) || Convert.ToInt32(value) == 0) {
                    ePOSErrorMessage(responseMessage, true);
                    return false;
                }
                return true;
            } catch (Exception exp) {
                ePOSErrorMessage(exp.Message, true);
                return false;
            }

        }

        /// <summary>
        /// Function to check wether the inserted value fits terminal index needs or not.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="responseMessage"></param>
        /// <param name="lowerBound"></param>
        /// <param name="upperBound"></param>
        /// <returns></returns>
        private static bool checkTerminalIndex(string value, string responseMessage = "", int lowerBound = 0, int upperBound = 9) {
            // Range is inclusive 0 to 9 by default. Non-numeric text throws FormatException from
            // Convert.ToInt32, which is not caught here but by coreFunction.
            int valueAsInt = Convert.ToInt32(value);
            if (valueAsInt < lowerBound || valueAsInt > upperBound) {
                ePOSErrorMessage(responseMessage, true);
                return false;
            } else return true;
        }

        /// <summary>
        /// Function to check wether the string is a number or contains letters.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static bool isNumeric(string value) {
            // int.TryParse under the current culture accepts surrounding spaces and a leading
            // sign.
            int resut = 0;
            return int.TryParse(value, out resut);
        }

        /// <summary>
        /// To calculate function sign.
        /// </summary>
        /// <param name="MacData"></param>
        /// <returns></returns>
        private static string calculateSign(string MacData) {
            // Encrypts the first 8 ASCII characters of MacData with single DES and returns the
            // 8-byte result as 16 uppercase hex digits. Callers keep the first 8 digits. Replies
            // are verified with this same routine and key, so signatures from the terminal only
            // match if they were made with the same key.
            byte[] IV = new byte[8];
            // placeholder key, set the terminal's MAC key here
            byte[] Key = new byte[] { 0x01, 0x23, 0x45, 0x67, 0x89, 0xAB, 0xCD, 0xEF };
            // The provider's default mode is CBC, but with a zero IV the single block transformed
            // here comes out the same as ECB.
            DESCryptoServiceProvider symDES = new DESCryptoServiceProvider();
            ICryptoTransform iCT;
            byte[] bRet = new byte[8];
            byte[] smac = new byte[16];

            try {
                // GetBytes replaces the preallocated array. MacData must be at least 8 characters,
                // otherwise TransformBlock below throws and the method returns an empty string.
                smac = Encoding.ASCII.GetBytes(MacData);

                //MAC DES ECB
                iCT = symDES.CreateEncryptor(Key, IV);
                // Exactly one 8-byte block is transformed. Characters beyond the eighth do not
                // affect the result.
                iCT.TransformBlock(smac, 0, 8, bRet, 0);

                // BitConverter separates bytes with dashes. Removing them yields the 16 contiguous
                // hex digits that callers slice.
                string result = BitConverter.ToString(bRet, 0, bRet.Length).Replace("-", "");
                return result;

            } catch (Exception exp) {
                writeOnLog($"Error in create key: {exp.Message}", false);
                // An empty return makes the Substring calls in both the send and verify paths
                // throw, and their own handlers report that.
                return string.Empty;
            }
        }

        /// <summary>
        /// Function to calculate the Length and Redendency Check of packet (LRC)
        /// </summary>
        /// <param name="Rx">hex value array (ee,e1,e2,e3)</param>
        /// <param name="Length">number of insersection</param>
        /// <returns></returns>
        private static byte calculateLRC(byte[] Rx, int Length) {
            // XORs the first Length bytes together. For example, 6F 00 01 gives 0x6E. Both the
            // sender and the receiver compute it over the frame body only.
            byte LRC = 0;
            try {
                // Inputs shorter than 3 bytes give 0 without XORing. No real body is that short,
                // since the command field alone takes 4 bytes.
                if (Length < 3)
                    return LRC;

                for (int j = 0; j < Length; j++) {
                    LRC ^= Rx[j];
                }
                return LRC;
            } catch (Exception exp) {
                ePOSErrorMessage(exp.Message, true, "calculateLRC");
                return 0;
            }
        }


        /// <summary>
        /// to add a double qutation at the start and at the end of the string value.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string addDoubleQutation(string value) {
            // The value is not escaped, so any quote or backslash inside it passes through into
            // the JSON text as it is.
            return "\"" + value + "\"";
        }

        /// <summary>
        /// To get all System usb devices, used to get the auto port for a connected PAX terminal.
        /// </summary>
        /// <param name="Ports"></param>
        /// <returns></returns>
        private static int getSystemUSBDevices(ref string[] Ports) {
            // Queries WMI for Plug and Play devices whose caption matches the serial-port pattern
            // and fills Ports with their "COMn" names. It returns the number found, or -1 when
            // none match or the query fails. Ports must have at least 10 slots.
            int i = 0;
            string strCaption = string.Empty;
            try {
                ManagementObjectCollection ports = null;
                using (var searcher = new ManagementObjectSearcher("Select * From Win32_PnPEntity WHERE Caption LIKE '% Serial Port (PAX) (COM%'")) {
                    ports = searcher.Get();
                }

                // An empty result is reported as -1, the same as a failure, so callers only need
                // one check.
                if (ports.Count <= 0)
                    return -1;
                foreach (ManagementObject queryObj in ports) {
                    strCaption = Convert.ToString(queryObj.GetPropertyValue("Name"));
                    int index = strCaption.IndexOf("COM");
                    // The name runs from "COM" up to, but not including, the last character. For
                    // example, a Name ending in "(COM7)" yields "COM7". A Name without "COM" makes
                    // Substring throw, and the catch turns that into -1.
                    Ports[i] = strCaption.Substring(index, ((strCaption.Length - 1) - index));
                    i++;
                    // Stops after the tenth port, matching the 10-slot array that getPaxSerialPort
                    // passes in (VAR_ActionCode is 10).
                    if (i > 9) {
                        break;
                    }
                }
                ports.Dispose();
                return i;

            } catch (Exception exp) {
                ePOSErrorMessage(exp.Message, true, "Get system usb devices");
                return -1;
            }
        }

        /// <summary>
        /// To get the available port from get System USB Devices.
        /// </summary>
        /// <returns></returns>
        private static bool getPaxSerialPort() {
            // The array size comes from VAR_ActionCode, 10, matching the cap inside
            // getSystemUSBDevices.
            string[] paxports = new string[VAR_ActionCode];
            int resultPorts = getSystemUSBDevices(ref paxports);
            if (resultPorts == -1)
                return false;
            else {
                // When several devices match, the first one WMI returned is chosen.
                PAX_ComPort = paxports[0];
                return true;
            }
        }

        /// <summary>
        /// To try to format the XML severd response if exsists.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string reformatXML(string value) {
            try {
                // Parsing and re-serializing indents the XML. XDocument.ToString omits the XML
                // declaration that buildResponse writes, so the returned text starts at the
                // Response element.
                return XDocument.Parse(value).ToString();
            } catch (Exception) {
                // If the XML does not parse, the unformatted text is returned instead of an error.
                return value;
            }
        }

        /// <summary>
        /// To open a port to send and recieve request.
        /// </summary>
        /// <param name="reqFunName">function name to be used by the error handler</param>
        /// <returns></returns>
        private static bool openPort(string reqFunName) {
            try {
                // An already-open port is reused as it is, so new COM or baud settings only apply
                // after the port is closed, as PAX_Initialisation does.
                if (serialPort.IsConnected()) {
                    return true;
                }

                // The configured port must exist before any settings are applied. The message
                // includes its name when one is set.
                if (!ZylSoft.Serial.SerialPort.IsCommPortAvailable(RegistryHandler.dllSettings.comPortName)) {
                    string portName = RegistryHandler.dllSettings.comPortName;
                    if (portName != null)
                        portName = " (" + portName + ")";
                    ePOSErrorMessage("COM port" + portName + " not available", true, "Open Connection");
                    return false;
                }

                // COM_CUSTOM makes the component open the port by the name given in CustomPortName
                // instead of one of its enumerated port constants.
                serialPort.Port = ZylSoft.Serial.SerialCommPort.COM_CUSTOM;
                serialPort.CustomPortName = RegistryHandler.dllSettings.comPortName;
                // The port is opened at 115200 baud, no parity, 1 stop bit and 8 data bits.
                serialPort.BaudRate = ZylSoft.Serial.SerialBaudRate.Baud_115200;
                serialPort.ParityBits = ZylSoft.Serial.SerialParityBits.Parity_None;
                serialPort.StopBits = ZylSoft.Serial.SerialStopBits.StopBit_1;
                serialPort.DataWidth = ZylSoft.Serial.SerialDataWidth.Width_8;
                serialPort.Open();

                // Open is checked through IsConnected rather than assumed, so a port that fails to
                // connect still produces a response message.
                bool connected = serialPort.IsConnected();
                if (!connected)
                    ePOSErrorMessage($"Unalbe to connect to port {RegistryHandler.dllSettings.comPortName}", true, reqFunName);
                return connected;
            } catch (Exception exp) {
                // An exception shows a modal message box and returns false without setting
                // PAX_ResponseMsg or PAX_ActionCode.
                MessageBox.Show(exp.Message);
                return false;
            }
        }


        /// <summary>
        /// One port instance serves the whole process. attachSerialHandlers subscribes its events
        /// once, and terminalDisconnectionErrorHandler may dispose it on a disconnect.
        /// </summary>
        private static ZylSoft.Serial.SerialPort serialPort = new ZylSoft.Serial.SerialPort();
        /// <summary>
        /// Guards attachSerialHandlers so that the constructor and PAX_Initialisation together
        /// subscribe each handler only once. Otherwise every frame would be processed and
        /// acknowledged twice.
        /// </summary>
        private static bool alreadyAdded = false;
        /// <summary>
        /// Used only by writeOnLog to serialize file appends.
        /// </summary>
        private static object locker = new object();

        /// <summary>
        /// Seriall port recive recived event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void SerialPort_Received(object sender, ZylSoft.Serial.DataEventArgs e) {
            try {
                // The time since the last send decides whether incoming data is still wanted.
                // Before anything has been sent, the elapsed time counts as zero.
                TimeSpan passedTime = lastTrxTime == DateTime.MinValue ? TimeSpan.Zero : DateTime.Now - lastTrxTime;
                // Each event's buffer is handled as one unit. One byte is treated as the handshake
                // reply, and anything longer as a complete frame.
                if (e.Buffer.Length == 1) {
                    // An ACK arriving more than ackTimeout seconds after the last send is ignored.
                    if (passedTime.TotalSeconds > RegistryHandler.dllSettings.ackTimeout)
                        return;
                    // Any single byte is logged as an ACK, but only the value 0x06 sets the flag
                    // that coreFunction waits on.
                    if (e.Buffer[0] == ACK)
                        paxControlFlags.ackReceived = true;
                    writeOnLog("ACK received from terminal", false);
                } else {
                    // A frame arriving more than txnTimeout seconds after the last send is dropped
                    // without any ACK or NAK.
                    if (passedTime.TotalSeconds > RegistryHandler.dllSettings.txnTimeout)
                        return;
                    // Marking processing as started keeps coreFunction's last loop waiting until
                    // this frame has been fully unpacked.
                    paxControlFlags.isProcessingRspOver = false;
                    paxControlFlags.rspReceived = true;
                    writeOnLog("Recived the followoing data : ", e.Buffer, e.Buffer.Length);
                    int length = e.Buffer.Length;
                    byte LRC = 0;
                    byte tempLRC = 0;
                    // The last byte of the frame is the LRC sent by the terminal.
                    LRC = e.Buffer[e.Buffer.Length - 1];
                    // The body length is the total minus 5: STX, two length bytes, ETX and LRC.
                    // For example, a 40-byte frame has a 35-byte body. A buffer shorter than 5
                    // bytes gives a negative size, which throws into the catch.
                    length -= 5;

                    byte[] tempDataToBeFeed = new byte[length];
                    // The body starts after STX and the two length bytes. The length bytes
                    // themselves are not checked against the real size.
                    Array.Copy(e.Buffer, 3, tempDataToBeFeed, 0, length);

                    // The LRC is recomputed over the body alone, the same span the send side
                    // effectively XORs.
                    tempLRC = calculateLRC(tempDataToBeFeed, length);
                    if (tempLRC == LRC)
                        tempLRC = ACK;
                    else
                        tempLRC = NAK;

                    if (tempLRC == ACK) {
                        writeOnLog("sending ack to terminal : ACK Sent", false);
                        // The ACK goes out before unpacking, so the terminal is answered even if
                        // parsing or signature checking later fails.
                        serialPort.SendByte(tempLRC);
                        // Frames arriving when no command is waiting are acknowledged but not
                        // decoded, so late data cannot overwrite results after a call has
                        // finished.
                        if (paxControlFlags.transInProcess)
                            resposeDataUnPack(tempDataToBeFeed, tempDataToBeFeed.Length);
                    } else {
                        writeOnLog("TX : NAK Sent", false);
                        serialPort.SendByte(NAK);
                    }
                }
            } catch (Exception) {
                // Any failure in this handler releases coreFunction's processing wait. ackReceived
                // and rspReceived keep whatever values they already had.
                paxControlFlags.isProcessingRspOver = true;
            }
        }

        /// <summary>
        /// Serial port Sent Event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void SerialPort_Sent(object sender, ZylSoft.Serial.DataEventArgs e) {
            // Every outgoing send, including the ACK and NAK bytes sent from the receive handler,
            // restarts the clock used to drop late data.
            lastTrxTime = DateTime.Now;
        }

        /// <summary>
        /// Serial port Linestatus Change event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void SerialPort_LineStatusChanged(object sender, ZylSoft.Serial.LineStatusEventArgs e) {
            // A line status of 0 is taken as disconnected, and any other value as connected. The
            // flag affects the waits and the pre-send check in coreFunction.
            if (e.LineStatus == 0)
                paxControlFlags.isDisconnected = true;
            else
                paxControlFlags.isDisconnected = false;
        }

        /// <summary>
        /// To build the expected output format.
        /// </summary>
        /// <param name="responseType"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="isItEnd"></param>
        /// <returns></returns>
        private static string buildTag(SupportedResponse responseType, string key, string value, bool isItEnd = false) {
            try {
                // Null becomes empty and other values are trimmed, so empty and null values format
                // the same way.
                if (value != null)
                    value = value.Trim();
                else
                    value = string.Empty;
            } catch (Exception) {
                value = string.Empty;
            }
            string output;
            switch (responseType) {
                // XML values are inserted without escaping. An empty value yields a self-closing
                // tag, for example "<MID/>" instead of "<MID></MID>".
                case SupportedResponse.XML:
                    output = $"<{key}";
                    // The empty check runs after trimming, so a value of spaces also produces a
                    // self-closing tag.
                    if (string.IsNullOrEmpty(value))
                        output += "/>";
                    else
                        output = $"{output}>{value}</{key}>";
                    return output;
                // JSON produces "key":"value" with a trailing comma unless isItEnd is true. The
                // caller must pass true for the last member of each object to keep the JSON well
                // formed.
                case SupportedResponse.JSON:
                    if (isItEnd)
                        return $"{addDoubleQutation(key)}:{addDoubleQutation(value)}";
                    return $"{addDoubleQutation(key)}:{addDoubleQutation(value)},";
                case SupportedResponse.DATA:
                default:
                    // DATA pads the key to 30 columns (VAR_CHExchange). For example, "MID" becomes
                    // "MID" plus 27 spaces, then ": " and the value.
                    int gap = VAR_CHExchange;
                    return $"{key.PadRight(gap, ' ')}: {value}";
            }
        }

        /// <summary>
        /// To buid the whiole response.
        /// </summary>
        /// <param name="responseType"></param>
        /// <returns></returns>
        private static string buildResponse(SupportedResponse responseType) {
            // Chooses a layout from lastUsedTransaction: summary report, detail report, or a
            // single transaction for every other command. The text is wrapped in an XML or JSON
            // envelope, while DATA has none. Any exception, usually a list shorter than an index
            // or a short date string, makes the whole result an empty string.
            try {
                StringBuilder sb = new StringBuilder();
                bool sendDccResponse = false;
                switch (responseType) {
                    // The XML declaration names utf-16 encoding, which matches .NET strings.
                    // reformatXML later drops this line when it re-serializes.
                    case SupportedResponse.XML:
                        sb.AppendLine($"<?xml version={addDoubleQutation("1.0")} encoding={addDoubleQutation("utf-16")}?>");
                        sb.AppendLine($"<Response xmlns:xsi={addDoubleQutation("http://www.w3.org/2001/XMLSchema-instance")} xmlns:xsd={addDoubleQutation("http://www.w3.org/2001/XMLSchema")}>");
                        break;
                    case SupportedResponse.JSON:
                        sb.AppendLine($"{{{addDoubleQutation("Response")}:{{");
                        break;
                }

                // The date-time must be at least 14 characters. Date is built from characters 6-7,
                // then 4-5, then 0-3, and time from characters 8-13. A shorter value throws and
                // empties the whole response.
                if (!string.IsNullOrEmpty(PAX_TxnDateTime)) {
                    sb.AppendLine(buildTag(responseType, "TrxDate", PAX_TxnDateTime.Substring(6, 2) + PAX_TxnDateTime.Substring(4, 2) + PAX_TxnDateTime.Substring(0, 4)));
                    sb.AppendLine(buildTag(responseType, "TrxTime", PAX_TxnDateTime.Substring(8, 6)));
                } else {
                    sb.AppendLine(buildTag(responseType, "TrxDate", ""));
                    sb.AppendLine(buildTag(responseType, "TrxTime", ""));
                }


                // The summary branch reads per-scheme rows from several lists in lockstep. Those
                // lists are only filled in order because resposeDataUnPack leaves them unmodified
                // for this command.
                if (paxControlFlags.lastUsedTransaction == "PAX_SummaryReportWithResponse") {
                    sb.AppendLine(buildTag(responseType, "MID", PAX_MID));
                    sb.AppendLine(buildTag(responseType, "TID", PAX_TID));
                    sb.AppendLine(buildTag(responseType, "MerchantName", PAX_MerchantName));
                    sb.AppendLine(buildTag(responseType, "MerchantAddress1", PAX_MerchantAddressL1));
                    sb.AppendLine(buildTag(responseType, "MerchantAddress2", PAX_MerchantAddressL2));
                    sb.AppendLine(buildTag(responseType, "MerchantAddress3", PAX_MerchantAddressL3));
                    sb.AppendLine(buildTag(responseType, "APPVersion", PAX_POS_Version));
                    sb.AppendLine(buildTag(responseType, "BatchNo", PAX_Batch));

                    switch (responseType) {
                        case SupportedResponse.XML:
                            sb.AppendLine($"<SummaryReport><Transactions>");
                            break;
                        case SupportedResponse.JSON:
                            sb.AppendLine($"{addDoubleQutation("SummaryReport")}: {{ {addDoubleQutation("Trasactions")} : [ ");
                            break;
                        default:
                            sb.AppendLine($"*******  Begin of SummaryReport ***********");
                            break;
                    }

                    // Rows are grouped by card name. Each name other than "GRAND TOTAL" consumes
                    // transaction types from typeIndex up to and including a "NET TOTAL" row. The
                    // "GRAND TOTAL" entry instead emits Debit, Credit and NetTotal from three
                    // consecutive total amounts.
                    if (PAX_CardNameList.Count > 1) {
                        int typeIndex = 0;
                        int countIndex = 0;
                        for (int i = 0; i < PAX_CardNameList.Count; i++) {
                            if (PAX_CardNameList[i] != "GRAND TOTAL") {
                                // typeIndex carries across card names, so each scheme continues
                                // where the previous one's "NET TOTAL" row ended.
                                for (int j = typeIndex; j < PAX_TransactionTypeDetail.Count; j++) {
                                    switch (responseType) {
                                        case SupportedResponse.XML:
                                            sb.AppendLine($"<Transaction>");
                                            break;
                                        case SupportedResponse.JSON:
                                            sb.AppendLine($"{{");
                                            break;
                                        default:
                                            sb.AppendLine($"***********************************************");
                                            break;
                                    }

                                    sb.AppendLine(buildTag(responseType, "SchemeName", PAX_CardNameList[i]));
                                    sb.AppendLine(buildTag(responseType, "TransactionType", PAX_TransactionTypeDetail[j]));
                                    // "NET TOTAL" rows carry no count. countIndex therefore
                                    // advances only on other rows, and the count list stays
                                    // shorter than the type list.
                                    if (PAX_TransactionTypeDetail[j] != "NET TOTAL") {
                                        sb.AppendLine(buildTag(responseType, "NoOfTransactions", PAX_TotalCountSummary[countIndex]));
                                        countIndex++;
                                    }
                                    // The total amount is looked up by the type index j, not the
                                    // count index, so the two lists must be aligned.
                                    sb.AppendLine(buildTag(responseType, "TotalAmount", PAX_TotalAmountSummary[j], true));

                                    switch (responseType) {
                                        case SupportedResponse.XML:
                                            sb.AppendLine($"</Transaction>");
                                            break;
                                        case SupportedResponse.JSON:
                                            // In JSON, only the row at index Count - 4 closes
                                            // without a comma. For example, with 10 type entries
                                            // that is row 6, the last row before the three
                                            // grand-total amounts.
                                            if (j == PAX_TransactionTypeDetail.Count - 4)
                                                sb.AppendLine($"}}");
                                            else
                                                sb.AppendLine($"}},");
                                            break;
                                        case SupportedResponse.DATA:
                                            sb.AppendLine($"***********************************************");
                                            break;
                                    }
                                    typeIndex++;
                                    // Leaving at the "NET TOTAL" row ends this scheme's block. The
                                    // next card name then starts at the following type.
                                    if (PAX_TransactionTypeDetail[j] == "NET TOTAL")
                                        break;
                                }
                            } else {
                                // The grand total closes the transactions array before the totals
                                // block, in both XML and JSON.
                                switch (responseType) {
                                    case SupportedResponse.XML:
                                        sb.AppendLine($"</Transactions><Totals>");
                                        break;
                                    case SupportedResponse.JSON:
                                        sb.AppendLine($"],{addDoubleQutation("Totals")}: {{");
                                        break;
                                    default:
                                        sb.AppendLine($"***********************************************");
                                        break;
                                }

                                sb.AppendLine(buildTag(responseType, "Description", PAX_CardNameList[i]));
                                // The three totals are read at typeIndex, typeIndex + 1 and
                                // typeIndex + 2, the amounts immediately after the last row
                                // consumed.
                                sb.AppendLine(buildTag(responseType, "Debit", PAX_TotalAmountSummary[typeIndex]));
                                sb.AppendLine(buildTag(responseType, "Credit", PAX_TotalAmountSummary[typeIndex + 1]));
                                sb.AppendLine(buildTag(responseType, "NetTotal", PAX_TotalAmountSummary[typeIndex + 2], true));

                                switch (responseType) {
                                    case SupportedResponse.XML:
                                        sb.AppendLine($"</Totals>");
                                        break;
                                    case SupportedResponse.JSON:
                                        sb.AppendLine($"}}");
                                        break;
                                    case SupportedResponse.DATA:
                                        sb.AppendLine($"***********************************************");
                                        break;
                                }
                            }
                        }
                    } else {
                        switch (responseType) {
                            case SupportedResponse.XML:
                                sb.AppendLine($"</Transactions>");
                                break;
                            case SupportedResponse.JSON:
                                sb.AppendLine($"]");
                                break;
                        }
                    }

                    // One block is written per credit-count entry. Card names, counts and amounts
                    // are indexed by the same position, so each of those lists must be at least as
                    // long.
                    for (int i = 0; i < PAX_TotalCrCountSummary.Count; i++) {
                        switch (responseType) {
                            case SupportedResponse.XML:
                                sb.AppendLine($"<Transaction>");
                                break;
                            case SupportedResponse.JSON:
                                // The first JSON block opens a "Transaction" array with a leading
                                // comma, because the previous member ended without one.
                                sb.AppendLine(i == 0 ? $",{addDoubleQutation("Transaction")}: [{{" : $"{{");
                                break;
                            case SupportedResponse.DATA:
                                sb.AppendLine($"**********  Transaction    **************");
                                break;
                        }

                        // The card name is taken from PAX_CardNameList at position i, sharing the
                        // same index as the count and amount lists.
                        sb.AppendLine(buildTag(responseType, "CardName", PAX_CardNameList[i]));
                        sb.AppendLine(buildTag(responseType, "DebitQty", PAX_TotalDbCountSummary[i]));
                        sb.AppendLine(buildTag(responseType, "DebitAmount", PAX_TotalDbAmountSummary[i]));
                        sb.AppendLine(buildTag(responseType, "CreditQty", PAX_TotalCrCountSummary[i]));
                        sb.AppendLine(buildTag(responseType, "CreditAmount", PAX_TotalCrAmountSummary[i]));
                        sb.AppendLine(buildTag(responseType, "TotalQty", PAX_TotalCountSummary[i]));
                        sb.AppendLine(buildTag(responseType, "TotalValue", PAX_TotalAmountSummary[i], true));

                        switch (responseType) {
                            case SupportedResponse.XML:
                                sb.AppendLine($"</Transaction>");
                                break;
                            case SupportedResponse.JSON:
                                if (i == PAX_TotalCrCountSummary.Count - 1)
                                    sb.AppendLine($"}}]");
                                else
                                    sb.AppendLine($"}},");
                                break;
                            default:
                                sb.AppendLine($"**********  Transaction End **************");
                                break;
                        }

                    }
                    switch (responseType) {
                        case SupportedResponse.XML:
                            sb.AppendLine("</SummaryReport>");
                            break;
                        case SupportedResponse.JSON:
                            sb.AppendLine($"}}");
                            break;
                        case SupportedResponse.DATA:

                            sb.AppendLine($"*******  end of SummaryReport ***********");
                            break;
                    }
                }//Summary
                else if (paxControlFlags.lastUsedTransaction == "PAX_DetailReportWithResponse") {
                    // With exactly one terminal id, TID, MID and merchant name are printed once in
                    // the header. With several, they are printed per item instead, inside the
                    // loop.
                    if (PAX_TIDList.Count == 1) {
                        sb.AppendLine(buildTag(responseType, "TID", PAX_TID));
                        sb.AppendLine(buildTag(responseType, "MID", PAX_MID));
                        sb.AppendLine(buildTag(responseType, "MerchantName", PAX_MerchantName));
                    }
                    sb.AppendLine(buildTag(responseType, "MerchantAddress1", PAX_MerchantAddressL1));
                    sb.AppendLine(buildTag(responseType, "MerchantAddress2", PAX_MerchantAddressL2));
                    sb.AppendLine(buildTag(responseType, "MerchantAddress3", PAX_MerchantAddressL3));
                    sb.AppendLine(buildTag(responseType, "APPVersion", PAX_POS_Version));
                    sb.AppendLine(buildTag(responseType, "BatchNo", PAX_Batch));
                    sb.AppendLine(buildTag(responseType, "ResponseCode", PAX_ResponseCode));
                    sb.AppendLine(buildTag(responseType, "ResponseDesc", PAX_ResponseMsg));
                    sb.AppendLine(buildTag(responseType, "ErrorCode", PAX_ErrorCode));
                    sb.AppendLine(buildTag(responseType, "ErrorDescription", PAX_ErrorDescription));

                    switch (responseType) {
                        case SupportedResponse.XML:
                            sb.AppendLine($"<TrxDetails>");
                            break;
                        case SupportedResponse.JSON:
                            sb.AppendLine($"{addDoubleQutation("TrxDetails")}: {{");
                            break;
                    }

                    // One item is written per terminal invoice received. Every list indexed by i
                    // without its own try block must have at least that many entries, or the whole
                    // response becomes empty.
                    for (int i = 0; i < PAX_PosInvoiceDetail.Count; i++) {
                        switch (responseType) {
                            case SupportedResponse.XML:
                                sb.AppendLine($"<TrxItem>");
                                break;
                            case SupportedResponse.JSON:
                                sb.AppendLine(i == 0 ? $"{addDoubleQutation("TrxItem")}: [{{" : $"{{");
                                break;
                            case SupportedResponse.DATA:
                                sb.AppendLine($"************ Transactoin Detail ******************");
                                break;
                        }

                        sb.AppendLine(buildTag(responseType, "TrxNo", PAX_PosInvoiceDetail[i]));
                        sb.AppendLine(buildTag(responseType, "CardName", PAX_CardNameList[i]));
                        sb.AppendLine(buildTag(responseType, "TrxrequiredField", PAX_TransactionTypeDetail[i]));
                        // Each record's date-time is raw 14-digit text. It is rearranged to
                        // dd-MM-yyyy HH:mm:ss by position, the same way as the header date.
                        string txnDateTime = PAX_TxnDateTimeDetail[i];
                        // A record date-time shorter than 14 characters throws here and empties
                        // the whole report.
                        string formattedDateTime = txnDateTime.Substring(6, 2) + "-" + txnDateTime.Substring(4, 2) + "-" + txnDateTime.Substring(0, 4);
                        formattedDateTime = formattedDateTime + " " + txnDateTime.Substring(8, 2) + ":" + txnDateTime.Substring(10, 2) + ":" + txnDateTime.Substring(12, 2);
                        sb.AppendLine(buildTag(responseType, "TrxDateTime", formattedDateTime));
                        sb.AppendLine(buildTag(responseType, "MaskedCardNo", PAX_CardNumberDetail[i]));
                        sb.AppendLine(buildTag(responseType, "CardExpiryDate", PAX_ExpiryDetail[i]));
                        sb.AppendLine(buildTag(responseType, "CardHolderVerf", PAX_CardHolderVerfDetail[i]));
                        sb.AppendLine(buildTag(responseType, "TrxAmount", PAX_TxnAmountDetail[i]));
                        sb.AppendLine(buildTag(responseType, "Currency", PAX_CurrencyDetail[i]));
                        sb.AppendLine(buildTag(responseType, "AuthCode", PAX_AuthCodeDetail[i]));
                        // RRN and the fields after it fall back to the single latest value when
                        // their list is shorter than the invoice list, instead of failing the
                        // whole report.
                        try {
                            sb.AppendLine(buildTag(responseType, "RRN", PAX_RRNDetail[i]));
                        } catch (Exception) {
                            sb.AppendLine(buildTag(responseType, "RRN", PAX_RRN));
                        }
                        try {
                            // These per-item fields are written only when several terminal ids
                            // were received. The catch fallback only runs when the list index
                            // fails.
                            if (PAX_TIDList.Count > 1)
                                sb.AppendLine(buildTag(responseType, "MID", PAX_MIDList[i]));
                        } catch (Exception) {
                            sb.AppendLine(buildTag(responseType, "MID", PAX_MID));
                        }
                        try {
                            if (PAX_TIDList.Count > 1)
                                sb.AppendLine(buildTag(responseType, "TID", PAX_TIDList[i]));
                        } catch (Exception) {
                            sb.AppendLine(buildTag(responseType, "TID", PAX_TID));
                        }
                        try {
                            if (PAX_TIDList.Count > 1)
                                sb.AppendLine(buildTag(responseType, "MerchantName", PAX_MerchantNameList[i]));
                        } catch (Exception) {
                            sb.AppendLine(buildTag(responseType, "MerchantName", PAX_MerchantName));
                        }
                        try {
                            sb.AppendLine(buildTag(responseType, "ePosInvoice", PAX_eposInvoiceDetail[i], true));
                        } catch (Exception) {
                            sb.AppendLine(buildTag(responseType, "ePosInvoice", PAX_ePosInvoice, true));
                        }

                        switch (responseType) {
                            case SupportedResponse.XML:
                                sb.AppendLine($"</TrxItem>");
                                break;
                            case SupportedResponse.JSON:
                                if (i == PAX_PosInvoiceDetail.Count - 1)
                                    sb.AppendLine($"}}]");
                                else
                                    sb.AppendLine($"}},");
                                break;
                            case SupportedResponse.DATA:
                                sb.AppendLine($"********** End Transactoin Detail ****************");
                                break;
                        }
                    }

                    switch (responseType) {
                        case SupportedResponse.XML:
                            sb.AppendLine($"</TrxDetails>");
                            break;
                        case SupportedResponse.JSON:
                            sb.AppendLine($"}}");
                            break;
                    }
                } else {
                    // The single-transaction layout prints scalar fields. For lists, each scalar
                    // holds the latest value received, or for auth code, currency, cardholder
                    // verification and date-time, the first value received.
                    sb.AppendLine(buildTag(responseType, "EDCTrxNo", PAX_ePosInvoice));
                    sb.AppendLine(buildTag(responseType, "TrxrequiredField", PAX_TransactionType));
                    sb.AppendLine(buildTag(responseType, "MID", PAX_MID));
                    sb.AppendLine(buildTag(responseType, "TID", PAX_TID));
                    sb.AppendLine(buildTag(responseType, "MerchantName", PAX_MerchantName));
                    sb.AppendLine(buildTag(responseType, "MerchantAddress1", PAX_MerchantAddressL1));
                    sb.AppendLine(buildTag(responseType, "MerchantAddress2", PAX_MerchantAddressL2));
                    sb.AppendLine(buildTag(responseType, "MerchantAddress3", PAX_MerchantAddressL3));
                    sb.AppendLine(buildTag(responseType, "CardName", PAX_CardName));
                    sb.AppendLine(buildTag(responseType, "MaskedCardNo", PAX_CardNumber));
                    sb.AppendLine(buildTag(responseType, "CardExpiryDate", PAX_Expiry));
                    sb.AppendLine(buildTag(responseType, "CardHolderName", PAX_CardholderName));
                    sb.AppendLine(buildTag(responseType, "CardHolderVerf", PAX_CardHolderVerf));
                    sb.AppendLine(buildTag(responseType, "TrxAmount", PAX_TxnAmount));
                    sb.AppendLine(buildTag(responseType, "Currency", PAX_Currency));
                    try {
                        // The status is the text before the first ':' in the response message. For
                        // example, "APPROVED:00" yields "APPROVED". Without a colon, IndexOf
                        // returns -1 and Substring throws, so the whole message is used instead.
                        sb.AppendLine(buildTag(responseType, "TrxStatus", PAX_ResponseMsg.Substring(0, PAX_ResponseMsg.IndexOf(":"))));
                    } catch (Exception) {
                        sb.AppendLine(buildTag(responseType, "TrxStatus", PAX_ResponseMsg));
                    }
                    sb.AppendLine(buildTag(responseType, "AuthCode", PAX_AuthCode));
                    sb.AppendLine(buildTag(responseType, "EntryMode", PAX_EntryMode));
                    sb.AppendLine(buildTag(responseType, "BatchNo", PAX_Batch));
                    sb.AppendLine(buildTag(responseType, "IsReversed", PAX_IsReversed));
                    sb.AppendLine(buildTag(responseType, "ResponseCode", PAX_ResponseCode));
                    sb.AppendLine(buildTag(responseType, "ResponseDesc", PAX_ResponseMsg));
                    sb.AppendLine(buildTag(responseType, "IsEPP", PAX_IsEpp));
                    // ePOS_SALE is "01", and PAX_IsDCC holds the raw hex of its tag. A single byte
                    // 0x01 therefore turns the DCC block on.
                    if (PAX_IsDCC == ePOS_SALE)
                        sendDccResponse = true;
                    else
                        sendDccResponse = false;
                    sb.AppendLine(buildTag(responseType, "APPVersion", PAX_POS_Version));
                    sb.AppendLine(buildTag(responseType, "OSVersion", PAX_OS_Version));
                    sb.AppendLine(buildTag(responseType, "EMVVersion", PAX_EMV_Version));
                    sb.AppendLine(buildTag(responseType, "APPLabel", PAX_EmvLabel));
                    sb.AppendLine(buildTag(responseType, "RRN", PAX_RRN));
                    sb.AppendLine(buildTag(responseType, "EMVAID", PAX_EmvAid));
                    sb.AppendLine(buildTag(responseType, "EMVTVR", PAX_EmvTVR));
                    sb.AppendLine(buildTag(responseType, "EMVTSI", PAX_EmvTSI));
                    sb.AppendLine(buildTag(responseType, "EMVAC", PAX_EmvAC));
                    sb.AppendLine(buildTag(responseType, "ACInfo", PAX_ACInfo));
                    sb.AppendLine(buildTag(responseType, "ErrorCode", PAX_ErrorCode));
                    // ErrorDescription ends the JSON object only when no DCC block follows it.
                    sb.AppendLine(buildTag(responseType, "ErrorDescription", PAX_ErrorDescription, !sendDccResponse));

                    if (sendDccResponse) {
                        switch (responseType) {
                            case SupportedResponse.XML:
                                sb.AppendLine($"<DCCResponse>");
                                sb.AppendLine($"<DCC_Details>");
                                break;
                            case SupportedResponse.JSON:
                                sb.AppendLine($"{addDoubleQutation("DCCResponse")}: {{");
                                sb.AppendLine($"{addDoubleQutation("DCC_Details")}: {{");
                                break;
                        }
                        sb.AppendLine(buildTag(responseType, "DCC_ForCurrency", PAX_CHCurr));
                        // The DCC amount is zero-padded to 12 characters. A null amount is padded
                        // from empty, giving twelve zeros.
                        sb.AppendLine(buildTag(responseType, "DCC_Amount", PAX_CHAmount.PadLeft(VAR_AuthCode, '0')));
                        sb.AppendLine(buildTag(responseType, "DCC_Local_Curr", PAX_Currency));
                        sb.AppendLine(buildTag(responseType, "DCC_Local_Amt", PAX_TxnAmount));
                        sb.AppendLine(buildTag(responseType, "DCC_Exchange_Rate", PAX_CHExchange));
                        sb.AppendLine(buildTag(responseType, "DCC_MarkUp", PAX_CHMarkup, true));
                        switch (responseType) {
                            case SupportedResponse.XML:
                                sb.AppendLine($"</DCC_Details>");
                                sb.AppendLine($"</DCCResponse>");
                                break;
                            case SupportedResponse.JSON:
                                sb.AppendLine($"}}");
                                sb.AppendLine($"}}");
                                break;
                        }
                    }
                }

                switch (responseType) {
                    case SupportedResponse.XML:
                        sb.AppendLine($"</Response>");
                        break;
                    case SupportedResponse.JSON:
                        sb.AppendLine($"}}");
                        sb.AppendLine($"}}");
                        break;
                }
                // For XML and JSON the caller reformats this text. For DATA it is returned exactly
                // as built.
                return sb.ToString();

            } catch (Exception) {
                // Any failure while assembling the text produces an empty result rather than a
                // partial one.
                return string.Empty;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ePOS() {
            // Constructing an instance only subscribes the shared port's handlers. All other
            // functionality is static and needs no instance.
            attachSerialHandlers();
        }

        /// <summary>
        /// Attaches the serial port's handlers once, whether the constructor or PAX_Initialisation runs first.
        /// </summary>
        private static void attachSerialHandlers() {
            // The flag makes the subscription happen once, no matter how many instances are
            // created or how often PAX_Initialisation runs.
            if (!alreadyAdded) {
                serialPort.Sent += SerialPort_Sent;
                serialPort.Received += SerialPort_Received;
                serialPort.LineStatusChanged += SerialPort_LineStatusChanged;
                alreadyAdded = true;
            }
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~ePOS() {
            // The port is static, so when the garbage collector finalizes any instance, the port
            // shared by every caller is closed.
            if (serialPort.IsConnected())
                serialPort.Close();
            ePOSErrorMessage("Closing connection with existing port", false, "Closing application");
        }

        /// <summary>
        /// SetVariable From Outside, to specific variables.
        /// </summary>
        /// <param name="I">Variable name index</param>
        /// <param name="Data">Variable Value</param>
        /// <returns>Operation Status</returns>
        public static bool SetVariable(int I, string Data) {
            // Each index matches a VAR_ constant. Values are stored as they are and only validated
            // when a command runs. Indices 0 and 40 and unknown indices change nothing but still
            // return true. Inputs not listed by the next command are blanked by clearFields before
            // sending.
            formatLogHeader("SetVariable");
            try {
                // The first nine indices are written as literals and the rest through their
                // constants. They are the same ids used for packet field ids.
                if (1 == I) { PAX_ePosInvoice = Data; }
                if (2 == I) { PAX_TxnAmount = Data; }
                if (3 == I) { PAX_ExtraAmount = Data; }
                if (4 == I) { PAX_CardholderName = Data; }
                if (5 == I) { PAX_CardNumber = Data; }
                if (6 == I) { PAX_PosInvoice = Data; }
                if (7 == I) { PAX_CardName = Data; }
                if (8 == I) { PAX_EntryMode = Data; }
                if (9 == I) { PAX_SignRequired = Data; }
                if (VAR_ActionCode == I) { PAX_ActionCode = Data; }
                if (VAR_ResponseMsg == I) { PAX_ResponseMsg = Data; }
                if (VAR_AuthCode == I) { PAX_AuthCode = Data; }
                if (VAR_TxnDateTime == I) { PAX_TxnDateTime = Data; }
                if (VAR_EmvLabel == I) { PAX_EmvLabel = Data; }
                if (VAR_EmvAid == I) { PAX_EmvAid = Data; }
                if (VAR_EmvTVR == I) { PAX_EmvTVR = Data; }
                if (VAR_EmvTSI == I) { PAX_EmvTSI = Data; }
                if (VAR_EmvAC == I) { PAX_EmvAC = Data; }
                if (VAR_TotalDbCount == I) { PAX_TotalDbCount = Data; }
                if (VAR_TotalCrCount == I) { PAX_TotalCrCount = Data; }
                if (VAR_TotalDbAmount == I) { PAX_TotalDbAmount = Data; }
                if (VAR_TotalCrAmount == I) { PAX_TotalCrAmount = Data; }
                if (VAR_RRN == I) { PAX_RRN = Data; }
                if (VAR_TID == I) { PAX_TID = Data; }
                if (VAR_Batch == I) { PAX_Batch = Data; }
                if (VAR_MID == I) { PAX_MID = Data; }
                if (VAR_CHCurr == I) { PAX_CHCurr = Data; }
                if (VAR_CHCurrExp == I) { PAX_CHCurrExp = Data; }
                if (VAR_CHAmount == I) { PAX_CHAmount = Data; }
                if (VAR_CHExchange == I) { PAX_CHExchange = Data; }
                if (VAR_CHMarkup == I) { PAX_CHMarkup = Data; }
                if (VAR_FunctionCode == I) { PAX_FunctionCode = Data; }
                if (VAR_GenericField1 == I) { PAX_GenericField1 = Data; }
                if (VAR_GenericField2 == I) { PAX_GenericField2 = Data; }
                if (VAR_GenericField3 == I) { PAX_GenericField3 = Data; }
                if (VAR_GenericField4 == I) { PAX_GenericField4 = Data; }
                if (VAR_GenericField5 == I) { PAX_GenericField5 = Data; }
                if (VAR_Version == I) { PAX_Version = Data; }
                if (VAR_Expiry == I) { PAX_Expiry = Data; }
                if (VAR_POS_Version == I) { PAX_POS_Version = Data; }
                if (VAR_OS_Version == I) { PAX_OS_Version = Data; }
                if (VAR_EMV_Version == I) { PAX_EMV_Version = Data; }
                if (VAR_TerminalIndex == I) { PAX_TerminalIndex = Data; }
                if (VAR_ActivityType == I) { PAX_ActivityType = Data; }
                if (VAR_SchemeType == I) { PAX_SchemeType = Data; }
                if (VAR_UniqueNum == I) { PAX_UniqueNum = Data; }
                if (VAR_OrgUniqueNum == I) { PAX_OrgUniqueNum = Data; }
                if (VAR_AddData == I) { PAX_AddData = Data; }
                if (VAR_ComPort == I) { PAX_ComPort = Data; }
                if (VAR_ACKTimeout == I) { PAX_ACKTimeout = Data; }
                if (VAR_TxnTimeout == I) { PAX_TxnTimeout = Data; }
                if (VAR_SettleTimeout == I) { PAX_SettleTimeout = Data; }
                if (VAR_DataLogPath == I) { PAX_DataLogPath = Data; }
                if (VAR_LogCaptureFlag == I) { PAX_LogCaptureFlag = Data; }
                if (VAR_OutputFormat == I) { PAX_ResOutputFormat = Data; }
                if (VAR_MerchantId == I) { PAX_MerchantId = Data; }
                // Every index is compared even after a match. The assignments themselves cannot
                // throw, so this path always reports success.
                return true;
            } catch (Exception exp) {

                ePOSErrorMessage(exp.Message, true, "Set variable");
                return false;
            }
        }

        /// <summary>
        /// To require variable from outside by an index.
        /// </summary>
        /// <param name="I">index for the variable</param>
        /// <returns>value of required variable</returns>
        public static string GetVariable(int I) {
            // Returns the stored value for an index, using the same numbering as SetVariable.
            // Fields never assigned return null, while unknown indices return an empty string.
            formatLogHeader("GetVariable");
            if (1 == I) { return PAX_ePosInvoice; }
            if (2 == I) { return PAX_TxnAmount; }
            if (3 == I) { return PAX_ExtraAmount; }
            if (4 == I) { return PAX_CardholderName; }
            if (5 == I) { return PAX_CardNumber; }
            if (6 == I) { return PAX_PosInvoice; }
            if (7 == I) { return PAX_CardName; }
            if (8 == I) { return PAX_EntryMode; }
            if (9 == I) { return PAX_SignRequired; }
            if (VAR_ActionCode == I) { return PAX_ActionCode; }
            if (VAR_ResponseMsg == I) { return PAX_ResponseMsg; }
            if (VAR_AuthCode == I) { return PAX_AuthCode; }
            if (VAR_TxnDateTime == I) { return PAX_TxnDateTime; }
            if (VAR_EmvLabel == I) { return PAX_EmvLabel; }
            if (VAR_EmvAid == I) { return PAX_EmvAid; }
            if (VAR_EmvTVR == I) { return PAX_EmvTVR; }
            if (VAR_EmvTSI == I) { return PAX_EmvTSI; }
            if (VAR_EmvAC == I) { return PAX_EmvAC; }
            if (VAR_TotalDbCount == I) { return PAX_TotalDbCount; }
            if (VAR_TotalCrCount == I) { return PAX_TotalCrCount; }
            if (VAR_TotalDbAmount == I) { return PAX_TotalDbAmount; }
            if (VAR_TotalCrAmount == I) { return PAX_TotalCrAmount; }
            if (VAR_RRN == I) { return PAX_RRN; }
            if (VAR_TID == I) { return PAX_TID; }
            if (VAR_Batch == I) { return PAX_Batch; }
            if (VAR_MID == I) { return PAX_MID; }
            if (VAR_CHCurr == I) { return PAX_CHCurr; }
            if (VAR_CHCurrExp == I) { return PAX_CHCurrExp; }
            if (VAR_CHAmount == I) { return PAX_CHAmount; }
            if (VAR_CHExchange == I) { return PAX_CHExchange; }
            if (VAR_CHMarkup == I) { return PAX_CHMarkup; }
            if (VAR_FunctionCode == I) { return PAX_FunctionCode; }
            if (VAR_GenericField1 == I) { return PAX_GenericField1; }
            if (VAR_GenericField2 == I) { return PAX_GenericField2; }
            if (VAR_GenericField3 == I) { return PAX_GenericField3; }
            if (VAR_GenericField4 == I) { return PAX_GenericField4; }
            if (VAR_GenericField5 == I) { return PAX_GenericField5; }
            if (VAR_Version == I) { return PAX_Version; }
            if (VAR_Expiry == I) { return PAX_Expiry; }
            if (VAR_POS_Version == I) { return PAX_POS_Version; }
            if (VAR_OS_Version == I) { return PAX_OS_Version; }
            if (VAR_EMV_Version == I) { return PAX_EMV_Version; }
            if (VAR_TerminalIndex == I) { return PAX_TerminalIndex; }
            if (VAR_ActivityType == I) { return PAX_ActivityType; }
            if (VAR_SchemeType == I) { return PAX_SchemeType; }
            if (VAR_UniqueNum == I) { return PAX_UniqueNum; }
            if (VAR_OrgUniqueNum == I) { return PAX_OrgUniqueNum; }
            if (VAR_AddData == I) { return PAX_AddData; }
            if (VAR_ComPort == I) { return PAX_ComPort; }
            if (VAR_ACKTimeout == I) { return PAX_ACKTimeout; }
            if (VAR_TxnTimeout == I) { return PAX_TxnTimeout; }
            if (VAR_SettleTimeout == I) { return PAX_SettleTimeout; }
            if (VAR_DataLogPath == I) { return PAX_DataLogPath; }
            if (VAR_LogCaptureFlag == I) { return PAX_LogCaptureFlag; }
            if (VAR_OutputFormat == I) { return PAX_ResOutputFormat; }
            if (VAR_MerchantId == I) { return PAX_MerchantId; }
            // Indices 0 and 40 fall through to here, as does any value that is not a VAR_
            // constant.
            return string.Empty;
        }

        /// <summary>
        /// To initial the dll and the setting, no required arguments.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_Initialisation() {
            // Reloads the saved settings, logs them, closes any open port so it reopens with the
            // new settings, then sends the initialize command with no fields. The banner and first
            // log lines are written under whatever settings were loaded before the reload.
            formatLogHeader("PAX_Initialisation");

            writeOnLog("Clearing buffers", false);
            // Subscribing here as well means a caller that never constructs an instance still
            // receives ACKs and replies.
            attachSerialHandlers();

            // If no stored values are found, only a message is logged here. Whatever
            // RegistryHandler.dllSettings then holds is used for the port, timeouts and logging.
            bool valueFound = RegistryHandler.readRegistryValues();
            if (!valueFound)
                writeOnLog("Key not found loading default values.", false);
            else {
                writeOnLog("Key found, loading values from it", false);
                // Labels are padded to 18 columns (VAR_EmvAC). "Turn off Mirror Mode" is 20
                // characters long and so is written without padding.
                int formatingGap = VAR_EmvAC;
                writeOnLog("Clearing", false);
                writeOnLog($"{"Log Path".PadRight(formatingGap)}: {RegistryHandler.dllSettings.tracePath}", false);
                writeOnLog($"{"Ack Timeout".PadRight(formatingGap)}: {RegistryHandler.dllSettings.ackTimeout.ToString()}", false);
                writeOnLog($"{"Txn Timeout".PadRight(formatingGap)}: {RegistryHandler.dllSettings.txnTimeout.ToString()}", false);
                writeOnLog($"{"Set Timeout".PadRight(formatingGap)}: {RegistryHandler.dllSettings.settlementTimeout.ToString()}", false);
                writeOnLog($"{"COM Port".PadRight(formatingGap)}: {RegistryHandler.dllSettings.comPortName}", false);
                writeOnLog($"{"Trace Enabled".PadRight(formatingGap)}: {RegistryHandler.dllSettings.enableTraceLog.ToString()}", false);
                writeOnLog($"{"Output Format".PadRight(formatingGap)}: {RegistryHandler.dllSettings.responseFormat}", false);
                writeOnLog($"{"Bluetooth Enabled".PadRight(formatingGap)}: {RegistryHandler.dllSettings.enablebluetooth.ToString()}", false);
                writeOnLog($"{"Bluetooth device".PadRight(formatingGap)}: {RegistryHandler.dllSettings.bluetoothDeviceName}", false);
                writeOnLog($"{"Turn off Mirror Mode".PadRight(formatingGap)}: {RegistryHandler.dllSettings.turnOffMirrorMode.ToString()}", false);
            }

            // Closing forces openPort to reopen with the possibly changed COM port name on the
            // next command.
            if (serialPort.IsConnected())
                serialPort.Close();

            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> { };
            // The empty list means every input field is blanked by clearFields before the
            // initialize packet is sent.
            return coreFunction("PAX_Initialisation", ePOS_INITIALIZE, requiredFields);
        }

        /// <summary>
        /// To open the configuration form.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_Configuration() {
            formatLogHeader("PAX_Configuration");
            // The form is created outside the try, so a constructor failure throws to the caller.
            // Once shown, it is always disposed in the finally.
            FrmConfiguration cnfFrm = new FrmConfiguration();
            try {
                writeOnLog($"{Environment.NewLine}PAX_Configuration", false);
                // ShowDialog blocks until the form closes. The method then reports success
                // whatever the user did in the form.
                cnfFrm.ShowDialog();
                ePOSErrorMessage("Successfully Processed !!!", false);
                return true;

            } catch (Exception exp) {
                ePOSErrorMessage(exp.Message, true);
                return false;
            } finally {
                cnfFrm.Dispose();
            }
        }

        /// <summary>
        /// To submit a sale transaction.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_Sale() {
            // A sale validates and sends invoice (ASCII), amount (12 packed digits) and terminal
            // index (ASCII), in that order, plus the merchant id when one is set. It is the only
            // command that PAX_CancelTransaction will interrupt.
            formatLogHeader("PAX_Sale");
            // The merchant id entry is not validated, and coreFunction skips it when empty, so it
            // is the only optional field of a sale.
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.invoice, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.amount, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.terminalIndex, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.merchantId, shoudBeChecked = false } };
            // The name "PAX_Sale" stored by coreFunction is exactly what the cancel rule compares
            // against, so renaming it changes which transaction can be cancelled.
            return coreFunction("PAX_Sale", ePOS_SALE, requiredFields);
        }

        /// <summary>
        /// To require terminal version.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_GetVersion() {
            formatLogHeader("PAX_GetVersion");
            PAX_Version = "3.12";
            // The reply's version string arrives in tag 6F38 and is readable through GetVariable
            // with index 38.
            return coreFunction("PAX_GetVersion", ePOS_VERSION, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a sale with tip transaction.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_SaleWithTip() {
            // A tip sale requires both the amount and the tip to be non-zero. Both are sent as
            // 12-digit packed amounts after the invoice.
            formatLogHeader("PAX_SaleWithTip");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.invoice, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.amount, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.extraAmount, shoudBeChecked = true }};
            return coreFunction("PAX_SaleWithTip", ePOS_TIPSALE, requiredFields);
        }

        /// <summary>
        /// To submit a PreReceipt transaction.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_PreReceipt() {
            // PreReceipt sends command code "03" (ePOS_TIP) with invoice and amount.
            formatLogHeader("PAX_PreReceipt");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.invoice, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.amount, shoudBeChecked = true } };
            return coreFunction("PAX_PreReceipt", ePOS_TIP, requiredFields);
        }

        /// <summary>
        /// To submit a Refund transaction.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_Refund() {
            // A refund sends the same three fields as a sale but cannot be cancelled.
            formatLogHeader("PAX_Refund");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.invoice, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.amount, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.terminalIndex, shoudBeChecked = true }};
            return coreFunction("PAX_Refund", ePOS_REFUND, requiredFields);
        }

        /// <summary>
        /// To submit a Preauth transaction.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_Preauth() {
            // A preauthorization sends only invoice and amount. The terminal index is neither
            // checked nor sent.
            formatLogHeader("PAX_Preauth");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.invoice, shoudBeChecked = true},
                new RequiredFielsStruct { requiredField = RequiredFields.amount, shoudBeChecked = true}};
            return coreFunction("PAX_Preauth", ePOS_PREAUTH, requiredFields);
        }

        /// <summary>
        /// To submit a Tip Adjust transaction.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_TipAdjust() {
            // A tip adjust sends invoice (ASCII), terminal invoice (6 packed digits), tip (12
            // packed digits) and RRN (ASCII), in that order.
            formatLogHeader("PAX_TipAdjust");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.invoice, shoudBeChecked = true},
                new RequiredFielsStruct { requiredField = RequiredFields.terminalInvoice, shoudBeChecked = true},
                new RequiredFielsStruct { requiredField = RequiredFields.extraAmount, shoudBeChecked = true},
                new RequiredFielsStruct { requiredField = RequiredFields.rrn, shoudBeChecked = true}};
            return coreFunction("PAX_TipAdjust", ePOS_TIPADJUST, requiredFields);
        }

        /// <summary>
        /// To submit a Preauth complete transaction.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_PreauthCompletion() {
            // A preauthorization completion references the original through terminal invoice and
            // RRN, and sends the final amount with them.
            formatLogHeader("PAX_PreauthCompletion");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.invoice, shoudBeChecked = true},
                new RequiredFielsStruct { requiredField = RequiredFields.terminalInvoice, shoudBeChecked = true},
                new RequiredFielsStruct { requiredField = RequiredFields.amount, shoudBeChecked = true},
                new RequiredFielsStruct { requiredField = RequiredFields.rrn, shoudBeChecked = true}};
            return coreFunction("PAX_PreauthCompletion", ePOS_PREAUTHCOMP, requiredFields);
        }

        /// <summary>
        /// To submit a Void transaction.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_Void() {
            // A void identifies the transaction by terminal invoice and index only. No amount is
            // sent.
            formatLogHeader("PAX_Void");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.terminalInvoice, shoudBeChecked = true},
                new RequiredFielsStruct { requiredField = RequiredFields.terminalIndex, shoudBeChecked = true}};
            return coreFunction("PAX_Void", ePOS_VOID, requiredFields);
        }

        /// <summary>
        /// To submit a Settle transaction.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_Settle() {
            // Settlement waits under the transaction timeout like every other command that goes
            // through coreFunction.
            formatLogHeader("PAX_Settle");
            return coreFunction("PAX_Settle", ePOS_SETTLE, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To Cancel an ongoing Transaction that has not been recieved yet.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_CancelTransaction() {
            // The cancel path skips the buffer clearing and is refused unless a PAX_Sale is
            // running. In that case it returns true without sending, and the same happens when
            // nothing is running.
            formatLogHeader("PAX_CancelTransaction");
            return coreFunction("PAX_CancelTransaction", ePOS_CANCEL, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a Restart command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_Restart() {
            formatLogHeader("PAX_Restart");
            // The commands that follow send nothing but the command code and signature block, so
            // every input field is blanked before they run.
            return coreFunction("PAX_Restart", ePOS_RESTART, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a Downlaod APP command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_DownloadApp() {
            formatLogHeader("PAX_DownloadApp");
            // The download commands differ only in the command code. Their replies go through the
            // same ACK, final-flag and signature handling.
            return coreFunction("PAX_DownloadApp", ePOS_DOWNLOADAPP, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a Downlaod param command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_DownloadParam() {
            formatLogHeader("PAX_DownloadParam");
            return coreFunction("PAX_DownloadParam", ePOS_DOWNLOADPARAM, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a Downlaod ADK command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_DownloadADK() {
            formatLogHeader("PAX_DownloadADK");
            return coreFunction("PAX_DownloadADK", ePOS_DOWNLOADADK, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a Downlaod TPK command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_DownloadTPK() {
            formatLogHeader("PAX_DownloadTPK");
            return coreFunction("PAX_DownloadTPK", ePOS_DOWNLOADTPK, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a SYNCTMS command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_SyncTMS() {
            formatLogHeader("PAX_SyncTMS");
            return coreFunction("PAX_SyncTMS", ePOS_SYNCTMS, new List<RequiredFielsStruct> { });
        }


        /// <summary>
        /// To submit the Last Receipt command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_LastReceipt() {
            formatLogHeader("PAX_LastReceipt");
            // Last receipt sends no fields. The reply is decoded into the single-transaction
            // fields.
            return coreFunction("PAX_LastReceipt", ePOS_LASTRECEIPT, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a Duplicate Receipt command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_DuplicateReceipt() {
            // A duplicate receipt needs the terminal invoice, padded to 6 digits and sent as 3
            // bytes.
            formatLogHeader("PAX_DuplicateReceipt");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.terminalInvoice, shoudBeChecked = true }};
            return coreFunction("PAX_DuplicateReceipt", ePOS_DUPLICATERECEIPT, requiredFields);
        }

        /// <summary>
        /// To submit a Configuration related fields  through the command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_SetConfiguration() {
            // Validates and saves connection and logging settings without contacting the terminal.
            // Nothing here reopens the port or reloads the settings; PAX_Initialisation does that.
            formatLogHeader("PAX_SetConfiguration");
            try {
                // An empty COM port triggers auto-detection. The first matching device's name is
                // written back into PAX_ComPort before saving.
                if (string.IsNullOrEmpty(PAX_ComPort)) {
                    if (!getPaxSerialPort()) {
                        ePOSErrorMessage("COM Port Not Found", true);
                        return false;
                    }
                }

                // Both timeouts are required as text here. A non-numeric value then throws in
                // Convert.ToInt32 and is reported through the catch.
                if (string.IsNullOrEmpty(PAX_ACKTimeout)) {
                    ePOSErrorMessage("ACK Timeout Missing", true);
                    return false;
                }

                if (string.IsNullOrEmpty(PAX_TxnTimeout)) {
                    ePOSErrorMessage("Settlemnet Timeout Missing", true);
                    return false;
                }

                // The log folder must already exist. This method does not create it, unlike
                // writeOnLog.
                if (string.IsNullOrEmpty(PAX_DataLogPath)) {
                    ePOSErrorMessage("Data Log Path Missing", true);
                    return false;
                } else if (!Directory.Exists(PAX_DataLogPath)) {
                    ePOSErrorMessage("Data Log Folder Missing", true);
                    return false;
                }

                // A missing output format defaults to DATA.
                if (string.IsNullOrEmpty(PAX_ResOutputFormat))
                    PAX_ResOutputFormat = "DATA";

                RegistryHandler.SystemSettings systemSettings;
                // Convert.ToBoolean on a string accepts "true" or "false" in any case and treats
                // null as false. Any other text throws FormatException into the catch.
                systemSettings.enableTraceLog = Convert.ToBoolean(PAX_LogCaptureFlag);
                // These bool fields pass through Convert.ToBoolean unchanged.
                systemSettings.enablebluetooth = Convert.ToBoolean(PAX_EnableBluetooth);
                systemSettings.ackTimeout = Convert.ToInt32(PAX_ACKTimeout);
                systemSettings.txnTimeout = Convert.ToInt32(PAX_TxnTimeout);
                // A null settlement timeout becomes 0, because Convert.ToInt32 returns 0 for a
                // null string. An empty string throws instead.
                systemSettings.settlementTimeout = Convert.ToInt32(PAX_SettleTimeout);
                systemSettings.tracePath = PAX_DataLogPath;
                systemSettings.comPortName = PAX_ComPort;
                systemSettings.bluetoothDeviceName = PAX_BluetoothDeviceInUse;
                systemSettings.responseFormat = PAX_ResOutputFormat;
                systemSettings.turnOffMirrorMode = Convert.ToBoolean(PAX_TurnOffMirrorMode);

                // Success is announced only when saving reports true. A false result leaves any
                // earlier message in place.
                bool savedSettings = RegistryHandler.saveRegistryValues(systemSettings);


                if (savedSettings)
                    ePOSErrorMessage("Successfully Processed !!!", false);
                return savedSettings;

            } catch (Exception exp) {
                ePOSErrorMessage(exp.Message, true);
                writeOnLog($"PAX_SetConfiguration{exp.Message}", false);
                return false;
            }
        }

        /// <summary>
        /// To submit a Signoff command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_SignOff() {
            // Sign-off, sign-on and echo each require additional data, which is sent as ASCII
            // after the command field.
            formatLogHeader("PAX_SignOff");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.additionalData, shoudBeChecked = true }};

            return coreFunction("PAX_SignOff", ePOS_SIGNOFF, requiredFields);
        }

        /// <summary>
        /// To submit a signon command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_SignOn() {
            // Sign-on sends the same single additional-data field as sign-off, under its own
            // command code.
            formatLogHeader("PAX_SignOn");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.additionalData, shoudBeChecked = true } };

            return coreFunction("PAX_SignOn", ePOS_SIGNON, requiredFields);
        }

        /// <summary>
        /// To submit an Echo command
        /// </summary>
        /// <returns></returns>
        public static bool PAX_Echo() {
            // Echo uses the same single required field.
            formatLogHeader("PAX_Echo");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.additionalData, shoudBeChecked = true } };

            return coreFunction("PAX_Echo", ePOS_ECHO, requiredFields);
        }

        /// <summary>
        /// To submit a Generic function command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_GenericFunction() {
            // Only the function code is validated. The five generic fields are still written, as
            // zero-length fields when empty. One still null because nothing has ever assigned it
            // makes the packet build throw, and coreFunction reports that as a failure.
            formatLogHeader("PAX_GenericFunction");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.functionCode, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.genericField1, shoudBeChecked = false },
                new RequiredFielsStruct { requiredField = RequiredFields.genericField2, shoudBeChecked = false },
                new RequiredFielsStruct { requiredField = RequiredFields.genericField3, shoudBeChecked = false },
                new RequiredFielsStruct { requiredField = RequiredFields.genericField4, shoudBeChecked = false },
                new RequiredFielsStruct { requiredField = RequiredFields.genericField5, shoudBeChecked = false }};

            return coreFunction("PAX_GenericFunction", ePOS_GENERICFUNC, requiredFields);
        }

        /// <summary>
        /// To submit a Txn Inquiry command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_TxnInquiry() {
            // A transaction inquiry identifies the transaction by the unique number alone, sent as
            // ASCII.
            formatLogHeader("PAX_TxnInquiry");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.uniqueNumber, shoudBeChecked = true }};
            return coreFunction("PAX_TxnInquiry", ePOS_TXNINQUIRY, requiredFields);
        }

        /// <summary>
        /// To submit a Manual auth command.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_ManualAuth() {
            // Manual authorization sends invoice, card number (packed, at least 12 characters),
            // expiry (exactly 4 characters, packed) and amount. The auth code is sent last as
            // ASCII. The command code is "19" (ePOS_OFFLINE).
            formatLogHeader("PAX_ManualAuth");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.invoice, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.cardNumber, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.expiryDate, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.amount, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.authCode, shoudBeChecked = true }};
            return coreFunction("PAX_ManualAuth", ePOS_OFFLINE, requiredFields);
        }

        /// <summary>
        /// To get the response of the last Transaction based on the resonse format.
        /// </summary>
        /// <returns></returns>
        public static string PAX_GetTransactionResult() {
            // The format is taken from the saved settings, not from PAX_ResOutputFormat, so a
            // changed format applies once the settings are stored and reloaded.
            switch (RegistryHandler.dllSettings.responseFormat) {
                case "XML":
                    string xmlString = buildResponse(SupportedResponse.XML);
                    return reformatXML(xmlString);
                case "JSON":
                    string jsonString = buildResponse(SupportedResponse.JSON);
                    return FormatJson(jsonString);
                default:
                    return buildResponse(SupportedResponse.DATA);
            }
        }

        /// <summary>
        /// To format the JSON response .
        /// </summary>
        /// <param name="json"></param>
        /// <param name="indent"></param>
        /// <returns></returns>
        public static string FormatJson(string json, string indent = "  ") {
            // Pretty-prints JSON one character at a time, tracking whether it is inside quotes.
            // Outside quotes it drops whitespace, turns ':' into ": ", breaks lines after ',' and
            // after '{' or '[' with deeper indentation, and puts '}' or ']' on a new, shallower
            // line. For example, {"a":"b"} becomes three lines with "a": "b" indented by two
            // spaces.
            var indentation = 0;
            var quoteCount = 0;
            var escapeCount = 0;
            // The counters are changed inside the query, so the result must be enumerated exactly
            // once and in order; string.Concat does that. A backslash marks the next character as
            // escaped, so \" does not toggle the quote state. More closing than opening brackets
            // drives the indentation negative and makes Enumerable.Repeat throw.
            var result =
                from ch in json ?? string.Empty
                let escaped = (ch == '\\' ? escapeCount++ : escapeCount > 0 ? escapeCount-- : escapeCount) > 0
                let quotes = ch == '"' && !escaped ? quoteCount++ : quoteCount
                let unquoted = quotes % 2 == 0
                let colon = ch == ':' && unquoted ? ": " : null
                let nospace = char.IsWhiteSpace(ch) && unquoted ? string.Empty : null
                let lineBreak = ch == ',' && unquoted ? ch + System.Environment.NewLine + string.Concat(Enumerable.Repeat(indent, indentation)) : null
                let openChar = (ch == '{' || ch == '[') && unquoted ? ch + System.Environment.NewLine + string.Concat(Enumerable.Repeat(indent, ++indentation)) : ch.ToString()
                let closeChar = (ch == '}' || ch == ']') && unquoted ? System.Environment.NewLine + string.Concat(Enumerable.Repeat(indent, --indentation)) + ch : ch.ToString()
                select colon ?? nospace ?? lineBreak ?? (
                    openChar.Length > 1 ? openChar : closeChar
                );

            // Null input is treated as empty and yields an empty string.
            return string.Concat(result);
        }

        /// <summary>
        /// To submit a command requesting a Detail report.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_DetailReport() {
            // This forwards to the print-only report, so the recorded name is
            // "PAX_DetailReportPrintOnly". buildResponse then uses the single-transaction layout,
            // not the detail layout.
            formatLogHeader("PAX_DetailReport");
            return PAX_DetailReportPrintOnly();
        }

        /// <summary>
        /// To submit a command requesting a Detail report but printing the output on the terminal.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_DetailReportPrintOnly() {
            formatLogHeader("PAX_DetailReportPrintOnly");
            return coreFunction("PAX_DetailReportPrintOnly", ePOS_DETAILREPORT, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a command requesting a Detail report with a terminal response printed.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_DetailReportWithResponse() {
            // The exact name "PAX_DetailReportWithResponse" makes resposeDataUnPack keep
            // per-record lists and makes buildResponse produce the item-by-item detail layout.
            formatLogHeader("PAX_DetailReportWithResponse");
            return coreFunction("PAX_DetailReportWithResponse", ePOS_DETAILEDREPORTWITHRES, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a command requesting a summary report with a terminal response printed.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_SummaryReportWithResponse() {
            // The exact name "PAX_SummaryReportWithResponse" selects the grouped per-scheme layout
            // and keeps the card name, transaction type and total lists as received.
            formatLogHeader("PAX_SummaryReportWithResponse");
            return coreFunction("PAX_SummaryReportWithResponse", ePOS_SUMMARYREPORTWITHRES, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a command requesting a Last Transaction With Response report with a terminal response printed.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_LastTransactionWithResponse() {
            // For this command, resposeDataUnPack sets the action code to "1" and the message to
            // "Approved" after a successful parse.
            formatLogHeader("PAX_LastTransactionWithResponse");
            return coreFunction("PAX_LastTransactionWithResponse", ePOS_LASTTRANASCTIONWITHRES, new List<RequiredFielsStruct> { });
        }

        /// <summary>
        /// To submit a command requesting a Do Transaction with a terminal response printed.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_DoTransaction() {
            // Activity type, scheme type and entry mode are each sent as one byte. Extra amount
            // and additional data skip validation but are still sent. An empty extra amount goes
            // out as six zero bytes, while a null one throws during packet building.
            formatLogHeader("PAX_DoTransaction");
            List<RequiredFielsStruct> requiredFields = new List<RequiredFielsStruct> {
                new RequiredFielsStruct { requiredField = RequiredFields.activityType, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.uniqueNumber, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.originalUniqueNumber, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.schemeType, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.cardEntry, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.amount, shoudBeChecked = true },
                new RequiredFielsStruct { requiredField = RequiredFields.extraAmount, shoudBeChecked = false },
                new RequiredFielsStruct { requiredField = RequiredFields.additionalData, shoudBeChecked = false }};
            return coreFunction("PAX_DoTransaction", ePOS_DOTRANSACTION, requiredFields);
        }

        /// <summary>
        /// To clear the buffers and readjust the states vars.
        /// </summary>
        /// <returns></returns>
        public static bool PAX_ClearBuffer() {
            // Forces the flags into an idle, final state and empties the port buffers without
            // closing the port. A stuck wait in coreFunction can then exit, and the next command
            // is no longer rejected as busy.
            formatLogHeader("PAX_ClearBuffer");
            try {
                // Setting isProcessingRspOver and clearing transInProcess are what release
                // coreFunction's last loop if it is still spinning.
                paxControlFlags.isFinalMessage = true;
                paxControlFlags.transInProcess = false;
                paxControlFlags.isItCancelTrans = false;
                paxControlFlags.isProcessingRspOver = true;
                serialPort.ClearInputBuffer();
                serialPort.ClearOutputBuffer();
                ePOSErrorMessage("Buffers Cleared", false, "PAX_ClearBuffer");
                return true;
            } catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// These lists accumulate repeated reply tags, one entry per record, in arrival order.
        /// clearFields empties all of them at the start of every command, and buildResponse reads
        /// them by shared index for the report layouts.
        /// </summary>
        public static List<string> PAX_CardNameList = new List<string>();
        public static List<string> PAX_TotalDbCountSummary = new List<string>();
        public static List<string> PAX_TotalCrCountSummary = new List<string>();
        public static List<string> PAX_TotalDbAmountSummary = new List<string>();
        public static List<string> PAX_TotalCrAmountSummary = new List<string>();
        public static List<string> PAX_TotalCountSummary = new List<string>();
        public static List<string> PAX_TotalAmountSummary = new List<string>();
        public static List<string> PAX_PosInvoiceDetail = new List<string>();
        public static List<string> PAX_TransactionTypeDetail = new List<string>();
        public static List<string> PAX_TxnDateTimeDetail = new List<string>();
        public static List<string> PAX_CardNumberDetail = new List<string>();
        public static List<string> PAX_ExpiryDetail = new List<string>();
        public static List<string> PAX_CardHolderVerfDetail = new List<string>();
        public static List<string> PAX_TxnAmountDetail = new List<string>();
        public static List<string> PAX_CurrencyDetail = new List<string>();
        public static List<string> PAX_AuthCodeDetail = new List<string>();
        public static List<string> PAX_RRNDetail = new List<string>();
        /// <summary>
        /// Filled from tag 6F01. Detail items fall back to the single PAX_ePosInvoice when this
        /// list is shorter than the invoice list.
        /// </summary>
        public static List<string> PAX_eposInvoiceDetail = new List<string>();
        public static List<string> PAX_MerchantNameList = new List<string>();
        /// <summary>
        /// The number of terminal ids in this list decides whether the detail report prints TID,
        /// MID and merchant name once in the header or per item.
        /// </summary>
        public static List<string> PAX_TIDList = new List<string>();
        public static List<string> PAX_MIDList = new List<string>();
    }
}
