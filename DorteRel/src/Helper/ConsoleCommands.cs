using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ZENMETOR.Util;

namespace DorteRel.Helper
{
    /// <summary>
    /// Sends what the programs report to the support service: error logs, help-desk requests and
    /// the screens visited. The support service is a remote service; its address is the URL entry
    /// of the SUPPORT section in POSGLOBAL.ini, and with none set nothing is sent. A failed send is
    /// dropped, so reporting never stops the caller.
    /// </summary>
    public static class ConsoleCommands
    {
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        public static Task LogsSenderAsync(string log, string subject = null, string clientName = null, string clientPhone = null)
        {
            return SendAsync("logs", new Dictionary<string, string> { { "log", log }, { "subject", subject }, { "clientName", clientName }, { "clientPhone", clientPhone } });
        }

        public static Task HelpSenderAsync(string subject, string clientName, string clientPhone, string clientEmail, string content)
        {
            return SendAsync("help", new Dictionary<string, string> { { "subject", subject }, { "clientName", clientName }, { "clientPhone", clientPhone }, { "clientEmail", clientEmail }, { "content", content } });
        }

        public static Task LastVisitReportsSenderAsync(string screen, string parameters)
        {
            return SendAsync("visits", new Dictionary<string, string> { { "screen", screen }, { "parameters", parameters } });
        }

        private static async Task SendAsync(string path, Dictionary<string, string> values)
        {
            try
            {
                string url = clsUtil.readini("SUPPORT", "URL");
                if (string.IsNullOrWhiteSpace(url))
                    return;
                values["posId"] = clsUtil.getposid();
                values["version"] = clsUtil.getCurrentVersion().ToString();
                values["date"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                var content = new StringContent(JsonConvert.SerializeObject(values), Encoding.UTF8, "application/json");
                using (await client.PostAsync(url.TrimEnd('/') + "/" + path, content).ConfigureAwait(false))
                {
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
