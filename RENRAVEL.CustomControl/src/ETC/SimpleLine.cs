using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.ETC
{
    /// <summary>
    /// A divider: one straight line through the middle of the control, vertical or horizontal,
    /// in LineColor, LineWidth and DashStyle; with IsDoubleLine a second line in SecondLineColor
    /// runs beside it.
    /// </summary>
    public class SimpleLine : Control
    {
        /// <summary>
        /// Direction of the line. Default follows the control's shape: vertical when it is taller
        /// than wide. Vrt is another name for Vertical.
        /// </summary>
        public enum DirectType
        {
            Default,
            Vertical,
            Horizon,
            Vrt = Vertical
        }

        private DirectType directLine = DirectType.Default;
        private Color lineColor = Color.Gray;
        private Color secondLineColor = Color.Red;
        private float lineWidth = 1f;
        private bool isDoubleLine;
        private DashStyle dashStyle = DashStyle.Solid;

        public DirectType DirectLine
        {
            get { return directLine; }
            set { directLine = value; Invalidate(); }
        }

        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; Invalidate(); }
        }

        public Color SecondLineColor
        {
            get { return secondLineColor; }
            set { secondLineColor = value; Invalidate(); }
        }

        public float LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; Invalidate(); }
        }

        public bool IsDoubleLine
        {
            get { return isDoubleLine; }
            set { isDoubleLine = value; Invalidate(); }
        }

        public DashStyle DashStyle
        {
            get { return dashStyle; }
            set { dashStyle = value; Invalidate(); }
        }

        public SimpleLine()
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
            bool vertical = directLine == DirectType.Vertical || (directLine == DirectType.Default && Height > Width);
            // With a double line the pair is centred: each line sits half a step off the middle.
            float step = isDoubleLine ? lineWidth + 1 : 0;
            float middle = (vertical ? Width : Height) / 2f - step / 2;
            DrawLine(e.Graphics, lineColor, middle, vertical);
            if (isDoubleLine)
                DrawLine(e.Graphics, secondLineColor, middle + step, vertical);
        }

        private void DrawLine(Graphics g, Color color, float at, bool vertical)
        {
            using (Pen pen = new Pen(color, lineWidth))
            {
                pen.DashStyle = dashStyle;
                if (vertical)
                    g.DrawLine(pen, at, 0, at, Height);
                else
                    g.DrawLine(pen, 0, at, Width, at);
            }
        }
    }
}
