using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Search window of the store options: the option controls whose text holds the typed words
    /// are listed; toggling one changes the real option (the caller wires that).
    /// </summary>
    public class F_SEARCH_STORE_OPTIONS : POSForm
    {
        private readonly List<Control> _controls;
        private readonly TextBox txtSearch = new TextBox { Dock = DockStyle.Top };
        private readonly FlowLayoutPanel pnlResult = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false };

        public F_SEARCH_STORE_OPTIONS(IEnumerable<Control> controls)
        {
            _controls = controls.ToList();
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
            pnlResult.Controls.AddRange(_controls.Where(m => search.Length == 0 || F_SEARCH_PRINT_OPTIONS.ControlText(m).IndexOf(search, System.StringComparison.OrdinalIgnoreCase) >= 0).ToArray());
            pnlResult.ResumeLayout();
        }
    }
}
