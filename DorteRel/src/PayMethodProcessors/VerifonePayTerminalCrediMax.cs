/*
 * Runs card purchases through the crediMax terminal object on a background thread and returns the
 * card number and approval code. ConnectAsync reports success without contacting the terminal.
 */
using CredimaxECR;
using ZENMETOR.Util;
using System;
using System.Threading.Tasks;
using System.Globalization;
using static ZENMETOR.Util.clsUtil;

namespace DorteRel.PayMethodProcessors
{
    public class VerifonePayTerminalCrediMax : PayTerminalBase
    {
        private string Port => clsConfig.GetPORT("T00");
        private comCMXECR crediMax = new comCMXECR();

        public override Task<bool> ConnectAsync()
        {
            return Task.Run(() =>
            {
                return true;
            });
        }

        public override async Task<PurchaseResult> SendPurchaseAsync(string amount, string invoiceNumber, string[] data = null)
        {
            // Scales the amount by 1000 and rounds to a whole number with no decimal point, so
            // 12.5 becomes "12500".
            var finalAmount = Math.Round(str2float(amount) * 1000d).ToString("0", CultureInfo.InvariantCulture);
            string responseCode = string.Empty;
            string respMsg = string.Empty;

            var result = await Task.Run(() => 
            {
                crediMax.VFI_GetAuth("1", finalAmount, finalAmount, "", "11", ref responseCode, ref respMsg);

                // Any code other than "00" raises the terminal's message, which reaches the caller
                // through the await.
                if (responseCode != "00")
                {
                    throw new Exception(crediMax.GetSet_VFI_RespMess);
                }

                // Both values are read from the terminal object after a successful authorization.
                return Tuple.Create(crediMax.GetSet_VFI_CardNum, crediMax.GetSet_VFI_ApprovalCode);
            });

            return new PurchaseResult(result.Item1, result.Item2);
        }
    }
}
