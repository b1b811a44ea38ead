using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Custom printing keywords (menu button 6280). No caller and no print code names the rows it would
    /// keep, so this is the plain form the menu opens.
    /// </summary>
    public class F_SET_DEFINED_RECEIPT : POSForm
    {
        public F_SET_DEFINED_RECEIPT()
        {
            var btnClose = new Button { Text = "Close", Dock = DockStyle.Bottom, Height = 36, DialogResult = DialogResult.Cancel };
            Controls.Add(new Label { Text = "Custom Printing Keywords", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(btnClose);
            CancelButton = btnClose;
            Text = "Custom Printing Keywords";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 160);
        }
    }
}
