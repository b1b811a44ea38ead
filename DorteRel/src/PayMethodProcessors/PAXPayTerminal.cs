/*
 * Drives a PAX terminal through a static DLL object shared by every instance, while isConnected
 * belongs to each instance. SendPurchaseAsync connects only while it is not yet connected, fills
 * numbered DLL variables, runs the sale and reads the outcome back from other numbered variables.
 * Success needs result code "1" and the exact response text "Transaction Success"; any other code
 * is turned into a message by HandleResponseCode and thrown.
 */
using ZENMETOR.Util;
using System;
using System.Threading.Tasks;

namespace DorteRel.PayMethodProcessors
{
    public class PAXPayTerminal : PayTerminalBase
    {
        private static IXVOTEC.IXVOTEC.ePOS TrustDLL = new IXVOTEC.IXVOTEC.ePOS();
        private bool isComPortOpened;
        private bool isConnected = false;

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
            TrustDLL.PAX_Initialisation();
            return Task.FromResult(TrustDLL.PAX_Initialisation());
        }

        public static void Configure()
        {
            TrustDLL.PAX_Configuration();
        }

        public override async Task<PurchaseResult> SendPurchaseAsync(string amount, string invoiceNumber, string[] data = null)
        {
            if (!isConnected)
            {
                isConnected = await ConnectAsync();
            }

            int counter = 0;

            // After a failed first try, up to 3 more ConnectAsync calls follow one second apart
            // before it gives up.
            while (isConnected == false && counter < 3)
            {
                counter++;
                await Task.Delay(1000);
                isConnected = await ConnectAsync();
            }

            if (!isConnected)
            {
                throw new Exception("Error connect to pax terminal");
            }

            // Variable 1 takes the invoice, with blank sent as "0", and variable 2 takes the
            // amount.
            TrustDLL.SetVariable(1, string.IsNullOrWhiteSpace(invoiceNumber) ? "0" : invoiceNumber);
            TrustDLL.SetVariable(2, amount);
            TrustDLL.SetVariable(44, "0");

            await Task.Delay(500);
            var success = TrustDLL.PAX_Sale();
            if (!success)
            {
                throw new Exception("Error");
            }
            // Variable 10 holds the result code; on success variables 5 and 12 become Pan and
            // AuthCode.
            var result = TrustDLL.GetVariable(10);
            if (result == "1")
            {
                if (TrustDLL.PAX_ResponseMsg == "Transaction Success")
                    return new PurchaseResult(TrustDLL.GetVariable(5), TrustDLL.GetVariable(12));
                else
                    throw new Exception(TrustDLL.PAX_ResponseMsg);
            }
            else
            {
                throw new Exception(HandleResponseCode(result));
            }
        }

        /// <summary>
        /// Maps result codes to text, e.g. "4" gives "Timeout" and any unlisted code gives "No
        /// Response".
        /// </summary>
        private string HandleResponseCode(string code)
        {
            switch (code)
            {
                case "1":
                    return "Success";
                case "2":
                    return "Failed";
                case "3":
                    return "Transaction not found in batch";
                case "4":
                    return "Timeout";
                default:
                    return "No Response";
            }
        }
    }
}
