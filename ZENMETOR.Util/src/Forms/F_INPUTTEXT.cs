using System;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util.BASE;

namespace ZENMETOR.Util
{
    /// <summary>
    /// Asks for a text of at most maxLength characters on an on-screen keyboard; RES holds it after
    /// OK, without line breaks (set_omit_nl) or commas (set_omit_comma) when asked.
    /// </summary>
    public class F_INPUTTEXT : POSForm
    {
        private TextBox txtInput;
        private PBVirtualKeyboard keyboard;
        private Button btnOK;
        private Button btnCancel;
        private readonly bool omitNewLine;
        private readonly bool omitComma;

        public string RES { get; private set; } = "";

        public F_INPUTTEXT() : this(256)
        {
        }

        public F_INPUTTEXT(int maxLength, string text = "") : this(maxLength, 1)
        {
            this.txtInput.Text = text ?? "";
        }

        public F_INPUTTEXT(int maxLength, bool set_omit_nl) : this(maxLength, 1, set_omit_nl)
        {
        }

        /// <summary>lines above 1 makes a box of that many lines.</summary>
        public F_INPUTTEXT(int maxLength, int lines, bool set_omit_nl = false, bool set_omit_comma = false)
        {
            omitNewLine = set_omit_nl;
            omitComma = set_omit_comma;
            this.txtInput = new TextBox { MaxLength = maxLength, Multiline = lines > 1, Font = new Font("Tahoma", 14f) };
            this.keyboard = new PBVirtualKeyboard();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            int height = this.txtInput.PreferredHeight * Math.Max(1, lines);
            this.txtInput.SetBounds(10, 10, 600, height);
            this.keyboard.SetBounds(10, 20 + height, 600, 250);
            this.keyboard.FocusedTextBox = this.txtInput;
            this.btnOK.SetBounds(390, 280 + height, 105, 45);
            this.btnOK.Text = clsConfig.getmsg("5110") == "" ? "5110" : clsConfig.getmsg("5110");
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.SetBounds(505, 280 + height, 105, 45);
            this.btnCancel.Text = clsConfig.getmsg("1100") == "" ? "1100" : clsConfig.getmsg("1100");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.txtInput, this.keyboard, this.btnOK, this.btnCancel });
            if (lines <= 1)
                this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(620, 335 + height);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimizeBox = this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_INPUTTEXT";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string input = this.txtInput.Text;
            if (omitNewLine)
                input = input.Replace("\r", "").Replace("\n", " ");
            if (omitComma)
                input = input.Replace(",", "");
            RES = input;
            this.DialogResult = DialogResult.OK;
        }
    }
}
