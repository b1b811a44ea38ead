/*
 * Drives a card terminal through a static ePOS DLL object shared by every instance, together with
 * its tags. The static Configure sets the ACK, transaction and settlement timeouts, a log path
 * under the application's log folder, a capture flag and the COM port, then applies them.
 * SendPurchaseAsync initialises the DLL on every call, sets the invoice and amount, runs the sale
 * and returns the card number and auth code. Any failure throws with the DLL's response message.
 */
using ZENMETOR.Util;
using System;
using System.Threading.Tasks;

namespace DorteRel.PayMethodProcessors
{
    public class NBBAisinoA90 : PayTerminalBase
    {
        private static ePOS.NBBDLL.ePOS TrustDLL = new ePOS.NBBDLL.ePOS();
        private static bool isConnected = false;
        private bool isComPortOpened;

        private string Port
        {
            get { return clsConfig.GetPORT("T00"); }
        }

        private string Index
        {
            get { return clsConfig.GetValue("T00", 1); }
        }

        public override Task<bool> ConnectAsync()
        {
            return Task.FromResult(TrustDLL.DLL_Initialisation());
        }

        public static void Configure(string ACK, string TXN, string Settle, string comPort)
        {
            TrustDLL.Tags.NBB_ACKTimeout = ACK;
            TrustDLL.Tags.NBB_TxnTimeout = TXN;
            TrustDLL.Tags.NBB_SettleTimeout = Settle;
            TrustDLL.Tags.NBB_DataLogPath = clsUtil.m_logpath + @"\NBB Log";
            TrustDLL.Tags.NBB_LogCaptureFlag = "0";
            TrustDLL.Tags.NBB_ComPort = comPort;

            TrustDLL.DLL_Configuration();
        }

        public override async Task<PurchaseResult> SendPurchaseAsync(string amount, string invoiceNumber, string[] data = null)
        {
            // Initialisation runs on every purchase, and its result is kept in the static
            // isConnected.
            isConnected = await ConnectAsync();

            if (!isConnected)
            {
                throw new Exception("Error connect to pax terminal");
            }

            // An empty or whitespace invoice is sent as "0".
            TrustDLL.Tags.NBB_ePosInvoice = string.IsNullOrWhiteSpace(invoiceNumber) ? "0" : invoiceNumber;
            TrustDLL.Tags.NBB_Amount = amount;

            if (TrustDLL.DLL_Sale())
            {
                // A sale counts only when DLL_Sale succeeds and the action code is "1"; both
                // failure paths throw the response message.
                if (TrustDLL.Tags.NBB_ActionCode == "1")
                {
                    return new PurchaseResult(TrustDLL.Tags.NBB_CardNumber,
                     TrustDLL.Tags.NBB_AuthCode);
                }
                else
                {
                    throw new Exception(HandleResponseCode(TrustDLL.Tags.NBB_ResponseMsg));
                }
            }
            else
            {
                throw new Exception(HandleResponseCode(TrustDLL.Tags.NBB_ResponseMsg));
            }
        }

        /// <summary>
        /// Passes the message through unchanged.
        /// </summary>
        private string HandleResponseCode(string result)
        {
            return result;
        }
    }
}
