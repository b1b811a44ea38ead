/*
 * Shows a web page in an embedded browser, with a spinning progress ring until it loads. The
 * constructor starts a timer that cycles the ring. It also starts a background task that checks
 * connectivity and then posts the URL back to the UI thread. When the document finishes loading,
 * the timer stops and the browser replaces the ring. Links to other addresses are cancelled in
 * place, and closing the form unhooks and disposes the timer and browser.
 */
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.Utils;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Diagnostics;
using NorsaBex.Helper;

namespace PrinoVio
{
    public partial class F_WALLET_BROWSER : POSForm
    {
        Timer timer = new Timer();
        System.Threading.SynchronizationContext uiContext;

        public F_WALLET_BROWSER(string url)
        {
            InitializeComponent();
            // Captured on the constructing UI thread so LoadBrowser, which runs via Task.Run, can
            // post the Url assignment back to it.
            uiContext = System.Threading.SynchronizationContext.Current;

            // Each tick adds 1, so one 0–100 cycle nominally takes 100 × 5 ms = 0.5 s.
            timer.Interval = 5;
            //Event raised at every Interval  
            timer.Tick += Timer_Tick;

            circularProgressBar1.Value = 0;

            //Start the timer  
            timer.Start();

            Task.Run( async () => {
                await LoadBrowser(url);

            });
        }
        

        private void Timer_Tick(object sender, EventArgs e)
        {
            //Logic to reset value on Progress bar  
            if (circularProgressBar1.Value == 100)
            {
                circularProgressBar1.Value = 0;
            }
            //Progrss bar will start incrementing from 0 to 100  
            circularProgressBar1.Increment(1);
        }


        private async Task LoadBrowser(string link)
        {
            try
            {
                // If the check reports no connection or throws, Url is never set and the ring
                // keeps spinning until the form closes.
                bool isConnected = await ActiviationHelper.IsInternetConnectedAsync("www.google.com", 15000);

                if (isConnected == true)
                {
                    Uri uri = new Uri(link);
                    uiContext.Post(_ => { try { webBrowser1.Url = uri; } catch { } }, null);
                }

            }
            catch { }

        }

        private void WebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {

                timer.Stop();

                webBrowser1.Visible = true;
                circularProgressBar1.Visible = false;
            }
            catch { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Url is still null on the first navigation, so the initial load passes. Any later
            // move to a different address is cancelled, and http/https targets open externally
            // instead.
            if (webBrowser1.Url != null
                && !webBrowser1.Url.AbsoluteUri.Equals(e.Url.AbsoluteUri, StringComparison.OrdinalIgnoreCase))
            {
                if (e.Url.IsAbsoluteUri
                    && (string.Equals(e.Url.Scheme, Uri.UriSchemeHttp, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(e.Url.Scheme, Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase)))
                {
                    Process.Start(e.Url.AbsoluteUri);
                }
                e.Cancel = true;
            }
        }

        private void F_WALLET_BROWSER_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (timer != null)
                {
                    timer.Tick -= Timer_Tick;
                }

                timer?.Dispose();
                webBrowser1?.Dispose();
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Cleaning Whats New form", Log4NetLogger.LogType.Error, ex);
            }
        }
    }
}
