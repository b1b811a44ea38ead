using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZENMETOR.Util.BASE;

namespace ZENMETOR.Util
{
    /// <summary>The icon of a quantity dialog; PASSWORD hides what is typed.</summary>
    public enum BASICON
    {
        NONE, PASSWORD,
    }

    /// <summary>
    /// The number pad dialog: it asks for a quantity, an amount, a whole number, a password or a
    /// text (BASQTY) and returns it in Result with OK. An empty entry, a number that does not
    /// read, or one above the given maximum is refused. A card swiped into a password dialog
    /// (its text starts with a track sentinel) returns Ignore with the card text in Result.
    /// </summary>
    public class F_BAS_QTY : POSForm
    {
        private POSLabel lblTitle;
        private POSLabel lblMessage;
        private TextBox txtValue;
        private U_BAS_NUMLOCK_N numPad;
        private Button btnOK;
        private Button btnCancel;
        private BASQTY type;
        private double max = double.MaxValue;

        /// <summary>Raised with each character typed, before the dialog decides whether to take it.</summary>
        public event Action<char> KeyPressed;

        private string result;

        /// <summary>
        /// The entry; null until the dialog is accepted. Set before the dialog shows, the entry
        /// starts with that text (the first key replaces it).
        /// </summary>
        public string Result
        {
            get { return result; }
            set
            {
                result = value;
                this.txtValue.Text = value;
                this.txtValue.SelectAll();
            }
        }

        public F_BAS_QTY(string title, string msg, BASQTY type = BASQTY.QTY)
        {
            InitializeComponent();
            this.lblTitle.Text = title;
            this.Text = title;
            this.lblMessage.Text = msg;
            ChangeType(type);
        }

        public F_BAS_QTY(string title, BASQTY type)
            : this(title, "", type)
        {
        }

        /// <summary>useDecimalPoint lets a whole-number kind take a decimal point too.</summary>
        public F_BAS_QTY(string title, string msg, BASQTY type, bool useDecimalPoint)
            : this(title, msg, useDecimalPoint && type == BASQTY.INTEGER ? BASQTY.QTY : type)
        {
        }

        public F_BAS_QTY(string title, BASQTY type, bool useDecimalPoint)
            : this(title, "", type, useDecimalPoint)
        {
        }

        /// <summary>Starts with value (the first key replaces it) and refuses entries above max.</summary>
        public F_BAS_QTY(string title, string msg, BASQTY type, double value, double max)
            : this(title, msg, type)
        {
            this.max = max;
            this.txtValue.Text = value.ToString(CultureInfo.InvariantCulture);
            this.txtValue.SelectAll();
        }

        public F_BAS_QTY(string title, BASQTY type, double value, double max)
            : this(title, "", type, value, max)
        {
        }

        public F_BAS_QTY(string title, string msg, BASQTY type, BASICON icon)
            : this(title, msg, icon == BASICON.PASSWORD ? BASQTY.PASSWORD : type)
        {
        }

        private void InitializeComponent()
        {
            this.lblTitle = new POSLabel();
            this.lblMessage = new POSLabel();
            this.txtValue = new TextBox();
            this.numPad = new U_BAS_NUMLOCK_N();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblTitle.SetBounds(0, 0, 300, 36);
            this.lblTitle.BackColor = Color.FromArgb(83, 83, 83);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Font = new Font("Tahoma", 11f, FontStyle.Bold);
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblMessage.SetBounds(10, 40, 280, 30);
            this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            this.txtValue.SetBounds(10, 72, 280, 30);
            this.txtValue.Font = new Font("Tahoma", 14f, FontStyle.Bold);
            this.txtValue.TextAlign = HorizontalAlignment.Right;
            this.txtValue.Name = "txtValue";
            this.txtValue.KeyPress += new KeyPressEventHandler(this.txtValue_KeyPress);
            this.numPad.SetBounds(10, 110, 280, 240);
            this.numPad.Name = "numPad";
            this.numPad.POSKeyPadClick += new U_BAS_NUMLOCK_N.POSKeyPadClickHandler(this.numPad_POSKeyPadClick);
            this.btnOK.SetBounds(10, 358, 135, 50);
            this.btnOK.Text = clsConfig.getmsg("5110") == "" ? "5110" : clsConfig.getmsg("5110");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.SetBounds(155, 358, 135, 50);
            this.btnCancel.Text = clsConfig.getmsg("1100") == "" ? "1100" : clsConfig.getmsg("1100");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.lblTitle, this.lblMessage, this.txtValue, this.numPad, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(300, 418);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_BAS_QTY";
            this.ResumeLayout(false);
        }

        /// <summary>Asks from now on for another kind of entry; a password stays hidden.</summary>
        public void ChangeType(BASQTY type)
        {
            this.type = type;
            if (type == BASQTY.PASSWORD)
                this.txtValue.PasswordChar = '*';
        }

        private bool IsCard
        {
            get { return type == BASQTY.PASSWORD && (txtValue.Text.StartsWith("%") || txtValue.Text.StartsWith(";")); }
        }

        private bool Accepts(char c)
        {
            if (IsCard || type == BASQTY.STRING || (type == BASQTY.PASSWORD && (c == '%' || c == ';') && txtValue.TextLength == 0))
                return true;
            if (char.IsDigit(c))
                return true;
            return c == '.' && (type == BASQTY.QTY || type == BASQTY.AMT || type == BASQTY.COLUMN) && !txtValue.Text.Contains(".");
        }

        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;
            KeyPressed?.Invoke(e.KeyChar);
            if (!Accepts(e.KeyChar))
                e.Handled = true;
        }

        private void numPad_POSKeyPadClick(object sender, POSKeyPadEventArg e)
        {
            switch (e.KeyPadValue)
            {
                case KeyPadValue.Clear:
                    txtValue.Text = "";
                    break;
                case KeyPadValue.Backspace:
                    if (txtValue.SelectionLength == 0 && txtValue.SelectionStart > 0)
                        txtValue.Select(txtValue.SelectionStart - 1, 1);
                    txtValue.SelectedText = "";
                    break;
                case KeyPadValue.Enter:
                    btnOK.PerformClick();
                    break;
                case KeyPadValue.Tab:
                    break;
                default:
                    char c = e.KeyPadStringValue[0];
                    KeyPressed?.Invoke(c);
                    if (Accepts(c))
                        txtValue.SelectedText = e.KeyPadStringValue;
                    break;
            }
            txtValue.Focus();
        }

        /// <summary>True when the entry can be returned: not empty, and for numbers a number not above the maximum.</summary>
        private bool IsValid(string text)
        {
            if (text.Trim() == "")
                return false;
            if (IsCard || type == BASQTY.STRING || type == BASQTY.PASSWORD)
                return true;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) && value <= max;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string input = txtValue.Text;
            if (!IsValid(input))
            {
                txtValue.SelectAll();
                txtValue.Focus();
                return;
            }
            Result = input.Trim();
            this.DialogResult = IsCard ? DialogResult.Ignore : DialogResult.OK;
        }
    }
}
