using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using ZENMETOR.Util.BASE;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Floating on-screen keyboard window; the menu and language screens find the open one by its
    /// name and point its keyboard at the text box last focused.
    /// </summary>
    public class F_KEYBOARD : POSForm
    {
        public PBVirtualKeyboard pbVirtualKeyboard1 = new PBVirtualKeyboard { Dock = DockStyle.Fill };

        public F_KEYBOARD()
        {
            Name = nameof(F_KEYBOARD);
            Controls.Add(pbVirtualKeyboard1);
            ClientSize = new Size(620, 260);
            TopMost = true;
            ShowInTaskbar = false;
        }
    }
}
