using System.Drawing;
using System.Windows.Forms;

namespace POPs.ETC
{
    /// <summary>Shows an announcement sent to the POS until the staff close it with OK.</summary>
    public class F_NOTIFY : ZENMETOR.Util.POSForm
    {
        public F_NOTIFY(string content)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ClientSize = new Size(420, 260);
            TextBox txtContent = new TextBox { Text = content, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Bounds = new Rectangle(10, 10, 400, 180) };
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(150, 200, 120, 50) };
            this.Controls.AddRange(new Control[] { txtContent, btnOK });
            this.AcceptButton = btnOK;
        }
    }
}
