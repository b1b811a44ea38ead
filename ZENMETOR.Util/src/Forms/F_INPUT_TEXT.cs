using System;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util.BASE;

namespace ZENMETOR.Util
{
    /// <summary>
    /// Asks for a text under a title and a message given by message ids; the entry must pass the
    /// caller's check (when one is given). Result holds it after OK and is null otherwise.
    /// </summary>
    public class F_INPUT_TEXT : POSForm
    {
        /// <summary>Checks (and may correct) the entry; a refusal names the message id to show.</summary>
        public delegate bool TextBoxValidation(TextBox textBox, out string errorMessageCode);

        private readonly TextBox txtInput = new TextBox { Font = new Font("Tahoma", 14f), Name = "txtInput" };
        private readonly Func<string, bool> validate;
        private readonly TextBoxValidation validateBox;

        public string Result { get; private set; }

        public F_INPUT_TEXT(int titleId, int messageId, Func<string, bool> validate = null)
            : this(titleId, messageId, validate, null)
        {
        }

        /// <summary>Starts with text; validate may correct the entry or refuse it with a message.</summary>
        public F_INPUT_TEXT(int titleId, int messageId, string text, TextBoxValidation validate)
            : this((int?)titleId, messageId, null, null)
        {
            this.validateBox = validate;
            this.txtInput.Text = text;
        }

        /// <summary>A missing id leaves its text empty; onWriting gets the entry at every change.</summary>
        public F_INPUT_TEXT(int? titleId, int? messageId, Func<string, bool> validate, Action<string> onWriting)
        {
            this.validate = validate;
            this.Text = titleId.HasValue ? clsConfig.getmsg(titleId.Value) : "";
            if (onWriting != null)
                this.txtInput.TextChanged += (s, e) => onWriting(this.txtInput.Text);
            POSLabel lblMessage = new POSLabel { Text = messageId.HasValue ? clsConfig.getmsg(messageId.Value) : "", Bounds = new Rectangle(10, 10, 600, 30) };
            this.txtInput.SetBounds(10, 45, 600, 30);
            PBVirtualKeyboard keyboard = new PBVirtualKeyboard { Bounds = new Rectangle(10, 85, 600, 250), FocusedTextBox = this.txtInput };
            Button btnOK = new Button { Text = clsConfig.getmsg("5110") == "" ? "5110" : clsConfig.getmsg("5110"), Bounds = new Rectangle(390, 345, 105, 45), Name = "btnOK" };
            btnOK.Click += new EventHandler(this.btnOK_Click);
            Button btnCancel = new Button { Text = clsConfig.getmsg("1100") == "" ? "1100" : clsConfig.getmsg("1100"), Bounds = new Rectangle(505, 345, 105, 45), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { lblMessage, this.txtInput, keyboard, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(620, 400);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimizeBox = this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_INPUT_TEXT";
        }

        public void SetAsPassword()
        {
            this.txtInput.PasswordChar = '*';
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string errorMessageCode = null;
            if (validateBox != null && !validateBox(this.txtInput, out errorMessageCode))
            {
                if (!string.IsNullOrEmpty(errorMessageCode))
                {
                    using (F_BAS_MESSAGE f = new F_BAS_MESSAGE(this.Text, clsConfig.getmsg(errorMessageCode)))
                        f.ShowDialog();
                }
                this.txtInput.SelectAll();
                this.txtInput.Focus();
                return;
            }
            string input = this.txtInput.Text;
            if (validate != null && !validate(input))
            {
                this.txtInput.SelectAll();
                this.txtInput.Focus();
                return;
            }
            Result = input;
            this.DialogResult = DialogResult.OK;
        }
    }
}
