using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using RenneRix.Models;
using ZENMETOR.Util;

namespace DorteRel.Helper
{
    public static partial class Util
    {
        /// <summary>
        /// The accounting data transfer tool (DataTransferTool.exe), expected beside the
        /// running program.
        /// </summary>
        public static string AccountingToolPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataTransferTool.exe");

        /// <summary>
        /// Starts the accounting data transfer tool with args (none when null), each passed as one
        /// quoted argument, and returns without waiting for it. The tool reads them by position,
        /// e.g. "Sync", from, to, accounting system, employee, sync type.
        /// </summary>
        public static Process RunAccountingTool(string[] args)
        {
            var info = new ProcessStartInfo(AccountingToolPath)
            {
                Arguments = string.Join(" ", (args ?? new string[0]).Select(a => "\"" + (a ?? "").Replace("\"", "\\\"") + "\"")),
                UseShellExecute = false,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            };
            return Process.Start(info);
        }

        /// <summary>
        /// Starts the fiscal device tool (POPsSDC.exe, beside the running program) unless it
        /// is already running.
        /// </summary>
        public static void RunSDCTool()
        {
            if (Process.GetProcessesByName("POPsSDC").Length > 0)
                return;
            Process.Start(new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "POPsSDC.exe"))
            {
                UseShellExecute = false,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            });
        }

        /// <summary>
        /// Tells POPsService to read its settings again ("init_config").
        /// </summary>
        public static void RefreshPOPsServiceSettings()
        {
            SendToPOPsService("init_config");
        }

        /// <summary>
        /// Tells POPsService to (re)connect to the MenuTree hub ("menutree_force_connect").
        /// </summary>
        public static void ForceConnectMenuTree()
        {
            SendToPOPsService("menutree_force_connect");
        }

        /// <summary>
        /// Sends a command to POPsService: over loopback on the device server, else at the server
        /// IP in POSGLOBAL. A failure is logged; the caller goes on.
        /// </summary>
        private static async void SendToPOPsService(string command)
        {
            try
            {
                var ip = clsUtil.IsDeviceServer() ? IPAddress.Loopback : IPAddress.Parse(clsUtil.getServerIPFromPOSGLOBAL());
                await Initializer.CommonucationCenter.GetSocketManagerForPOPsService().SendAndWaitForResponse(ip, new Request(command, null, "POPs"));
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog("Cannot send " + command + " to POPs Service" + Environment.NewLine + ex.ToString());
            }
        }

        /// <summary>
        /// Waits for the browser to come back to redirectUrl after a sign-in (OAuth): listens on
        /// that address, runs openBrowser once listening, and returns the query values of the
        /// first request that arrives (e.g. "code"). The browser is answered with a short page
        /// asking to return to the program. Past the timeout the values are empty.
        /// </summary>
        public static async Task<NameValueCollection> ListenForOAuthRedirect(string redirectUrl, TimeSpan timeout, Action openBrowser)
        {
            var uri = new Uri(redirectUrl);
            string prefix = uri.GetLeftPart(UriPartial.Path);
            if (!prefix.EndsWith("/"))
                prefix += "/";

            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(prefix);
                listener.Start();
                openBrowser?.Invoke();

                var contextTask = listener.GetContextAsync();
                if (await Task.WhenAny(contextTask, Task.Delay(timeout)).ConfigureAwait(false) != contextTask)
                {
                    listener.Stop();
                    return new NameValueCollection();
                }

                var context = await contextTask.ConfigureAwait(false);
                var values = new NameValueCollection(context.Request.QueryString);

                byte[] page = Encoding.UTF8.GetBytes("<html><body>You can close this page and return to the program.</body></html>");
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.ContentLength64 = page.Length;
                context.Response.OutputStream.Write(page, 0, page.Length);
                context.Response.Close();
                listener.Stop();
                return values;
            }
        }
    }
}
