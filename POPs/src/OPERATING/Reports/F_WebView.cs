using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Reports
{
    /// <summary>Shows a web page (e.g. the tax authority's e-receipt) in a WebView2 window.</summary>
    public class F_WebView : POSForm
    {
        public F_WebView(string url, string title)
        {
            Text = title;
            Controls.Add(new WebView2 { Dock = DockStyle.Fill, Source = new Uri(url) });
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(900, 700);
        }
    }
}
