/*
 * Draws a group box as a filled rounded body with a coloured title band along one edge, in place
 * of the standard GroupBox frame. OnPaint runs three passes in a fixed order: DrawBase fills the
 * body with BaseColor, DrawTitleArea fills the band and traces a pale highlight inside it, and
 * DrawStroke outlines the whole shape last so the border lies on top of both fills. Every
 * appearance property stores its value in a backing field and calls Invalidate, so a change shows
 * on the next paint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.GroupBoxs
{
    public class PBTitleGroupBox : GroupBox
    {
        private IContainer components;
        private TitleAlignment m_enmTitleAlignment = TitleAlignment.Top;

        /// <summary>
        /// Read as a fraction of the client width or height when IsPixel is false (0.2 gives a band
        /// one fifth of the control), or as a pixel count truncated to int when IsPixel is true.
        /// </summary>
        private float m_fTitlePercent = 0.2f;

        private int m_intRadius = 8;

        private Color m_strBaseColor = Color.Transparent;

        private Color m_strStrokeColor = Color.Black;

        private float m_fStrokeSize = 1f;

        private Color m_strTitleColor = Color.Black;

        public enum TitleAlignment
        {
            Left,
            Top,
            Right,
            Bottom
        }

        [Category("PB OPTION"), Browsable(true), DefaultValue(typeof(TitleAlignment), "Top")]
        public TitleAlignment TitleAlignmnet
        {
            set
            {
                m_enmTitleAlignment = value;
                Invalidate();
            }
            get { return m_enmTitleAlignment; }
        }

        [Category("PB OPTION"), Browsable(true)]
        public float TitlePercent
        {
            set
            {
                m_fTitlePercent = value;
                Invalidate();
            }
            get { return m_fTitlePercent; }
        }

        [Category("PB OPTION"), Browsable(true), DefaultValue(typeof(int), "8")]
        public int Radius
        {
            set
            {
                m_intRadius = value;
                Invalidate();
            }
            get { return m_intRadius; }
        }

        [Category("PB OPTION"), Browsable(true), DefaultValue(typeof(Color), "Transparent")]
        public Color BaseColor
        {
            set
            {
                m_strBaseColor = value;
                Invalidate();
            }
            get { return m_strBaseColor; }
        }

        [Category("PB OPTION"), Browsable(true), DefaultValue(typeof(Color), "Black")]
        public Color StrokeColor
        {
            set
            {
                m_strStrokeColor = value;
                Invalidate();
            }
            get { return m_strStrokeColor; }
        }

        [Category("PB OPTION"), Browsable(true)]
        public float StrokeSize
        {
            set
            {
                m_fStrokeSize = value;
                Invalidate();
            }
            get { return m_fStrokeSize; }
        }

        [Category("PB OPTION"), Browsable(true), DefaultValue(typeof(Color), "Black")]
        public Color TitleColor
        {
            set
            {
                m_strTitleColor = value;
                Invalidate();
            }
            get { return m_strTitleColor; }
        }

        /// <summary>
        /// When true, TitlePercent is a pixel size rather than a fraction; it defaults to false.
        /// </summary>
        [Category("PB OPTION"), Browsable(true)]
        public bool IsPixel { set; get; }

        /// <summary>
        /// Off by default; only when true does DrawTitleArea write Text centred in the title band
        /// using ForeColor.
        /// </summary>
        public bool DrawText { get; set; }

        public PBTitleGroupBox()
        {
            // UserPaint with AllPaintingInWmPaint hands all drawing to OnPaint, and ResizeRedraw
            // repaints on every resize, which matters because the band size is derived from the
            // client size.
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);
            base.SetStyle(ControlStyles.ResizeRedraw, true);
            base.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            DrawBase(e.Graphics);
            DrawTitleArea(e.Graphics);
            DrawStroke(e.Graphics);
        }

        private void DrawBase(Graphics g)
        {
            Rectangle rectangle = ClientRectangle;
            // Shrinks the body by two pixels so its right and bottom edges stay inside the client
            // area.
            rectangle.Width -= 2;
            rectangle.Height -= 2;
            using (GraphicsPath graphicsPath = PBCustomControlCommon.GetRoundRect(rectangle, Radius))
            {
                using (SolidBrush brush = new SolidBrush(BaseColor))
                {
                    g.FillPath(brush, graphicsPath);
                }
            }
        }

        protected void DrawTitleArea(Graphics g)
        {
            Rectangle rectangle = ClientRectangle;
            // All four radii start at Radius; each alignment case below sets two of them to zero
            // before the path is built.
            int radius = Radius;
            int radius2 = Radius;
            int radius3 = Radius;
            int radius4 = Radius;
            switch (TitleAlignmnet)
            {
                case TitleAlignment.Left:
                {
                    // A 200-pixel-wide control at 0.2 gives a 40-pixel band at X 0, one pixel
                    // shorter than the client height.
                    rectangle.Width = (IsPixel ? ((int)TitlePercent) : ((int)(rectangle.Width * TitlePercent)));
                    rectangle.Height--;
                    radius2 = 0;
                    radius3 = 0;
                    break;
                }
                case TitleAlignment.Right:
                {
                    // X is computed from the client width before Width is overwritten on the next
                    // line; for a 200x100 control at 0.2 the band starts at X 160 and is 40 wide.
                    rectangle.X = rectangle.Width - (IsPixel ? ((int)TitlePercent) : ((int)(rectangle.Width * TitlePercent)));
                    rectangle.Width = (IsPixel ? ((int)TitlePercent) : ((int)(rectangle.Width * TitlePercent)));
                    rectangle.Height--;
                    radius = 0;
                    radius4 = 0;
                    break;
                }
                case TitleAlignment.Top:
                {
                    rectangle.Width--;
                    // 100 pixels of client height at 0.2 gives a 20-pixel band starting at Y 0.
                    rectangle.Height = (IsPixel ? ((int)TitlePercent) : ((int)(rectangle.Height * TitlePercent)));
                    radius4 = 0;
                    radius3 = 0;
                    break;
                }
                case TitleAlignment.Bottom:
                {
                    // Y is taken from the full height before Height is replaced, so 100 pixels at
                    // 0.2 puts a 20-pixel band at Y 80.
                    rectangle.Y = rectangle.Height - (IsPixel ? ((int)TitlePercent) : ((int)(rectangle.Height * TitlePercent)));
                    rectangle.Width--;
                    rectangle.Height = (IsPixel ? ((int)TitlePercent) : ((int)(rectangle.Height * TitlePercent)));
                    radius = 0;
                    radius2 = 0;
                    break;
                }
            }
            using (GraphicsPath graphicsPath = PBCustomControlCommon.GetRoundRect(rectangle, radius, radius2, radius3, radius4))
            {
                using (SolidBrush brush = new SolidBrush(TitleColor))
                {
                    g.FillPath(brush, graphicsPath);
                }
            }
            // Nudges the band rectangle by a pixel per alignment so the highlight outline drawn
            // next, and the text after it, sit just off the filled edge.
            switch (TitleAlignmnet)
            {
                case TitleAlignment.Left:
                {
                    rectangle.X++;
                    break;
                }
                case TitleAlignment.Right:
                {
                    rectangle.X--;
                    rectangle.Width--;
                    break;
                }
                case TitleAlignment.Top:
                {
                    rectangle.X++;
                    rectangle.Y++;
                    rectangle.Width--;
                    break;
                }
                case TitleAlignment.Bottom:
                {
                    rectangle.X++;
                    rectangle.Y--;
                    rectangle.Width--;
                    break;
                }
            }
            using (GraphicsPath graphicsPath2 = PBCustomControlCommon.GetRoundRect(rectangle, radius, radius2, radius3, radius4))
            {
                // The two-pixel near-white pen has alpha 100 of 255, so the highlight blends with
                // TitleColor instead of hiding it.
                using (Pen pen = new Pen(Color.FromArgb(100, 250, 250, 250), 2f))
                {
                    g.DrawPath(pen, graphicsPath2);
                }
            }
            if (DrawText)
            {
                // Text is laid out in the nudged band rectangle and centred both horizontally and
                // vertically.
                g.DrawString(Text, Font, new SolidBrush(ForeColor), rectangle, new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                });
            }
        }

        protected void DrawStroke(Graphics g)
        {
            Rectangle rectangle = ClientRectangle;
            // One pixel smaller than the client area but one pixel larger than the body, so the
            // stroke runs just beyond the body fill's right and bottom edges.
            rectangle.Width--;
            rectangle.Height--;
            using (GraphicsPath graphicsPath = PBCustomControlCommon.GetRoundRect(rectangle, Radius))
            {
                // StrokeSize sets the pen width, and the default pen alignment centres it on the
                // path.
                using (Pen pen = new Pen(m_strStrokeColor, m_fStrokeSize))
                {
                    g.DrawPath(pen, graphicsPath);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when managed state is being released and it was created;
            // the base class then releases the control itself.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
