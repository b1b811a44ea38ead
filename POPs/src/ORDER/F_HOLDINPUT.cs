using System;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using POPs.UTIL;
using ZENMETOR.Util;

namespace POPs.ORDER
{
    /// <summary>
    /// Hold of order lines (function button BL307 of the order screen): the ticked item lines of
    /// the order grid are held for the minutes given (HOLDTIME, printed to the kitchen when that
    /// time comes) or, with the manual box (message 1984, as the held list names it), until they are printed from the held-items list
    /// (HoldTimeTerm 'M', as F_KITCHENREPRINT_HOLD and F_HOLDLIST_N read them). OK writes the grid
    /// rows; the order is saved by the order screen.
    /// </summary>
    public class F_HOLDINPUT : POSForm
    {
        private readonly POSGrid grid;
        private readonly CheckedListBox lstItems = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly NumericUpDown numMinutes = new NumericUpDown { Minimum = 0, Maximum = 1440, Value = 10, Width = 80 };
        private readonly CheckBox chkManual = new CheckBox { Text = clsConfig.getmsg("1984"), AutoSize = true };

        public F_HOLDINPUT(POSGrid orderGrid)
        {
            grid = orderGrid;
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var btnOK = new Button { Text = "OK", Size = new Size(80, 32) };
            var btnClose = new Button { Text = "Close", Size = new Size(80, 32) };
            btnOK.Click += (s, e) => Apply();
            btnClose.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            pnlButtons.Controls.AddRange(new Control[] { numMinutes, chkManual, btnOK, btnClose });
            Controls.Add(lstItems);
            Controls.Add(pnlButtons);
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(420, 480);

            for (int i = grid.Rows.Fixed; i < grid.Rows.Count; i++)
            {
                Row row = grid.Rows[i];
                if (OrdMainHelper.IsItem(row))
                {
                    lstItems.Items.Add(new HoldLine { Row = row, Text = row["NAME1"]?.ToString() + "  x" + row["QTY"]?.ToString() });
                }
            }
        }

        private void Apply()
        {
            foreach (HoldLine line in lstItems.CheckedItems)
            {
                if (chkManual.Checked)
                {
                    line.Row["HOLDTIME"] = null;
                    line.Row["HoldTimeTerm"] = "M";
                }
                else
                {
                    line.Row["HOLDTIME"] = DateTime.Now.AddMinutes((double)numMinutes.Value);
                    line.Row["HoldTimeTerm"] = null;
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private class HoldLine
        {
            public Row Row;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
