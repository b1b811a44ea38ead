/*
 * Runs card purchases on a payment terminal through the ECRCommX COM component, taking the port,
 * baud rate and merchant index from the T00 settings and the POSUNIT table. SendPurchaseAsync
 * reopens the port through ConnectAsync, starts the purchase and reads the card number and
 * authorization code. It then confirms, requests the receipt and closes the port. Each terminal
 * call is followed by AwaitResponse, which waits while LastResult is 2 and turns error states into
 * exceptions, with HandleResultCode naming the terminal response codes.
 */
using ECRCommXLib;
using ZENMETOR.Util;
using System;
using System.Threading.Tasks;

namespace DorteRel.PayMethodProcessors.PaymentTerminals
{
    public class IngenicoTerminal : PayTerminalBase
    {
        /// <summary>
        /// COM object created in the constructor and set to null at the end of a successful
        /// purchase, so one instance carries out at most one purchase. After that, ConnectAsync
        /// returns false and SendPurchaseAsync throws "Connection failed".
        /// </summary>
        IBPOS1Lib bPOS;

        bool IsConnected;
        /// <summary>
        /// Amount of the most recent purchase, kept so HandleLastMsgCode can pass it to
        /// CorrectTransaction; it stays 0 until SendPurchaseAsync sets it.
        /// </summary>
        uint amt;

        private byte Port
        {
            get{
                // Read on each access: the configured T00 port value is parsed as a number and
                // then as an integer, and Convert.ToByte throws OverflowException when the result
                // is outside 0 to 255.
                return Convert.ToByte(clsUtil.str2int32(clsUtil.str2float(clsConfig.GetPORT("T00"))));
            }
        }

        private int count = 1;
        /// <summary>
        /// The default of 1 never survives construction: the constructor sets this to 0 for a blank
        /// STR1, or to STR1 parsed as a byte.
        /// </summary>
        private byte MerchIndex = 1;

        /// <summary>
        /// As a field initializer this runs before the constructor body; only the text before the
        /// first comma of the T00 port properties is used as the baud rate.
        /// </summary>
        int buadRate =  clsUtil.str2int32(clsConfig.GetPORTPROP("T00").Split(',')[0]);

