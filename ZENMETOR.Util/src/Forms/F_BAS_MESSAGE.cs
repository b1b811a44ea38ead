using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>
    /// The suite's message box: a title, a message and up to four buttons. The first button
    /// answers OK, the last of two or more Cancel (or No, when the buttons are Yes / No or are
    /// named by the caller) and a middle one No; GetButtonClicked gives the index of the button
    /// pressed (-1 when none).
    /// </summary>
    public class F_BAS_MESSAGE : POSForm
    {
        private POSLabel lblTitle;
        private POSLabel lblMessage;
        private FlowLayoutPanel pnlButtons;
        private List<Button> buttons = new List<Button>();
        private int buttonClicked = -1;

        public F_BAS_MESSAGE(string title, string msg)
            : this(title, msg, MsgBtn.OK)
        {
        }

        public F_BAS_MESSAGE(string title, string msg, bool topMost)
            : this(title, msg, MsgBtn.OK)
        {
            this.TopMost = topMost;
        }

        public F_BAS_MESSAGE(string title, string msg, MsgBtn btn, float fontSize = 0f, Color fontColor = default(Color))
        {
            InitializeComponent();
            F_BAS_MESSAGE_Init(title, msg, btn);
            SetFont(fontSize, fontColor);
        }

        public F_BAS_MESSAGE(string title, string msg, float fontSize, Color fontColor = default(Color))
            : this(title, msg, MsgBtn.OK, fontSize, fontColor)
        {
        }

        /// <summary>One button with the caller's caption; it answers OK.</summary>
        public F_BAS_MESSAGE(string title, string msg, string btn1, float fontSize = 0f)
            : this(title, msg, MsgBtn.OK, fontSize)
        {
            SetButtons(new[] { btn1 }, new[] { DialogResult.OK });
        }

        /// <summary>Two buttons with the caller's captions; they answer OK and No.</summary>
        public F_BAS_MESSAGE(string title, string msg, string btn1, string btn2, float fontSize = 0f)
            : this(title, msg, MsgBtn.OK, fontSize)
        {
            SetButtons(new[] { btn1, btn2 }, new[] { DialogResult.OK, DialogResult.No });
        }

        public F_BAS_MESSAGE(string title, string msg, string btn1, string btn2, Color fontColor)
            : this(title, msg, btn1, btn2)
        {
            SetFont(0f, fontColor);
        }

        /// <summary>Three buttons with the caller's captions; they answer OK, No and Cancel.</summary>
        public F_BAS_MESSAGE(string title, string msg, string btn1, string btn2, string btn3)
            : this(title, msg, MsgBtn.OK)
        {
            FN_Custum_Msg(btn1, btn2, btn3);
        }

        /// <summary>As above; Enter presses the button at defaultButton.</summary>
        public F_BAS_MESSAGE(string title, string msg, string btn1, string btn2, string btn3, int defaultButton)
            : this(title, msg, btn1, btn2, btn3)
        {
            if (defaultButton >= 0 && defaultButton < buttons.Count)
                this.AcceptButton = buttons[defaultButton];
        }

        private void InitializeComponent()
        {
            this.lblTitle = new POSLabel();
            this.lblMessage = new POSLabel();
            this.pnlButtons = new FlowLayoutPanel();
            this.SuspendLayout();
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Height = 40;
            this.lblTitle.BackColor = Color.FromArgb(83, 83, 83);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTitle.Name = "lblTitle";
            this.lblMessage.Dock = DockStyle.Fill;
            this.lblMessage.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMessage.Padding = new Padding(10);
            this.lblMessage.Name = "lblMessage";
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.Height = 70;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.Padding = new Padding(5);
            this.pnlButtons.Name = "pnlButtons";
            this.ClientSize = new Size(520, 300);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "F_BAS_MESSAGE";
            this.ResumeLayout(false);
        }

        /// <summary>Shows another title and message with the buttons of btn (OK by default).</summary>
        public void F_BAS_MESSAGE_Init(string title, string msg, MsgBtn btn = MsgBtn.OK)
        {
            this.lblTitle.Text = title;
            this.Text = title;
            this.lblMessage.Text = msg;
            switch (btn)
            {
                case MsgBtn.OKCancel:
                    SetButtons(new[] { Caption("5110"), Caption("1100") }, new[] { DialogResult.OK, DialogResult.Cancel });
                    break;
                case MsgBtn.YesNo:
                case MsgBtn.SelectBtn:
                    SetButtons(new[] { Caption("5108"), Caption("5109") }, new[] { DialogResult.OK, DialogResult.No });
                    break;
                case MsgBtn.YesNoCancel:
                    FN_Custum_Msg(Caption("5108"), Caption("5109"), Caption("1100"));
                    break;
                case MsgBtn.YesNoAllCancel:
                    SetButtons(new[] { Caption("5108"), Caption("5109"), "All", Caption("1100") },
                        new[] { DialogResult.OK, DialogResult.No, DialogResult.Yes, DialogResult.Cancel });
                    break;
                default:
                    SetButtons(new[] { Caption("5110") }, new[] { DialogResult.OK });
                    break;
            }
        }

        /// <summary>Three buttons with the caller's captions; they answer OK, No and Cancel.</summary>
        public void FN_Custum_Msg(string btn1, string btn2, string btn3)
        {
            SetButtons(new[] { btn1, btn2, btn3 }, new[] { DialogResult.OK, DialogResult.No, DialogResult.Cancel });
        }

        /// <summary>The index of the button pressed, -1 when the box closed otherwise.</summary>
        public int GetButtonClicked()
        {
            return buttonClicked;
        }

        // A message missing from the language table shows its id.
        private static string Caption(string id)
        {
            string caption = clsConfig.getmsg(id);
            return string.IsNullOrEmpty(caption) ? id : caption;
        }

        private void SetFont(float fontSize, Color fontColor)
        {
            if (fontSize > 0f)
                this.lblMessage.Font = new Font(this.lblMessage.Font.FontFamily, fontSize, FontStyle.Bold);
            if (!fontColor.IsEmpty)
                this.lblMessage.ForeColor = fontColor;
        }

        private void SetButtons(string[] captions, DialogResult[] results)
        {
            this.pnlButtons.Controls.Clear();
            buttonClicked = -1;
            buttons = new List<Button>();
            for (int i = 0; i < captions.Length; i++)
            {
                int index = i;
                Button button = new Button
                {
                    Text = captions[i],
                    Size = new Size(116, 58),
                    Font = new Font("Tahoma", 10f, FontStyle.Bold),
                    DialogResult = results[i],
                    Name = "btn" + i,
                };
                button.Click += (s, e) => buttonClicked = index;
                buttons.Add(button);
            }
            // The flow runs right to left, so the first button is added last.
            for (int i = buttons.Count - 1; i >= 0; i--)
                this.pnlButtons.Controls.Add(buttons[i]);
            this.AcceptButton = buttons[0];
            this.CancelButton = buttons.Count > 1 ? buttons[buttons.Count - 1] : buttons[0];
        }
    }
}
