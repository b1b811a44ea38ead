/*
 * Square-cornered button drawn entirely by its own OnPaint: a vertical gradient fill, then a
 * 2-pixel inner stroke, then a 3-pixel outer stroke, all on rectangular paths from
 * GetRectanglePath. Every colour setter invalidates the control, so a change shows on the next
 * paint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.Buttons
{
    /// <summary>
    /// Derives from Button, but OnPaint does not call the base implementation. Only the fill and
    /// the two strokes are painted, and Text is not drawn here.
    /// </summary>
    public class PBRectButton : Button, ILanguageChangable
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hides Control.BackColor. Inside this class the name resolves to this property, which
        /// supplies the bottom colour of the fill gradient.
        /// </summary>
        private Color m_strBackColor = Color.DimGray;
        [DefaultValue(typeof(Color), "DimGray")]
        [Category("PB Option")]
        [Browsable(true)]
        public new Color BackColor
        {
            get
            {
                return this.m_strBackColor;
            }
            set
            {
                this.m_strBackColor = value;
                this.Invalidate();
            }
        }

        
        /// <summary>
        /// Top colour of the vertical fill gradient.
        /// </summary>
        private Color m_strGradientColor = Color.Gray;
        [Browsable(true)]
        [Category("PB Option")]
        [DefaultValue(typeof(Color), "Gray")]
        public Color GradientColor
        {
            get
            {
                return this.m_strGradientColor;
            }
            set
            {
                this.m_strGradientColor = value;
                this.Invalidate();
            }
        }
        private Color m_strInnerStrokeColor = Color.Black;
        [DefaultValue(typeof(Color), "Black")]
        [Browsable(true)]
        [Category("PB Option")]
        public Color InnerStrokeColor
        {
            get
            {
                return this.m_strInnerStrokeColor;
            }
            set
            {
                this.m_strInnerStrokeColor = value;
                this.Invalidate();
            }
        }

        private Color m_strOuterStrokeColor = Color.Black;
        [DefaultValue(typeof(Color), "Black")]
        [Browsable(true)]
        [Category("PB Option")]
        public Color OuterStrokeColor
        {
            get
            {
                return this.m_strOuterStrokeColor;
            }
            set
            {
                this.m_strOuterStrokeColor = value;
                this.Invalidate();
            }
        }

        string languageID = string.Empty;
        public string LanguageID { get => languageID; set => languageID = value; }

        /// <summary>
        /// The styles enable double-buffered owner drawing, repaint on resize, and transparent
        /// background support.
        /// </summary>
        public PBRectButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.Opaque, false);
            // This resolves to the new BackColor above, so it sets m_strBackColor, the gradient's
            // bottom colour, to Transparent; Control.BackColor is left unchanged.
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// Drawing order: the fill goes first, and the outer stroke goes last so that it covers the
        /// pixels it shares with the inner stroke.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            pevent.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pevent.Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;

            DrawBase(pevent.Graphics);
            DrawInnerStroke(pevent.Graphics);
            DrawOuterStroke(pevent.Graphics);
        }

        /// <summary>
        /// Insets the rectangle by one pixel on each side. For a 100x40 control the fill covers
        /// (1,1,98,38).
        /// </summary>
        private void DrawBase(Graphics g)
        {
            Rectangle rect = ClientRectangle;
            rect.Width -= 2;
            rect.Height -= 2;
            rect.X += 1;
            rect.Y += 1;

            using (GraphicsPath gp = GetRectanglePath(rect))
                using (LinearGradientBrush br = new LinearGradientBrush(gp.GetBounds(),
                        GradientColor, BackColor, LinearGradientMode.Vertical))
                    g.FillPath(br, gp);
        }

        /// <summary>
        /// Uses (1,1,99,39) for a 100x40 control. The 2-pixel pen is centred on the path, so it
        /// overlaps the edge of the fill.
        /// </summary>
        private void DrawInnerStroke(Graphics g)
        {
            Rectangle rect = ClientRectangle;
            rect.Width -= 1;
            rect.Height -= 1;
            rect.X += 1;
            rect.Y += 1;

            using (GraphicsPath gp = GetRectanglePath(rect))
                using (Pen p = new Pen(InnerStrokeColor, 2f)) g.DrawPath(p, gp);
        }

        /// <summary>
        /// Uses (0,0,99,39) for a 100x40 control. Half of the 3-pixel pen falls outside the client
        /// area and is clipped.
        /// </summary>
        private void DrawOuterStroke(Graphics g)
        {
            Rectangle rect = ClientRectangle;
            rect.Width -= 1;
            rect.Height -= 1;

            using (GraphicsPath gp = GetRectanglePath(rect))
                using (Pen p = new Pen(OuterStrokeColor, 3f)) g.DrawPath(p, gp);
        }

        /// <summary>
        /// Builds a clockwise rectangle starting at the top-left corner.
        /// </summary>
        private GraphicsPath GetRectanglePath(Rectangle r)
        {
            float x = r.X, y = r.Y, w = r.Width, h = r.Height;
            GraphicsPath gp = new GraphicsPath();
            // All four control points of each Bezier coincide, so the corners have zero size and
            // the path is a plain square-cornered rectangle.
            gp.AddBezier(x, y, x, y, x, y, x, y);
            gp.AddLine(x, y, x + w, y);
            gp.AddBezier(x + w, y, x + w, y, x + w, y, x + w, y);
            gp.AddLine(x + w, y, x + w, y + h);
            gp.AddBezier(x + w, y + h, x + w, y + h, x + w, y + h, x + w, y + h);
            gp.AddLine(x + w, y + h, x, y + h);
            gp.AddBezier(x, y + h, x, y + h, x, y + h, x, y + h);
            gp.AddLine(x, y + h, x, y);
            return gp;
        }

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
    }
}
