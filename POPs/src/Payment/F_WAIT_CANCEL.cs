/*
 * Borderless waiting dialog with a circular progress bar and a cancel button that ends it with
 * DialogResult.Cancel. Only the parameterless constructor animates the bar; the message
 * constructor sets the label and leaves the bar at its designer value of 100.
 */
using System;
using System.Windows.Forms;

namespace POPs.Payment
{
    public partial class F_WAIT_CANCEL : Form
    {
        Timer t = new Timer();

        public F_WAIT_CANCEL()
        {
            InitializeComponent();
            CreateEvents();
            this.t.Interval = 5;
            this.t.Tick += new EventHandler(Timer_Tick);
            this.t.Start();
            // Pauses the animation while hidden and resumes it when shown again.
            this.VisibleChanged += (s, e) => this.t.Enabled = this.Visible;
            this.Disposed += (s, e) => this.t.Dispose();

            pbWaiting.Value = 0;
        }

        public F_WAIT_CANCEL(string message)
        {
            InitializeComponent();
            CreateEvents();
            this.lbMessage.Text = message;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Wraps before incrementing, so the bar cycles 0 to 100 repeatedly, one step per 5 ms
            // tick at best.
            if (pbWaiting.Value == 100)
            {
                pbWaiting.Value = 0;
            }
            pbWaiting.Increment(1);

        }

        public async void LoadCheck(decimal amount)
        {
        }

        public void CreateEvents()
        {
            this.btnCancel.MouseClick += BtnCancel_MouseClick;
            this.btnCancel.MouseEnter += BtnCancel_MouseHover;
            this.btnCancel.MouseLeave += BtnCancel_MouseLeave;
        }

        private void BtnCancel_MouseLeave(object sender, EventArgs e)
        {
            this.btnCancel.BackgroundImage = IconResource.HollowCancel;
        }

        private void BtnCancel_MouseHover(object sender, EventArgs e)
        {
            this.btnCancel.BackgroundImage = IconResource.FilledCancel;
        }

        private void BtnCancel_MouseClick(object sender, MouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            // Close is also called so the form shuts when shown modelessly with Show, where
            // setting DialogResult alone would not close it.
            this.Close();
        }
    }

}
