using RENRAVEL.CustomControl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.CustomCtrl
{
    /// <summary>
    /// Side-menu button of the main, floor and order screens, painted from images: a background and
    /// an icon per state (normal, pressed, disabled, checked) and up to two lines of text under the
    /// icon.
    /// </summary>
    public class MainSideButton : Control, ILanguageChangable
    {
        private bool isMouseDown = false;
        private bool isChecked = false;
        string languageID = string.Empty;

        public event EventHandler CheckedChanged;

        #region props
        public Image IconImage { get; set; }
        public Image DownIconImage { get; set; }
        public Image DisableIconImage { get; set; }
        public Image CheckedIconImage { get; set; }
        /// <summary>
        /// Hides Control.BackgroundImage: only OnPaint draws it, at native size.
        /// </summary>
        public new Image BackgroundImage { get; set; }
        public Image DownBackgroundImage { get; set; }
        public Image DisableBackgroundImage { get; set; }
        public Image CheckedBackgroundImage { get; set; }
        public int CenterIconX { get; set; }
        public int CenterIconY { get; set; }
        public int TextX { get; set; }
        public int TextY { get; set; }
        public int TextHeight { get; set; } = 20;
        public int Margin_IconText { get; set; }
        public int SpaceBetweenTwoTexts { get; set; }
        public Color TextBackColor { get; set; } = Color.Transparent;
        public Color DownForeColor { get; set; } = Color.White;
        public Color DisableForeColor { get; set; } = Color.Gray;
        public Color CheckedForeColor { get; set; } = Color.White;
        public string Text2 { get; set; } = string.Empty;
        public int Text2X { get; set; }
        public Font Text2Font { get; set; }
        public Color Text2ForeColor { get; set; } = Color.White;
        public Color Text2BackColor { get; set; } = Color.Transparent;
        public string BottomText { get; set; } = string.Empty;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        //Language
        public string LanguageID { get => languageID; set => languageID = value; }
        #endregion

        public MainSideButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            isMouseDown = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            isMouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Disabled wins over pressed, pressed over checked.
            Image background = !Enabled ? DisableBackgroundImage : isMouseDown ? DownBackgroundImage : isChecked ? CheckedBackgroundImage ?? DownBackgroundImage : BackgroundImage;
            Image icon = !Enabled ? DisableIconImage : isMouseDown ? DownIconImage : isChecked ? CheckedIconImage ?? DownIconImage : IconImage;
            Color fore = !Enabled ? DisableForeColor : isMouseDown ? DownForeColor : isChecked ? CheckedForeColor : ForeColor;

            if (background != null)
                e.Graphics.DrawImage(background, new Rectangle(0, 0, background.Width, background.Height));
            if (icon != null)
                e.Graphics.DrawImage(icon, new Rectangle(CenterIconX, CenterIconY, icon.Width, icon.Height));

            // The first text line starts Margin_IconText under the icon (or at TextY without one);
            // the second follows it after SpaceBetweenTwoTexts.
            int y = icon != null ? CenterIconY + icon.Height + Margin_IconText : TextY;
            DrawLine(e.Graphics, Text, Font, fore, TextBackColor, TextX, y);
            if (!string.IsNullOrEmpty(Text2))
                DrawLine(e.Graphics, Text2, Text2Font ?? Font, isChecked || isMouseDown ? fore : Text2ForeColor, Text2BackColor, Text2X, y + TextHeight + SpaceBetweenTwoTexts);
        }

        private void DrawLine(Graphics g, string text, Font font, Color fore, Color back, int x, int y)
        {
            if (string.IsNullOrEmpty(text))
                return;
            Rectangle r = new Rectangle(x, y, Width - x, TextHeight);
            if (back.A > 0)
                using (SolidBrush brush = new SolidBrush(back))
                    g.FillRectangle(brush, r);
            TextRenderer.DrawText(g, text, font, r, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
