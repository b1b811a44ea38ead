using System;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.ORDER
{
    /// <summary>
    /// Asked when a combo item is picked: Combo keeps the item a combo (processType 'S', its sub
    /// menu follows at the combo price), Single adds it alone ('N', no sub menu, its own price).
    /// </summary>
    public class F_COMBO_TYPE : ZENMETOR.Util.POSForm
    {
        public char processType { get; private set; } = 'S';

        public F_COMBO_TYPE(float price, double comboPrice)
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(390, 90);
            this.Controls.Add(NewButton("Combo " + comboPrice.ToString(POPs.UTIL.PME_Common.PriceFormat), 'S', 10));
            this.Controls.Add(NewButton("Single " + price.ToString(POPs.UTIL.PME_Common.PriceFormat), 'N', 135));
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(260, 20, 120, 50) };
            this.Controls.Add(cancel);
            this.CancelButton = cancel;
        }

        private Button NewButton(string text, char type, int left)
        {
            Button button = new Button { Text = text, Bounds = new Rectangle(left, 20, 120, 50) };
            button.Click += (s, e) => { processType = type; this.DialogResult = DialogResult.OK; };
            return button;
        }
    }
}
