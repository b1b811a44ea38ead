using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>
    /// The "please wait" window shown, without blocking, while a screen works; FN_Show shows it
    /// (with seconds, it hides itself after them) and FN_Close hides it.
    /// </summary>
    public class F_BAS_WAIT : POSForm
    {
        private POSLabel lblMessage;
        private Timer timer;

        public F_BAS_WAIT()
        {
            this.lblMessage = new POSLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 14.75f, FontStyle.Bold) };
            this.lblMessage.Text = "Please wait...";
            this.timer = new Timer();
            this.timer.Tick += (s, e) => FN_Close();
            this.Controls.Add(this.lblMessage);
            this.ClientSize = new Size(420, 160);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_BAS_WAIT";
        }

        public void FN_Show()
        {
            this.Show();
            this.Refresh();
        }

        public void FN_Show(string message)
        {
            this.lblMessage.Text = message;
            FN_Show();
        }

        public void FN_Show(int seconds)
        {
            if (seconds > 0)
            {
                this.timer.Interval = seconds * 1000;
                this.timer.Start();
            }
            FN_Show();
        }

        public void FN_Show(string message, Font font)
        {
            FN_Show(0, message, font);
        }

        public void FN_Show(int seconds, string message, Font font)
        {
            this.lblMessage.Font = font;
            this.lblMessage.Text = message;
            FN_Show(seconds);
        }

        public void FN_Close()
        {
            this.timer.Stop();
            this.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.timer.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The progress window of long transfers: setting UpdateProgressBar (0-100) shows it at that value.</summary>
    public class F_BAS_WAIT_PROGRESS : POSForm
    {
        private ProgressBar progressBar;

        public F_BAS_WAIT_PROGRESS()
        {
            this.progressBar = new ProgressBar { Dock = DockStyle.Fill, Minimum = 0, Maximum = 100 };
            this.Controls.Add(this.progressBar);
            this.ClientSize = new Size(420, 40);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_BAS_WAIT_PROGRESS";
        }

        /// <summary>Shows the window with the message as its caption.</summary>
        public void FN_Show(string message)
        {
            this.Text = message;
            this.Show();
            this.Refresh();
        }

        public int UpdateProgressBar
        {
            get { return this.progressBar.Value; }
            set
            {
                if (this.IsHandleCreated && this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(() => UpdateProgressBar = value));
                    return;
                }
                this.progressBar.Value = Math.Max(0, Math.Min(100, value));
                if (!this.Visible)
                    this.Show();
            }
        }

        public new void Hide()
        {
            if (this.IsHandleCreated && this.InvokeRequired)
                this.BeginInvoke((MethodInvoker)base.Hide);
            else
                base.Hide();
        }
    }

    /// <summary>A notice that closes itself after its time; MessageClicked tells whether it was clicked first.</summary>
    public class F_SERV_MSG : POSForm
    {
        private POSLabel lblMessage;
        private Timer timer;

        public bool MessageClicked { get; private set; }

        public F_SERV_MSG(string message, TimeSpan duration)
        {
            this.lblMessage = new POSLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 12f, FontStyle.Bold), Text = message, Cursor = Cursors.Hand };
            this.lblMessage.Click += (s, e) => { MessageClicked = true; this.DialogResult = DialogResult.OK; };
            this.timer = new Timer { Interval = (int)Math.Max(1, duration.TotalMilliseconds) };
            this.timer.Tick += (s, e) => { this.timer.Stop(); this.DialogResult = DialogResult.Cancel; };
            this.Controls.Add(this.lblMessage);
            this.ClientSize = new Size(380, 120);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.StartPosition = FormStartPosition.Manual;
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Right - this.Width - 10, area.Bottom - this.Height - 10);
            this.Name = "F_SERV_MSG";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
