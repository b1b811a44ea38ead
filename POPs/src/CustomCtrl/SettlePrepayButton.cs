/*
 * Draws a two-part button. The upper band holds an optional icon beside the control's Text, and
 * the lower band holds BottomText, right-aligned, in its own font and colour. The bands are split
 * at the client y-coordinate HorizontalY, and each is inset by its own padding inside a one-pixel
 * border. Every appearance property repaints when set, and OnPaint always draws the background
 * image first and the bands on top of it.
 */
using RENRAVEL.CustomControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace POPs.CustomCtrl
{
    /// <summary>
    /// 결제나 충전 버튼하고 합침
    /// </summary>
    public class SettlePrepayButton : Control, ILanguageChangable
    {
        /// <summary>
        /// Client y-coordinate where the upper band ends and the lower band begins; the upper
        /// band's height is this value minus TopPadding's top and bottom, and the lower band starts
        /// at this value plus BottomPadding.Top.
        /// </summary>
        private int horizontalY = 68;
        private Padding topPadding = new Padding(2, 0, 2, 4);
        private Padding bottomPadding = new Padding(2, 2, 10, 2);
        private Image iconImage = null;
        /// <summary>
        /// When true, each layout rectangle is filled with a solid colour over the drawn content,
        /// so the computed areas can be seen.
        /// </summary>
        private bool showRectangle = false;
        private string bottomText = string.Empty;
        private Font bottomFont = new Font("Tahoma", 11.25f, FontStyle.Bold);
        private Color bottomForeColor = Color.Red;
        #region Properties

        public int HorizontalY
        {
            get { return horizontalY; }
            set { horizontalY = value; Invalidate(); }
        }

        public Padding TopPadding
        {
            get { return topPadding; }
            set { topPadding = value; Invalidate(); }
        }

        public Padding BottomPadding
        {
            get { return bottomPadding; }
            set { bottomPadding = value; Invalidate(); }
        }

        public Image IconImage
        {
            get { return iconImage; }
            set { iconImage = value; Invalidate(); }
        }

        public bool ShowRectangle
        {
            get { return showRectangle; }
            set { showRectangle = value; Invalidate(); }
        }

        public string BottomText
        {
            get { return bottomText; }
            set { bottomText = value; Invalidate(); }
        }

        public Font BottomFont
        {
            get { return bottomFont; }
            set { bottomFont = value; Invalidate(); }
        }
        /// <summary>
        /// 아래 글자 Forecolor
        /// </summary>
        public Color BottomForeColor
        {
            get { return bottomForeColor; }
            set { bottomForeColor = value; Invalidate(); }
        }
        #endregion Properties
        public SettlePrepayButton()
        {
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer routes all drawing through
            // OnPaint into an off-screen buffer, and ResizeRedraw repaints on every size change
            // because the whole layout depends on the client size.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            // SupportsTransparentBackColor must be set before the transparent BackColor below,
            // which Windows Forms otherwise rejects.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighSpeed;
            e.Graphics.InterpolationMode = InterpolationMode.Default;
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            // This second assignment overrides the one above, so images are scaled with
            // nearest-neighbour sampling.
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;

            // Background goes first so the icon and text are painted over it.
            DrawBase(e.Graphics);
            DrawIconNText(e.Graphics);
        }

        private void DrawIconNText(Graphics g)
        {
            // Inner rectangle one pixel in from each client edge, from which both bands are
            // measured; a 200x100 control gives cr = (1, 1, 198, 98).
            Rectangle cr = new Rectangle();
            cr.X = 1;
            cr.Y = 1;
            cr.Width = this.ClientRectangle.Width - 2;
            cr.Height = this.ClientRectangle.Height - 2;
            // With the default TopPadding (2,0,2,4) and HorizontalY 68 on that 200x100 control,
            // the upper band is X 3, Y 1, width 194, height 64.
            Rectangle topContentRD = new Rectangle();
            topContentRD.X = cr.X + topPadding.Left;
            topContentRD.Y = cr.Y + topPadding.Top;
            topContentRD.Width = cr.Width - topPadding.Right - topPadding.Left;
            topContentRD.Height = this.horizontalY - topPadding.Top - topPadding.Bottom;
            Rectangle rd_icon = new Rectangle();
            Rectangle rd_text = new Rectangle();
            if (this.iconImage == null)
            {
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                g.DrawString(this.Text, this.Font, new SolidBrush(ForeColor), topContentRD, sf);
            }
            else
            {
                rd_icon.X = topContentRD.X;
                // The icon keeps its own pixel size, sits at the band's left edge and is centred
                // vertically: a 32x32 icon in the band above gets Y = 1 + 32 - 16 = 17.
                rd_icon.Y = topContentRD.Y + (topContentRD.Height / 2) - (this.iconImage.Height / 2);
                rd_icon.Width = this.iconImage.Width;
                rd_icon.Height = this.iconImage.Height;
                g.DrawImage(this.iconImage, rd_icon);
                // Text starts 2 pixels right of the icon and is left-aligned and vertically
                // centred; with the 32-pixel icon that is X 37 and width 194 - 32 - 1 = 161.
                rd_text.X = rd_icon.X + rd_icon.Width + 2;
                rd_text.Y = topContentRD.Y;
                rd_text.Width = topContentRD.Width - rd_icon.Width - 1;
                rd_text.Height = topContentRD.Height;
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Near;
                g.DrawString(this.Text, this.Font, new SolidBrush(ForeColor), rd_text, sf);
            }

            // With the default BottomPadding (2,2,10,2) on the same control, the lower band is X
            // 3, Y 70, width 186, height 98 - 68 - 2 - 2 + 1 = 27; the larger right padding keeps
            // the right-aligned BottomText off the edge.
            Rectangle bottomContentRed = new Rectangle();
            bottomContentRed.X = cr.X + bottomPadding.Left;
            bottomContentRed.Y = this.horizontalY + bottomPadding.Top;
            bottomContentRed.Width = cr.Width - bottomPadding.Right - bottomPadding.Left;
            bottomContentRed.Height = cr.Height - this.horizontalY - bottomPadding.Top - bottomPadding.Bottom + 1;
            StringFormat sf2 = new StringFormat();
            sf2.LineAlignment = StringAlignment.Center;
            sf2.Alignment = StringAlignment.Far;
            g.DrawString(this.bottomText, this.bottomFont, new SolidBrush(this.BottomForeColor), bottomContentRed, sf2);
            // Without an icon, rd_icon and rd_text stay empty rectangles, so only three areas
            // show.
            if (this.showRectangle == true)
            {
                g.FillRectangle(new SolidBrush(Color.Red), cr);
                g.FillRectangle(new SolidBrush(Color.Blue), topContentRD);
                g.FillRectangle(new SolidBrush(Color.Green), bottomContentRed);
                g.FillRectangle(new SolidBrush(Color.Orange), rd_icon);
                g.FillRectangle(new SolidBrush(Color.Purple), rd_text);
            }
        }
        private void DrawBase(Graphics g)
        {
            // The image is stretched over the full client area; with no image nothing is drawn and
            // the transparent back colour lets the parent show through.
            if (this.BackgroundImage != null)
            {
                g.DrawImage(this.BackgroundImage, ClientRectangle);
            }
        }
        private string languageID = string.Empty;
        /// <summary>
        /// Stored only; the setter does not repaint.
        /// </summary>
        public string LanguageID
        {
            get { return languageID; }
            set { this.languageID = value; }
        }

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On explicit disposal the component container is disposed when it exists, and then
            // the base control releases its own resources.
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
    }
}
