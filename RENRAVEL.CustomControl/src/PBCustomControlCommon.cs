using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl
{
    /// <summary>
    /// Drawing helpers shared by the PB controls: rounded outlines, lighter or darker shades and
    /// caption alignment.
    /// </summary>
    public static class PBCustomControlCommon
    {
        public enum ButtonState
        {
            None,
            Pressed
        }

        /// <summary>
        /// Rectangle with quarter-circle corners of the given radius; a radius of 0 or less gives
        /// square corners.
        /// </summary>
        public static GraphicsPath GetRoundRect(Rectangle rect, float radius)
        {
            return GetRoundRect(rect, radius, radius, radius, radius);
        }

        /// <summary>
        /// Same, with each corner's radius given (left top, right top, right bottom, left bottom).
        /// A radius is cut to half the shorter side.
        /// </summary>
        public static GraphicsPath GetRoundRect(Rectangle rect, float leftTop, float rightTop, float rightBottom, float leftBottom)
        {
            GraphicsPath path = new GraphicsPath();
            float max = Math.Min(rect.Width, rect.Height) / 2f;
            float lt = Math.Min(leftTop, max) * 2, rt = Math.Min(rightTop, max) * 2;
            float rb = Math.Min(rightBottom, max) * 2, lb = Math.Min(leftBottom, max) * 2;

            if (lt > 0) path.AddArc(rect.X, rect.Y, lt, lt, 180, 90);
            else path.AddLine(rect.X, rect.Y, rect.X, rect.Y);
            if (rt > 0) path.AddArc(rect.Right - rt, rect.Y, rt, rt, 270, 90);
            else path.AddLine(rect.Right, rect.Y, rect.Right, rect.Y);
            if (rb > 0) path.AddArc(rect.Right - rb, rect.Bottom - rb, rb, rb, 0, 90);
            else path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);
            if (lb > 0) path.AddArc(rect.X, rect.Bottom - lb, lb, lb, 90, 90);
            else path.AddLine(rect.X, rect.Bottom, rect.X, rect.Bottom);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Adds value to each of red, green and blue, kept within 0 to 255; alpha is kept. A
        /// positive value gives a lighter shade, a negative one a darker shade.
        /// </summary>
        public static Color GetSumColor(Color color, int value)
        {
            return Color.FromArgb(color.A,
                Math.Max(0, Math.Min(255, color.R + value)),
                Math.Max(0, Math.Min(255, color.G + value)),
                Math.Max(0, Math.Min(255, color.B + value)));
        }

        /// <summary>
        /// StringFormat whose horizontal and vertical alignment follow the ContentAlignment.
        /// </summary>
        public static StringFormat GetStringFormat(ContentAlignment alignment)
        {
            // ContentAlignment is one bit per cell: 0x001-0x004 the top row, 0x010-0x040 the
            // middle row, 0x100-0x400 the bottom row; 0x111 is the left column, 0x222 the centre.
            int value = (int)alignment;
            StringFormat format = new StringFormat();
            format.LineAlignment = value < 0x10 ? StringAlignment.Near : value < 0x100 ? StringAlignment.Center : StringAlignment.Far;
            format.Alignment = (value & 0x111) != 0 ? StringAlignment.Near : (value & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
            return format;
        }

        /// <summary>
        /// Fills the client area as a rounded shape with a vertical fade from the colour lightened
        /// by gradientValue down to the colour itself, and outlines it in the colour. Right and
        /// bottom are pulled in by one pixel so the outline stays inside the control.
        /// </summary>
        public static void DrawRoundBase(Graphics g, Rectangle clientRectangle, float radius, Color color, int gradientValue)
        {
            clientRectangle.Width--;
            clientRectangle.Height--;
            if (clientRectangle.Width <= 0 || clientRectangle.Height <= 0)
                return;
            using (GraphicsPath path = GetRoundRect(clientRectangle, radius))
            using (LinearGradientBrush brush = new LinearGradientBrush(path.GetBounds(), GetSumColor(color, gradientValue), color, LinearGradientMode.Vertical))
            using (Pen pen = new Pen(color))
            {
                g.FillPath(brush, path);
                g.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Draws an icon and a caption inside the area. The icon keeps its own size (cut to the
        /// area) and is placed by relation: left, right, above or below the caption, or centred
        /// under it for Overlay; gap pixels separate the two. The caption takes what is left and
        /// is aligned by alignment.
        /// </summary>
        public static void DrawIconText(Graphics g, Rectangle area, Image icon, TextImageRelation relation, int gap,
            string text, Font font, Color color, ContentAlignment alignment)
        {
            Rectangle textRect = area;
            if (icon != null)
            {
                Size size = new Size(Math.Min(icon.Width, area.Width), Math.Min(icon.Height, area.Height));
                Rectangle iconRect = new Rectangle(area.X + (area.Width - size.Width) / 2, area.Y + (area.Height - size.Height) / 2, size.Width, size.Height);
                switch (relation)
                {
                    case TextImageRelation.ImageBeforeText:
                        iconRect.X = area.X;
                        textRect = Rectangle.FromLTRB(iconRect.Right + gap, area.Top, area.Right, area.Bottom);
                        break;
                    case TextImageRelation.TextBeforeImage:
                        iconRect.X = area.Right - size.Width;
                        textRect = Rectangle.FromLTRB(area.Left, area.Top, iconRect.Left - gap, area.Bottom);
                        break;
                    case TextImageRelation.ImageAboveText:
                        iconRect.Y = area.Y;
                        textRect = Rectangle.FromLTRB(area.Left, iconRect.Bottom + gap, area.Right, area.Bottom);
                        break;
                    case TextImageRelation.TextAboveImage:
                        iconRect.Y = area.Bottom - size.Height;
                        textRect = Rectangle.FromLTRB(area.Left, area.Top, area.Right, iconRect.Top - gap);
                        break;
                }
                g.DrawImage(icon, iconRect);
            }
            if (string.IsNullOrEmpty(text) || textRect.Width <= 0 || textRect.Height <= 0)
                return;
            using (StringFormat format = GetStringFormat(alignment))
            using (Brush brush = new SolidBrush(color))
            {
                format.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, font, brush, textRect, format);
            }
        }
    }
}
