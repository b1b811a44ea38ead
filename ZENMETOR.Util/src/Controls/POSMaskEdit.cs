using System;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>
    /// A text box that takes only what its mask (Masked) allows and shows numbers set through
    /// setvalue in FORMATSTRING, or else in the format of its mask. Unless NoEnter is set, Enter
    /// moves to the next control.
    /// </summary>
    public partial class POSMaskEdit : TextBox
    {
        public PMask Masked { get; set; } = PMask.None;
        public string FORMATSTRING { get; set; }
        public string BASDCODE { get; set; } = "";
        public bool NoEnter { get; set; }

        /// <summary>The number format of the mask, unless FORMATSTRING is set.</summary>
        public string Format
        {
            get
            {
                if (!string.IsNullOrEmpty(FORMATSTRING))
                    return FORMATSTRING;
                switch (Masked)
                {
                    case PMask.Integer: return "#,##0";
                    case PMask.Amount: return clsUtil.GetPriceFormat();
                    case PMask.Numeric: return "#,##0.###";
                    case PMask.Percent: return "0.##";
                    default: return "";
                }
            }
        }

        /// <summary>Shows the value in the format of the mask.</summary>
        public void setvalue(double value)
        {
            Text = Format == "" ? value.ToString() : value.ToString(Format);
        }

        /// <summary>True when the mask lets the character into the text.</summary>
        public bool Accepts(char c)
        {
            if (char.IsControl(c))
                return true;
            switch (Masked)
            {
                case PMask.Integer: return char.IsDigit(c);
                case PMask.Numeric:
                case PMask.Amount:
                case PMask.Percent: return char.IsDigit(c) || c == '.' || c == '-' || c == ',';
                case PMask.Phone: return char.IsDigit(c) || "+-() ".IndexOf(c) >= 0;
                case PMask.DATE_MASKED: return char.IsDigit(c) || c == '.';
                default: return true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!Accepts(e.KeyChar))
                e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            EnterToNext(this, e, NoEnter);
        }

        /// <summary>Enter in a one-line box moves the focus to the next control, unless noEnter.</summary>
        internal static void EnterToNext(TextBox box, KeyEventArgs e, bool noEnter)
        {
            if (noEnter || e.Handled || e.KeyCode != Keys.Enter || box.Multiline)
                return;
            Control parent = box.Parent;
            if (parent != null && parent.SelectNextControl(box, true, true, true, true))
                e.SuppressKeyPress = true;
        }
    }
}
