using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZENMETOR.Util;

namespace POPs.ETC
{
    /// <summary>
    /// Lists the non-fixed columns of a report grid with a tick on each shown one; a tick shows or
    /// hides its column at once. Columns handed to DisableColumns cannot be changed.
    /// </summary>
    public class F_SHOW_COLUMNS : POSForm
    {
        private readonly CheckedListBox lstColumns = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly List<Column> columns = new List<Column>();
        private Column[] disabledColumns = new Column[0];

        public F_SHOW_COLUMNS(POSGrid grid)
        {
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(lstColumns);
            for (int i = grid.Cols.Fixed; i < grid.Cols.Count; i++)
            {
                Column col = grid.Cols[i];
                columns.Add(col);
                lstColumns.Items.Add(string.IsNullOrEmpty(col.Caption) ? col.Name : col.Caption, col.Visible);
            }
            lstColumns.ItemCheck += LstColumns_ItemCheck;
        }

        public void DisableColumns(Column[] cols)
        {
            disabledColumns = cols ?? new Column[0];
        }

        private void LstColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            Column col = columns[e.Index];
            if (disabledColumns.Contains(col))
            {
                e.NewValue = e.CurrentValue;
                return;
            }
            col.Visible = e.NewValue == CheckState.Checked;
        }
    }
}
