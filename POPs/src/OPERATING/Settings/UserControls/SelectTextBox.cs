using System;
using System.Drawing;
using System.Windows.Forms;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Settings.UserControls
{
    /// <summary>
    /// Drop-down of a label-printing row: a text box for the value (a date such as 2024-01-31) and
    /// three buttons that hand it on to this row, the rows of its category or every row.
    /// </summary>
    public class SelectTextBox : UserControl
    {
        private readonly TextBox txtValue = new TextBox();
        private readonly RichComboBox _combo;

        public event EventHandler ApplyToCurrent;
        public event EventHandler ApplyToGroup;
        public event EventHandler ApplyToAll;

        public SelectTextBox(RichComboBox combo, string value)
        {
            _combo = combo;
            txtValue.Dock = DockStyle.Top;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            buttons.Controls.Add(CreateButton("OK", () => ApplyToCurrent));
            buttons.Controls.Add(CreateButton("Group", () => ApplyToGroup));
            buttons.Controls.Add(CreateButton("All", () => ApplyToAll));
            Controls.Add(buttons);
            Controls.Add(txtValue);
            Size = new Size(260, txtValue.Height + 40);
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
            _combo.Items.Add(txtValue.Text);
            _combo.SelectedIndex = 0;
        }

        public string GetSelectedValue() => txtValue.Text;

        public void SetSelectedValue(string value)
        {
            txtValue.Text = value;
            DrawText();
        }
    }
}
