using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Search window of the printing options: the copies of the option controls whose text holds
    /// the typed words are shown under the name of their tab; toggling a copy changes the real
    /// option (the caller wires that).
    /// </summary>
    public class F_SEARCH_PRINT_OPTIONS : POSForm
    {
        public class ControlData
        {
            public Control Control { get; }
            public string GroupName { get; }

            public ControlData(Control control, string groupName)
            {
                Control = control;
                GroupName = groupName;
            }
        }

        private readonly List<ControlData> _controls;
        private readonly TextBox txtSearch = new TextBox { Dock = DockStyle.Top };
        private readonly FlowLayoutPanel pnlResult = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };

        public F_SEARCH_PRINT_OPTIONS(List<ControlData> controls)
        {
            _controls = controls;
            Controls.Add(pnlResult);
            Controls.Add(txtSearch);
            ClientSize = new Size(600, 600);
            StartPosition = FormStartPosition.CenterParent;
            txtSearch.TextChanged += (s, e) => ShowResult();
            ShowResult();
        }

        private void ShowResult()
        {
            pnlResult.SuspendLayout();
            pnlResult.Controls.Clear();
            string search = txtSearch.Text.Trim();
            foreach (var group in _controls.Where(m => search.Length == 0 || ControlText(m.Control).IndexOf(search, System.StringComparison.OrdinalIgnoreCase) >= 0).GroupBy(m => m.GroupName))
            {
                pnlResult.Controls.Add(new Label { Text = group.Key, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                foreach (var data in group)
                {
                    pnlResult.Controls.Add(data.Control);
                }
            }
            pnlResult.ResumeLayout();
        }

        /// <summary>The control's text and the texts of the controls it holds (a panel's label).</summary>
        internal static string ControlText(Control control)
        {
            return control.Text + " " + string.Join(" ", control.Controls.Cast<Control>().Select(ControlText));
        }
    }
}
