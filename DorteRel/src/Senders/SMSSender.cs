using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using ZENMETOR.Util;

namespace DorteRel.Senders
{
    /// <summary>
    /// Sends SMS through the gateway chosen in BAS_D SM/100: FILED1 names the provider row whose
    /// FILED1 is the URL template ({0} account, {1} password), FILED2 the account and FILED3 the
    /// encrypted password.
    /// </summary>
    public static class SMSSender
    {
        /// <summary>
        /// Sends message to countryCode + mobile with title as the sender id. Throws when no
        /// gateway is configured or the gateway refuses the request.
        /// </summary>
        public static void SendSMS(string countryCode, string mobile, string title, string message)
        {
            DataTable dt = new DataTable();
            clsDBProcess.DBSelect("SELECT FILED1, FILED2, FILED3 FROM BAS_D WHERE BASH_CODE = 'SM' AND BASD_CODE = '100'", dt, true, true);
            if (dt.Rows.Count == 0 || dt.Rows.OfType<DataRow>().First().ItemArray.Any(x => string.IsNullOrWhiteSpace(x?.ToString())))
            {
                throw new Exception("SMS Server does not Configured");
            }

            DataRow row = dt.Rows[0];
            DataTable provider = new DataTable();
            using (SqlCommand cmd = new SqlCommand("SELECT FILED1 FROM BAS_D WHERE BASH_CODE + CONVERT(varchar, BASD_CODE) = @PROVIDER"))
            {
                cmd.Parameters.AddWithValue("@PROVIDER", row["FILED1"].ToString());
                clsDBProcess.DBSelect(cmd, provider);
            }
            string server = provider.Rows.Count > 0 ? provider.Rows[0]["FILED1"].ToString() : string.Empty;
            if (IsUnicode(message))
            {
                server = server.Replace("datacoding=0", "datacoding=1");
            }

            string sender = new string((title ?? string.Empty).Replace("'", "").Take(11).ToArray());
            string url = server.Replace("{0}", row["FILED2"].ToString().Trim()).Replace("{1}", EncryptDecrypt.GetDecryptText(row["FILED3"].ToString()))
                + "&sid=" + Uri.EscapeDataString(sender) + "&msg=" + Uri.EscapeDataString(message ?? string.Empty) + "&msisdn=" + countryCode + mobile;

            using (WebRequest.Create(url).GetResponse())
            {
            }
        }

        /// <summary>
        /// Turns off the options that send SMS by themselves (the delivery notices of CF188), for
        /// when the gateway settings are cleared.
        /// </summary>
        public static void DisableSMSOptions()
        {
            clsDBProcess.DBExec("UPDATE BAS_D SET FILED1 = 0 WHERE BASH_CODE = 'CF' AND BASD_CODE = 188", true, false);
        }

        private static bool IsUnicode(string text)
        {
            return (text ?? string.Empty).Any(c => c > 127);
        }
    }
}
