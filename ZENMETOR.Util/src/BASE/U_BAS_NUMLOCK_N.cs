using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENMETOR.Util.BASE
{
    /// <summary>The keys of the number pad; the screens name some keys several ways, each an alias of one key.</summary>
    public enum KeyPadValue
    {
        D0, D1, D2, D3, D4, D5, D6, D7, D8, D9, Dot, Clear, Enter, Backspace, Tab,
        CLEAR = Clear, C = Clear, kpvClear = Clear, e_Clear = Clear, NumLockClear = Clear, F2_Clear = Clear, Digit_00 = Clear,
        CANCEL = Clear, CENCEL = Clear, KEYPADVALUE_CANCEL = Clear,
        ENTER = Enter, Ent = Enter, OK = Enter, KEYPADVALUE_OK = Enter, kpvSubmit = Enter, e_Ok = Enter, NumLockEnter = Enter,
        Digit_Enter = Enter, Clapa = Enter,
        BackSpace = Backspace,
    }

    /// <summary>A key pressed on the number pad: the key, and the text it types ("" for Clear, Enter, Backspace and Tab).</summary>
    public class POSKeyPadEventArg : EventArgs
    {
        public POSKeyPadEventArg(KeyPadValue value)
        {
            KeyPadValue = value;
            KeyPadStringValue = value <= KeyPadValue.D9 ? ((int)value).ToString() : value == KeyPadValue.Dot ? "." : "";
        }

        public KeyPadValue KeyPadValue { get; private set; }
        public string KeyPadStringValue { get; private set; }
    }

    /// <summary>
    /// The on-screen number pad. Its keys never take the focus, so the screen's text box keeps it;
    /// each press raises POSKeyPadClick and the screen decides what the key does.
    /// </summary>
    public class U_BAS_NUMLOCK_N : UserControl
    {
        public delegate void POSKeyPadClickHandler(object sender, POSKeyPadEventArg e);

        public event POSKeyPadClickHandler POSKeyPadClick;

        private static readonly KeyPadValue[] layout =
        {
            KeyPadValue.D7, KeyPadValue.D8, KeyPadValue.D9, KeyPadValue.Backspace,
            KeyPadValue.D4, KeyPadValue.D5, KeyPadValue.D6, KeyPadValue.Clear,
            KeyPadValue.D1, KeyPadValue.D2, KeyPadValue.D3, KeyPadValue.Tab,
            KeyPadValue.D0, KeyPadValue.Dot, KeyPadValue.Enter,
        };

        public U_BAS_NUMLOCK_N()
        {
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 4 };
            for (int i = 0; i < 4; i++)
            {
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 25f));
            }
            foreach (KeyPadValue key in layout)
            {
                KeyButton button = new KeyButton { Text = Caption(key), Tag = key, Dock = DockStyle.Fill, Margin = new Padding(1) };
                button.Click += (s, e) => PerformKey((KeyPadValue)((Control)s).Tag);
                table.Controls.Add(button);
                if (key == KeyPadValue.Enter)
                    table.SetColumnSpan(button, 2);
            }
            Controls.Add(table);
            Size = new Size(240, 240);
        }

        private static string Caption(KeyPadValue key)
        {
            switch (key)
            {
                case KeyPadValue.Dot: return ".";
                case KeyPadValue.Clear: return "C";
                case KeyPadValue.Enter: return "Enter";
                case KeyPadValue.Backspace: return "\u2190";
                case KeyPadValue.Tab: return "Tab";
                default: return ((int)key).ToString();
            }
        }

        /// <summary>Raises POSKeyPadClick as a press of the key does.</summary>
        public void PerformKey(KeyPadValue key)
        {
            POSKeyPadClick?.Invoke(this, new POSKeyPadEventArg(key));
        }

        /// <summary>A button that does not take the focus from the text box being typed into.</summary>
        internal class KeyButton : Button
        {
            public KeyButton()
            {
                SetStyle(ControlStyles.Selectable, false);
                TabStop = false;
            }
        }
    }

    /// <summary>
    /// The on-screen keyboard. StartHook follows the focus through the text boxes of a form, and
    /// each key types into the last focused one (FocusedTextBox); StopHook lets the form go.
    /// </summary>
    public class PBVirtualKeyboard : UserControl
    {
        private static readonly string[] rows = { "1234567890", "QWERTYUIOP", "ASDFGHJKL", "ZXCVBNM,." };

        public TextBox FocusedTextBox { get; set; }

        public PBVirtualKeyboard()
        {
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = rows.Length + 1 };
            foreach (string row in rows)
                table.Controls.Add(KeyRow(row.ToCharArray(), null));
            table.Controls.Add(KeyRow(new[] { '\b', ' ', '\r' }, new[] { "\u2190", "Space", "Enter" }));
            for (int i = 0; i <= rows.Length; i++)
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / (rows.Length + 1)));
            Controls.Add(table);
            Size = new Size(600, 250);
        }

        private FlowLayoutPanel KeyRow(char[] keys, string[] captions)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = new Padding(0) };
            for (int i = 0; i < keys.Length; i++)
            {
                U_BAS_NUMLOCK_N.KeyButton button = new U_BAS_NUMLOCK_N.KeyButton { Text = captions != null ? captions[i] : keys[i].ToString(), Tag = keys[i], Size = new Size(captions != null ? 120 : 56, 44), Margin = new Padding(1) };
                button.Click += (s, e) => Type((char)((Control)s).Tag);
                panel.Controls.Add(button);
            }
            return panel;
        }

        /// <summary>Types the key into FocusedTextBox: Backspace deletes, Enter moves to the next control.</summary>
        public void Type(char key)
        {
            TextBox box = FocusedTextBox;
            if (box == null || box.IsDisposed || box.ReadOnly || !box.Enabled)
                return;
            box.Focus();
            if (key == '\r')
            {
                box.Parent?.SelectNextControl(box, true, true, true, true);
                return;
            }
            int start = box.SelectionStart;
            if (key == '\b')
            {
                if (box.SelectionLength == 0 && start > 0)
                    box.Select(start - 1, 1);
                box.SelectedText = "";
            }
            else if (box.MaxLength <= 0 || box.TextLength - box.SelectionLength < box.MaxLength)
                box.SelectedText = key.ToString();
        }

        public void StartHook(Control form)
        {
            Hook(form.Controls, true);
        }

        public void StopHook(Control form)
        {
            Hook(form.Controls, false);
            FocusedTextBox = null;
        }

        private void Hook(Control.ControlCollection controls, bool on)
        {
            foreach (Control control in controls)
            {
                if (control is TextBox)
                {
                    control.Enter -= TextBox_Enter;
                    if (on)
                        control.Enter += TextBox_Enter;
                }
                Hook(control.Controls, on);
            }
        }

        private void TextBox_Enter(object sender, EventArgs e)
        {
            FocusedTextBox = (TextBox)sender;
        }
    }
}
