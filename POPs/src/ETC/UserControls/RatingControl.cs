using System;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.ETC.UserControls
{
    /// <summary>
    /// Five stars in a row: a click on the n-th star rates n (the stars up to it fill) and raises
    /// Rated with n; SetRate shows a stored rating.
    /// </summary>
    public class RatingControl : UserControl
    {
        private const int StarCount = 5;
        private readonly Label[] stars = new Label[StarCount];

        public event EventHandler<int> Rated;

        public int Rate { get; private set; }

        public RatingControl()
        {
            this.Size = new Size(StarCount * 40, 40);
            for (int i = 0; i < StarCount; i++)
            {
                int star = i + 1;
                stars[i] = new Label { Text = "\u2606", Font = new Font("Arial", 20F), ForeColor = Color.Goldenrod, Bounds = new Rectangle(i * 40, 0, 40, 40), TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
                stars[i].Click += (s, e) => { SetRate(star); Rated?.Invoke(this, star); };
                this.Controls.Add(stars[i]);
            }
        }

        public void SetRate(int rate)
        {
            Rate = Math.Max(0, Math.Min(StarCount, rate));
            for (int i = 0; i < StarCount; i++)
                stars[i].Text = i < Rate ? "\u2605" : "\u2606";
        }
    }
}
