using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.CheckedButtons
{
    #region...[PBRadioButton]
    /// <summary>
    /// Radio button drawn as a rounded gradient button: BaseColor, CheckedBaseColor when checked,
    /// DisabledColor when disabled, lightened by PressedSumColor while pressed. As with
    /// RadioButton, a click checks it and unchecks the other radio buttons of the same parent.
    /// </summary>
    public class PBRadioButton : RadioButton, ILanguageChangable
    {
        private Color baseColor = Color.Black;
        private Color checkedBaseColor = Color.Gray;
        private Color checkedForeColor = Color.White;
        private Color disabledColor = Color.Gray;
        private int gradientValue = 30;
        private int pressedSumColor = 30;
        private int radius = 7;
        private Image backgroundImage;
        protected bool isPressed;
        protected bool isMouseEnter;

        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "Black")]
        public Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "Gray")]
        public Color CheckedBaseColor
        {
            get { return checkedBaseColor; }
            set { checkedBaseColor = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "White")]
        public Color CheckedForeColor
        {
            get { return checkedForeColor; }
            set { checkedForeColor = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "Gray")]
        public Color DisabledColor
        {
            get { return disabledColor; }
            set { disabledColor = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(int), "30")]
        public int GradientValue
        {
            get { return gradientValue; }
            set { gradientValue = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(int), "30")]
        public int PressedSumColor
        {
            get { return pressedSumColor; }
            set { pressedSumColor = value; Invalidate(); }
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

        string languageID = string.Empty;
        public string LanguageID { get => languageID; set => languageID = value; }

        public PBRadioButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            Invalidate();
            base.OnCheckedChanged(e);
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

        protected override void OnMouseEnter(EventArgs eventargs)
        {
            isMouseEnter = true;
            Invalidate();
            base.OnMouseEnter(eventargs);
        }

        protected override void OnMouseLeave(EventArgs eventargs)
        {
            isMouseEnter = false;
            Invalidate();
            base.OnMouseLeave(eventargs);
        }

        /// <summary>
        /// Background, then caption; RadioButton's own circle and caption are not drawn.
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
            Color color = !Enabled ? disabledColor : Checked ? checkedBaseColor : baseColor;
            if (Enabled && isPressed)
                color = PBCustomControlCommon.GetSumColor(color, pressedSumColor);
            PBCustomControlCommon.DrawRoundBase(g, ClientRectangle, radius, color, gradientValue);
        }

        /// <summary>
        /// Caption inside the padding, by TextAlign, in CheckedForeColor when checked.
        /// </summary>
        protected virtual void DrawText(Graphics g)
        {
            PBCustomControlCommon.DrawIconText(g, ContentArea, null, TextImageRelation, 0, Text, Font, Checked ? checkedForeColor : ForeColor, TextAlign);
        }

        protected Rectangle ContentArea => Rectangle.FromLTRB(Padding.Left, Padding.Top, Width - Padding.Right, Height - Padding.Bottom);
    }
    #endregion

    #region...[PBIconRadioButton]
    /// <summary>
    /// Radio button drawn from BackgroundImage, or CheckedBackgroundImage when checked, with Icon
    /// or CheckedIcon placed beside the caption by TextImageRelation.
    /// </summary>
    public class PBIconRadioButton : PBRadioButton
    {
        private Image icon;
        private Image checkedIcon;
        private Image checkedBackgroundImage;
        /// <summary>
        /// Pixels between the icon and the caption.
        /// </summary>
        protected int iconMargin;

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

        protected override void DrawBackground(Graphics g)
        {
            Image image = Checked && checkedBackgroundImage != null ? checkedBackgroundImage : BackgroundImage;
            if (image != null)
                g.DrawImage(image, ClientRectangle);
        }

        protected override void DrawText(Graphics g)
        {
            Image image = Checked && checkedIcon != null ? checkedIcon : icon;
            PBCustomControlCommon.DrawIconText(g, ContentArea, image, TextImageRelation, iconMargin, Text, Font, Checked ? CheckedForeColor : ForeColor, TextAlign);
        }
    }
    #endregion

    #region...[PBIconRadioButton2]
    /// <summary>
    /// PBIconRadioButton whose group is named: checking it unchecks every PBIconRadioButton2 of
    /// the same GroupName found under the ancestor that GroupNameLevel names, even when they sit
    /// in other panels.
    /// </summary>
    public class PBIconRadioButton2 : PBIconRadioButton
    {
        /// <summary>
        /// How far above the parent the group reaches: First is the parent's parent.
        /// </summary>
        public enum Level
        {
            First
        }

        public string GroupName { get; set; } = string.Empty;

        public Level GroupNameLevel { get; set; } = Level.First;

        public int IconMargin
        {
            get { return iconMargin; }
            set { iconMargin = value; Invalidate(); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && !string.IsNullOrEmpty(GroupName) && Parent != null)
            {
                Control root = Parent;
                for (int i = 0; i <= (int)GroupNameLevel && root.Parent != null; i++)
                    root = root.Parent;
                UncheckGroup(root);
            }
            base.OnCheckedChanged(e);
        }

        private void UncheckGroup(Control container)
        {
            foreach (Control control in container.Controls)
            {
                if (control != this && control is PBIconRadioButton2 other && other.GroupName == GroupName)
                    other.Checked = false;
                UncheckGroup(control);
            }
        }
    }
    #endregion

    #region...[PBImgRadioButton]
    /// <summary>
    /// Radio button drawn from BackgroundImage, or CheckedImage when checked, stretched over the
    /// control, with the caption in ForeColor or CheckedForeColor.
    /// </summary>
    public class PBImgRadioButton : PBRadioButton
    {
        private Image checkedImage;

        [Category("PB OPTION")]
        public Image CheckedImage
        {
            get { return checkedImage; }
            set { checkedImage = value; Invalidate(); }
        }

        protected override void DrawBackground(Graphics g)
        {
            Image image = Checked && checkedImage != null ? checkedImage : BackgroundImage;
            if (image != null)
                g.DrawImage(image, ClientRectangle);
        }
    }
    #endregion

    #region...[PBLineRadioButton]
    /// <summary>
    /// Radio button drawn as an outline: LineColor, or CheckedLineColor in CheckedLineStyle when
    /// checked, MouseEnterColor or CheckedMouseEnterColor under the mouse. The caption is drawn
    /// by TextAlign and CheckedString or UnCheckedString in the bottom right corner.
    /// </summary>
    public class PBLineRadioButton : PBRadioButton
    {
        private Color lineColor = Color.White;
        private Color checkedLineColor = Color.White;
        private Color mouseEnterColor = Color.DarkGray;
        private Color checkedMouseEnterColor = Color.DarkGray;
        private float lineWidth = 1f;
        private DashStyle checkedLineStyle = DashStyle.Solid;
        private string checkedString = string.Empty;
        private string unCheckedString = string.Empty;

        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; Invalidate(); }
        }

        public Color CheckedLineColor
        {
            get { return checkedLineColor; }
            set { checkedLineColor = value; Invalidate(); }
        }

        public Color MouseEnterColor
        {
            get { return mouseEnterColor; }
            set { mouseEnterColor = value; Invalidate(); }
        }

        public Color CheckedMouseEnterColor
        {
            get { return checkedMouseEnterColor; }
            set { checkedMouseEnterColor = value; Invalidate(); }
        }

        public float LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; Invalidate(); }
        }

        public DashStyle CheckedLineStyle
        {
            get { return checkedLineStyle; }
            set { checkedLineStyle = value; Invalidate(); }
        }

        public string CheckedString
        {
            get { return checkedString; }
            set { checkedString = value; Invalidate(); }
        }

        public string UnCheckedString
        {
            get { return unCheckedString; }
            set { unCheckedString = value; Invalidate(); }
        }

        protected override void DrawBackground(Graphics g)
        {
            Color color = Checked ? (isMouseEnter ? checkedMouseEnterColor : checkedLineColor)
                : (isMouseEnter ? mouseEnterColor : lineColor);
            using (Pen pen = new Pen(color, lineWidth))
            {
                pen.Alignment = PenAlignment.Inset;
                pen.DashStyle = Checked ? checkedLineStyle : DashStyle.Solid;
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }

        protected override void DrawText(Graphics g)
        {
            base.DrawText(g);
            PBCustomControlCommon.DrawIconText(g, ContentArea, null, TextImageRelation, 0, Checked ? checkedString : unCheckedString,
                Font, Checked ? CheckedForeColor : ForeColor, ContentAlignment.BottomRight);
        }
    }
    #endregion
}
