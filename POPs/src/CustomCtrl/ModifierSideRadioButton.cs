using RENRAVEL.CustomControl.CheckedButtons;
using System.Drawing;

namespace POPs.CustomCtrl
{
    /// <summary>
    /// Radio button of a modifier group or kitchen-memo group: the caption, plus a small text in the
    /// top-left, bottom-left and bottom-right corners (e.g. the minimum and the count selected),
    /// each with its own font and its own colour when checked.
    /// </summary>
    public class ModifierSideRadioButton : PBRadioButton
    {
        private string leftTopText = string.Empty;
        private string leftBottomText = string.Empty;
        private string rightBottomText = string.Empty;

        public object TagEx { get; set; }
        public bool TempChecked { get; set; }
        public Font LeftTopFont { get; set; }
        public Font LeftBottomFont { get; set; }
        public Font RightBottomFont { get; set; }
        public Color LeftTopForeColor { get; set; } = Color.Black;
        public Color LeftBottomForeColor { get; set; } = Color.Black;
        public Color RightBottomForeColor { get; set; } = Color.Black;
        public Color LeftTopCheckedForeColor { get; set; } = Color.White;
        public Color LeftBottomCheckedForeColor { get; set; } = Color.White;
        public Color RightBottomCheckedForeColor { get; set; } = Color.White;

        public string LeftTopText
        {
            get { return leftTopText; }
            set { leftTopText = value; Invalidate(); }
        }

        public string LeftBottomText
        {
            get { return leftBottomText; }
            set { leftBottomText = value; Invalidate(); }
        }

        public string RightBottomText
        {
            get { return rightBottomText; }
            set { rightBottomText = value; Invalidate(); }
        }

        protected override void DrawText(Graphics g)
        {
            base.DrawText(g);
            DrawCorners(g, ClientRectangle, null,
                leftTopText, Checked ? LeftTopCheckedForeColor : LeftTopForeColor,
                leftBottomText, Checked ? LeftBottomCheckedForeColor : LeftBottomForeColor,
                rightBottomText, Checked ? RightBottomCheckedForeColor : RightBottomForeColor,
                LeftTopFont ?? Font, LeftBottomFont ?? Font, RightBottomFont ?? Font);
        }

        /// <summary>
        /// Draws the three corner texts 3 pixels inside the rectangle.
        /// </summary>
        internal static void DrawCorners(Graphics g, Rectangle rect, Font font,
            string leftTop, Color leftTopColor, string leftBottom, Color leftBottomColor, string rightBottom, Color rightBottomColor,
            Font leftTopFont = null, Font leftBottomFont = null, Font rightBottomFont = null)
        {
            rect.Inflate(-3, -3);
            Draw(g, leftTop, leftTopFont ?? font, leftTopColor, rect, StringAlignment.Near, StringAlignment.Near);
            Draw(g, leftBottom, leftBottomFont ?? font, leftBottomColor, rect, StringAlignment.Near, StringAlignment.Far);
            Draw(g, rightBottom, rightBottomFont ?? font, rightBottomColor, rect, StringAlignment.Far, StringAlignment.Far);
        }

        private static void Draw(Graphics g, string text, Font font, Color color, Rectangle rect, StringAlignment h, StringAlignment v)
        {
            if (string.IsNullOrEmpty(text))
                return;
            using (var brush = new SolidBrush(color))
            using (var format = new StringFormat { Alignment = h, LineAlignment = v })
                g.DrawString(text, font, brush, rect, format);
        }
    }
}
