using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.CustomCtrl
{
    /// <summary>
    /// Keeps a control positioned over one grid cell. It holds the Row and Column objects rather
    /// than indexes so the control follows the cell when rows or columns move.
    /// </summary>
    public class HostedControl : IDisposable
    {
        internal C1.Win.C1FlexGrid.C1FlexGrid _flex;
        internal Control _ctl;
        internal C1.Win.C1FlexGrid.Row _row;
        internal C1.Win.C1FlexGrid.Column _col;

        internal HostedControl() { }
        // ctor
        internal HostedControl(C1.Win.C1FlexGrid.C1FlexGrid flex, Control hosted, int row, int col)
        {
            // assign values
            SetValues(flex, hosted, row, col);
        }

        /// <summary>
        /// Removes hosted object from grid and disposes hosted object.
        /// </summary>
        public void Dispose()
        {
            if (_ctl != null)
            {
                // The control is removed from the grid before being disposed, and the field is
                // then cleared so a second Dispose does nothing.
                _flex.Controls.Remove(_ctl);
                _ctl.Dispose();
                _ctl = null;
            }
        }

        // set reference values for this object
        internal void SetValues(C1.Win.C1FlexGrid.C1FlexGrid flex, Control hosted, int row, int col)
        {
            _flex = flex;
            _ctl = hosted;
            _row = flex.Rows[row];
            _col = flex.Cols[col];
            // The grid becomes the control's parent, so the control draws inside the grid and
            // clips to it.
            _flex.Controls.Add(_ctl);
        }

        // update size/visibility for this object
        internal bool UpdatePosition()
        {
            int r = _row.Index;
            int c = _col.Index;
            // A negative index means the row or column is no longer in the grid; false tells the
            // caller the entry is stale.
            if (r < 0 || c < 0)
            {
                return false;
            }
            var rc = _flex.GetCellRect(r, c);
            // The control is hidden when the cell is collapsed or scrolled out of view instead of
            // being left at an old position.
            if (rc.Width <= 0 || rc.Height <= 0 || !rc.IntersectsWith(_flex.ClientRectangle))
            {
                _ctl.Visible = false;
                return true;
            }
            _ctl.Bounds = rc;
            _ctl.Visible = true;
            return true;
        }
    }
    /// <summary>
    /// Strongly-typed list of hosted controls.
    /// </summary>
    public class HostedControlArrayList : List<HostedControl>
    {
        public HostedControlArrayList(POSGrid grid)
        {
            // Positions are refreshed on every grid paint, so scrolling or resizing realigns the
            // hosted controls.
            grid.Paint += Grid_Paint;
        }

        // update all hosted object positions
        private void Grid_Paint(object sender, PaintEventArgs e)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                HostedControl hc = this[i];
                if (hc != null && !hc.UpdatePosition())
                {
                    Remove(hc);
                }
            }
        }

        new public void Clear()
        {
            //remove all hosted controls
            foreach (HostedControl hc in this)
            {
                // Only the control tracked by each entry is removed from its grid, and none are
                // disposed.
                hc._flex.Controls.Remove(hc._ctl);
            }
            base.Clear();
        }

        // remove object from grid
        new public void Remove(HostedControl control)
        {
            if (control == null)
            {
                return;
            }
            // Only detaches the control from the grid; it is not disposed.
            control._flex.Controls.Remove(control._ctl);
            base.Remove(control);
        }
    }
}
