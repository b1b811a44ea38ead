using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.Buttons
{
    /// <summary>
    /// Button drawn from images: BackgroundImage normally, MouseDownImage while pressed and
    /// DisableImage while disabled, each stretched over the control, with the caption on top in
    /// ForeColor, MouseDownForeColor or DisableForeColor. A state without its image falls back to
    /// BackgroundImage.
    /// </summary>
    public class PBBImgButton : Button, ILanguageChangable
    {
        private Image backgroundImage;
        private Image mouseDownImage;
        private Image disableImage;
        private Color mouseDownForeColor = Color.White;
        private Color disableForeColor = Color.DimGray;
        protected bool isPressed;

        /// <summary>
        /// Hides Control.BackgroundImage, so the base background paints only BackColor and the
        /// image is drawn once, by state, in OnPaint.
        /// </summary>
        [Category("PB OPTION")]
        public new Image BackgroundImage
        {
            get { return backgroundImage; }
            set { backgroundImage = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        public Image MouseDownImage
        {
            get { return mouseDownImage; }
            set { mouseDownImage = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        public Image DisableImage
        {
            get { return disableImage; }
            set { disableImage = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "White")]
        public Color MouseDownForeColor
        {
            get { return mouseDownForeColor; }
            set { mouseDownForeColor = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "DimGray")]
        public Color DisableForeColor
        {
            get { return disableForeColor; }
            set { disableForeColor = value; Invalidate(); }
        }

        private bool tempChecked;
        /// <summary>
        /// Keeps the pressed look (MouseDownImage and MouseDownForeColor) while true.
        /// </summary>
        public bool TempChecked
        {
            get { return tempChecked; }
            set { tempChecked = value; Invalidate(); }
        }

        string languageID = string.Empty;
        public string LanguageID { get => languageID; set => languageID = value; }

        public PBBImgButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            isPressed = true;
            Invalidate();
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            isPressed = false;
            Invalidate();
            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// The state image, then the caption, over the background that OnPaintBackground painted;
        /// Button's own drawing is not called.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pevent.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            Image image = backgroundImage;
            Color foreColor = ForeColor;
            if (!Enabled)
            {
                image = disableImage ?? image;
                foreColor = disableForeColor;
            }
            else if (isPressed || tempChecked)
            {
                image = mouseDownImage ?? image;
                foreColor = mouseDownForeColor;
            }
            if (image != null)
                pevent.Graphics.DrawImage(image, ClientRectangle);

            DrawContent(pevent.Graphics, foreColor);
        }

        /// <summary>
        /// Draws the caption over the whole control by TextAlign, wrapping and trimming with '...'.
        /// </summary>
        protected virtual void DrawContent(Graphics g, Color foreColor)
        {
            using (StringFormat format = PBCustomControlCommon.GetStringFormat(TextAlign))
            using (Brush brush = new SolidBrush(foreColor))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(Text, Font, brush, ClientRectangle, format);
            }
        }
    }

    /// <summary>
    /// PBBImgButton with an icon centred over its state image; the caption is drawn over both.
    /// </summary>
    public class PBIconButton : PBBImgButton
    {
        private Image icon;

        [Category("PB OPTION")]
        public Image Icon
        {
            get { return icon; }
            set { icon = value; Invalidate(); }
        }

        protected override void DrawContent(Graphics g, Color foreColor)
        {
            if (icon != null)
                g.DrawImage(icon, (Width - icon.Width) / 2, (Height - icon.Height) / 2, icon.Width, icon.Height);
            base.DrawContent(g, foreColor);
        }
    }
}
