using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.Panels
{
    #region...[PBLinePanel]
    /// <summary>
    /// Panel painted as a rounded shape filled with BaseColor and outlined with LineColor, the
    /// stroke LineWidth wide and kept inside the control.
    /// </summary>
    public class PBLinePanel : Panel
    {
        private Color baseColor = Color.Transparent;
        private Color lineColor = Color.Black;
        private float lineWidth = 1f;
        private int radius;

        /// <summary>
        /// Raised when BaseColor is set to another colour.
        /// </summary>
        public event EventHandler BaseColorChanged;

        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "Transparent")]
        public Color BaseColor
        {
            get { return baseColor; }
            set
            {
                bool changed = baseColor != value;
                baseColor = value;
                Invalidate();
                if (changed)
                    BaseColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(Color), "Black")]
        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(float), "1")]
        public float LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        [DefaultValue(typeof(int), "0")]
        public int Radius
        {
            get { return radius; }
            set { radius = value; Invalidate(); }
        }

        public PBLinePanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = ClientRectangle;
            rect.Width--;
            rect.Height--;
            if (rect.Width > 0 && rect.Height > 0)
            {
                using (GraphicsPath path = PBCustomControlCommon.GetRoundRect(rect, radius))
                using (Brush brush = new SolidBrush(baseColor))
                using (Pen pen = new Pen(lineColor, lineWidth))
                {
                    pen.Alignment = PenAlignment.Inset;
                    e.Graphics.FillPath(brush, path);
                    e.Graphics.DrawPath(pen, path);
                }
            }
            base.OnPaint(e);
        }
    }
    #endregion

    #region...[PBLineTextPanel]
    /// <summary>
    /// PBLinePanel that also shows its Text in the top left corner, inside the outline.
    /// </summary>
    public class PBLineTextPanel : PBLinePanel
    {
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text))
                return;
            int inset = (int)Math.Ceiling(LineWidth) + Radius / 2 + 2;
            using (Brush brush = new SolidBrush(ForeColor))
                e.Graphics.DrawString(Text, Font, brush, inset, inset);
        }
    }
    #endregion
}
