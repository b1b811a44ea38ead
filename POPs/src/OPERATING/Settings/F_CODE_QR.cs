using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Settings
{
    /// <summary>
    /// "POPs Management QR Code": the QR code of the server's activation product key
    /// (NorsaBex ActiviationHelper), which the caller opens only on the device server once the
    /// activation info is there.
    /// </summary>
    public class F_CODE_QR : POSForm
    {
        public F_CODE_QR()
        {
            string productKey = NorsaBex.Helper.ActiviationHelper.GetInfo(true)?.Product_Key;
            var pbQr = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            if (!string.IsNullOrWhiteSpace(productKey))
                pbQr.Image = DorteRel.Helper.Util.CreateQRImage(productKey, 8);
            var btnClose = new Button { Text = "Close", Dock = DockStyle.Bottom, Height = 36, DialogResult = DialogResult.Cancel };
            Controls.Add(pbQr);
            Controls.Add(btnClose);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 400);
        }
    }
}
