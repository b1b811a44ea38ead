using System.Drawing;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>Shows a long text (such as a JSON document) in a read-only box that scrolls.</summary>
    public class F_BAS_MESSAGE_TEXTAREA : POSForm
    {
        public F_BAS_MESSAGE_TEXTAREA(string text)
        {
            TextBox txtMessage = new TextBox
            {
                Dock = DockStyle.Fill,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                WordWrap = false,
                Font = new Font(FontFamily.GenericMonospace, 10f),
                Text = text ?? "",
                Name = "txtMessage",
            };
            Button btnOK = new Button { Text = clsConfig.getmsg("5110") == "" ? "5110" : clsConfig.getmsg("5110"), Dock = DockStyle.Bottom, Height = 45, DialogResult = DialogResult.OK };
            this.Controls.Add(txtMessage);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
            this.CancelButton = btnOK;
            this.ClientSize = new Size(700, 500);
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_BAS_MESSAGE_TEXTAREA";
        }
    }
}
