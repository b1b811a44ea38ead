/*
 * Shows a borderless message dialog with one, two or three buttons and closes it on its own when a
 * countdown progress bar fills. Each constructor and F_CHANGE_Init overload stores the title,
 * message and button layout, then FN_MsgBoxBtn sets up the buttons and FN_Custum_Msg can overwrite
 * their labels. On Load the message goes into lbMsg and TimerSet reads a duration from the
 * database, sizes the progress bar and starts timer1. Each tick moves the bar until it is full and
 * the form closes. The buttons set DialogResult, and chkPouse stops and restarts the countdown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using POP;
using System.Drawing.Drawing2D;
using Models;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.ETC
{
    public partial class F_CHANGE : Form
    {

        /// <summary>
        /// G_Msg is copied into lbMsg on Load; G_MsgTitle is only read by picTitle_Paint; G_Mbb
        /// chooses which buttons FN_MsgBoxBtn and FN_Custum_Msg touch.
        /// </summary>
        private string G_Msg;
        private string G_MsgTitle;
        private MsgBtn G_Mbb;

        /// <summary>
        /// Label font size read by FN_MsgBoxBtn and FN_Custum_Msg, so it must be set before either
        /// is called.
        /// </summary>
        private float fontsize = 14;
        /// <summary>
        /// font and drawFormat are reused by picTitle_Paint on every paint.
        /// </summary>
        Font font = new Font("Arial", 12, FontStyle.Bold);
        StringFormat drawFormat = new StringFormat();


        /// <summary>
        /// No button layout is applied here, so the buttons keep their designer layout until an
        /// F_CHANGE_Init overload is called.
        /// </summary>
        public F_CHANGE()
        {
            InitializeComponent();
        }

        //생성자
        public F_CHANGE(string M_MsgTitle, string M_Msg, float FontSize)
        { 
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.OK;

            // InitializeComponent must run before FN_MsgBoxBtn, which sets properties on the
            // designer controls.
            InitializeComponent();
            // Assigned after InitializeComponent but before FN_MsgBoxBtn, so the label font picks
            // up the caller's size.
            fontsize = FontSize;
            FN_MsgBoxBtn();
        }
        //크기 14 폰트의 확인 함수
        public F_CHANGE(string M_MsgTitle, string M_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.OK;

            InitializeComponent();
            fontsize = 14;
            FN_MsgBoxBtn();
        }
        /// <summary>
        /// Reconfigures an existing instance without rebuilding controls. The font is fixed at 14.
        /// lbMsg only gets G_Msg in the Load handler, so calling this after the form has loaded
        /// changes the buttons but not the shown text.
        /// </summary>
        public void F_CHANGE_Init(string M_MsgTitle, string M_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.OK;
            fontsize = 14;
            FN_MsgBoxBtn();
        }


        public F_CHANGE(string M_MsgTitle, string M_Msg, string Ok_Msg, float FontSize)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.OK;

            InitializeComponent();
            fontsize = FontSize;
            FN_MsgBoxBtn();
            // Runs after FN_MsgBoxBtn so the caller's text replaces the default getmsg label on
            // btnMsg01.
            FN_Custum_Msg(Ok_Msg);
        }
        public F_CHANGE(string M_MsgTitle, string M_Msg, string Ok_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.OK;

            InitializeComponent();
            fontsize = 14;
            FN_MsgBoxBtn();
            FN_Custum_Msg(Ok_Msg);
        }
        public void F_CHANGE_Init(string M_MsgTitle, string M_Msg, string Ok_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.OK;
            fontsize = 14;
            FN_MsgBoxBtn();
            FN_Custum_Msg(Ok_Msg);
        }


        public F_CHANGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, float FontSize)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.YesNo;

            InitializeComponent();
            fontsize = FontSize;
            FN_MsgBoxBtn();
            FN_Custum_Msg(Yes_Msg, No_Msg);
        }
        public F_CHANGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.YesNo;

            InitializeComponent();
            fontsize = 14;
            FN_MsgBoxBtn();
            FN_Custum_Msg(Yes_Msg, No_Msg);
        }
        /// <summary>
        /// Same as the matching constructor, except the font size is fixed at 14.
        /// </summary>
        public void F_CHANGE_Init(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.YesNo;

            fontsize = 14;
            FN_MsgBoxBtn();
            FN_Custum_Msg(Yes_Msg, No_Msg);
        }

        public F_CHANGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, string Cancel_Msg, float FontSize)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.YesNoCancel;

            InitializeComponent();
            fontsize = FontSize;
            FN_MsgBoxBtn();
            FN_Custum_Msg(Yes_Msg, No_Msg, Cancel_Msg);
        }

        public F_CHANGE(string _strTitle, string _strMessage, string _strYesMessage, string _strNoMessage, bool _bIsShowCloseButton)
        {
            G_Msg = _strMessage;
            G_MsgTitle = _strTitle;
            G_Mbb = MsgBtn.YesNo;

            InitializeComponent();
            // This is the only overload that changes btnClose visibility; every other overload
            // leaves the designer's visible close button.
            btnClose.Visible = _bIsShowCloseButton;
            fontsize = 14;
            FN_MsgBoxBtn();
            FN_Custum_Msg(_strYesMessage, _strNoMessage);
        }

        public F_CHANGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, string Cancel_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.YesNoCancel;

            InitializeComponent();
            fontsize = 14;
            FN_MsgBoxBtn();
            FN_Custum_Msg(Yes_Msg, No_Msg, Cancel_Msg);
        }
        public void F_CHANGE_Init(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, string Cancel_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = MsgBtn.YesNoCancel;

            fontsize = 14;
            FN_MsgBoxBtn();
            FN_Custum_Msg(Yes_Msg, No_Msg, Cancel_Msg);
        }

        /// <summary>
        /// A MsgBtn value other than OK, YesNo or YesNoCancel hits the default branch, which leaves
        /// the buttons as the designer placed them.
        /// </summary>
        public F_CHANGE(string M_MsgTitle, string M_Msg, MsgBtn M_Mbb, float FontSize)
        {
            G_MsgTitle = M_MsgTitle;
            G_Msg = M_Msg;
            G_Mbb = M_Mbb;

            InitializeComponent();
            fontsize = FontSize;
            FN_MsgBoxBtn();
        }
        public F_CHANGE(string M_MsgTitle, string M_Msg, MsgBtn M_Mbb)
        {
            G_MsgTitle = M_MsgTitle;
            G_Msg = M_Msg;
            G_Mbb = M_Mbb;

            InitializeComponent();
            fontsize = 14;
            FN_MsgBoxBtn();
        }

        public void F_CHANGE_Init(string M_MsgTitle, string M_Msg, MsgBtn M_Mbb)
        {
            G_MsgTitle = M_MsgTitle;
            G_Msg = M_Msg;
            G_Mbb = M_Mbb;

            fontsize = 14;
            FN_MsgBoxBtn();
        }

        //请求消息窗口态加载
        private void F_CHANGE_Load(object sender, EventArgs e)
        {
            //text加入
            lbMsg.Text = G_Msg;
            //定时器设定
            TimerSet();
        }

        //定时器设定
        private void TimerSet()
        {
            // Overrides the designer's 1000 ms interval so the bar advances as fast as the timer
            // allows.
            timer1.Interval = 1;

            string sMsgSec = "SELECT FILED19 FROM BAS_D WHERE BASH_CODE = 'CF' AND BASD_CODE = '115' ";
            // Returns the setting as a string, which is read below as a whole number.
            string sTemp = cGlobal.GetDBManager("COMMON").SelectQuery(sMsgSec);

            progressBarEx2.Minimum = 0;
            if (sTemp == "")
            {
                // An empty result falls back to 2500, which is 250 ticks of 10.
                progressBarEx2.Maximum = 25 * 100;
            }
            else
            {
                // Scales the setting by 500. For example, "5" gives 2500 and "3" gives 1500, or
                // 150 ticks. Text that is not an integer makes Convert.ToInt32 throw.
                progressBarEx2.Maximum = Convert.ToInt32(sTemp) * 500;
            }
            // Toggles the timer. On the first Load the designer timer is disabled, so this branch
            // starts it.
            if (timer1.Enabled)
            {
                timer1.Stop();
            }
            else
            {
                timer1.Start();
            }
        }

        // 버튼 세팅 함수
        private void FN_MsgBoxBtn()
        {
            // Each call builds a new label Font from fontsize.
            lbMsg.Font = new Font("Arial", fontsize, FontStyle.Bold);

            switch (G_Mbb)
            {
                case MsgBtn.OK:
                    btnMsg01.Visible = true;
                    btnMsg02.Visible = false;
                    btnMsg03.Visible = false;

                    // The x positions spread the visible buttons across the row: one button at
                    // 298, two at 212 and 374, three at 143, 298 and 454.
                    btnMsg01.Location = new Point(298, 383);

                    // Default captions are looked up by message code through clsConfig.getmsg.
                    btnMsg01.Text = clsConfig.getmsg("5110");
                    break;
                case MsgBtn.YesNo:
                    btnMsg01.Visible = true;
                    btnMsg02.Visible = true;
                    btnMsg03.Visible = false;

                    btnMsg01.Location = new Point(212, 383);
                    btnMsg02.Location = new Point(374, 383);

                    btnMsg01.Text = clsConfig.getmsg("5108");
                    btnMsg02.Text = clsConfig.getmsg("5109");
                    break;
                case MsgBtn.YesNoCancel:
                    btnMsg01.Visible = true;
                    btnMsg02.Visible = true;
                    btnMsg03.Visible = true;

                    btnMsg01.Location = new Point(143, 383);
                    btnMsg02.Location = new Point(298, 383);
                    btnMsg03.Location = new Point(454, 383);

                    btnMsg01.Text = clsConfig.getmsg("5108");
                    btnMsg02.Text = clsConfig.getmsg("5109");
                    btnMsg03.Text = clsConfig.getmsg("1100");
                    break;

                default:
                    break;
            }
        }


        // 버튼 세팅
        private void FN_Custum_Msg(string Msg01)
        {
            // Labels that are not supplied are passed as null. The switch below only assigns the
            // labels that the current G_Mbb layout shows.
            FN_Custum_Msg(Msg01, null, null);
        }
        private void FN_Custum_Msg(string Msg01, string Msg02)
        {
            FN_Custum_Msg(Msg01, Msg02, null);
        }
        private void FN_Custum_Msg(string Msg01, string Msg02, string Msg03)
        {
            // Reapplies the label font with the same fontsize, as FN_MsgBoxBtn does.
            lbMsg.Font = new Font("Arial", fontsize, FontStyle.Bold);

            switch (G_Mbb)
            {
                case MsgBtn.OK:
                    btnMsg01.Text = Msg01;
                    break;
                case MsgBtn.YesNo:
                    btnMsg01.Text = Msg01;
                    btnMsg02.Text = Msg02;
                    break;
                case MsgBtn.YesNoCancel:
                    btnMsg01.Text = Msg01;
                    btnMsg02.Text = Msg02;
                    btnMsg03.Text = Msg03;
                    break;

                default:
                    break;
            }
        }

        private void picTitle_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            Graphics g = e.Graphics;

            drawFormat.Alignment = StringAlignment.Near;
            // Draws the title in white from offset (16, 15) inside the sending PictureBox,
            // left-aligned through drawFormat.
            g.DrawString(G_MsgTitle, font, new SolidBrush(Color.White), new RectangleF(16, 15, pic.Width, pic.Height), drawFormat);
        }

        /// <summary>
        /// The result is chosen by the clicked control's Name. The first button gives
        /// DialogResult.OK even in Yes/No layouts, so callers must test for OK rather than Yes.
        /// </summary>
        private void btnMsg_Click(object sender, EventArgs e)
        {
            Control con = (Control)sender;
            string Name = con.Name;

            switch (Name)
            {
                case "btnMsg01":
                    this.DialogResult = DialogResult.OK;
                    break;
                case "btnMsg02":
                    this.DialogResult = DialogResult.No;
                    break;
                case "btnMsg03":
                    this.DialogResult = DialogResult.Cancel;
                    break;

                default:
                    break;
            }
        }

        private void F_CHANGE_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is marked handled in the form's KeyDown and nothing else happens here.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                return;
            }
        }

        private void F_CHANGE_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Pressing Return shows a message box with the IsInputKey flag of the event.
            if (e.KeyCode == Keys.Return)
                MessageBox.Show(e.IsInputKey.ToString());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Abort lets callers tell the close button apart from the three message buttons.
            this.DialogResult = DialogResult.Abort;
        }

        private void F_CHANGE_Shown(object sender, EventArgs e)
        {
            // TopMost is set only after the form is first shown.
            this.TopMost = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Both possible maximums are multiples of 10, so the value lands exactly on Maximum
            // before the else branch runs.
            if (progressBarEx2.Value < progressBarEx2.Maximum)
            {
                progressBarEx2.Value = progressBarEx2.Value + 10;
            }
            else
            {
                // Stops the timer before closing so no further tick reaches the closing form.
                // Close is called without setting DialogResult.
                this.timer1.Stop();
                progressBarEx2.Value = progressBarEx2.Maximum;
                this.Close();
            }
        }

        private void chkPouse_CheckedChanged(object sender, EventArgs e)
        {
            // Checking chkPouse pauses the countdown, and unchecking resumes it.
            // progressBarEx2.Value is kept, so the countdown continues from where it stopped.
            if (this.chkPouse.Checked)
            {
                this.timer1.Stop();
            }
            else
            {
                this.timer1.Start();
            }
        }
    }
}
