using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Custom function buttons (menu button 6292). No caller and no screen names the rows it would
    /// keep, so this is the plain form the menu opens.
    /// </summary>
    public class F_SET_DEFINED_BUTTONS : POSForm
    {
        public F_SET_DEFINED_BUTTONS()
        {
            var btnClose = new Button { Text = "Close", Dock = DockStyle.Bottom, Height = 36, DialogResult = DialogResult.Cancel };
            Controls.Add(new Label { Text = "Custom Function Buttons", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(btnClose);
            CancelButton = btnClose;
            Text = "Custom Function Buttons";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 160);
        }
    }
}
