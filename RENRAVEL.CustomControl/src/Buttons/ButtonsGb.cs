/*
 * Owner-drawn WinForms buttons. PBButton paints a rounded rectangle in three passes: a background
 * gradient, then an outline, then text. It picks colours from state it tracks itself: pressed (set
 * on mouse down, cleared on mouse up or click), hovered (set on mouse enter, cleared on leave) and
 * Enabled. Every property setter stores the value and calls Invalidate, so changes show on the
 * next paint. PBImgButton reuses the background and outline passes but replaces the text pass with
 * a layout that splits the padded client area between an image and the text. PBImgWithButton keeps
 * all base passes and draws an icon on top.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.Buttons
{
    #region...[PBButton]

    /// <summary>
    /// Rounded button that draws itself. Its MouseClick, MouseDown and MouseUp events hide
    /// Control's events of the same name and are raised from the overrides below. Rounded paths,
    /// colour offsets and string formats come from PBCustomControlCommon helpers.
    /// </summary>
    [DefaultEvent("MouseClick")]
	public class PBButton : UserControl, ILanguageChangable
	{

		/// <summary>
		/// Base colour for the enabled fill and outline. The hover and pressed shades and the
		/// gradient's top colour are derived from it through GetSumColor offsets.
		/// </summary>
		private Color m_clrBaseColor = Color.Black;

		[DefaultValue(typeof(Color), "Black")]
		[Browsable(true)]
		[Category("PB OPTION")]
		public Color BaseColor
		{
			get
			{
				return this.m_clrBaseColor;
			}
			set
			{
				this.m_clrBaseColor = value;
				this.Invalidate();
			}
		}

        /// <summary>
        /// Replaces BaseColor for the fill and outline while Enabled is false. A pressed outline
        /// still uses BaseColor, because DrawInnerStroke checks the pressed state before Enabled.
        /// </summary>
        private Color m_clrDisableBaseColor = Color.Gray;
        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "Gray")]
        [Browsable(true)]
        public Color DisableBaseColor
        {
            get
            {
                return this.m_clrDisableBaseColor;
            }
            set
            {
                this.m_clrDisableBaseColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Corner radius passed, as a float, to GetRoundRect for both the fill path and the outline
        /// path.
        /// </summary>
        private int m_intRadius = 7;
        [Category("PB OPTION")]
        [Browsable(true)]
        [DefaultValue(typeof(int), "7")]
        public int Radius
        {
            get
            {
                return this.m_intRadius;
            }
            set
            {
                this.m_intRadius = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Offset applied through GetSumColor to the top colour of every background gradient. The
        /// bottom colour is the unshifted base or disabled colour.
        /// </summary>
        private int m_intGradientValue = 30;
        [DefaultValue(typeof(int), "30")]
        [Category("PB OPTION")]
        [Browsable(true)]
        public int GradientValue
        {
            get
            {
                return this.m_intGradientValue;
            }
            set
            {
                this.m_intGradientValue = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Offset applied through GetSumColor to BaseColor while the button is pressed. It affects
        /// both the fill and the outline.
        /// </summary>
        private int m_intPressedSumColor = 30;
        [Browsable(true)]
        [DefaultValue(typeof(int), "30")]
        [Category("PB OPTION")]
        public int PressedSumColor
        {
            get
            {
                return this.m_intPressedSumColor;
            }
            set
            {
                this.m_intPressedSumColor = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Read by DrawText. PBImgButton hides TextAlignment with a property backed by its own
        /// field, so setting this one through a PBButton reference does not change how that
        /// subclass draws.
        /// </summary>
        protected ContentAlignment m_enmTextAlignment = ContentAlignment.MiddleCenter;
        [DefaultValue(typeof(ContentAlignment), "MiddleCenter")]
        [Browsable(true)]
        [Category("PB OPTION")]
        public ContentAlignment TextAlignment
        {
            get
            {
                return this.m_enmTextAlignment;
            }
            set
            {
                this.m_enmTextAlignment = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Default top-left corner of the text rectangle. DrawText always subtracts 17 from the
        /// control's width and height, whatever this offset is, so moving TextPosition shifts the
        /// rectangle without shrinking it.
        /// </summary>
        protected static readonly Point OriginalTextPosition = new Point(8, 8);
        protected Point textPosition { get; set; } = OriginalTextPosition;
        public Point TextPosition
        {
            get
            {
                return this.textPosition;
            }
            set
            {
                this.textPosition = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Hover flag set by OnMouseEnter and cleared by OnMouseLeave. Its setter invalidates so
        /// that the outline colour changes straight away.
        /// </summary>
        private bool isMouseEnter;
        [Browsable(true)]
        [Category("PB OPTION")]
        private bool IsMouseEnter
        {
            get
            {
                return this.isMouseEnter;
            }
            set
            {
                this.isMouseEnter = value;
                this.Invalidate();
            }
        }

        // Mouse Event
        public new event MouseEventHandler MouseClick;
        /// <summary>
        /// These hide Control's events. The On* overrides below raise them directly and do not call
        /// the base methods.
        /// </summary>
        public new event MouseEventHandler MouseDown;
        public new event MouseEventHandler MouseUp;
       

        /// <summary>
        /// Pressed or None. OnMouseDown sets Pressed; OnMouseUp and OnMouseClick set None. Both
        /// draw methods read it.
        /// </summary>
        private PBCustomControlCommon.ButtonState m_enmButtonState;

        /// <summary>
        /// Overridden so that a new Text triggers a repaint, and so that the attributes make Text
        /// visible, bindable and serialized in the designer.
        /// </summary>
        [Bindable(true)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Identifier exposed through ILanguageChangable. It starts empty and plays no part in
        /// drawing.
        /// </summary>
        string languageID = string.Empty;
        public string LanguageID { get => languageID; set => languageID = value; }

        /// <summary>
        /// AllPaintingInWmPaint, DoubleBuffer and UserPaint together give flicker-free owner
        /// drawing through OnPaint. ResizeRedraw repaints the whole control whenever its size
        /// changes.
        /// </summary>
        public PBButton()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // This must come after SupportsTransparentBackColor is enabled, because WinForms
            // rejects a transparent BackColor on controls without that style.
            this.BackColor = Color.Transparent;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// The order matters: background first, then outline, then text, so that the text ends up
        /// on top. Control.OnPaint is not called, so Paint event subscribers are not invoked from
        /// here.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            this.DrawBackground(e.Graphics);
			this.DrawInnerStroke(e.Graphics);
			this.DrawText(e.Graphics);
        }

		/// <summary>
		/// Draws Text in ForeColor inside a box anchored at TextPosition, aligned according to
		/// m_enmTextAlignment.
		/// </summary>
		protected virtual void DrawText(Graphics g)
		{
			StringFormat stringFormat = PBCustomControlCommon.GetStringFormat(this.m_enmTextAlignment);
			stringFormat.Trimming = StringTrimming.EllipsisCharacter;              // need to add '...'
			stringFormat.FormatFlags = StringFormatFlags.LineLimit;                // for wrapping text

            // On a 70x70 control with the default position (8,8), the box is (8,8,53,53), which
            // leaves a 9-pixel margin on the right and bottom.
            var rect = new Rectangle(this.TextPosition.X, this.TextPosition.Y, this.Width - 17, this.Height - 17);
            g.DrawString(Text, Font, new SolidBrush(ForeColor), rect, stringFormat);
        }

		/// <summary>
		/// Draws exactly one outline on the rounded path. Each branch returns after drawing, so the
		/// first matching state decides the colour.
		/// </summary>
		protected virtual void DrawInnerStroke(Graphics g)
		{
            Rectangle clientRectangle = this.ClientRectangle;
            // Shrinking by one pixel keeps the right and bottom edges of the 1-pixel pen inside
            // the client area. For example, a 70x70 control gets a path from 0 to 69.
            clientRectangle.Width--;
            clientRectangle.Height--;

            using (GraphicsPath roundRect = PBCustomControlCommon.GetRoundRect(clientRectangle, (float)this.Radius))
            {
                // Pressed is checked before Enabled, so the pressed outline takes priority over
                // both the hover colour and the disabled colour.
                if (this.m_enmButtonState == PBCustomControlCommon.ButtonState.Pressed)
                {
                    using (Pen pen = new Pen(PBCustomControlCommon.GetSumColor(this.BaseColor, this.PressedSumColor)))
                    {
                        g.DrawPath(pen, roundRect);
                        return;
                    }
                }
                if (Enabled)
                {
                    if (this.IsMouseEnter == true)
                    {
                        // The hover outline uses a fixed offset of -40, not a property.
                        using (Pen pen = new Pen(PBCustomControlCommon.GetSumColor(this.BaseColor, -40)))
                        {
                            g.DrawPath(pen, roundRect);
                            return;
                        }
                    }

                    using (Pen pen = new Pen(this.BaseColor))
                    {
                        g.DrawPath(pen, roundRect);
                        return;
                    }
                }
                using (Pen pen = new Pen(this.DisableBaseColor))
                {
                    g.DrawPath(pen, roundRect);
                }
            }
        }

		/// <summary>
		/// Fills the rounded path with a vertical gradient. Enabled is checked first here, so a
		/// disabled button shows the disabled fill even when it is in the pressed state.
		/// </summary>
		protected virtual void DrawBackground(Graphics g)
		{
            Rectangle clientRectangle = this.ClientRectangle;
            // Same one-pixel shrink as in DrawInnerStroke, so the fill and the outline follow the
            // same path.
            clientRectangle.Width--;
            clientRectangle.Height--;

            using (GraphicsPath roundRect = PBCustomControlCommon.GetRoundRect(clientRectangle, (float)this.Radius))
            {
                if (this.Enabled)
                {
                    if (m_enmButtonState == PBCustomControlCommon.ButtonState.Pressed)
                    {
                        // Both ends of the gradient are shifted by PressedSumColor, and the top
                        // end is shifted by GradientValue as well, so the top-to-bottom contrast
                        // matches the normal fill.
                        using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(roundRect.GetBounds(), PBCustomControlCommon.GetSumColor(PBCustomControlCommon.GetSumColor(this.BaseColor, this.PressedSumColor), this.GradientValue), PBCustomControlCommon.GetSumColor(this.BaseColor, this.PressedSumColor), LinearGradientMode.Vertical))
                        {
                            g.FillPath(linearGradientBrush, roundRect);
                            return;
                        }
                    }
                    // Normal fill: BaseColor shifted by GradientValue at the top, plain BaseColor
                    // at the bottom.
                    using (LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush(roundRect.GetBounds(), PBCustomControlCommon.GetSumColor(this.BaseColor, this.GradientValue), this.BaseColor, LinearGradientMode.Vertical))
                    {
                        g.FillPath(linearGradientBrush2, roundRect);
                        return;
                    }
                }
                // Disabled fill: the same gradient scheme, built from DisableBaseColor.
                using (LinearGradientBrush linearGradientBrush3 = new LinearGradientBrush(roundRect.GetBounds(), PBCustomControlCommon.GetSumColor(this.DisableBaseColor, this.GradientValue), this.DisableBaseColor, LinearGradientMode.Vertical))
                {
                    g.FillPath(linearGradientBrush3, roundRect);
                }
            }
        }

        /// <summary>
        /// Setting IsMouseEnter invalidates the control, which repaints the hover outline before
        /// the base event is raised.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            this.IsMouseEnter = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.IsMouseEnter = false;
            base.OnMouseLeave(e);
        }

		/// <summary>
		/// The state is set and invalidated before the handlers run. The base OnMouseDown is not
		/// called, so only subscribers to this class's MouseDown event are notified.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			this.m_enmButtonState = PBCustomControlCommon.ButtonState.Pressed;
			base.Invalidate();
			if (this.MouseDown != null)
			{
				this.MouseDown(this, e);
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Returning to None here restores the normal fill and outline as soon as the button is
			// released.
			this.m_enmButtonState = PBCustomControlCommon.ButtonState.None;
			base.Invalidate();
			if (this.MouseUp != null)
			{
				this.MouseUp(this, e);
			}
		}

        /// <summary>
        /// The state is reset without Invalidate. The preceding OnMouseUp has normally already
        /// repainted the control.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            m_enmButtonState = PBCustomControlCommon.ButtonState.None;
            if (this.MouseClick != null)
            {
                this.MouseClick(this, e);
            }
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PBButton
            // 
            this.Name = "PBButton";
            this.Size = new System.Drawing.Size(70, 70);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Clear all registered mouse click events
        /// </summary>
        public void RemoveMouseClickHandlers()
        {
            // GetInvocationList returns a snapshot array, so unsubscribing inside the loop does
            // not disturb the iteration. Any exception is swallowed, which leaves whatever
            // handlers remain.
            try
            {
                if (MouseClick != null)
                {
                    foreach (Delegate d in MouseClick.GetInvocationList())
                    {
                        try
                        {
                            if (d is MouseEventHandler)
                                MouseClick -= (MouseEventHandler)d;
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Remove all mouse click events from <paramref name="oldButton"/> and reassign it to <paramref name="newButton"/>
        /// </summary>
        /// <param name="oldButton">Source button</param>
        /// <param name="newButton">Target button</param>
        public void BindMouseClickEvent(PBImgButton oldButton, PBImgButton newButton)
        {
            // Inside PBButton the event's backing delegate can be read and written on any
            // instance. This assignment therefore replaces all of newButton's MouseClick handlers
            // with oldButton's, while oldButton keeps its own. The method does not use this.
            newButton.MouseClick = oldButton.MouseClick;
        }
    }
    #endregion

    #region...[PBImgButton]
    /// <summary>
    /// Button whose text pass is replaced by DrawImageNText. That method divides the padded client
    /// area between Image and Text according to TextImageRelation and ImageAlign.
    /// </summary>
    public class PBImgButton : PBButton
    {
        private System.ComponentModel.IContainer components = null;
        private Image m_cImage;
        private ContentAlignment m_enmImageAlign = ContentAlignment.TopCenter;
        /// <summary>
        /// Backing field for the TextAlignment property declared below with new. It is separate
        /// from PBButton's m_enmTextAlignment.
        /// </summary>
        private ContentAlignment textAlignment = ContentAlignment.MiddleCenter;
        /// <summary>
        /// Assigned wholesale to StringFormat.FormatFlags when drawing.
        /// </summary>
        private StringFormatFlags textFormat = StringFormatFlags.LineLimit;

        /// <summary>
        /// When this is null, DrawImageNText draws only the text, using the whole content
        /// rectangle.
        /// </summary>
        [Category("PB OPTION")]
        [Browsable(true)]
        [DefaultValue(typeof(Color), "null")]
        public Image Image
        {
            get
            {
                return this.m_cImage;
            }
            set
            {
                this.m_cImage = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Positions the image within the content rectangle. Which of its parts matter depends on
        /// TextImageRelation.
        /// </summary>
        [Category("PB OPTION")]
        [Browsable(true)]
        public ContentAlignment ImageAlign
        {
            get
            {
                return this.m_enmImageAlign;
            }
            set
            {
                this.m_enmImageAlign = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hides PBButton.TextAlignment. Only this value is used by DrawImageNText.
        /// </summary>
        new public ContentAlignment TextAlignment
        {
            get
            {
                return this.textAlignment;
            }
            set
            {
                this.textAlignment = value;
                this.Invalidate();
            }
        }

        [Category("PB OPTION")]
        [Browsable(true)]
        [DefaultValue(typeof(StringFormatFlags), "LineLimit")]
        public StringFormatFlags TextFormat
        {
            get
            {
                return this.textFormat;
            }
            set
            {
                this.textFormat = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Starts at the enum's default, Overlay, where the text box covers the whole content area
        /// and the text is drawn over the image.
        /// </summary>
        private TextImageRelation textImageRelation;
        public TextImageRelation TextImageRelation
        {
            get
            {
                return this.textImageRelation;
            }
            set
            {
                this.textImageRelation = value;
                this.Invalidate();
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
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #region...[public method]
        /// <summary>
        /// Padding feeds into the content rectangle, so a padding change must trigger a repaint.
        /// </summary>
        public PBImgButton()
		{
			InitializeComponent();

            this.PaddingChanged += PBImgButton_PaddingChanged;
        }

        private void PBImgButton_PaddingChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Same order as PBButton.OnPaint, but the final pass lays out both the image and the text
        /// instead of calling DrawText.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            this.DrawBackground(e.Graphics);
			this.DrawInnerStroke(e.Graphics);
            this.DrawImageNText(e.Graphics);
        }
        #endregion

        #region...[private]
        /// <summary>
        /// Builds a content rectangle, splits it into an image rectangle (rectangle2) and a text
        /// rectangle (rect), then draws the image and then the text.
        /// </summary>
        private void DrawImageNText(Graphics g)
		{
            Rectangle clientRectangle = this.ClientRectangle;
            // Insets X and Y by 3 and reduces Width and Height by 4. A 100x60 control with zero
            // padding becomes (3,3,96,56) at this point.
            clientRectangle.X = clientRectangle.X + 3;
            clientRectangle.Y = clientRectangle.Y + 3;
            clientRectangle.Width = clientRectangle.Width - 4;
            clientRectangle.Height = clientRectangle.Height - 4;
            clientRectangle.X = clientRectangle.X + this.Padding.Left;
            clientRectangle.Y = clientRectangle.Y + this.Padding.Top;
            // The width loses Padding.Right plus the current X, which already contains 3 and
            // Padding.Left. For zero padding, 96-(0+3)=93, giving (3,3,93,53). A negative result
            // is clamped to 0.
            if ((clientRectangle.Width - (this.Padding.Right + clientRectangle.X)) >= 0)
            {
                clientRectangle.Width = clientRectangle.Width - (this.Padding.Right + clientRectangle.X);
            }
            else
            {
                clientRectangle.Width = 0;
            }
            // The height is computed the same way: 56-(0+3)=53 for zero padding, and it is clamped
            // to 0 if the result would be negative.
            if ((clientRectangle.Height - (this.Padding.Bottom + clientRectangle.Y)) >= 0)
            {
                clientRectangle.Height = clientRectangle.Height - (this.Padding.Bottom + clientRectangle.Y);
            }
            else
            {
                clientRectangle.Height = 0;
            }

            StringFormat stringFormat = PBCustomControlCommon.GetStringFormat(this.TextAlignment);
            stringFormat.Trimming = StringTrimming.EllipsisCharacter;              //need to add '...'
            // Replaces any flags that GetStringFormat set with TextFormat.
            stringFormat.FormatFlags = TextFormat;                                 //for wrapping text

            if (this.Image == null)
            {
                g.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), clientRectangle, stringFormat);
                return;
            }

            // Both rectangles start as the full content area; the switch below then positions the
            // image and trims the text area.
            Rectangle rectangle2 = clientRectangle;
            Rectangle rect = clientRectangle;
            // The image rectangle is shrunk only along axes where the image is smaller. An image
            // larger than the content area is scaled to fit along that axis, and its aspect ratio
            // is not preserved.
            if (this.Image.Width < clientRectangle.Width)
            {
                rectangle2.Width = this.Image.Width;
            }
            if (this.Image.Height < clientRectangle.Height)
            {
                rectangle2.Height = this.Image.Height;
            }
            switch (this.TextImageRelation)
            {
                case TextImageRelation.ImageAboveText:
                {
                    switch (this.ImageAlign)
                    {
                        case ContentAlignment.TopLeft:
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.BottomLeft:
                            {
                                break;
                            }
                        case ContentAlignment.TopCenter:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.BottomCenter:
                            {
                                // Centres horizontally. With content X=3 and Width=93 and a
                                // 32-pixel-wide image, X = 46 + 3 - 16 = 33.
                                rectangle2.X = clientRectangle.Width / 2 + clientRectangle.X - (rectangle2.Width / 2);
                                break;
                            }
                        case ContentAlignment.TopRight:
                        case ContentAlignment.MiddleRight:
                        case ContentAlignment.BottomRight:
                            {
                                rectangle2.X = clientRectangle.Width + clientRectangle.X - rectangle2.Width;
                                break;
                            }
                    }
                    // The text box starts directly below the image and takes the remaining height.
                    // With the image left at the top, 53-32 gives 21 pixels for a 32-pixel-tall
                    // image.
                    rect.Height = clientRectangle.Height - rectangle2.Height;
                    rect.Y = rectangle2.Height + clientRectangle.Y;
                    break;
                }
                case TextImageRelation.TextAboveImage:
                {
                    // The image is pinned to the bottom edge of the content area, and ImageAlign
                    // chooses only its horizontal position.
                    rectangle2.Y = clientRectangle.Y + clientRectangle.Height - rectangle2.Height;
                    switch (this.ImageAlign)
                    {
                        case ContentAlignment.TopLeft:
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.BottomLeft:
                            {
                                break;
                            }
                        case ContentAlignment.TopCenter:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.BottomCenter:
                            {
                                rectangle2.X = clientRectangle.Width / 2 + clientRectangle.X - (rectangle2.Width / 2);
                                break;
                            }
                        case ContentAlignment.TopRight:
                        case ContentAlignment.MiddleRight:
                        case ContentAlignment.BottomRight:
                            {
                                rectangle2.X = clientRectangle.Width + clientRectangle.X - rectangle2.Width;
                                break;
                            }
                    }
                    // The text keeps the top of the content area, with its height reduced by the
                    // image height.
                    rect.Height = clientRectangle.Height - rectangle2.Height;
                    break;
                }
                case TextImageRelation.ImageBeforeText:
                {
                    // Here the image stays at the left edge, and ImageAlign chooses only its
                    // vertical position.
                    switch (this.ImageAlign)
                    {
                        case ContentAlignment.TopLeft:
                        case ContentAlignment.TopCenter:
                        case ContentAlignment.TopRight:
                            {
                                break;
                            }
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.MiddleRight:
                            {
                                rectangle2.Y = clientRectangle.Y + clientRectangle.Height / 2 - rectangle2.Height / 2;
                                break;
                            }
                        case ContentAlignment.BottomLeft:
                        case ContentAlignment.BottomCenter:
                        case ContentAlignment.BottomRight:
                            {
                                rectangle2.Y = clientRectangle.Height + clientRectangle.Y - rectangle2.Height;
                                break;
                            }
                    }
                    // The text box starts right after the image and takes the remaining width.
                    rect.X = clientRectangle.X + rectangle2.Width;
                    rect.Width = clientRectangle.Width - rectangle2.Width;
                    break;
                }
                case TextImageRelation.TextBeforeImage:
                {
                    // The image is pinned to the right edge, and the text keeps the left part of
                    // the content area.
                    rectangle2.X = clientRectangle.X + clientRectangle.Width - rectangle2.Width;
                    switch (this.ImageAlign)
                    {
                        case ContentAlignment.TopLeft:
                        case ContentAlignment.TopCenter:
                        case ContentAlignment.TopRight:
                            {
                                break;
                            }
                        case ContentAlignment.MiddleLeft:
                        case ContentAlignment.MiddleCenter:
                        case ContentAlignment.MiddleRight:
                            {
                                rectangle2.Y = clientRectangle.Y + clientRectangle.Height / 2 - rectangle2.Height / 2;
                                break;
                            }
                        case ContentAlignment.BottomLeft:
                        case ContentAlignment.BottomCenter:
                        case ContentAlignment.BottomRight:
                            {
                                rectangle2.Y = clientRectangle.Height + clientRectangle.Y - rectangle2.Height;
                                break;
                            }
                    }
                    rect.Width = clientRectangle.Width - rectangle2.Width;
                    break;
                }
                // The image can sit anywhere. TopLeft has no case and stays at the content origin.
                // The text rectangle stays the full content area.
                case TextImageRelation.Overlay:
                    {
                        switch (this.ImageAlign)
                        {
                            case ContentAlignment.BottomCenter:
                                {
                                    rectangle2.X = clientRectangle.Width / 2 + clientRectangle.X - (rectangle2.Width / 2);
                                    rectangle2.Y = clientRectangle.Height + clientRectangle.Y - rectangle2.Height;
                                    break;
                                }
                            case ContentAlignment.BottomLeft:
                                {
                                    rectangle2.Y = clientRectangle.Height + clientRectangle.Y - rectangle2.Height;
                                    break;
                                }
                            case ContentAlignment.BottomRight:
                                {
                                    rectangle2.X = clientRectangle.Width + clientRectangle.X - rectangle2.Width;
                                    rectangle2.Y = clientRectangle.Height + clientRectangle.Y - rectangle2.Height;
                                    break;
                                }
                            case ContentAlignment.MiddleCenter:
                                {
                                    rectangle2.X = clientRectangle.Width / 2 + clientRectangle.X - (rectangle2.Width / 2);
                                    rectangle2.Y = clientRectangle.Height / 2 + clientRectangle.Y - (rectangle2.Height / 2);
                                    break;
                                }
                            case ContentAlignment.MiddleLeft:
                                {
                                    rectangle2.Y = clientRectangle.Height / 2 + clientRectangle.Y - (rectangle2.Height / 2);
                                    break;
                                }
                            case ContentAlignment.MiddleRight:
                                {
                                    rectangle2.X = clientRectangle.Width + clientRectangle.X - rectangle2.Width;
                                    rectangle2.Y = clientRectangle.Height / 2 + clientRectangle.Y - (rectangle2.Height / 2);
                                    break;
                                }
                            case ContentAlignment.TopCenter:
                                {
                                    rectangle2.X = clientRectangle.Width / 2 + clientRectangle.X - (rectangle2.Width / 2);
                                    break;
                                }
                            case ContentAlignment.TopRight:
                                {
                                    rectangle2.X = clientRectangle.Width + clientRectangle.X - rectangle2.Width;
                                    break;
                                }
                        }
                        break;
                    }
            }
            // The image is drawn before the text, so the text is on top wherever the two overlap,
            // as in Overlay.
            g.DrawImage(this.Image, rectangle2);
            g.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), rect, stringFormat);
        }
        #endregion
    }
    #endregion

    #region...[PBImgWithButton]
    /// <summary>
    /// Keeps PBButton's background, outline and text passes and adds a centred icon drawn on top of
    /// them.
    /// </summary>
    public class PBImgWithButton : PBButton
    {
        private System.ComponentModel.IContainer components = null;
        private Image icon = null;
        /// <summary>
        /// When null, the icon is drawn at its own Size; otherwise the image is scaled to this
        /// size.
        /// </summary>
        private Size? iconSize = null;
        /// <summary>
        /// Pixels by which the icon is raised above the exact centre.
        /// </summary>
        private int iconMarginTop = 10;
        public PBImgWithButton()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        public Image Icon
        {
            get
            {
                return icon;
            }
            set
            {
                icon = value;
                Invalidate();
            }
        }

        public Size? IconSize
        {
            get
            {
                return iconSize;
            }
            set
            {
                iconSize = value;
                Invalidate();
            }
        }

        public int IconMarginTop
        {
            get
            {
                return iconMarginTop;
            }
            set
            {
                iconMarginTop = value;
                Invalidate();
            }
        }
        #endregion

        /// <summary>
        /// The base pass runs first, so the icon covers any text underneath it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            DrawIcon(e);
        }

        /// <summary>
        /// Does nothing when Icon is null.
        /// </summary>
        private void DrawIcon(PaintEventArgs e)
        {
            if (Icon != null)
            {
                Size size = IconSize.HasValue ? IconSize.Value : Icon.Size;
                // A 70x70 control with a 32x32 icon and a margin of 10 places the icon at (35-16,
                // 35-16-10) = (19,9).
                Point p = new Point(this.ClientRectangle.Width / 2 - size.Width / 2,
                                           this.ClientRectangle.Height / 2 - size.Height / 2 - iconMarginTop);
                Rectangle r = new Rectangle(p, size);

                e.Graphics.DrawImage(Icon, r);
            }
        }
    }
    #endregion
}
