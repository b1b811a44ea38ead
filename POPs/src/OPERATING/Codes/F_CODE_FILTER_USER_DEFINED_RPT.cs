/*
 * Lets the user pick one POS entry, or "All", from a drop-down and hands that choice back through
 * the Filter property. The constructor fills the combo from the POS table and preselects the id
 * held by the passed filter. The Filter button builds a new filter from the current selection and
 * closes with OK, while Close returns Cancel without setting Filter. Dragging the title label
 * moves the borderless form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_FILTER_USER_DEFINED_RPT : POSForm
    {
        public F_CODE_FILTER_USER_DEFINED_RPT(FilterUserDefined filter)
        {
            InitializeComponent();
            InitDefaultValues(filter);
        }

        public FilterUserDefined Filter { get; set; }

        private bool isShowTimings;

        private void InitDefaultValues(FilterUserDefined filter)
        {
            txtPos.ValueMember = "POS_ID";
            txtPos.DisplayMember = "NAME";
            txtPos.DataSource = POSTable();

            // Only a non-blank incoming id is preselected; otherwise the first row, "All", stays
            // selected.
            if(!string.IsNullOrWhiteSpace(filter?.PosIdFilter?.POSID))
            {
                txtPos.SelectedValue = filter?.PosIdFilter?.POSID;
            }
        }

        #region EVENTS
        bool _isDown;
        Point _lastLocation;

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.BASIC);
        }
        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _isDown = true;
            _lastLocation = e.Location;
        }
        private void lbTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDown)
            {
                // Shifts the form by the mouse offset since MouseDown: pressed at (10,5), now at
                // (30,8), the form moves 20 right and 3 down.
                this.Location = new Point(this.Location.X - _lastLocation.X + e.X, this.Location.Y - _lastLocation.Y + e.Y); this.Update();
            }
        }

        private void lbTitle_MouseUp(object sender, MouseEventArgs e)
        {
            _isDown = false;
        }
        #endregion

        private void txtPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtPos = sender as ComboBox;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
            DialogResult = DialogResult.OK;
        }

        private void SetFilter()
        {
            var table = POSTable();

            // Replaces any earlier filter; choosing "All" gives an empty-string POS id.
            Filter = new FilterUserDefined
            {
                PosIdFilter = new MachineQueryFilter(txtPos.SelectedValue?.ToString())
            };
        }

        private DataTable POSTable()
        {
            StringBuilder SQLBuffer = new StringBuilder();

            // NAME becomes "id - name" for display, while POS_ID stays the bound value.
            SQLBuffer.AppendLine ("SELECT POS_ID, POS_ID + ' - ' + NAME AS NAME FROM POS");

            DataTable posTable = new DataTable();
            clsDBProcess.DBSelect(SQLBuffer.ToString(), posTable, true, true);

            // Inserted at index 0 so "All", with an empty POS_ID, is listed first.
            DataRow row = posTable.NewRow();
            row[0] = string.Empty;
            row[1] = "All";

            posTable.Rows.InsertAt(row, 0);

            return posTable;
        }

        public class FilterUserDefined : IFilter
        {
            public FilterUserDefined()
            {
            }

            public MachineQueryFilter PosIdFilter { get; set; }
        }

    }
}
