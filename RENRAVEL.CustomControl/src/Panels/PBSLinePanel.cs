/*
 * Paints a panel as a flat rectangle with an offset drop shadow and a border, instead of the
 * standard Panel look. OnPaint draws the shadow first and the base over it, so the base hides all
 * of the shadow except a strip along the right and bottom edges. Each property invalidates on set,
 * and all three colours start Transparent, so nothing is visible until they are given values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.Panels
{
    public class PBSLinePanel : Panel
    {
        private IContainer components;
        private Color shadowColor = Color.Transparent;

        private Color baseColor = Color.Transparent;

        private Color strokeColor = Color.Transparent;

        private float strokeSize = 1f;

        public Color ShadowColor
        {
            get { return shadowColor; }
            set
            {
                this.shadowColor = value;
                base.Invalidate();
            }
        }

        public Color BaseColor
        {
            get { return baseColor; }
            set
            {
                this.baseColor = value;
                base.Invalidate();
            }
        }

        public Color StrokeColor
        {
            get { return strokeColor; }
            set
            {
                this.strokeColor = value;
                base.Invalidate();
            }
        }

        public float StrokeSize
        {
            get { return strokeSize; }
            set
            {
                this.strokeSize = value;
                base.Invalidate();
            }
        }

        public PBSLinePanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            // The Transparent BackColor assigned below is only accepted once
            // SupportsTransparentBackColor is set, so this style must come before that assignment.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            this.BackColor = Color.Transparent;
            this.BorderStyle = BorderStyle.None;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            this.DrawShadow(e.Graphics);
            this.DrawBase(e.Graphics);
        }

        private void DrawShadow(Graphics g)
        {
            Rectangle rectangle = base.ClientRectangle;
            // The shadow moves two pixels right and down and shrinks by three: in a 100x50 panel
            // it spans X 2 to 99 and Y 2 to 49.
            rectangle.Width -= 3;
            rectangle.Height -= 3;
            rectangle.X += 2;
            rectangle.Y += 2;
            using (Brush brush = new SolidBrush(this.shadowColor))
            {
                g.FillRectangle(brush, rectangle);
            }
        }

        private void DrawBase(Graphics g)
        {
            Rectangle rectangle = base.ClientRectangle;
            // The base stays at the origin and is four pixels smaller, so in a 100x50 panel it
            // ends at X 96 and Y 46, leaving about three pixels of shadow showing on the right and
            // bottom.
            rectangle.Width -= 4;
            rectangle.Height -= 4;
            using (Brush brush = new SolidBrush(this.BaseColor))
            {
                g.FillRectangle(brush, rectangle);
            }
            using (Pen pen = new Pen(this.strokeColor, this.strokeSize))
            {
                // Inset alignment keeps the border inside the base rectangle, so a larger
                // StrokeSize grows inward instead of spilling onto the shadow.
                pen.Alignment = PenAlignment.Inset;
                g.DrawRectangle(pen, rectangle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
