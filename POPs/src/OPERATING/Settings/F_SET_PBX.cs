using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// PBX settings (menu button 6124). Nothing in the code reads PBX settings (POPs.PBX.PBXManager
    /// registers with no exchange), so this is the plain form the menu opens.
    /// </summary>
    public class F_SET_PBX : POSForm
    {
        public F_SET_PBX()
        {
            var btnClose = new Button { Text = "Close", Dock = DockStyle.Bottom, Height = 36, DialogResult = DialogResult.Cancel };
            Controls.Add(new Label { Text = "PBX", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(btnClose);
            CancelButton = btnClose;
            Text = "PBX";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 160);
        }
    }
}
