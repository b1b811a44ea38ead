using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.CheckedButtons
{
    #region...[PBCheckedButton]
    /// <summary>
    /// Check box drawn as a rounded gradient button: BaseColor when unchecked, CheckedBaseColor
    /// when checked. A click toggles Checked and raises CheckedChanged, as CheckBox does.
    /// </summary>
    public class PBCheckedButton : CheckBox, ILanguageChangable
    {
        /// <summary>
        /// Fixed lightening of the top of the fade, as PBButton's default GradientValue.
        /// </summary>
        protected const int GradientValue = 30;

        private Color baseColor = Color.Transparent;
        private Color checkedBaseColor = Color.Transparent;
        private int radius = 7;
        private Image backgroundImage;

        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "Transparent")]
        public Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "Transparent")]
        public Color CheckedBaseColor
        {
            get { return checkedBaseColor; }
            set { checkedBaseColor = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(int), "7")]
        public int Radius
        {
            get { return radius; }
            set { radius = value; Invalidate(); }
        }

        /// <summary>
        /// Hides Control.BackgroundImage, so the base background paints only BackColor and the
        /// subclasses draw the image of the current state.
        /// </summary>
        public new Image BackgroundImage
        {
            get { return backgroundImage; }
            set { backgroundImage = value; Invalidate(); }
        }

        /// <summary>
        /// Another name for TextAlign, which the caption is drawn by.
        /// </summary>
        public ContentAlignment TextAlignment
        {
            get { return TextAlign; }
            set { TextAlign = value; }
        }

        /// <summary>
        /// Free data the screens attach to the button, beside Tag.
        /// </summary>
        [Browsable(false)]
        public object TagEx { get; set; }

        string languageID = string.Empty;
        public string LanguageID { get => languageID; set => languageID = value; }

        public PBCheckedButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            Invalidate();
            base.OnCheckedChanged(e);
        }

        /// <summary>
        /// Background, then caption; CheckBox's own box and caption are not drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pevent.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            DrawBackground(pevent.Graphics);
            DrawText(pevent.Graphics);
        }

        protected virtual void DrawBackground(Graphics g)
        {
            PBCustomControlCommon.DrawRoundBase(g, ClientRectangle, radius, Checked ? checkedBaseColor : baseColor, GradientValue);
        }

        protected virtual void DrawText(Graphics g)
        {
            PBCustomControlCommon.DrawIconText(g, ClientRectangle, null, TextImageRelation, 0, Text, Font, ForeColor, TextAlign);
        }
    }
    #endregion

    #region...[PBIconCheckedButton]
    /// <summary>
    /// Checked button drawn from images: BackgroundImage or CheckedBackgroundImage (DisableImage
    /// while disabled) stretched over the control, and Icon or CheckedIcon placed beside the
    /// caption by TextImageRelation. Without a background image the rounded base is drawn.
    /// </summary>
    public class PBIconCheckedButton : PBCheckedButton
    {
        private Image icon;
        private Image checkedIcon;
        private Image checkedBackgroundImage;
        private Image disableImage;

        [Category("PB OPTION")]
        public Image Icon
        {
            get { return icon; }
            set { icon = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        public Image CheckedIcon
        {
            get { return checkedIcon; }
            set { checkedIcon = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        public Image CheckedBackgroundImage
        {
            get { return checkedBackgroundImage; }
            set { checkedBackgroundImage = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        public Image DisableImage
        {
            get { return disableImage; }
            set { disableImage = value; Invalidate(); }
        }

        protected override void DrawBackground(Graphics g)
        {
            Image image = !Enabled && disableImage != null ? disableImage
                : Checked && checkedBackgroundImage != null ? checkedBackgroundImage : BackgroundImage;
            if (image != null)
                g.DrawImage(image, ClientRectangle);
            else
                base.DrawBackground(g);
        }

        protected override void DrawText(Graphics g)
        {
            Image image = Checked && checkedIcon != null ? checkedIcon : icon;
            PBCustomControlCommon.DrawIconText(g, ClientRectangle, image, TextImageRelation, 0, Text, Font, ForeColor, TextAlign);
        }
    }
    #endregion

    #region...[PBImgCheckedButton]
    /// <summary>
    /// Checked button drawn from BackgroundImage, or CheckedImage while checked, stretched over
    /// the control, with the caption in ForeColor or CheckedForeColor.
    /// </summary>
    public class PBImgCheckedButton : PBCheckedButton
    {
        private Image checkedImage;
        private Color checkedForeColor = Color.White;

        [Category("PB OPTION")]
        public Image CheckedImage
        {
            get { return checkedImage; }
            set { checkedImage = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "White")]
        public Color CheckedForeColor
        {
            get { return checkedForeColor; }
            set { checkedForeColor = value; Invalidate(); }
        }

        protected override void DrawBackground(Graphics g)
        {
            Image image = Checked && checkedImage != null ? checkedImage : BackgroundImage;
            if (image != null)
                g.DrawImage(image, ClientRectangle);
            else
                base.DrawBackground(g);
        }

        protected override void DrawText(Graphics g)
        {
            PBCustomControlCommon.DrawIconText(g, ClientRectangle, null, TextImageRelation, 0, Text, Font, Checked ? checkedForeColor : ForeColor, TextAlign);
        }
    }
    #endregion
}
