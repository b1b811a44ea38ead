using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENRAVEL.CustomControl.Panels
{
    #region...[PBRoundControlPanel]
    /// <summary>
    /// Panel filled with its BackColor as a rectangle whose four corners each have their own
    /// radius; outside the corners the parent shows through.
    /// </summary>
    public class PBRoundControlPanel : Panel
    {
        private Color backColor = SystemColors.Control;
        private int leftTopRadius;
        private int rightTopRadius;
        private int rightBottomRadius;
        private int leftBottomRadius;

        /// <summary>
        /// Hides Control.BackColor, which stays Transparent so the corners show the parent. The
        /// value here is the colour of the rounded fill.
        /// </summary>
        public new Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        public int LeftTopRadius
        {
            get { return leftTopRadius; }
            set { leftTopRadius = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        public int RightTopRadius
        {
            get { return rightTopRadius; }
            set { rightTopRadius = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        public int RightBottomRadius
        {
            get { return rightBottomRadius; }
            set { rightBottomRadius = value; Invalidate(); }
        }

        [Category("PB OPTION")]
        public int LeftBottomRadius
        {
            get { return leftBottomRadius; }
            set { leftBottomRadius = value; Invalidate(); }
        }

        public PBRoundControlPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            base.BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (Width > 0 && Height > 0)
            {
                using (GraphicsPath path = PBCustomControlCommon.GetRoundRect(ClientRectangle, leftTopRadius, rightTopRadius, rightBottomRadius, leftBottomRadius))
                using (Brush brush = new SolidBrush(backColor))
                    e.Graphics.FillPath(brush, path);
            }
            base.OnPaint(e);
        }
    }
    #endregion

    #region...[PBRoundPanel]
    /// <summary>
    /// PBRoundControlPanel with one radius for all four corners.
    /// </summary>
    public class PBRoundPanel : PBRoundControlPanel
    {
        [Category("PB OPTION")]
        public int Radius
        {
            get { return LeftTopRadius; }
            set { LeftTopRadius = RightTopRadius = RightBottomRadius = LeftBottomRadius = value; }
        }
    }
    #endregion
}
