using System;
using System.Drawing;
using System.Windows.Forms;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Settings.UserControls
{
    /// <summary>
    /// Drop-down of a menu row's yes/no option (the item's visibility): a check box and three
    /// buttons that hand the value on to this row, the rows of its group or every row.
    /// </summary>
    public class SelectBoolean : UserControl
    {
        private readonly CheckBox chkValue = new CheckBox();
        private readonly RichComboBox _combo;

        public event EventHandler ApplyToCurrent;
        public event EventHandler ApplyToGroup;
        public event EventHandler ApplyToAll;

        public SelectBoolean(RichComboBox combo, bool value)
        {
            _combo = combo;
            chkValue.Dock = DockStyle.Top;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            buttons.Controls.Add(CreateButton("OK", () => ApplyToCurrent));
            buttons.Controls.Add(CreateButton("Group", () => ApplyToGroup));
            buttons.Controls.Add(CreateButton("All", () => ApplyToAll));
            Controls.Add(buttons);
            Controls.Add(chkValue);
            Size = new Size(260, chkValue.Height + 40);
            combo.DropDownClosed += (s, e) => DrawText();
            SetSelectedValue(value);
        }

        private Button CreateButton(string text, Func<EventHandler> handler)
        {
            var button = new Button { Text = text, Size = new Size(80, 32) };
            button.Click += (s, e) =>
            {
                DrawText();
                handler()?.Invoke(this, e);
            };
            return button;
        }

        private void DrawText()
        {
            _combo.Items.Clear();
            _combo.Items.Add(chkValue.Checked.ToString());
            _combo.SelectedIndex = 0;
        }

        public bool GetSelectedValue() => chkValue.Checked;

        public void SetSelectedValue(bool value)
        {
            chkValue.Checked = value;
            DrawText();
        }
    }
}
