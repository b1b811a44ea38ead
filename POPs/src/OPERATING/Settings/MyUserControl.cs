/*
 * User control base with double-buffered painting enabled.
 */
using System.Windows.Forms;

namespace POPs.OPERATING.Settings
{
    public class MyUserControl : UserControl
    {
        public MyUserControl()
        {
            // Paints off-screen first to reduce flicker.
            DoubleBuffered = true;
        }
    }
}
