using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>Shows a long message (e.g. an e-invoice response) in a read-only text box.</summary>
    public class F_Message : POSForm
    {
        public F_Message(string message)
        {
            var txtMessage = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = message };
            var btnClose = new Button { Text = "Close", Dock = DockStyle.Bottom, Height = 36, DialogResult = DialogResult.OK };
            Controls.Add(txtMessage);
            Controls.Add(btnClose);
            AcceptButton = btnClose;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 480);
        }
    }
}
