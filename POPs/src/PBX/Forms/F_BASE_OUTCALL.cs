namespace POPs.PBX.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Media;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Base of the PBX call pop-ups: a borderless window at the top of the screen showing the
    /// caller's name, which rings and flashes its background (BackGroundBeeb) until it closes.
    /// </summary>
    public class F_BASE_OUTCALL : Form
    {
        private readonly string RINGING_SOUNDFILE = Path.Combine(Application.StartupPath, "Phone Ringing.wav");
        private SoundPlayer player;
        private Thread th;
        private Image backGroundOrginal;
        protected ZENMETOR.Util.POSLabel lblName;

        public Image BackGroundBeeb { get; set; }

        public F_BASE_OUTCALL()
        {
            this.lblName = new ZENMETOR.Util.POSLabel();
            this.lblName.BackColor = Color.Transparent;
            this.lblName.Font = new Font("Arial Narrow", 15.75F);
            this.lblName.Location = new Point(103, 18);
            this.lblName.Size = new Size(433, 62);
            this.Controls.Add(this.lblName);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Pinned to the top edge, centred horizontally.
            this.Top = 0;
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
            if (player == null && File.Exists(RINGING_SOUNDFILE))
                player = new SoundPlayer(RINGING_SOUNDFILE);
            player?.PlayLooping();
            StartRectangleFocus();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            StopSoundPlayer();
            StopRectangleFocus();
            base.OnClosing(e);
        }

        /// <summary>
        /// Swaps the background between the original image and BackGroundBeeb every second.
        /// </summary>
        protected void StartRectangleFocus()
        {
            backGroundOrginal = this.BackgroundImage;
            th = new Thread(() =>
            {
                try
                {
                    while (!this.IsDisposed)
                    {
                        this.BeginInvoke((Action)(() => this.BackgroundImage = backGroundOrginal));
                        Thread.Sleep(1000);
                        if (this.IsDisposed) break;
                        this.BeginInvoke((Action)(() => this.BackgroundImage = BackGroundBeeb));
                        Thread.Sleep(1000);
                    }
                }
                catch { }
            });
            th.IsBackground = true;
            th.Start();
        }

        protected void StopRectangleFocus()
        {
            th?.Abort();
        }

        protected void StopSoundPlayer()
        {
            player?.Stop();
        }
    }
}
