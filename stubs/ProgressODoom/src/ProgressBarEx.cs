// Stand-in for the ProgressODoom progress bar and its painters (not served), drawn with WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ProgressODoom
{
    public enum ProgressType { Smooth, MarqueeWrap, MarqueeBounce }
    public enum GlossStyle { Top, Bottom, Both, MiddleFlat }

    public class GradientGlossPainter : Component
    {
        public int AlphaHigh { get; set; }
        public int AlphaLow { get; set; }
        public float Angle { get; set; }
        public Color Color { get; set; }
        public int PercentageCovered { get; set; }
        public GlossStyle Style { get; set; }
        public GradientGlossPainter Successor { get; set; }
    }

    public class PlainBorderPainter : Component
    {
        public enum PlainBorderStyle { Flat, PlainLine }

        public Color Color { get; set; }
        public bool RoundedCorners { get; set; }
        public PlainBorderStyle Style { get; set; }

        public void Paint(Graphics g, Rectangle r)
        {
            using (Pen pen = new Pen(Color))
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }

    public class PlainBackgroundPainter : Component
    {
        public Color Color { get; set; }
        public GradientGlossPainter GlossPainter { get; set; }

        public void Paint(Graphics g, Rectangle r)
        {
            using (SolidBrush b = new SolidBrush(Color))
                g.FillRectangle(b, r);
        }
    }

    public class PlainProgressPainter : Component
    {
        public Color Color { get; set; }
        public Color LeadingEdge { get; set; }
        public GradientGlossPainter GlossPainter { get; set; }
        public PlainBorderPainter ProgressBorderPainter { get; set; }

        public void Paint(Graphics g, Rectangle r)
        {
            using (SolidBrush b = new SolidBrush(Color))
                g.FillRectangle(b, r);
        }
    }

    /// <summary>
    /// A progress bar drawn by its painters: background, the filled part for Value between Minimum
    /// and Maximum, then the border.
    /// </summary>
    public class ProgressBarEx : Control
    {
        private int value;

        public PlainBackgroundPainter BackgroundPainter { get; set; }
        public PlainBorderPainter BorderPainter { get; set; }
        public PlainProgressPainter ProgressPainter { get; set; }
        public ProgressType ProgressType { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int MarqueePercentage { get; set; }
        public int MarqueeSpeed { get; set; }
        public int MarqueeStep { get; set; }
        public int ProgressPadding { get; set; }
        public bool ShowPercentage { get; set; }

        public int Value
        {
            get { return value; }
            set { this.value = Math.Max(Minimum, Math.Min(Maximum, value)); Invalidate(); }
        }

        public ProgressBarEx()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            BackgroundPainter?.Paint(e.Graphics, r);
            int span = Maximum - Minimum;
            if (span > 0)
            {
                Rectangle inner = Rectangle.Inflate(r, -ProgressPadding, -ProgressPadding);
                inner.Width = (int)((long)inner.Width * (value - Minimum) / span);
                if (inner.Width > 0)
                    ProgressPainter?.Paint(e.Graphics, inner);
            }
            if (ShowPercentage && span > 0)
                TextRenderer.DrawText(e.Graphics, (100 * (value - Minimum) / span) + "%", Font, r, ForeColor);
            BorderPainter?.Paint(e.Graphics, r);
        }
    }
}
