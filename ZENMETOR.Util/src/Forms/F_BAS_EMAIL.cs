using System;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util.BASE;

namespace ZENMETOR.Util
{
    /// <summary>
    /// Asks for a short text on an on-screen keyboard under a title and a message given by message
    /// ids; unless its kind is "Text" the entry must be an e-mail address. InputText holds it after
    /// OK.
    /// </summary>
    public class F_BAS_EMAIL : POSForm
    {
        protected readonly TextBox txtInput = new TextBox { Font = new Font("Tahoma", 14f), Name = "txtInput" };
        protected readonly POSLabel lblMessage = new POSLabel { Bounds = new Rectangle(10, 10, 600, 30) };
        protected readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Bounds = new Rectangle(10, 345, 600, 50), FlowDirection = FlowDirection.RightToLeft };
        private readonly bool isText;

        public string InputText { get; private set; }

        /// <summary>maxLength 0 leaves the length free.</summary>
        public F_BAS_EMAIL(string text, string kind, int titleId, int messageId, int maxLength = 0)
        {
            isText = string.Equals(kind, "Text", StringComparison.OrdinalIgnoreCase);
            this.Text = clsConfig.getmsg(titleId);
            this.lblMessage.Text = clsConfig.getmsg(messageId);
            this.txtInput.Text = text ?? "";
            this.txtInput.MaxLength = maxLength > 0 ? maxLength : 32767;
            this.txtInput.SetBounds(10, 45, 600, 30);
            PBVirtualKeyboard keyboard = new PBVirtualKeyboard { Bounds = new Rectangle(10, 85, 600, 250), FocusedTextBox = this.txtInput };
            Button btnCancel = new Button { Text = clsConfig.getmsg("1100") == "" ? "1100" : clsConfig.getmsg("1100"), Size = new Size(105, 45), DialogResult = DialogResult.Cancel };
            Button btnOK = new Button { Text = clsConfig.getmsg("5110") == "" ? "5110" : clsConfig.getmsg("5110"), Size = new Size(105, 45), Name = "btnOK" };
            btnOK.Click += new EventHandler(this.btnOK_Click);
            this.pnlButtons.Controls.Add(btnCancel);
            this.pnlButtons.Controls.Add(btnOK);
            this.Controls.AddRange(new Control[] { this.lblMessage, this.txtInput, keyboard, this.pnlButtons });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(620, 400);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimizeBox = this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_BAS_EMAIL";
        }

        /// <summary>True when the text can be returned: any text for "Text", else an e-mail address.</summary>
        private bool IsValid(string email)
        {
            if (isText)
                return true;
            try
            {
                return email != "" && new System.Net.Mail.MailAddress(email).Address == email;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string email = this.txtInput.Text.Trim();
            if (!IsValid(email))
            {
                this.txtInput.SelectAll();
                this.txtInput.Focus();
                return;
            }
            InputText = email;
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Asks for the e-mail address the receipt goes to (InputText, with OK); Print prints the
    /// receipt instead and closes.
    /// </summary>
    public class F_BAS_EMAIL_X1 : F_BAS_EMAIL
    {
        public F_BAS_EMAIL_X1(Action printFunc)
            : base("", "Email", 0, 0)
        {
            this.Text = "E-mail";
            Button btnPrint = new Button { Text = "Print", Size = new Size(105, 45), Name = "btnPrint", Enabled = printFunc != null };
            btnPrint.Click += (s, e) => { printFunc(); this.DialogResult = DialogResult.Ignore; };
            this.pnlButtons.Controls.Add(btnPrint);
            this.Name = "F_BAS_EMAIL_X1";
        }
    }
}
