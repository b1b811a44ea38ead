using System;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.CustomCtrl
{
    /// <summary>
    /// Quantity stepper of the wallet cart and gift box: a minus button, the quantity and a plus
    /// button. The quantity never goes below zero; every change raises QtyChanged.
    /// </summary>
    public class ucUpdown : UserControl
    {
        private readonly Button btnDown = new Button();
        private readonly Label lblQty = new Label();
        private readonly Button btnUp = new Button();
        private int currentQty;

        public event EventHandler QtyChanged;

        public int CurrentQty => currentQty;

        public ucUpdown(int qty)
        {
            btnDown.Text = "-";
            btnDown.Bounds = new Rectangle(0, 0, 40, 40);
            btnDown.Click += (s, e) => ChangeQty(currentQty - 1);
            lblQty.Bounds = new Rectangle(40, 0, 50, 40);
            lblQty.TextAlign = ContentAlignment.MiddleCenter;
            btnUp.Text = "+";
            btnUp.Bounds = new Rectangle(90, 0, 40, 40);
            btnUp.Click += (s, e) => ChangeQty(currentQty + 1);
            Controls.AddRange(new Control[] { btnDown, lblQty, btnUp });
            Size = new Size(130, 40);
            SetQty(qty);
        }

        /// <summary>
        /// Shows a quantity without raising QtyChanged.
        /// </summary>
        public void SetQty(int qty)
        {
            currentQty = Math.Max(0, qty);
            lblQty.Text = currentQty.ToString();
        }

        private void ChangeQty(int qty)
        {
            if (qty < 0 || qty == currentQty)
                return;
            SetQty(qty);
            QtyChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