        public IngenicoTerminal()
        {
            try
            {
                // Type.GetTypeFromProgID returns null when the ProgID is not registered, and
                // CreateInstance then throws, which ends up in the catch below.
                Type type = Type.GetTypeFromProgID("ECRCommX.BPOS1Lib");
                bPOS = (IBPOS1Lib)Activator.CreateInstance(type);
                string merchIndex = clsDBProcess.DBSelect($"SELECT TOP 1 STR1 FROM POSUNIT WHERE UNITTYPE = 'T00' AND POS_ID = '{Convert.ToString(clsUtil.getposid())?.Replace("'", "''")}'", true);

                if (string.IsNullOrWhiteSpace(merchIndex))
                {
                    MerchIndex = 0;
                }
                else
                {
                    MerchIndex = Convert.ToByte(merchIndex);
                }
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the original message,
                // without the original exception type or stack trace.
                throw new Exception(ex.Message);
            }
        }

        public override async Task<bool> ConnectAsync()
        {
            try
            {
                // Closing first resets a port left open by an earlier session before it is
                // reopened; any exception from these calls or from AwaitResponse becomes a false
                // result.
                bPOS.CommClose();
                await AwaitResponse(bPOS);
                bPOS.CommOpen(Port, buadRate);
                await AwaitResponse(bPOS);
                return true;
            }
            catch
            {
                return false;
            }
        }



        public override async Task<PurchaseResult> SendPurchaseAsync(string amount, string invoiceNumber, string[] data = null)
        {
            try
            {
                IsConnected = await ConnectAsync();
                if (!IsConnected)
                    throw new Exception("Connection failed");

                // The amount string is parsed as an integer and passed on unchanged;
                // Convert.ToUInt32 throws OverflowException for a negative value.
                amt = Convert.ToUInt32(clsUtil.str2int32(amount));

                bPOS.Purchase(amt, 0, MerchIndex);
                await AwaitResponse(bPOS);
                // Card number and authorization code are read right after the purchase response
                // and before Confirm. Trim does not remove NUL characters, so Replace strips them.
                string cardNo = bPOS.PAN?.Trim().Replace("\0", string.Empty);
                string appCode = bPOS.AuthCode?.Trim().Replace("\0", string.Empty);


                // If Confirm or the receipt request fails, AwaitResponse throws after the card
                // data was already read, and the rethrow below passes that exception to the caller
                // unchanged.
                bPOS.Confirm();

                await AwaitResponse(bPOS);

                bPOS.ReqCurrReceipt();

                await AwaitResponse(bPOS);

                bPOS.CommClose();

                bPOS = null;

                return new PurchaseResult(cardNo, appCode);
            }
            catch
            {
                throw;
            }
        }


        private async Task AwaitResponse(IBPOS1Lib bPOS)
        {
            // Polls every 2 seconds, with no time limit, while LastResult is 2; any value other
            // than 2 or 1 counts as completion.
            while (bPOS.LastResult == 2)
            {
                await Task.Delay(2000);
            }

            if (bPOS.LastResult == 1)
            {
                switch (bPOS.LastErrorCode)
                {
                    case 1:
                        throw new Exception("error opening COM port");
                    case 2:
                        throw new Exception("need to open COM port");
                    case 3:
                        throw new Exception("error connecting with terminal");
                    case 4:
                        // For error code 4, HandleResultCode maps the terminal response code to an
                        // exception. When that code is 0 it returns, and the next line still
                        // throws an exception with no message.
                        HandleResultCode(bPOS.ResponseCode.ToString());
                        throw new Exception();
                    default:
                        throw new Exception();
                }
            }
        }

        /// <summary>
        /// Shows a message box for each status code from 0 to 14 and ignores other values; code 11
        /// also calls CorrectTransaction with the last purchase amount.
        /// </summary>
        [Obsolete]
        private void HandleLastMsgCode(int msgCode)
        {
            switch (msgCode)
            {
                case 0:
                    System.Windows.Forms.MessageBox.Show("Status Code is not Available");
                        break;
                case 1:
                    System.Windows.Forms.MessageBox.Show("Card was read");
                    break;
                case 2:
                    System.Windows.Forms.MessageBox.Show("Used a chip card");
                    break;
                case 3:
                    System.Windows.Forms.MessageBox.Show("Authorization in progress");
                    break;
                case 4:
                    System.Windows.Forms.MessageBox.Show("Waiting for cashier action");
                    break;
                case 5:
                    System.Windows.Forms.MessageBox.Show("Printing receipt");
                    break;
                case 6:
                    System.Windows.Forms.MessageBox.Show("Pin entry is needed");
                    break;
                case 7:
                    System.Windows.Forms.MessageBox.Show("Card was removed");
                    break;
                case 8:
                    System.Windows.Forms.MessageBox.Show("EMV multi aid's");
                    break;
                case 9:
                    System.Windows.Forms.MessageBox.Show("Waiting for card");
                    break;
                case 10:
                    System.Windows.Forms.MessageBox.Show("In progress");
                    break;
                case 11:
                    System.Windows.Forms.MessageBox.Show("Correcting Trancation....");
                    bPOS.CorrectTransaction(amt, 0);
                    break;
                case 12:
                    System.Windows.Forms.MessageBox.Show("Pin input wait key");
                    break;
                case 13:
                    System.Windows.Forms.MessageBox.Show("Pin input backspace pressed");
                    break;
                case 14:
                    System.Windows.Forms.MessageBox.Show("Pin input key pressed");
                    break;
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws FormatException if the response code text is not a number; 0
        /// returns normally and every other value throws.
        /// </summary>
        private void HandleResultCode(string responseCode)
        {
            switch (Convert.ToInt32(responseCode))
            {
                case 0:
                    //success
                    break;
                // 1000 shares the default branch, so 1000 and any unlisted code, such as 999 or
                // 1041, give BPOS_ERROR_GENERAL; codes 1001 to 1040 each have their own message.
                case 1000:
                default:
                    throw new Exception("BPOS_ERROR_GENERAL");
                case 1001:
                    throw new Exception("BPOS_ERROR_CANCEL");
                case 1002:
                    throw new Exception("BPOS_ERROR_CARD_DECLINE");
                case 1003:
                    throw new Exception("BPOS_ERROR_JOURNAL_FULL");
                case 1004:
                    throw new Exception("BPOS_ERROR_COMMUNICATION");
                case 1005:
                    throw new Exception("BPOS_ERROR_NO_PAPER");
                case 1006:
                    throw new Exception("BPOS_ERROR_KEYS");
                case 1007:
                    throw new Exception("BPOS_ERROR_NOT_AUTH");
                case 1008:
                    throw new Exception("BPOS_ERROR_TRN_COMPLETED_BEFORE");
                case 1009:
                    throw new Exception("BPOS_ERROR_CARD_NOT_DISCOUNT");
                case 1010:
                    throw new Exception("BPOS_ERROR_SCENARIO_ID");
                case 1011:
                    throw new Exception("BPOS_ERROR_PARSE_XML");
                case 1012:
                    throw new Exception("BPOS_ERROR_WRONG_MERCHANT");
                case 1013:
                    throw new Exception("BPOS_ERROR_CARD_READING");
                case 1014:
                    throw new Exception("BPOS_ERROR_CARD_NOT_SERVICE");
                case 1015:
                    throw new Exception("BPOS_ERROR_CARD_BLOCKED");
                case 1016:
                    throw new Exception("BPOS_ERROR_CARD_EXPIRED");
                case 1017:
                    throw new Exception("BPOS_ERROR_WRONG_DATA");
                case 1018:
                    throw new Exception("BPOS_ERROR_AMT_INVALID");
                case 1019:
                    throw new Exception("BPOS_ERROR_AMT_OVER_LIM");
                case 1020:
                    throw new Exception("BPOS_ERROR_DEAL_OVER_LIM");
                case 1021:
                    throw new Exception("BPOS_ERROR_AMT_DIFF_TOO_BIG");
                case 1022:
                    throw new Exception("BPOS_ERROR_WRONG_SETTINGS");
                case 1023:
                    throw new Exception("BPOS_ERROR_ZEAL_REQUIRED");
                case 1024:
                    throw new Exception("BPOS_ERROR_JOURNAL_EMPTY");
                case 1025:
                    throw new Exception("BPOS_ERROR_JOURNAL_BROKEN");
                case 1026:
                    throw new Exception("BPOS_ERROR_REC_NOT_FOUND");
                case 1027:
                    throw new Exception("BPOS_ERROR_CRYPTO");
                case 1028:
                    throw new Exception("BPOS_ERROR_PROTO");
                case 1029:
                    throw new Exception("BPOS_ERROR_SLIP_NUM");
                case 1030:
                    throw new Exception("BPOS_ERROR_LICENSE");
                case 1031:
                    throw new Exception("BPOS_ERROR_SELECT_AID");
                case 1032:
                    throw new Exception("BPOS_ERROR_WRONG_AID");
                case 1033:
                    throw new Exception("BPOS_ERROR_APDU_CMD");
                case 1034:
                    throw new Exception("BPOS_ERROR_SCENARIO_PROTOCOL");
                case 1035:
                    throw new Exception("BPOS_ERROR_PURCH_OK_CASH_DECL");
                case 1036:
                    throw new Exception("BPOS_ERROR_CARD_SUPPORTS_PWCB");
                case 1037:
                    throw new Exception("BPOS_ERROR_OPER_FORBIDDEN");
                case 1038:
                    throw new Exception("BPOS_ERROR_NOT_SUPPORTED");
                case 1039:
                    throw new Exception("BPOS_ERROR_SCENARIO_CALL_PLUGIN");
                case 1040:
                    throw new Exception("BPOS_ERROR_ABORT_BY_ECR");
            }
        }
    }
}
