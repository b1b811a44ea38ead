using System.Drawing;
using System.Windows.Forms;

namespace POPs.Settle
{
    /// <summary>
    /// The customer display's page for an e-wallet payment: the payment method, the QR code to
    /// scan, the amount and the reference number (filled by F_CALC_EWALLET_EMV_QR_N).
    /// </summary>
    public class F_PAY_QR_FDUL : Form
    {
        private readonly Label lblMethod = new Label { Dock = DockStyle.Top, Height = 60, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 20F, FontStyle.Bold) };
        private readonly PictureBox picQR = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label lblAmount = new Label { Dock = DockStyle.Bottom, Height = 60, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 20F, FontStyle.Bold) };
        private readonly Label lblRefNumber = new Label { Dock = DockStyle.Bottom, Height = 40, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 14F) };

        public F_PAY_QR_FDUL()
        {
            this.BackColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.Controls.Add(picQR);
            this.Controls.Add(lblMethod);
            this.Controls.Add(lblRefNumber);
            this.Controls.Add(lblAmount);
        }

        public void SetPaymentMethodName(string name) => lblMethod.Text = name;

        public void SetQR(Image qr) => picQR.Image = qr;

        public void SetAmount(string amount) => lblAmount.Text = amount;

        public void SetRefNumber(string refNumber) => lblRefNumber.Text = refNumber;
    }
}
