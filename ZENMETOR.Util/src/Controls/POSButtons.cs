using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZENMETOR.Util
{
    /// <summary>
    /// A button of the suite's screens. CImage is drawn on the left of the caption (IMGLOCK keeps
    /// it at its own size), StrokeColor draws the border; TagEx holds the caller's data.
    /// </summary>
    public class POSButton : Button
    {
        public Image CImage { get; set; }
        public bool IMGLOCK { get; set; }
        public Color StrokeColor { get; set; } = Color.Empty;
        public object TagEx { get; set; }
        public bool usepos { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            POSButtonPainter.PaintExtras(this, e.Graphics, CImage, IMGLOCK, StrokeColor);
        }
    }

    /// <summary>
    /// A toggle button: ColorChk / ColorUnChk (or BaseColor) colour it by Checked, ChkImage /
    /// UnChkImage show its state; SetColor applies them after Checked is set in code.
    /// </summary>
    public class POSCHKButton : CheckBox
    {
        public POSCHKButton()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public Color BaseColor { get; set; } = Color.Empty;
        public Color ColorChk { get; set; } = Color.Empty;
        public Color ColorUnChk { get; set; } = Color.Empty;
        public Color StrokeColor { get; set; } = Color.Empty;
        public Image ChkImage { get; set; }
        public Image UnChkImage { get; set; }
        public Image CImage { get; set; }
        public Image Icon { get; set; }
        public bool CHKLOCK { get; set; }
        public bool IMGLOCK { get; set; }
        public bool TempChecked { get; set; }
        public object TagEx { get; set; }
        public string MenuName { get; set; } = "";
        public string MenuImagePath { get; set; } = "";
        public bool usepos { get; set; }

        public void SetColor()
        {
            Color color = Checked ? ColorChk : ColorUnChk;
            if (color.IsEmpty)
                color = BaseColor;
            if (!color.IsEmpty)
                BackColor = color;
            Image image = Checked ? ChkImage : UnChkImage;
            if (image != null)
                Image = image;
            Invalidate();
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            SetColor();
            base.OnCheckedChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            POSButtonPainter.PaintExtras(this, e.Graphics, CImage ?? Icon, IMGLOCK, StrokeColor);
        }
    }

    /// <summary>The ComponentOne input button with the suite's image and data settings.</summary>
    public class POSc1Button : C1.Win.C1Input.C1Button
    {
        public Image CImage { get; set; }
        public bool IMGLOCK { get; set; }
        public object TagEx { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            POSButtonPainter.PaintExtras(this, e.Graphics, CImage, IMGLOCK, Color.Empty);
        }
    }

    internal static class POSButtonPainter
    {
        /// <summary>Draws the image at the left (stretched to the height unless locked) and the border.</summary>
        internal static void PaintExtras(Control control, Graphics g, Image image, bool imageLock, Color stroke)
        {
            if (image != null)
            {
                Size size = imageLock ? image.Size : new Size(control.Height - 8, control.Height - 8);
                g.DrawImage(image, new Rectangle(4, (control.Height - size.Height) / 2, size.Width, size.Height));
            }
            if (!stroke.IsEmpty)
            {
                using (Pen pen = new Pen(stroke))
                    g.DrawRectangle(pen, 0, 0, control.Width - 1, control.Height - 1);
            }
        }
    }

    /// <summary>A round progress bar; Value runs from 0 to Maximum and Increment moves it on.</summary>
    public class CircularProgressBar : Control
    {
        public enum _ProgressShape { Normal, Rounded, LINE }

        private long value;
        private long maximum = 100;

        public CircularProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public long Value
        {
            get { return value; }
            set { this.value = Math.Max(0, Math.Min(value, maximum)); Invalidate(); }
        }

        public long Maximum
        {
            get { return maximum; }
            set { maximum = Math.Max(1, value); if (this.value > maximum) this.value = maximum; Invalidate(); }
        }

        public Color ProgressColor1 { get; set; } = Color.SteelBlue;
        public Color ProgressColor2 { get; set; } = Color.SkyBlue;
        public _ProgressShape ProgressShape { get; set; }
        public bool ShowValue { get; set; } = true;
        public bool FillProgressBar { get; set; }

        public void Increment(int step)
        {
            Value = value + step;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int thickness = Math.Max(4, Math.Min(Width, Height) / 10);
            Rectangle rect = new Rectangle(thickness, thickness, Math.Min(Width, Height) - 2 * thickness, Math.Min(Width, Height) - 2 * thickness);
            if (rect.Width <= 0 || rect.Height <= 0)
                return;
            float sweep = 360f * value / maximum;
            using (Pen back = new Pen(Color.FromArgb(40, ForeColor), thickness))
                e.Graphics.DrawEllipse(back, rect);
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, ProgressColor1, ProgressColor2, LinearGradientMode.ForwardDiagonal))
            {
                if (FillProgressBar)
                    e.Graphics.FillPie(brush, rect, -90, sweep);
                else
                    using (Pen pen = new Pen(brush, ProgressShape == _ProgressShape.LINE ? thickness / 2 : thickness))
                    {
                        if (ProgressShape == _ProgressShape.Rounded)
                            pen.StartCap = pen.EndCap = LineCap.Round;
                        if (sweep > 0)
                            e.Graphics.DrawArc(pen, rect, -90, sweep);
                    }
            }
            if (ShowValue)
                TextRenderer.DrawText(e.Graphics, (100 * value / maximum) + "%", Font, rect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
