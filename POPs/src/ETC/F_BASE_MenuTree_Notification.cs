/*
 * Shows a borderless, top-most notification window near the top centre of the primary screen, with
 * a background chosen by a connected or disconnected flag. When shown, it can loop a ringing sound
 * and starts a background thread that swaps the background between two images every second. Each
 * swap is posted to the UI thread with BeginInvoke. Closing stops the sound when RunSound is set
 * and aborts the thread. Only the bool constructor sets the image pair, so with the parameterless
 * one BackGroundBeeb stays null unless a caller assigns it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using POPs.UTIL;

namespace POPs.ETC
{
    public class F_BASE_MenuTree_Notification : Form
    {
        /// <summary>
        /// The path is built from the executable's folder. If the file is absent, no player is
        /// created and the form stays silent.
        /// </summary>
        private readonly string RINGING_SOUNDFILE = Path.Combine(Application.StartupPath, @"Sounds\Ringing.wav");

        #region Member Variable Box

        private SoundPlayer player;
        private Thread th;

        #endregion

        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        private System.ComponentModel.IContainer components = null;
        protected ZENMETOR.Util.POSLabel lblMessage;

        #region MovForm property
        protected MoveFormCabability MoveForm { get; private set; }
        #endregion

        public Image BackGroundBeeb { get; set; }
        private Image BackGroundOrginal { get; set; }

        public bool RunSound { get; set; } = true;

        #region methods

        public F_BASE_MenuTree_Notification()
        {
            InitializeComponent();

        }

        public F_BASE_MenuTree_Notification(bool isConnected) : this()
        {
            this.Top = 0;
            // Centres the form horizontally and shifts it 5 pixels right. For example, a 1920-wide
            // screen and a 548-wide form give 5 + 960 - 274 = 691.
            this.Left = 5 + ((Screen.PrimaryScreen.Bounds.Width / 2) - (this.Width / 2));

            var resource = new System.ComponentModel.ComponentResourceManager(typeof(F_BASE_MenuTree_Notification));

            if (isConnected)
            {
                this.BackgroundImage = L_Resource.MenuTree_Connected_Background;
                BackGroundBeeb = L_Resource.Back_MenuTreeNotify_Connected_Selected;
            }
            else
            {

                this.BackgroundImage = L_Resource.MenuTree_Disconnected_Background;
                BackGroundBeeb = L_Resource.Back_MenuTreeNotify_Disconnected_Selected;
            }

            // Captured after the choice above. The blink loop alternates between this image and
            // BackGroundBeeb.
            BackGroundOrginal = this.BackgroundImage;
        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parms = base.CreateParams;
                parms.ExStyle |= 0x00000008;
                return parms;
            }
        }

        public bool IsDesignMode
        {
            get
            {
                // Reports design mode when the running executable's path contains devenv.exe,
                // ignoring case. OnShown then skips both the sound and the blinking.
                if (Application.ExecutablePath.IndexOf("devenv.exe", StringComparison.OrdinalIgnoreCase) > -1)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion

        #region EVENTs

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (IsDesignMode) { return; }

            if (RunSound)
            {
                StartSoundPlayer();
            }

            StartRectangleFocus();
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (RunSound)
            {
                StopSoundPlayer();
            }

            StopRectangleFocus();

            base.OnClosing(e);
        }

        protected void StartSoundPlayer()
        {
            // The player is created only once and reused on later calls. PlayLooping keeps
            // repeating the sound until StopSoundPlayer calls Stop.
            if (player == null && File.Exists(RINGING_SOUNDFILE))
            {
                player = new SoundPlayer(RINGING_SOUNDFILE);
            }

            player?.PlayLooping();
        }

        protected void StartRectangleFocus()
        {
            // Each half cycle posts its image change through BeginInvoke, because the form must be
            // updated on its UI thread. The loop ends once the form is disposed. Any exception,
            // such as BeginInvoke failing after the window handle is gone, is swallowed.
            th = new Thread(() =>
            {
                try
                {
                    while (this != null && !this.IsDisposed)
                    {
                        if (this == null || this.IsDisposed) { break; }
                        this.BeginInvoke((Action)(() => this.BackgroundImage = BackGroundOrginal));
                        Thread.Sleep(1000);

                        if (this == null || this.IsDisposed) { break; }
                        this.BeginInvoke((Action)(() => this.BackgroundImage = BackGroundBeeb));
                        Thread.Sleep(1000);
                    }
                }
                catch { }
            });
            // A background thread does not keep the process alive after the forms close.
            th.IsBackground = true;
            th.Start();

        }

        protected void StopRectangleFocus()
        {
            // th is null until the form has been shown, so this call does nothing before then.
            th?.Abort();
        }

        protected void StopSoundPlayer()
        {
            // Stop does not dispose the player, so a later StartSoundPlayer reuses the same
            // instance.
            if (player != null)
            {
                player.Stop();
            }
        }

        #endregion

        #region misc

        private void F_BASE_MenuTree_Notification_Load(object sender, EventArgs e)
        {
            // Created on Load, which runs after the constructor has set the position and images.
            MoveForm = new MoveFormCabability(this);

            this.MoveForm.Apply(true);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The designer's default background is the connected image, and the bool constructor
        /// replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_BASE_MenuTree_Notification));
            this.lblMessage = new ZENMETOR.Util.POSLabel();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Export = false;
            this.lblMessage.Font = new System.Drawing.Font("Arial Narrow", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(103, 18);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(433, 62);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "Connected To MenuTree";
            // 
            // F_BASE_MenuTree_Notification
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImage = L_Resource.MenuTree_Connected_Background;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(548, 146);
            this.Controls.Add(this.lblMessage);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_BASE_MenuTree_Notification";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "F_ComingRequest";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.F_BASE_MenuTree_Notification_Load);
            this.ResumeLayout(false);

        }
    }
}
