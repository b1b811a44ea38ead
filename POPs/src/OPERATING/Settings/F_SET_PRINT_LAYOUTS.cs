using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Printing layouts: applies the preset print options of DorteRel's PrintingOptionsTempletes
    /// (ApplyOurPrefarableOptions, which overwrites the BAS_D print rows) after a confirmation,
    /// then reads the settings again.
    /// </summary>
    public class F_SET_PRINT_LAYOUTS : POSForm
    {
        public F_SET_PRINT_LAYOUTS()
        {
            var btnApply = new Button { Text = "Apply the preset printing layout", Size = new Size(300, 48) };
            var btnClose = new Button { Text = "Close", Size = new Size(300, 40), DialogResult = DialogResult.Cancel };
            btnApply.Click += (s, e) =>
            {
                using (var f = new F_BAS_MESSAGE("", "The current printing options are replaced by the preset layout.", MsgBtn.OK_CANCEL))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return;
                }
                DorteRel.Helper.PrintingOptionsTempletes.ApplyOurPrefarableOptions();
                clsConfig.init();
                using (var f = new F_BAS_MESSAGE("", clsConfig.getmsg("1000")))
                    f.ShowDialog();
            };
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
            layout.Controls.AddRange(new Control[] { btnApply, btnClose });
            Controls.Add(layout);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(330, 130);
        }
    }
}
