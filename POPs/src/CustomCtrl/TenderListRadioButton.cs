/*
 * Extends a radio button so that its face shows up to four stacked text lines: an optional top
 * line, the control's Text, BottomText and MostBottomText. It also draws a small corner label and
 * an optional checkmark. DrawText divides the padded client area into equal-height slots, counting
 * the top slot always plus one for each other non-empty text. It then walks downward, moving to
 * the next slot only when it draws a line. Each line picks its colour from the checked state, and
 * every appearance property except SourceType, ExtTag and TopFont repaints when set.
 */
using Models.Enum;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.CustomCtrl
{
    /// <summary>
    /// 컨트롤러 선언부
    /// </summary>
    public class TenderListRadioButton : PBRadioButton
    {
        /// <summary>
        /// Held for callers only; nothing in this class reads it, and setting it does not repaint.
        /// </summary>
        private SourceTypeEnum sourceType;
        public SourceTypeEnum SourceType
        {
            get
            {
                return sourceType;
            }
            set
            {
                sourceType = value;
            }
        }

        private bool _ready = false;
        /// <summary>
        /// When true, a checkmark image is drawn at the lower right of the face.
        /// </summary>
        public bool Ready
        {
            get { return _ready; }
            set { _ready = value; Invalidate(); }
        }

        private string topText = string.Empty;
        public string TopText
        {
            get { return topText; }
            set { topText = value; Invalidate(); }
        }

        /// <summary>
        /// Drawn at the top left of the first slot, which it shares with TopText, and in BottomFont
        /// rather than TopFont.
        /// </summary>
        protected string topLeftCornetText = string.Empty;
        public string TopLeftCornetText
        {
            get { return topLeftCornetText; }
            set { topLeftCornetText = value; Invalidate(); }
        }

        protected Font topFont = new Font("Tahoma", 9F, FontStyle.Regular);
        public Font TopFont
        {
            // This setter re-creates the component container rather than calling Invalidate, so
            // the new font is used from the next paint on.
            set { this.topFont = value; this.InitializeComponent(); }
            get { return topFont; }
        }

        protected Color topForeColor = Color.Black;
        public Color TopForeColor
        {
            get { return topForeColor; }
            set { topForeColor = value; Invalidate(); }
        }

        private Color checkedTopForeColor = Color.Black;
        public Color CheckedTopForeColor
        {
            get { return checkedTopForeColor; }
            set { checkedTopForeColor = value; Invalidate(); }
        }

        protected ContentAlignment topTextAlign = ContentAlignment.MiddleCenter;
        public ContentAlignment TopTextAlign
        {
            get { return topTextAlign; }
            set { topTextAlign = value; Invalidate(); }
        }

        protected string bottomText = string.Empty;
        public string BottomText
        {
            get { return bottomText; }
            set { bottomText = value; Invalidate(); }
        }

        /// <summary>
        /// Fills the last slot; it shares BottomTextAlign and, when checked, CheckedBottomForeColor
        /// with BottomText, but has its own font and unchecked colour.
        /// </summary>
        protected string mostbottomText = string.Empty;
        public string MostBottomText
        {
            get { return mostbottomText; }
            set { mostbottomText = value; Invalidate(); }
        }

        protected Font bottomFont = new Font("Tahoma", 9F, FontStyle.Regular);
        public Font BottomFont
        {
            get { return bottomFont; }
            set { bottomFont = value; Invalidate(); }
        }

        protected Font mostbottomFont = new Font("Tahoma", 9F, FontStyle.Regular);
        public Font MostBottomFont
        {
            get { return mostbottomFont; }
            set { mostbottomFont = value; Invalidate(); }
        }

        protected Color bottomForeColor = Color.Black;
        public Color BottomForeColor
        {
            get { return bottomForeColor; }
            set { bottomForeColor = value; Invalidate(); }
        }

        protected Color mostbottomForeColor = Color.Black;
        public Color MostBottomForeColor
        {
            get { return mostbottomForeColor; }
            set { mostbottomForeColor = value; Invalidate(); }
        }

        protected Color checkedBottomForeColor = Color.Black;
        public Color CheckedBottomForeColor
        {
            get { return checkedBottomForeColor; }
            set { checkedBottomForeColor = value; Invalidate(); }
        }

        protected ContentAlignment bottomTextAlign = ContentAlignment.MiddleCenter;
        public ContentAlignment BottomTextAlign
        {
            get { return bottomTextAlign; }
            set { bottomTextAlign = value; Invalidate(); }
        }

        /// <summary>
        /// When true, the main Text is kept on a single line instead of wrapping within its slot.
        /// </summary>
        protected bool textNoWrap = false;

        public bool TextNoWrap
        {
            get { return textNoWrap; }
            set { textNoWrap = value; Invalidate(); }
        }

        /// <summary>
        /// Free-form string kept for callers; it is not drawn and setting it does not repaint.
        /// </summary>
        private string extTag = string.Empty;
        public string ExtTag
        {
            get { return extTag; }
            set { extTag = value; }
        }

        public TenderListRadioButton() : base()
        {
            InitializeComponent();
        }

        protected override void DrawText(Graphics g)
        {
            // Slots are laid out inside the client area minus Padding on every side.
            Rectangle cr = base.ClientRectangle;
            cr.X += base.Padding.Left;
            cr.Y += base.Padding.Top;
            cr.Width -= base.Padding.Horizontal;
            cr.Height -= base.Padding.Vertical;

            // TextLines = top slot + Text + BottomText + MostBottomText
            int TextLines = CalcLabelCount();

            // Every slot has the same height, the padded height divided by the slot count, which
            // is at least 1 so the division always has a divisor. Example: a 120x90 face with no
            // padding, Text and BottomText set and MostBottomText empty gives 3 slots of 30 pixels
            // at Y 0, 30 and 60.
            Rectangle rd = cr;
            rd.Height = cr.Height / TextLines;

            StringFormat sf;

            // TopLeftCornetText
            sf = GetStringFormat(ContentAlignment.TopLeft);
            // The corner text is drawn even when it is empty; it uses CheckedBottomForeColor when
            // checked and TopForeColor otherwise.
            if (base.Checked)
            {
                g.DrawString(this.TopLeftCornetText, BottomFont, new SolidBrush(this.CheckedBottomForeColor), rd, sf);
            }
            else
            {
                g.DrawString(this.TopLeftCornetText, BottomFont, new SolidBrush(this.TopForeColor), rd, sf);
            }


            // topText

            if (!string.IsNullOrWhiteSpace(this.TopText))
            {
                // TopText is drawn into the same first slot as the corner text, so a TopLeft
                // alignment puts the two on top of each other; rd is not moved here because the
                // first slot is reserved whether or not TopText is drawn.
                sf = GetStringFormat(this.topTextAlign);
                if (base.Checked)
                {
                    g.DrawString(this.TopText, this.topFont, new SolidBrush(this.CheckedTopForeColor), rd, sf);
                }
                else
                {
                    g.DrawString(this.TopText, this.topFont, new SolidBrush(this.topForeColor), rd, sf);
                }
            }

            // text
            if (!string.IsNullOrWhiteSpace(base.Text))
            {
                // Each following line first moves rd down one slot, so a line that is skipped
                // takes no position and the lines after it move up.
                rd.Y += cr.Height / TextLines;
                sf = GetStringFormat(this.TextAlign);

                if (this.TextNoWrap)
                {
                    // GetStringFormat returns a new format on each call, so this flag affects only
                    // the main Text.
                    sf.FormatFlags = StringFormatFlags.NoWrap;
                }

                if (base.Checked)
                {
                    // The checked colour comes from the base radio button's CheckedForeColor
                    // rather than from a property declared here.
                    g.DrawString(this.Text, this.Font, new SolidBrush(base.CheckedForeColor), rd, sf);
                }
                else
                {
                    g.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), rd, sf);
                }
            }

            if (!string.IsNullOrWhiteSpace(this.bottomText))
            {
                rd.Y += cr.Height / TextLines;
                sf = GetStringFormat(this.bottomTextAlign);
                if (base.Checked)
                {
                    g.DrawString(this.bottomText, this.bottomFont, new SolidBrush(this.checkedBottomForeColor), rd, sf);
                }
                else
                {
                    g.DrawString(this.bottomText, this.bottomFont, new SolidBrush(this.bottomForeColor), rd, sf);
                }
            }

            if (!string.IsNullOrWhiteSpace(this.mostbottomText))
            {
                rd.Y += cr.Height / TextLines;
                // MostBottomText reuses BottomTextAlign; it has no alignment of its own.
                sf = GetStringFormat(this.bottomTextAlign);
                if (base.Checked)
                {
                    g.DrawString(this.mostbottomText, this.mostbottomFont, new SolidBrush(this.checkedBottomForeColor), rd, sf);
                }
                else
                {
                    g.DrawString(this.mostbottomText, this.mostbottomFont, new SolidBrush(this.mostbottomForeColor), rd, sf);
                }
            }

            if (Ready)
            {
                // The image keeps its own pixel size and is placed so that its right and bottom
                // edges land at cr.Width and cr.Height, measured from the control's origin.
                Image image = IconResource.icons8_checkmark_32;
                g.DrawImage(image, cr.Width - image.Width, cr.Height - image.Height, image.Width, image.Height);
            }

        }

        /// <summary>
        /// Counts the slots that DrawText divides the face into: the top slot plus one for each
        /// non-empty Text, BottomText and MostBottomText, so the result is always 1 to 4.
        /// </summary>
        private int CalcLabelCount()
        {
            // The top slot is always counted, whether or not TopText is set.
            int rez = 1;
            if (!string.IsNullOrEmpty(this.Text))
            {
                rez++;
            }
            if (!string.IsNullOrEmpty(this.BottomText))
            {
                rez++;
            }
            if (!string.IsNullOrEmpty(this.MostBottomText))
            {
                rez++;
            }
            return rez;
        }

        #region(표시)
        ///<summary>
        ///텍스트 정렬상태를 유지해주는 클래스를 반환합니다.
        ///</summary>
        ///<param name="_enmContentAlignment">ContentAlignmentt Type</param>
        internal StringFormat GetStringFormat(ContentAlignment _enmContentAlignment)
        {
            // Each of the nine ContentAlignment values maps to a horizontal Alignment and a
            // vertical LineAlignment; any other value falls to default and keeps the StringFormat
            // defaults, Near for both.
            StringFormat rez = new StringFormat();
            switch (_enmContentAlignment)
            {
                case ContentAlignment.BottomCenter:
                    rez.Alignment = StringAlignment.Center;
                    rez.LineAlignment = StringAlignment.Far;
                    break;
                case ContentAlignment.BottomLeft:
                    rez.Alignment = StringAlignment.Near;
                    rez.LineAlignment = StringAlignment.Far;
                    break;
                case ContentAlignment.BottomRight:
                    rez.Alignment = StringAlignment.Far;
                    rez.LineAlignment = StringAlignment.Far;
                    break;
                case ContentAlignment.MiddleCenter:
                    rez.Alignment = StringAlignment.Center;
                    rez.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.MiddleLeft:
                    rez.Alignment = StringAlignment.Near;
                    rez.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.MiddleRight:
                    rez.Alignment = StringAlignment.Far;
                    rez.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.TopCenter:
                    rez.Alignment = StringAlignment.Center;
                    rez.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopLeft:
                    rez.Alignment = StringAlignment.Near;
                    rez.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopRight:
                    rez.Alignment = StringAlignment.Far;
                    rez.LineAlignment = StringAlignment.Near;
                    break;
                default:
                    break;
            }
            return rez;
        }
        #endregion(표시)

        #region(영역해제)

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On explicit disposal the component container is disposed when it exists, and then
            // the base radio button releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        #region 컨트롤러 멤버변수
        private System.ComponentModel.IContainer components;
        #endregion

        #endregion(영역해제)
    }
}
