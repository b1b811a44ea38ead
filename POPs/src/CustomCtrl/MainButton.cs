/*
 * Image-based button that paints itself. It draws a background picked from the enabled and pressed
 * state, then an optional center icon and an optional bottom icon at fixed pixel offsets. Every
 * image property setter and the IsMouseDown setter call Invalidate, so the next OnPaint shows the
 * change. Mouse down and mouse up toggle the pressed state, which swaps the background and shifts
 * and shrinks both icons to give a pressed look. The class also implements ILanguageChangable
 * through a stored language ID.
 */
using RENRAVEL.CustomControl;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.CustomCtrl
{
    public class MainButton : Control,ILanguageChangable
    {
        private Image centerIcon;
        private Image bottomIcon;
        /// <summary>
        /// Background for the enabled, unpressed state; DownBackgroundImage replaces it while
        /// pressed and DisableImage replaces it whenever Enabled is false.
        /// </summary>
        private Image backgroundImage;
        private Image downBackgroundImage;
        private Image disableImage;
        /// <summary>
        /// Pressed state read by all three Draw methods; the event overrides change it through
        /// IsMouseDown so that a change also queues a repaint.
        /// </summary>
        private bool isMouseDown = false;
        private System.ComponentModel.IContainer components;
        string languageID = string.Empty;
        #region props
      
        public int Count { get; set; }
        public Image CenterIcon
        {
            get { return centerIcon; }
            set
            {
                centerIcon = value;
                Invalidate();
            }
        }

        public Image BottomIcon
        {
            get { return bottomIcon; }
            set
            {
                bottomIcon = value;
                Invalidate();
            }
        }

        public Image BackgroundImage
        {
            get { return backgroundImage; }
            set
            {
                backgroundImage = value;
                Invalidate();
            }
        }

        public Image DownBackgroundImage
        {
            get { return downBackgroundImage; }
            set
            {
                downBackgroundImage = value;
                Invalidate();
            }
        }

        public Image DisableImage
        {
            get { return disableImage; }
            set
            {
                disableImage = value;
                Invalidate();
            }
        }

        public bool IsMouseDown
        {
            get { return isMouseDown; }
            set { isMouseDown = value;Invalidate(); }
        }
        #endregion

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Mouse down and mouse up only flip the pressed flag; the repaint that swaps images
            // comes from the IsMouseDown setter.
            IsMouseDown = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            IsMouseDown = false;
            base.OnMouseUp(e);
        }

        public MainButton()
        {
            // UserPaint with AllPaintingInWmPaint makes OnPaint do all the drawing, double
            // buffering composes it off-screen so image swaps do not flicker, and ResizeRedraw
            // repaints the control on every resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            // WinForms accepts Color.Transparent as BackColor only when
            // SupportsTransparentBackColor is on, so this style must be set before the assignment
            // below; the parent then shows through wherever the images leave gaps.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
        }

        public void updateButton(int count)
        {      
         
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            // High-quality bicubic interpolation matters because the pressed state draws both
            // icons into rectangles smaller than their own size.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            e.Graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            // Order gives the layering: background first, then the center icon, then the bottom
            // icon over both.
            DrawBackgroundImage(e.Graphics);
            
            if (CenterIcon != null)
            {
                DrawCenterIcon(e.Graphics);
            }
            if (BottomIcon != null)
            {
                DrawBottomIcon(e.Graphics);
            }
        }

        private void DrawBackgroundImage(Graphics g)
        {
            Image bi = null;

            if (Enabled)
            {
                if (isMouseDown)
                {
                    bi = downBackgroundImage;
                }
                else
                {
                    bi = backgroundImage;
                }
            }
            else
            {
                bi = disableImage;
            }
            // With no image for the current state, nothing is drawn and only the transparent back
            // color shows.
            if (bi == null)
                return;

            // The background is drawn at its own pixel size from the top-left corner, not
            // stretched to the control, so a smaller image leaves the rest unpainted and a larger
            // one is clipped.
            Rectangle r = new Rectangle();
            r.Width = bi.Width;
            r.Height = bi.Height;
            r.X = 0;
            r.Y = 0;
            g.DrawImage(bi, r);
        }

        private void DrawCenterIcon(Graphics g)
        {
            Rectangle centerIconRegion = new Rectangle();
            centerIconRegion.Width = CenterIcon.Width;
            centerIconRegion.Height = CenterIcon.Height;
            centerIconRegion.X = 20;
            centerIconRegion.Y = 18;
            // Pressed shrinks the icon by 4 and moves it by 2, which keeps its center fixed: a
            // 32x32 icon at (20,18) becomes 28x28 at (22,20), and both are centered at (36,34).
            if (isMouseDown)
            {
                centerIconRegion.Width -= 4;
                centerIconRegion.Height -= 4;
                centerIconRegion.X += 2;
                centerIconRegion.Y += 2;
            }
            g.DrawImage(CenterIcon, centerIconRegion);
        }

        private void DrawBottomIcon(Graphics g)
        {
            Rectangle bottomIconRegion = new Rectangle();
            bottomIconRegion.Width = BottomIcon.Width;
            bottomIconRegion.Height = BottomIcon.Height;
            bottomIconRegion.X = 55;
            bottomIconRegion.Y = 62;
            // Pressed shrinks the icon by 2 and moves it 2 up and left: a 16x16 icon at (55,62)
            // becomes 14x14 at (53,60).
            if (isMouseDown)
            {
                bottomIconRegion.Width -= 2;
                bottomIconRegion.Height -= 2;
                bottomIconRegion.X -= 2;
                bottomIconRegion.Y -= 2;
            }
            g.DrawImage(BottomIcon, bottomIconRegion);
        }

        //Language 
        public string LanguageID { get => languageID; set => languageID = value; }

        protected override void Dispose(bool disposing)
        {
            // The null check covers a control whose components container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
