using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.Settle
{
    /// <summary>
    /// Wait dialog shown while the card gateway call runs on F_CALC_CARD_N's background worker.
    /// Cancel closes it; the worker's completion closes it too.
    /// </summary>
    public class PleaseWait : POSForm
    {
        public POSButton buttonCancel;

        private POSLabel lblMessage;

        public PleaseWait()
        {
            this.lblMessage = new POSLabel();
            this.buttonCancel = new POSButton();
            this.SuspendLayout();
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMessage.Text = "Please wait...";
            this.buttonCancel.Dock = DockStyle.Bottom;
            this.buttonCancel.Height = 50;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.MouseClick += new MouseEventHandler(this.buttonCancel_MouseClick);
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public void buttonCancel_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
