/*
 * Runs card payments on a terminal reached through a native library over a serial port at 38400
 * baud. ConnectAsync sends a test packet and passes the library's return value to
 * HandleConnectionCode. SendPurchaseAsync gives the amount to SendPurchaseAndWaitForResult, which
 * lets the native call fill fixed-size byte buffers. It then checks the call's return code with
 * HandleResultCode and the response code with HandleResponseCode. The PAN and auth code are
 * returned only when both checks pass.
 */
using ZENMETOR.Util;
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using static ZENMETOR.Util.clsUtil;

namespace DorteRel.PayMethodProcessors
{
    public class VerifonePayTerminal : PayTerminalBase
    {
        /// <summary>
        /// Output fields are byte arrays that the library writes into, so each buffer must be at
        /// least as large as the field it receives; outResp is marshalled as a wide-character
        /// string buffer.
        /// </summary>
        [DllImport(@"madaapi_v1_8.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr api_RequestCOMTrxn(int port, int Rate, int parity, int dataBits, int stopBits, byte[] inOutBuff, byte[] intval, int trnxType, byte[] panNo, byte[] purAmount, byte[] stanNo, byte[] dataTime, byte[] expDate, byte[] trxRrn, byte[] authCode, byte[] rspCode, byte[] terminalId, byte[] schemeId, byte[] merchantId, byte[] addtlAmount, byte[] ecrrefno, byte[] version, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder outResp, byte[] outRespLen);

        [DllImport(@"madaapi_v1_8.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr api_CommTest(int bPort, int dwBaudRate, int bParity, int bDataBits, int bStopBits, byte[] inOutBuff, byte[] intval);

        [DllImport(@"madaapi_v1_8.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr api_CheckStatus(int bPort, int dwBaudRate, int bParity, int bDataBits, int bStopBits, byte[] inOutBuff, byte[] intval);

        /// <summary>
        /// Converts the configured port text into the integer port number passed to every native
        /// call, and reads it again on each use.
        /// </summary>
        private int Port => str2int32(str2float(clsConfig.GetPORT("T00")));

        public override Task<bool> ConnectAsync()
        {
            return Task.Run(() =>
            {
                byte[] intval = new byte[1];
                string sendPacket = "04!";
                int bPortNumber;
                int dwBaudRate;

                byte[] inOutBuffByte = Encoding.ASCII.GetBytes(sendPacket);
                // The packet length travels as a single byte, so a packet longer than 255 bytes
                // makes Convert.ToByte throw OverflowException.
                intval[0] = Convert.ToByte(inOutBuffByte.Length);

                bPortNumber = Port;
                dwBaudRate = 38400;
                uint nIntVal = 8;

                // Parity, data bits and stop bits are passed as raw integers; nIntVal is the
                // data-bit count of 8, converted back to int.
                IntPtr returnValue = api_CommTest(bPortNumber, dwBaudRate, 0, Convert.ToInt32(nIntVal), 0, inOutBuffByte, intval);

                // The numeric value of the returned IntPtr is compared as text against the known
                // failure codes.
                return HandleConnectionCode(returnValue.ToString());
            });
        }

        public override async Task<PurchaseResult> SendPurchaseAsync(string amount, string invoiceNumber, string[] data = null)
        {
            var result = await SendPurchaseAndWaitForResult(amount);

            // The return code is checked before the response code, so a library or port failure is
            // reported even when the response buffer also holds a code.
            HandleResultCode(result.Item1);
            HandleResponseCode(result.Item2);

            // Item3 is the PAN and Item4 the auth code, both already stripped of padding.
            return new PurchaseResult(result.Item3, result.Item4);
        }

        private async Task<Tuple<string, string, string, string>> SendPurchaseAndWaitForResult(string amount)
        {
            return await Task.Run(() =>
            {
                string sendPacket;
                byte[] intval = new byte[1];
                byte[] panNo = new byte[23];
                byte[] purAmount = new byte[13];
                byte[] stanNo = new byte[7];
                byte[] dataTime = new byte[13];
                byte[] expDate = new byte[5];
                byte[] trxRrn = new byte[13];
                byte[] authCode = new byte[7];
                byte[] rspCode = new byte[4];
                byte[] terminalId = new byte[17];
                byte[] schemeId = new byte[3];
                byte[] merchantId = new byte[16];
                byte[] addtlAmount = new byte[13];
                byte[] lanii = new byte[17];
                byte[] version = new byte[10];
                byte[] outRespLen = new byte[1];
                // The capacity of 15000 sets the size of the buffer that the library may fill.
                StringBuilder outResp = new StringBuilder(15000);
                int nTrnxType = 0;

                // The amount text goes out unchanged ahead of a fixed suffix, e.g. amount 100.00
                // gives 100.00;1;1!, which is 11 ASCII bytes, so intval holds 11.
                sendPacket = amount + ";1;1!";

                byte[] inOutBuffByte = Encoding.ASCII.GetBytes(sendPacket);
                intval[0] = Convert.ToByte(inOutBuffByte.Length);

                // Uses the same port settings as ConnectAsync; the byte arrays are filled in place
                // and read below.
                var result = api_RequestCOMTrxn(Port, 38400, 0, 8, 0, inOutBuffByte, intval, nTrnxType, panNo, purAmount, stanNo, dataTime, expDate, trxRrn, authCode, rspCode, terminalId, schemeId, merchantId, addtlAmount, lanii, version, outResp, outRespLen);

                // Trim removes surrounding whitespace and Replace removes the NUL padding left in
                // unused buffer bytes, so a buffer the library did not touch yields an empty
                // string.
                string sAuthCode = Encoding.ASCII.GetString(authCode).Trim().Replace("\0", string.Empty);
                string sPAN = Encoding.ASCII.GetString(panNo).Trim().Replace("\0", string.Empty);
                string sRespCode = Encoding.ASCII.GetString(rspCode).Trim().Replace("\0", string.Empty);

                return new Tuple<string, string, string, string>(result.ToString(), sRespCode, sPAN, sAuthCode);
            });
        }

        /// <summary>
        /// Throws a descriptive exception for each of the four negative codes and returns true for
        /// every other value, so this method never returns false.
        /// </summary>
        private bool HandleConnectionCode(string result)
        {
            bool connected = true;

            switch (result)
            {
                case "-1":
                    throw new Exception("Library Failed");
                case "-2":
                    throw new Exception("No Response Received");
                case "-3":
                    throw new Exception("Not able to open port");
                case "-4":
                    throw new Exception("Acknowledgement Failed");
            }

            return connected;
        }

        /// <summary>
        /// Throws for the negative library codes and for the listed terminal codes; any other
        /// value, such as 0 or 10, returns normally and lets the response code be checked next.
        /// </summary>
        private void HandleResultCode(string result)
        {
            switch (result)
            {
                case "-1":
                    // The messages are looked up by number in the configuration, so their text
                    // depends on the installed configuration; -1, -3 and -4 share one message.
                    throw new Exception(clsConfig.getmsg(8017));
                case "-2":
                    throw new Exception(clsConfig.getmsg(8018));
                case "-3":
                    throw new Exception(clsConfig.getmsg(8017));
                case "-4":
                    throw new Exception(clsConfig.getmsg(8017));
                case "1":
                    throw new Exception("Terminal TMS not Loaded");
                case "2":
                    throw new Exception(clsConfig.getmsg(8019));
                case "3":
                    throw new Exception("No Active Application Found");
                case "4":
                    throw new Exception(clsConfig.getmsg(8020));
                case "5":
                    throw new Exception(clsConfig.getmsg(8021));
                case "6":
                    throw new Exception(clsConfig.getmsg(8022));
                case "7":
                    throw new Exception("PIN Quit");
                case "8":
                    throw new Exception(clsConfig.getmsg(8023));
                case "9":
                    throw new Exception(clsConfig.getmsg(8024));
                case "11":
                    throw new Exception(clsConfig.getmsg(8025));
                case "12":
                    throw new Exception(clsConfig.getmsg(8026));
                case "13":
                    throw new Exception(clsConfig.getmsg(8027));
            }
        }

        /// <summary>
        /// Maps response codes to exceptions, giving declines, card problems, PIN problems and
        /// transaction errors their own messages. Every code not matched, such as 000, returns
        /// normally, and the purchase then counts as successful.
        /// </summary>
        private void HandleResponseCode(string code)
        {
            switch (code)
            {
                // Codes from the 1xx, 2xx, 4xx and 9xx ranges share one message here; the order of
                // the labels has no effect.
                case "100":
                case "102":
                case "103":
                case "105":
                case "107":
                case "108":
                case "109":
                case "110":
                case "111":
                case "112":
                case "114":
                case "116":
                case "118":
                case "120":
                case "122":
                case "125":
                case "126":
                case "128":
                case "129":
                case "182":
                case "183":
                case "184":
                case "185":
                case "188":
                case "199":
                case "195":
                case "196":
                case "190":
                case "200":
                case "202":
                case "203":
                case "205":
                case "207":
                case "208":
                case "209":
                case "210":
                case "480":
                case "481":
                case "902":
                case "903":
                case "904":
                case "906":
                case "907":
                case "908":
                case "910":
                case "911":
                case "912":
                case "913":
                case "914":
                case "922":
                case "923":
                case "942":
                    throw new Exception(clsConfig.getmsg(8028)); /*Transaction Not authorized*/
                case "101":
                    throw new Exception(clsConfig.getmsg(8029)); /*Expired Card*/
                case "104":
                    throw new Exception(clsConfig.getmsg(8030)); /*Hot Card*/
                case "106":
                case "206":
                    throw new Exception(clsConfig.getmsg(8031)); /* Exceeds PIN attempts*/
                case "115":
                case "204":
                    throw new Exception(clsConfig.getmsg(8032)); /*Low Funds*/
                case "117":
                case "127":
                    throw new Exception(clsConfig.getmsg(8033)); /*Bad PIN*/
                // 119 raises the same message as 115 and 204.
                case "119":
                    throw new Exception(clsConfig.getmsg(8032));
                case "121":
                    throw new Exception(clsConfig.getmsg(8022)); /*Decline, card action [121]*/
                case "123":
                    throw new Exception(clsConfig.getmsg(8022)); /*Decline, Reached proper limit*/
                // 201 raises the same message as 101.
                case "201":
                    throw new Exception(clsConfig.getmsg(8029));
                // The only response code here with a fixed text instead of a configured message.
                case "501":
                    throw new Exception("RECONCILIATION UNSUCCESSFUL");
                case "888":
                case "909":
                case "915":
                case "916":
                case "917":
                case "918":
                case "919":
                case "920":
                case "921":
                case "940":
                    throw new Exception(clsConfig.getmsg(8034)); /*Error during transaction*/
                default:
                    // Listed 9xx codes are matched above; this branch catches the remaining ones,
                    // e.g. 905 or 999, and raises the transaction-error message.
                    if (code.StartsWith("9"))
                    {
                        throw new Exception(clsConfig.getmsg(8034));
                    }

                    break;
            }
        }
    }
}
