/*
 * A borderless, always-on-top strip shown during a phone call. It displays the customer name,
 * counts call time from the moment the form is first shown until it closes, and lets the user put
 * the call on hold, take it off hold or hang it up. The strip starts parked above the top edge of
 * the primary screen, centred horizontally. The Call Center button slides it down into view or
 * back up one pixel at a time. Pressing the left button on the form's own surface drags it as if
 * it were a title bar.
 */
namespace POPs.PBX.Forms
{
    using Ozeki.VoIP;
    using POPs;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class F_InCall : Form
    {
        private bool isShown;
        private bool isHold;
        private const int PANEL_HIEGHT = 89;
        public const int WM_NCLBUTTONDOWN = 161;
        public const int HT_CAPTION = 2;
        private IPhoneCall call;
        private Stopwatch watch;
        private IContainer components;
        private ZENMETOR.Util.POSLabel lblName;
        private ZENMETOR.Util.POSLabel label2;
        private POPs.CustomCtrl.MainSideButton btn_hideShow;
        private Timer timer;
        private Panel panel1;
        private ZENMETOR.Util.POSLabel lblTime;
        private ZENMETOR.Util.POSLabel lblHold;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public F_InCall(IPhoneCall call, string customer)
        {
            this.InitializeComponent();
            // Starting at -89 hides the upper part of the 123-pixel client area and leaves about
            // the bottom 34 pixels showing, mostly the Call Center button at y 86. HideCallCenter
            // slides back to this same position.
            this.Top = -89;
            // Centres the strip on the primary screen; for example, on a screen 1920 pixels wide,
            // a 548-wide form gets Left = 960 - 274 = 686.
            this.Left = (Screen.PrimaryScreen.Bounds.Width / 2) - (this.Width / 2);
            this.isShown = false;
            this.call = call;
            this.lblName.Text = customer;
            this.watch = new Stopwatch();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Stops the tick timer along with the stopwatch, so the time label is not updated
            // after the form has closed.
            this.EndTimer();
            base.OnClosed(e);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.BeginTimer();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // TotalHours is truncated rather than taking Hours, so a call of 25 h 3 min 7 s shows
            // "25:03:07" instead of wrapping to "01:03:07".
            this.lblTime.Text = string.Format("{0:00}:{1:00}:{2:00}", (int)this.watch.Elapsed.TotalHours, this.watch.Elapsed.Minutes, this.watch.Elapsed.Seconds);
        }

        private void BeginTimer()
        {
            this.timer.Start();
            this.watch.Start();
        }

        private void EndTimer()
        {
            this.timer.Stop();
            this.watch.Stop();
        }

        private void HideCallCenter()
        {
            // Each one-pixel step calls DoEvents so the form repaints between steps, which gives a
            // slide animation; the method does not return until the strip is back at -89.
            while (this.Top > -89)
            {
                this.Top--;
                Application.DoEvents();
            }
            this.isShown = false;
        }

        private void ShowCallCenter()
        {
            // The slide stops at -3, not 0, so the top 3 pixels stay off-screen; from the parked
            // position this takes 86 steps.
            while (this.Top < -3)
            {
                this.Top++;
                Application.DoEvents();
            }
            this.isShown = true;
        }

        private void btn_hideShow_Click(object sender, EventArgs e)
        {
            // isShown starts false from the constructor, so the first click slides the strip down.
            if (this.isShown)
            {
                this.HideCallCenter();
            }
            else
            {
                this.ShowCallCenter();
            }
        }

        private void F_InCall_Deactivate(object sender, EventArgs e)
        {
            // Re-raises the strip whenever another window takes focus, on top of TopMost, so it
            // stays visible during the call.
            this.BringToFront();
        }

        private void lblHold_Click(object sender, EventArgs e)
        {
            try
            {
                // isHold and the label change only after Hold or Unhold returns without throwing;
                // on an exception the message is shown and the state stays as it was. The label
                // always names the next action.
                if (this.isHold)
                {
                    this.call.Unhold();
                    this.isHold = false;
                    this.lblHold.Text = "Hold";
                }
                else
                {
                    this.call.Hold();
                    this.isHold = true;
                    this.lblHold.Text = "UnHold";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            // Both the panel and the time label inside it are wired to this handler, so clicking
            // the timer area ends the call; the form itself is not closed here.
            this.call.HangUp();
        }

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            //Move Window By Mouse
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // Releasing capture and then sending a non-client left-button-down with HT_CAPTION
                // makes Windows treat the press as a title-bar press and run its own window-drag
                // loop.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, (int)HT_CAPTION, 0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblName = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTime = new ZENMETOR.Util.POSLabel();
            this.lblHold = new ZENMETOR.Util.POSLabel();
            this.btn_hideShow = new POPs.CustomCtrl.MainSideButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Arial Narrow", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(103, 18);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(156, 25);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Alex Sample";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Green;
            this.label2.Location = new System.Drawing.Point(104, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "Connected!";
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lblTime);
            this.panel1.Location = new System.Drawing.Point(392, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(144, 42);
            this.panel1.TabIndex = 7;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTime.Location = new System.Drawing.Point(0, 7);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(130, 29);
            this.lblTime.TabIndex = 7;
            this.lblTime.Text = "06:20:30";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTime.Click += new System.EventHandler(this.panel1_Click);
            // 
            // lblHold
            // 
            this.lblHold.BackColor = System.Drawing.Color.Transparent;
            this.lblHold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHold.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHold.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblHold.Location = new System.Drawing.Point(330, 43);
            this.lblHold.Name = "lblHold";
            this.lblHold.Size = new System.Drawing.Size(56, 40);
            this.lblHold.TabIndex = 8;
            this.lblHold.Text = "Hold";
            this.lblHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHold.Click += new System.EventHandler(this.lblHold_Click);
            // 
            // btn_hideShow
            // 
            this.btn_hideShow.BackColor = System.Drawing.Color.Transparent;
            this.btn_hideShow.CenterIconX = 20;
            this.btn_hideShow.CenterIconY = 7;
            this.btn_hideShow.DisableBackgroundImage = null;
            this.btn_hideShow.DisableForeColor = System.Drawing.Color.Red;
            this.btn_hideShow.DisableIconImage = null;
            this.btn_hideShow.DownBackgroundImage = null;
            this.btn_hideShow.DownForeColor = System.Drawing.Color.Black;
            this.btn_hideShow.DownIconImage = L_Resource.icons8_headphones;
            this.btn_hideShow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_hideShow.ForeColor = System.Drawing.Color.White;
            this.btn_hideShow.IconImage = L_Resource.icons8_headphones;
            this.btn_hideShow.LanguageID = "";
            this.btn_hideShow.Location = new System.Drawing.Point(209, 86);
            this.btn_hideShow.Margin_IconText = 5;
            this.btn_hideShow.Name = "btn_hideShow";
            this.btn_hideShow.Size = new System.Drawing.Size(147, 38);
            this.btn_hideShow.TabIndex = 5;
            this.btn_hideShow.Text = "Call Center";
            this.btn_hideShow.TextBackColor = System.Drawing.Color.Transparent;
            this.btn_hideShow.TextHeight = 20;
            this.btn_hideShow.TextY = 9;
            this.btn_hideShow.Click += new System.EventHandler(this.btn_hideShow_Click);
            // 
            // F_InCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImage = L_Resource.BackPBX_InCall;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(548, 123);
            this.Controls.Add(this.lblHold);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_hideShow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblName);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_InCall";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "F_ComingRequest";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Gainsboro;
            this.Deactivate += new System.EventHandler(this.F_InCall_Deactivate);
            this.MouseDown += new MouseEventHandler(this.Form1_MouseDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
