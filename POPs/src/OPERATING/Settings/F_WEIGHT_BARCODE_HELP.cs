using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// Help of F_SET_WEIGHT_SCALE_BARCODE: the letters of a label-barcode layout as the order
    /// screen reads them (F_ORD_MAIN_N.GtinBarcode through Util.GetValueBasedOnBarcodeFormat).
    /// </summary>
    public class F_WEIGHT_BARCODE_HELP : POSForm
    {
        public F_WEIGHT_BARCODE_HELP()
        {
            var txtHelp = new TextBox
            {
                Dock = DockStyle.Fill, Multiline = true, ReadOnly = true,
                Text = string.Join("\r\n", new[]
                {
                    "Each place of the layout stands for the digit at the same place of the barcode.",
                    "D  department", "I  item (PLU) code", "P  price", "W  weight", "Q  quantity", "U  unit price",
                    "Any other character (e.g. a fixed prefix or a check digit) is not read.",
                    "Example: 20IIIIIPPPPPC with barcode 2012345001509 gives item 12345 and price 00150."
                })
            };
            var btnClose = new Button { Text = "Close", Dock = DockStyle.Bottom, Height = 36 };
            btnClose.Click += (s, e) => Close();
            Controls.Add(txtHelp);
            Controls.Add(btnClose);
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(480, 260);
        }
    }
}
