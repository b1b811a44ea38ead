using System.Drawing;
using System.Windows.Forms;

namespace POPs.Settle
{
    /// <summary>
    /// The customer display's page for a QR code with a title and a description
    /// (PME_Common.LoadQRInSecondScreen).
    /// </summary>
    public class F_QR_FDUL : Form
    {
        private readonly Label lblTitle = new Label { Dock = DockStyle.Top, Height = 60, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 20F, FontStyle.Bold) };
        private readonly PictureBox picQR = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label lblDescription = new Label { Dock = DockStyle.Bottom, Height = 80, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 14F) };

        public F_QR_FDUL()
        {
            this.BackColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.Controls.Add(picQR);
            this.Controls.Add(lblTitle);
            this.Controls.Add(lblDescription);
        }

        public void SetQR(Image qr) => picQR.Image = qr;

        public void SetTitle(string title) => lblTitle.Text = title;

        public void SetDescription(string description) => lblDescription.Text = description;
    }
}
