/*
 * Shows a borderless dialog that edits a detail-sales report filter and hands the result back
 * through the Filter property. The constructor fills the defaults first, then overlays any
 * incoming filter, so the incoming values win. The employee and POS lists are loaded from the
 * database before the filter is applied, because selecting a saved employee or POS needs those
 * lists in place. Pressing Filter rebuilds a new FilterDetailSales from the controls and closes
 * with OK. Close returns Cancel and leaves Filter as it was.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using DorteRel.Repositories;
using DataRow = System.Data.DataRow;
using DataTable = System.Data.DataTable;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_FILTER_DETAIL_SALES_RPT : POSForm
    {
        /// <summary>
        /// True between a mouse press and release on the title label; while true, mouse moves drag
        /// the borderless form.
        /// </summary>
        private bool _isDown;

        /// <summary>
        /// Cursor position inside the title label at the moment of the press, used as the drag
        /// anchor.
        /// </summary>
        private Point _lastLocation;
        /// <summary>
        /// Controls whether the Breakfast/Lunch/Dinner panel is shown and whether its checkboxes
        /// are read from or defaulted into the filter.
        /// </summary>
        private bool isShowTimings;

        public FilterDetailSales Filter { get; set; }

        public F_CODE_FILTER_DETAIL_SALES_RPT(FilterDetailSales filter, bool showTimes)
        {
            InitializeComponent();

            // Must be set before InitDefaultValues and InitValuesByFilter, since both test it to
            // decide whether to touch the meal checkboxes.
            isShowTimings = showTimes;

            InitDefaultValues(filter);

            InitValuesByFilter(filter);

            if (showTimes)
            {
                pnlMenuType.Visible = true;
            }
            else
            {
                pnlMenuType.Visible = false;
                pnlEmployee.Location = new Point(7, 400);
                Size = new Size(713, 620);
            }
        }

        /// <summary>
        /// Opens with all defaults: no incoming filter and no meal-time section.
        /// </summary>
        public F_CODE_FILTER_DETAIL_SALES_RPT() : this(null, false)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.QWERTY);
        }

        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _isDown = true;
            _lastLocation = e.Location;
        }

        private void lbTitle_MouseUp(object sender, MouseEventArgs e)
        {
            _isDown = false;
        }

        private void lbTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDown)
            {
                // Shifts the form by how far the cursor moved from the anchor. Pressing at (10,5)
                // and moving to (14,8) moves the form by (+4,+3).
                Location = new Point(Location.X - _lastLocation.X + e.X,
                    Location.Y - _lastLocation.Y + e.Y);

                // Repaints right away so the form does not trail behind the cursor.
                Update();
            }
        }

        private void InitDefaultValues(FilterDetailSales filter)
        {
            // With no incoming filter, every order type and Tendered start checked. With a filter,
            // they stay unchecked here so InitValuesByFilter can set exactly the saved ones.
            if (filter == null)
            {
                chkDineIn.Checked = true;
                chkTakeOut.Checked = true;
                chkEatIn.Checked = true;
                chkDriveThru.Checked = true;
                chkCatering.Checked = true;
                chkDelivery.Checked = true;

                chkTendered.Checked = true;

                if (isShowTimings)
                {
                    chkBreakfast.Checked = chkLunch.Checked = chkDinner.Checked = true;
                }
            }

            // Each combo gets its own table. Binding both to one table would share a currency
            // manager, so choosing a server would also change the tendered-by selection.
            var dtServers = EmployeeRepository.GetEmployees();

            var newRow = dtServers.NewRow();
            // A placeholder row with code "-1" is put at index 0, so it is selected by default and
            // SetFilter passes "-1" when no employee is chosen.
            newRow["EMPLOYEE_CODE"] = "-1";
            newRow["NAME"] = clsConfig.getmsg("1613");

            dtServers.Rows.InsertAt(newRow, 0);
            // Commits the inserted row so the table holds no pending Added rows.
            dtServers.AcceptChanges();

            cboServer.ValueMember = "EMPLOYEE_CODE";
            cboServer.DisplayMember = "NAME";
            cboServer.DataSource = dtServers;

            var dtTenders = EmployeeRepository.GetEmployees();

            newRow = dtTenders.NewRow();
            newRow["EMPLOYEE_CODE"] = "-1";
            newRow["NAME"] = clsConfig.getmsg("1613");

            dtTenders.Rows.InsertAt(newRow, 0);
            dtTenders.AcceptChanges();

            cboTenderedBy.ValueMember = "EMPLOYEE_CODE";
            cboTenderedBy.DisplayMember = "NAME";
            cboTenderedBy.DataSource = dtTenders;

            txtPos.ValueMember = "POS_ID";
            txtPos.DisplayMember = "NAME";
            txtPos.DataSource = POSTable();

            // A blank POS id leaves row 0, the "All" row, selected.
            if (!string.IsNullOrWhiteSpace(filter?.PosIdFilter?.POSID))
            {
                txtPos.SelectedValue = filter?.PosIdFilter?.POSID;
            }
        }

        private void InitValuesByFilter(FilterDetailSales filter)
        {
            if (filter == null)
            {
                return;
            }

            tbTicketNo.Text = filter.TicketNumberFilter?.TicketNumber;
            txtInvNo.Text = filter.InvoiceNumberFilter?.InvoiceNumber;

            if (!string.IsNullOrWhiteSpace(filter?.PosIdFilter?.POSID))
            {
                txtPos.SelectedValue = filter?.PosIdFilter?.POSID;
            }

            // Order-type codes come from SetFilter: D dine-in, T take-out, E eat-in, C drive-thru,
            // A catering, R delivery. Only matches are checked, so any code not listed stays
            // unchecked.
            if (filter.OrdersType.Contains("D"))
            {
                chkDineIn.Checked = true;
            }

            if (filter.OrdersType.Contains("T"))
            {
                chkTakeOut.Checked = true;
            }

            if (filter.OrdersType.Contains("E"))
            {
                chkEatIn.Checked = true;
            }

            if (filter.OrdersType.Contains("C"))
            {
                chkDriveThru.Checked = true;
            }

            if (filter.OrdersType.Contains("A"))
            {
                chkCatering.Checked = true;
            }

            if (filter.OrdersType.Contains("R"))
            {
                chkDelivery.Checked = true;
            }

            chkTendered.Checked = filter.IsSale;

            // Pending always mirrors Tendered, so exactly one order status is checked.
            chkPending.Checked = !filter.IsSale;

            // When timings are hidden these boxes are never checked here, so SetFilter yields an
            // empty MenuType.
            if (isShowTimings)
            {

                if (filter.MenuType.Contains("B"))
                {
                    chkBreakfast.Checked = true;
                }

                if (filter.MenuType.Contains("L"))
                {
                    chkLunch.Checked = true;
                }

                if (filter.MenuType.Contains("D"))
                {
                    chkDinner.Checked = true;
                }
            }

            chkSubmenu.Checked = filter.ShowCombo;

            chkPaymentInfo.Checked = filter.ShowPaymentInfo;

            // A saved employee is selected only if the code is still in the loaded table.
            // Otherwise the "-1" placeholder stays selected.
            if (filter.ServerEmployee != null &&
                ((DataTable)cboServer.DataSource).Rows.OfType<DataRow>().Any(o => o["EMPLOYEE_CODE"].ToString() == filter.ServerEmployee))
            {
                cboServer.SelectedValue = filter.ServerEmployee;
            }

            if (filter.TenderedEmployee != null &&
                ((DataTable)cboTenderedBy.DataSource).Rows.OfType<DataRow>().Any(o => o["EMPLOYEE_CODE"].ToString() == filter.TenderedEmployee))
            {
                cboTenderedBy.SelectedValue = filter.TenderedEmployee;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
            DialogResult = DialogResult.OK;
        }

        private void SetFilter()
        {
            DataTable dt = POSTable();

            // Builds a new object, so a cancelled dialog never changes a Filter set by an earlier
            // OK.
            Filter = new FilterDetailSales
            {
                TicketNumberFilter = new TicketNumberQueryFilter(tbTicketNo.Text),
                InvoiceNumberFilter = new InvoiceNumberQueryFilter(txtInvNo.Text),
                PosIdFilter = new MachineQueryFilter(txtPos.SelectedValue?.ToString()),
                IsSale = chkTendered.Checked,
                ShowCombo = chkSubmenu.Checked,
                ShowPaymentInfo = chkPaymentInfo.Checked,
                ServerEmployee = cboServer.SelectedValue?.ToString(),
                TenderedEmployee = cboTenderedBy.SelectedValue?.ToString()
            };

            // Codes are added in a fixed checkbox order. For example, Dine-In plus Delivery gives
            // ["D","R"].
            var ot = new List<string>();
            if (chkDineIn.Checked)
            {
                ot.Add("D");
            }
            if (chkTakeOut.Checked)
            {
                ot.Add("T");
            }
            if (chkEatIn.Checked)
            {
                ot.Add("E");
            }
            if (chkDriveThru.Checked)
            {
                ot.Add("C");
            }
            if (chkCatering.Checked)
            {
                ot.Add("A");
            }
            if (chkDelivery.Checked)
            {
                ot.Add("R");
            }

            // "D" also appears in OrdersType, but it means dinner here because it goes into a
            // separate array.
            var mt = new List<string>();
            if (chkBreakfast.Checked)
            {
                mt.Add("B");
            }
            if (chkLunch.Checked)
            {
                mt.Add("L");
            }
            if (chkDinner.Checked)
            {
                mt.Add("D");
            }

            Filter.OrdersType = ot.ToArray();
            Filter.MenuType = mt.ToArray();
        }

        private void F_CODE_FILTER_DETAIL_SALES_RPT_Load(object sender, EventArgs e)
        {
            // When this config value is "1", the ticket-number field cannot be edited.
            if (clsConfig.codevals("CF159", 1) == "1")
            {
                pnlTicket.Enabled = false;
            }
        }

        private void chkTendered_CheckedChanged(object sender, EventArgs e)
        {
            // The partner's handler is detached during the change so the two handlers do not keep
            // triggering each other, then reattached.
            chkPending.CheckedChanged -= chkPending_CheckedChanged;
            chkPending.Checked = !chkTendered.Checked;
            chkPending.CheckedChanged += chkPending_CheckedChanged;
        }

        private void chkPending_CheckedChanged(object sender, EventArgs e)
        {
            chkTendered.CheckedChanged -= chkTendered_CheckedChanged;
            chkTendered.Checked = !chkPending.Checked;
            chkTendered.CheckedChanged += chkTendered_CheckedChanged;
        }

        private DataTable POSTable()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The display text joins the id and the name, so each entry reads "id - name".
            sb.AppendLine("SELECT POS_ID, POS_ID + ' - ' + NAME AS NAME FROM POS");

            DataTable dt = new DataTable();
            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            DataRow row = dt.NewRow();
            // The added "All" row carries an empty POS_ID, which SetFilter passes through as the
            // machine filter.
            row[0] = string.Empty;
            row[1] = "All";

            dt.Rows.InsertAt(row, 0);

            return dt;
        }

        private void txtPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.txtPos = (ComboBox)sender;
        }

        /// <summary>
        /// Carries the chosen criteria between the caller and this dialog. OrdersType and MenuType
        /// hold the one-letter codes written by SetFilter.
        /// </summary>
        public class FilterDetailSales : IFilter
        {
            public InvoiceNumberQueryFilter InvoiceNumberFilter { get; set; }
            public TicketNumberQueryFilter TicketNumberFilter { get; set; }
            public MachineQueryFilter PosIdFilter { get; set; }
            public string[] OrdersType { get; set; }
            public bool IsSale { get; set; }
            public string ServerEmployee { get; set; }
            public string TenderedEmployee { get; set; }
            public bool ShowCombo { get; set; }
            public bool ShowPaymentInfo { get; set; }
            public string[] MenuType { get; set; }
        }
    }
}
