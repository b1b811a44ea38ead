/*
 * Shows a borderless message dialog with a title, a message and one to four image buttons, and
 * reports which button closed it. Each constructor stores the texts, the button layout in G_Mbb
 * and the alert flag, then runs InitializeComponent and then FN_MsgBoxBtn, which picks the visible
 * buttons, places them and labels them through clsConfig.getmsg; overloads that take captions then
 * call FN_Custum_Msg to overwrite those labels. The Load handler copies the stored texts into the
 * labels and switches a label to right-to-left when its text contains Arabic script. Button clicks
 * set DialogResult and _buttonClicked, which the caller reads back through GetButtonClicked;
 * Enter, Escape and the close button set only DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.ETC
{
    public partial class F_MENUTREE_MESSAGE : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Message and title text; only the Load handler copies them into lbMsg and lblTitle, so
        /// they must be set before the form loads.
        /// </summary>
        string G_Msg;
        string G_MsgTitle;
        /// <summary>
        /// Button layout chosen by a constructor or an Init overload; FN_MsgBoxBtn and
        /// FN_Custum_Msg both switch on it.
        /// </summary>
        ZENMETOR.Util.MsgBtn G_Mbb;
        /// <summary>
        /// When true, FN_MsgBoxBtn turns the message red and starts the blink timer, so it must be
        /// assigned before FN_MsgBoxBtn runs, as every alert constructor does.
        /// </summary>
        bool G_Alert;
        /// <summary>
        /// Point size of the Arial bold font that FN_MsgBoxBtn and FN_Custum_Msg build for lbMsg;
        /// overloads without a size use 14, which replaces the designer's Tahoma 14.25.
        /// </summary>
        float fontsize = 14;
        /// <summary>
        /// Leaves G_Msg and G_MsgTitle null and skips FN_MsgBoxBtn, so an Init overload must run
        /// before the form loads; Regex.IsMatch in the Load handler throws ArgumentNullException on
        /// a null input.
        /// </summary>
        public F_MENUTREE_MESSAGE()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load, so F_MENUTREE_MESSAGE_Load has already filled the labels
            // before CanCallRefersh is cleared.
            base.OnLoad(e);
            CanCallRefersh = false;
        }

        #region 생성자

        #region 하나의 OK버튼만 (1개의 인자)
        /// <summary>
        /// Every constructor follows the same order. Fields are set first, then
        /// InitializeComponent, because FN_MsgBoxBtn needs the controls to exist; fontsize is set
        /// before FN_MsgBoxBtn because the message font is built from it there. This overload shows
        /// one button, labelled from message "5110".
        /// </summary>
        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, float FontSize)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesBtn;

            InitializeComponent();
            fontsize = FontSize;
            this.FN_MsgBoxBtn();
        }

        /// <summary>
        /// Same one-button dialog; G_Alert is set ahead of FN_MsgBoxBtn so the blink timer starts.
        /// </summary>
        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, float FontSize, bool M_Alert)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesBtn;
            G_Alert = M_Alert;
            InitializeComponent();
            fontsize = FontSize;
            this.FN_MsgBoxBtn();
        }
        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, float FontSize, Color color)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesBtn;
            InitializeComponent();
            fontsize = FontSize;
            this.FN_MsgBoxBtn();
            // G_Alert stays false in this overload, so the blink handler never replaces this
            // colour with red.
            lbMsg.ForeColor = color;
            
        }

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesBtn;
            InitializeComponent();
            fontsize = 14;
            this.FN_MsgBoxBtn();
        }

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, bool M_Alert)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesBtn;
            G_Alert = M_Alert;
            InitializeComponent();
            fontsize = 14;
            this.FN_MsgBoxBtn();
        }

        /// <summary>
        /// Reconfigures an already built form, for instance one made with the parameterless
        /// constructor; G_Alert keeps whatever value it had. The labels pick up G_Msg and
        /// G_MsgTitle only in the Load handler.
        /// </summary>
        public void F_MENUTREE_MESSAGE_Init(string M_MsgTitle, string M_Msg)
        {
            this.G_Msg = M_Msg;
            this.G_MsgTitle = M_MsgTitle;
            this.G_Mbb = ZENMETOR.Util.MsgBtn.YesBtn;
            this.fontsize = 14;
            this.FN_MsgBoxBtn();
        }

        #endregion

        #region 하나의 Custom버튼만 (2개의 인자)

        /// <summary>
        /// One button whose caption Ok_Msg replaces the clsConfig text; FN_Custum_Msg must come
        /// after FN_MsgBoxBtn, or the lookup would overwrite the custom caption.
        /// </summary>
        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Ok_Msg, float FontSize)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesBtn;
            InitializeComponent();
            fontsize = FontSize;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Ok_Msg);
        }

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Ok_Msg, float FontSize,bool M_Alert)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesBtn;
            G_Alert = M_Alert;
            InitializeComponent();
            fontsize = FontSize;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Ok_Msg);
        }

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Ok_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesBtn;
            InitializeComponent();
            fontsize = 14;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Ok_Msg);
        }

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Ok_Msg, bool M_Alert)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesBtn;
            G_Alert = M_Alert;
            InitializeComponent();
            fontsize = 14;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Ok_Msg);
        }

        public void F_MENUTREE_MESSAGE_Init(string M_MsgTitle, string M_Msg, string Ok_Msg)
        {
            this.G_Msg = M_Msg;
            this.G_MsgTitle = M_MsgTitle;
            this.G_Mbb = ZENMETOR.Util.MsgBtn.YesBtn;
            this.fontsize = 14;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Ok_Msg);
        }

        #endregion

        #region 2개의 버튼(3개의 인자)

        /// <summary>
        /// Two buttons, captioned with Yes_Msg and No_Msg; btnMsg01 returns OK and btnMsg02 returns
        /// No.
        /// </summary>
        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, float FontSize)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesNoBtn;
            InitializeComponent();
            fontsize = FontSize;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Yes_Msg, No_Msg);
        }

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, float FontSize,bool M_Alert)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesNoBtn;
            G_Alert = M_Alert;
            InitializeComponent();
            fontsize = FontSize;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Yes_Msg, No_Msg);
        }
        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesNoBtn;
            InitializeComponent();
            fontsize = 14;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Yes_Msg, No_Msg);
        }
        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, bool M_Alert)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesNoBtn;
            G_Alert = M_Alert;
            InitializeComponent();
            fontsize = 14;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Yes_Msg, No_Msg);
        }

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, Color color)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesNoBtn;
            InitializeComponent();
            fontsize = 14;
            // Set before FN_MsgBoxBtn, which here changes only the font and not the colour, so the
            // colour survives.
            lbMsg.ForeColor = color;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Yes_Msg, No_Msg);
        }

        public void F_MENUTREE_MESSAGE_Init(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg)
        {
            this.G_Msg = M_Msg;
            this.G_MsgTitle = M_MsgTitle;
            this.G_Mbb = ZENMETOR.Util.MsgBtn.YesNoBtn;
            this.fontsize = 14;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Yes_Msg, No_Msg);
        }

        #endregion

        #region 3개의 버튼(4개의 인자)

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, string Cancel_Msg, float FontSize)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.AllBtn;
            InitializeComponent();
            fontsize = FontSize;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Yes_Msg, No_Msg, Cancel_Msg);
        }

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, string Cancel_Msg, float FontSize, bool M_Alert)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.AllBtn;
            G_Alert = M_Alert;
            InitializeComponent();
            fontsize = FontSize;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Yes_Msg, No_Msg, Cancel_Msg);
        }

        /// <summary>
        /// Two-button dialog whose close button, hidden by the designer, is shown when
        /// _bIsShowCloseButton is true; clicking it sets DialogResult.Abort and leaves
        /// _buttonClicked at -1.
        /// </summary>
        public F_MENUTREE_MESSAGE(string _strTitle, string _strMessage, string _strYesMessage, string _strNoMessage,
            bool _bIsShowCloseButton, bool M_Alert)
        {
            G_Msg = _strMessage;
            G_MsgTitle = _strTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.YesNoBtn;
            G_Alert = M_Alert;
            InitializeComponent();
            btnClose.Visible = _bIsShowCloseButton;
            fontsize = 14;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(_strYesMessage, _strNoMessage);
        }

        /// <summary>
        /// Three buttons, captioned with the three strings, returning OK, No and Cancel.
        /// </summary>
        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, string Cancel_Msg)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.AllBtn;
            InitializeComponent();
            fontsize = 14;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Yes_Msg, No_Msg, Cancel_Msg);
        }

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, string Cancel_Msg,
                                  bool M_Alert)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.AllBtn;
            G_Alert = M_Alert;
            InitializeComponent();
            fontsize = 14;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Yes_Msg, No_Msg, Cancel_Msg);
        }

        public void F_MENUTREE_MESSAGE_Init(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, string Cancel_Msg)
        {
            this.G_Msg = M_Msg;
            this.G_MsgTitle = M_MsgTitle;
            this.G_Mbb = ZENMETOR.Util.MsgBtn.AllBtn;
            this.fontsize = 14;
            this.FN_MsgBoxBtn();
            this.FN_Custum_Msg(Yes_Msg, No_Msg, Cancel_Msg);
        }


        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, string Yes_Msg, string No_Msg, string Cancel_Msg, int ShowCloseButton)
        {
            G_Msg = M_Msg;
            G_MsgTitle = M_MsgTitle;
            G_Mbb = ZENMETOR.Util.MsgBtn.AllBtn;
            InitializeComponent();
            fontsize = 14;
            this.FN_MsgBoxBtn();
            // Only the value 1 shows the close button; any other value, such as 0 or 2, leaves it
            // hidden. G_Alert is not set here, so the message does not blink.
            this.btnClose.Visible = ShowCloseButton == 1 ? true : false;
            this.FN_Custum_Msg(Yes_Msg, No_Msg, Cancel_Msg);
        }
        #endregion

        #region Public 메핏

        #region 하나의 OK버튼

        /// <summary>
        /// The layout comes straight from the caller, so FourBtn can be reached only through these
        /// MsgBtn overloads; none of them calls FN_Custum_Msg, so their captions always come from
        /// clsConfig.getmsg.
        /// </summary>
        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, ZENMETOR.Util.MsgBtn M_Mbb, float FontSize)
        {
            this.G_MsgTitle = M_MsgTitle;
            this.G_Msg = M_Msg;
            this.G_Mbb = M_Mbb;
            InitializeComponent();
            fontsize = FontSize;

            FN_MsgBoxBtn();
        }

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, ZENMETOR.Util.MsgBtn M_Mbb, float FontSize, Color color)
        {
            this.G_MsgTitle = M_MsgTitle;
            this.G_Msg = M_Msg;
            this.G_Mbb = M_Mbb;
            InitializeComponent();
            this.lbMsg.ForeColor = color;
            fontsize = FontSize;
            FN_MsgBoxBtn();
        }
        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, ZENMETOR.Util.MsgBtn M_Mbb, float FontSize, bool M_Alert)
        {
            this.G_MsgTitle = M_MsgTitle;
            this.G_Msg = M_Msg;
            this.G_Mbb = M_Mbb;
            this.G_Alert = M_Alert;
            InitializeComponent();
            fontsize = FontSize;
            FN_MsgBoxBtn();
        }
        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, ZENMETOR.Util.MsgBtn M_Mbb)
        {
            this.G_MsgTitle = M_MsgTitle;
            this.G_Msg = M_Msg;
            this.G_Mbb = M_Mbb;
            InitializeComponent();
            fontsize = 14;

            FN_MsgBoxBtn();
        }

        public F_MENUTREE_MESSAGE(string M_MsgTitle, string M_Msg, ZENMETOR.Util.MsgBtn M_Mbb, bool M_Alert)
        {
            this.G_MsgTitle = M_MsgTitle;
            this.G_Msg = M_Msg;
            this.G_Mbb = M_Mbb;
            this.G_Alert = M_Alert;
            InitializeComponent();
            fontsize = 14;

            FN_MsgBoxBtn();
        }

        public void F_MENUTREE_MESSAGE_Init(string M_MsgTitle, string M_Msg, ZENMETOR.Util.MsgBtn M_Mbb)
        {
            this.G_MsgTitle = M_MsgTitle;
            this.G_Msg = M_Msg;
            this.G_Mbb = M_Mbb;
            this.fontsize = 14;

            this.FN_MsgBoxBtn();
        }

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Tick handler that FN_MsgBoxBtn adds when G_Alert is set. With the 600 ms interval, the
        /// message is hidden on one tick and shown on the next, so one full blink takes 1200 ms.
        /// </summary>
        private void FN_blinkMessage(object sender, EventArgs e)
        {
             if (G_Alert)
             {
                 lbMsg.ForeColor = Color.Red;
                 fontsize = 20;
                 
                    if (lbMsg.Visible == true)
                    {
                        lbMsg.Visible = false;
                    }
                    else
                    {
                        lbMsg.Visible = true;
                    }
             }
        }
        #region 메세지 불러오기

        /// <summary>
        /// Runs inside base.OnLoad and is the first point where the stored texts reach the labels;
        /// title and message are checked separately, so their reading directions can differ.
        /// </summary>
        private void F_MENUTREE_MESSAGE_Load(object sender, System.EventArgs e)
        {
            // The four ranges are the Arabic, Arabic Supplement and Arabic presentation-form
            // blocks. One matching character is enough to set right-to-left for the whole label;
            // text without any keeps the inherited setting.
            if (System.Text.RegularExpressions.Regex.IsMatch(G_Msg, @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFC3F]|[\uFE70-\uFEFC]") == true)
            {
                this.lbMsg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
            this.lbMsg.Text = G_Msg;

            if (System.Text.RegularExpressions.Regex.IsMatch(G_MsgTitle, @"[\u0600-\u06FF]|[\u0750-\u077F]|[\uFB50-\uFC3F]|[\uFE70-\uFEFC]") == true)
            {
                lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
            lblTitle.Text = G_MsgTitle;

        }
        #endregion

        #region 버튼 보구기
        /// <summary>
        /// Resets _buttonClicked, starts blinking for alerts and rebuilds the message font. It then
        /// shows and positions the buttons for G_Mbb and labels them with clsConfig.getmsg by
        /// message number. A layout value outside the four cases leaves the designer's visibility,
        /// positions and placeholder captions as they are.
        /// </summary>
        private void FN_MsgBoxBtn()
        {
            // Marks that no button has been pressed yet, so a dialog closed by keyboard or by the
            // close button reports -1.
            this._buttonClicked = -1;
            if (G_Alert)
            {
                lbMsg.ForeColor = Color.Red;
                // The timer lives in the designer's components container, so Dispose stops and
                // releases it along with the form.
                timer1.Tick += new System.EventHandler(this.FN_blinkMessage);
                timer1.Interval = 600;
                timer1.Enabled = true;
            }
            // A new Font is built from fontsize on each call, so the size the constructor set just
            // before takes effect here.
            lbMsg.Font = new System.Drawing.Font("Arial", fontsize, FontStyle.Bold);

            switch (this.G_Mbb)
            {
                // btnMsg04 is left alone in the first three cases and keeps the designer's Visible
                // = false.
                case ZENMETOR.Util.MsgBtn.YesBtn:
                    this.btnMsg01.Visible = true;
                    this.btnMsg02.Visible = false;
                    this.btnMsg03.Visible = false;

                    // The single button is 149 pixels wide, so x = 298 places it from 298 to 447
                    // on the 722-wide pnlCenter.
                    btnMsg01.Location = new Point(298, 383);

                // Only this lookup has a fallback: if clsConfig.getmsg throws, the caption becomes
                // "OK". The other cases have no catch, so a failing lookup there propagates out of
                // the constructor.
                try { btnMsg01.Text = clsConfig.getmsg("5110"); }
                catch { btnMsg01.Text = "OK";}  //!< 해당 메세지 번호로 메세지를 가져옮
                    break;

                case ZENMETOR.Util.MsgBtn.YesNoBtn:
                    this.btnMsg01.Visible = true;
                    this.btnMsg02.Visible = true;
                    this.btnMsg03.Visible = false;

                    // The two buttons start 162 pixels apart, which leaves a 13-pixel gap between
                    // them (212–361 and 374–523).
                    btnMsg01.Location = new Point(212, 383);
                    btnMsg02.Location = new Point(374, 383);

                    this.btnMsg01.Text = clsConfig.getmsg("5108");   //!< 해당 메세지 번호로 메세지를 가져옮
                    this.btnMsg02.Text = clsConfig.getmsg("5109");   //!< 해당 메세지 번호로 메세지를 가져옮

                    break;

                case ZENMETOR.Util.MsgBtn.AllBtn:
                    this.btnMsg01.Visible = true;
                    this.btnMsg02.Visible = true;
                    this.btnMsg03.Visible = true;

                    // Steps of 155 and 156 pixels leave gaps of 6 and 7 pixels: 143–292, 298–447
                    // and 454–603.
                    btnMsg01.Location = new Point(143, 383);
                    btnMsg02.Location = new Point(298, 383);
                    btnMsg03.Location = new Point(454, 383);

                    this.btnMsg01.Text = clsConfig.getmsg("5108");   //!< 해당 메세지 번호로 메세지를 가져옮
                    this.btnMsg02.Text = clsConfig.getmsg("5109");   //!< 해당 메세지 번호로 메세지를 가져옮
                    this.btnMsg03.Text = clsConfig.getmsg("1100");   //!< 해당 메세지 번호로 메세지를 가져옮
                    break;
                 case ZENMETOR.Util.MsgBtn.FourBtn:
                    this.btnMsg01.Visible = true;
                    this.btnMsg02.Visible = true;
                    this.btnMsg03.Visible = true;
                    this.btnMsg04.Visible = true;

                    // Four buttons at steps of 155 or 156 pixels span from 54 to 669.
                    btnMsg01.Location = new Point(54, 383);
                    btnMsg02.Location = new Point(209, 383);
                    btnMsg03.Location = new Point(365, 383);
                    btnMsg04.Location = new Point(520, 383);

                    this.btnMsg01.Text = clsConfig.getmsg("7333");   //!< 해당 메세지 번호로 메세지를 가져옮
                    this.btnMsg02.Text = clsConfig.getmsg("7334");   //!< 해당 메세지 번호로 메세지를 가져옮
                    this.btnMsg03.Text = clsConfig.getmsg("7335");   //!< 해당 메세지 번호로 메세지를 가져옮
                    this.btnMsg04.Text = clsConfig.getmsg("7336");   //!< 해당 메세지 번호로 메세지를 가져옮

                    break;


            }
        }

        /// <summary>
        /// Unused captions are passed as null. In every call here, the switch in the three-argument
        /// overload reads only as many captions as the layout has buttons, so the nulls are never
        /// assigned.
        /// </summary>
        private void FN_Custum_Msg(string Msg01)
        {
            FN_Custum_Msg(Msg01, null, null);
        }

        private void FN_Custum_Msg(string Msg01, string Msg02)
        {
            FN_Custum_Msg(Msg01, Msg02, null);
        }

        /// <summary>
        /// Rebuilds the same font that FN_MsgBoxBtn made, then overwrites the captions it looked
        /// up. FourBtn has no case, so its four captions always come from clsConfig.
        /// </summary>
        private void FN_Custum_Msg(string Msg01, string Msg02, string Msg03)
        {
            lbMsg.Font = new System.Drawing.Font("Arial", fontsize, FontStyle.Bold);
            switch (this.G_Mbb)
            {
                case ZENMETOR.Util.MsgBtn.YesBtn:
                    this.btnMsg01.Text = Msg01;
                    break;

                case ZENMETOR.Util.MsgBtn.YesNoBtn:
                    this.btnMsg01.Text = Msg01;
                    this.btnMsg02.Text = Msg02;
                    break;

                case ZENMETOR.Util.MsgBtn.AllBtn:
                    this.btnMsg01.Text = Msg01;
                    this.btnMsg02.Text = Msg02;
                    this.btnMsg03.Text = Msg03;
                    break;

            }
        }
        #endregion

        #region Button Event

        /// <summary>
        /// Shared Click handler for all four buttons; it tells them apart by control Name, so these
        /// strings must match the Name values in InitializeComponent. Setting DialogResult closes a
        /// form shown with ShowDialog.
        /// </summary>
        private void btnMsg_Click(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            switch (c.Name)
            {
                case "btnMsg01":
                    _buttonClicked = 0;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    break;
                case "btnMsg02":
                    _buttonClicked = 1;
                    this.DialogResult = System.Windows.Forms.DialogResult.No;

                    break;
                // btnMsg03 and btnMsg04 both return Cancel, so only GetButtonClicked (2 or 3)
                // tells them apart.
                case "btnMsg03":
                    _buttonClicked = 2;
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

                    break;
                case "btnMsg04":
                    _buttonClicked = 3;
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

                    break;
            }
        }

        /// <summary>
        /// Zero-based index of the pressed button: 0 to 3 for btnMsg01 to btnMsg04, or -1 until a
        /// button is clicked.
        /// </summary>
        int _buttonClicked = -1;
        /// <summary>
        /// Read after the dialog closes. Closing by keyboard or with the close button leaves it at
        /// -1, even though DialogResult is then OK, Cancel or Abort.
        /// </summary>
        public int GetButtonClicked()
        {
            return _buttonClicked;
        }

        #region KeyDown Event

        /// <summary>
        /// Enter (key value 13) gives OK and Escape (27) gives Cancel, without changing
        /// _buttonClicked; Return is also marked as handled.
        /// </summary>
        private void F_MENUTREE_MESSAGE_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                e.Handled = true;

            if (e.KeyValue.ToString() == "13")
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else if (e.KeyValue.ToString() == "27")
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }



        private void F_MENUTREE_MESSAGE_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                MessageBox.Show(e.IsInputKey.ToString());
        }
        #endregion

        #region Enter Event
        private void btnMsg_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // No button returns Abort, so callers can tell an exit through the close button apart
            // from a button choice.
            this.DialogResult = DialogResult.Abort;
        }

        private void F_MENUTREE_MESSAGE_Shown(object sender, EventArgs e)
        {
            // Set once the form is first displayed, which keeps the dialog above other windows
            // from then on.
            this.TopMost = true;
        }
    }
}
