using System.Drawing;
using System.Windows.Forms;
using Models.Enum;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// The mode of an enterprise terminal (POS type 11): Cashier or Waiter. F_SET_POSADD_N opens it
    /// with the terminal's mode and reads Mode back afterwards (it writes it on its next save).
    /// </summary>
    public class F_POS_ENTERPRISE_SETTINGS : POSForm
    {
        private readonly RadioButton rdoCashier = new RadioButton { Text = nameof(EnterprisePOSModeEnum.Cashier), AutoSize = true };
        private readonly RadioButton rdoWaiter = new RadioButton { Text = nameof(EnterprisePOSModeEnum.Waiter), AutoSize = true };

        public EnterprisePOSModeEnum Mode { get; private set; }

        public F_POS_ENTERPRISE_SETTINGS(EnterprisePOSModeEnum mode)
        {
            Mode = mode;
            rdoCashier.Checked = mode == EnterprisePOSModeEnum.Cashier;
            rdoWaiter.Checked = mode == EnterprisePOSModeEnum.Waiter;
            var btnOK = new Button { Text = "OK", Size = new Size(80, 32) };
            btnOK.Click += (s, e) =>
            {
                Mode = rdoWaiter.Checked ? EnterprisePOSModeEnum.Waiter : EnterprisePOSModeEnum.Cashier;
                DialogResult = DialogResult.OK;
            };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
            layout.Controls.AddRange(new Control[] { rdoCashier, rdoWaiter, btnOK, btnClose });
            Controls.Add(layout);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 200);
        }
    }
}
