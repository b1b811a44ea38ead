using System;
using System.Collections.Specialized;
using System.Web;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.Settle.Forms
{
    /// <summary>
    /// The result the card key-in web page hands back in the query of the page it ends on.
    /// Status stays null while no result came back.
    /// </summary>
    public class ReturnValue
    {
        public string Status { get; set; }
        public string ErrorMessage { get; set; }
        public string AuthCode { get; set; }
        public string Token { get; set; }
        public string CardNumber { get; set; }
        public string CardType { get; set; }
        public string Cardholder { get; set; }
        public string EntryMode { get; set; }
        public string ValidationKey { get; set; }
    }

    /// <summary>
    /// Hosts the card gateway's key-in web page (F_CALC_CARD_N navigates webBrowser1 to it). When
    /// the page ends on an address whose query carries a Status, the result is read from that
    /// query and the dialog closes with OK.
    /// </summary>
    public class F_MW_KEYIN_FORM : POSForm
    {
        public WebBrowser webBrowser1;

        private POSButton btnClose;

        private ReturnValue m_returnValue = new ReturnValue();

        public F_MW_KEYIN_FORM()
        {
            this.webBrowser1 = new WebBrowser();
            this.btnClose = new POSButton();
            this.SuspendLayout();
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Navigated += new WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
            this.btnClose.Dock = DockStyle.Bottom;
            this.btnClose.Height = 50;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.btnClose);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        public ReturnValue GetReturnValue()
        {
            return m_returnValue;
        }

        private void webBrowser1_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            NameValueCollection query = HttpUtility.ParseQueryString(e.Url.Query);
            if (query["Status"] == null)
                return;

            m_returnValue = new ReturnValue
            {
                Status = query["Status"],
                ErrorMessage = query["ErrorMessage"],
                AuthCode = query["AuthCode"],
                Token = query["Token"],
                CardNumber = query["CardNumber"],
                CardType = query["CardType"],
                Cardholder = query["Cardholder"],
                EntryMode = query["EntryMode"],
                ValidationKey = query["ValidationKey"]
            };
            base.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }
    }
}
