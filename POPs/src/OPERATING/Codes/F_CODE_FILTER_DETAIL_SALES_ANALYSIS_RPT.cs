/*
 * Shows a borderless dialog that collects filter choices for the detail sales analysis report and
 * returns them as a FilterDetailSalesAnalysis object. The constructor first loads defaults and
 * binds both employee combo boxes, then copies any filter passed in onto the controls. Pressing
 * Filter builds a new Filter object from the controls and closes with OK. The title label's mouse
 * handlers let the user drag the window, and the customer button switches between picking a member
 * and clearing the choice.
 */
using Models;
using POP.ETC;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_FILTER_DETAIL_SALES_ANALYSIS_RPT : POSForm
    {
        /// <summary>
        /// Stays null until the Filter button is pressed; the caller reads it after
        /// DialogResult.OK. The filter passed to the constructor is not stored here.
        /// </summary>
        public FilterDetailSalesAnalysis Filter { get; set; }
        /// <summary>
        /// Drag state: set on mouse down over the title, cleared on mouse up; _lastLocation is the
        /// press point in label coordinates.
        /// </summary>
        private bool _isDown;
        private Point _lastLocation;
        /// <summary>
        /// Read by InitDefaultValues and InitValuesByFilter, so it must be assigned before either
        /// is called.
        /// </summary>
        private bool isShowTimings;

        public F_CODE_FILTER_DETAIL_SALES_ANALYSIS_RPT(FilterDetailSalesAnalysis filter, bool showTimes)
        {
            InitializeComponent();
            isShowTimings = showTimes;
            // Order matters: InitDefaultValues binds the combo DataSources that InitValuesByFilter
            // casts to DataTable, and it sets default checks that the filter then overrides.
            InitDefaultValues(filter);
            InitValuesByFilter(filter);
            if (showTimes)
                pnlMenuType.Visible = true;
            else
            {
                pnlMenuType.Visible = false;
                // With the menu-type panel hidden, the employee panel moves up from y 445 to 400
                // and the form shrinks to match.
                pnlEmployee.Location = new Point(7, 400);
                Size = new Size(713, 650);
            }
        }

        /// <summary>
        /// No filter and no timings: every order type starts checked and the menu-type panel stays
        /// hidden.
        /// </summary>
        public F_CODE_FILTER_DETAIL_SALES_ANALYSIS_RPT() : this(null, false)
        {

        }

        /// <summary>
        /// OrdersType is read-only and is filled through AddType; MenuType holds the codes "B", "L"
        /// and "D".
        /// </summary>
        public class FilterDetailSalesAnalysis : IFilter
        {
            public readonly OrderTypeQueryFilter OrdersType = new OrderTypeQueryFilter();
            public InvoiceNumberQueryFilter InvoiceNumberFilter { get; set; }
            public TicketNumberQueryFilter TicketNumberFilter { get; set; }
            public ServerEmployeeQueryFilter ServerEmployee { get; set; }
            public TenderedEmployeeQueryFilter TenderedEmployee { get; set; }
            public bool ShowCombo { get; set; }
            public bool ShowPaymentInfo { get; set; }
            public string[] MenuType { get; set; }
            public CustomerQueryFilter CustomerCodeFilter { get; set; }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and Filter is left unset.
            DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.NORMAL);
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
                var pt = Location;
                // Example: form at (100,100), pressed at (20,10), mouse now at (25,12) gives a new
                // location of (105,102), so the grab point stays under the cursor.
                Location = new Point(pt.X - _lastLocation.X + e.X, pt.Y - _lastLocation.Y + e.Y);
                Update();
            }
        }

        private void InitDefaultValues(FilterDetailSalesAnalysis filter)
        {
            // Defaults apply only when no filter is given; otherwise every check box starts
            // cleared and InitValuesByFilter sets it.
            if (filter == null)
            {
                chkDineIn.Checked = true;
                chkTakeOut.Checked = true;
                chkEatIn.Checked = true;
                chkDriveThru.Checked = true;
                chkCatering.Checked = true;
                chkDelivery.Checked = true;

                if (isShowTimings)
                    chkBreakfast.Checked = chkLunch.Checked = chkDinner.Checked = true;
            }

            // Each combo gets its own table, so a selection in one does not move the other, as a
            // shared data source would.
            var dsServers = EmployeeRepository.GetEmployees();
            var rNew = dsServers.NewRow();
            rNew["EMPLOYEE_CODE"] = "-1";
            rNew["NAME"] = clsConfig.getmsg("1613");
            // The "-1" row goes in at index 0, so it is the first entry; its text comes from
            // message 1613.
            dsServers.Rows.InsertAt(rNew, 0);
            dsServers.AcceptChanges();

            cboServer.ValueMember = "EMPLOYEE_CODE";
            cboServer.DisplayMember = "NAME";
            cboServer.DataSource = dsServers;

            var dsTenderedBy = EmployeeRepository.GetEmployees();
            rNew = dsTenderedBy.NewRow();
            rNew["EMPLOYEE_CODE"] = "-1";
            rNew["NAME"] = clsConfig.getmsg("1613");
            dsTenderedBy.Rows.InsertAt(rNew, 0);
            dsTenderedBy.AcceptChanges();

            cboTenderedBy.ValueMember = "EMPLOYEE_CODE";
            cboTenderedBy.DisplayMember = "NAME";
            cboTenderedBy.DataSource = dsTenderedBy;

            // Leaves Tag as an empty string rather than null, which is the state the Load and
            // Click handlers test.
            ResetCustomerDetails();
        }

        private void InitValuesByFilter(FilterDetailSalesAnalysis filter)
        {
            if (filter == null)
                return;

            tbTicketNo.Text = filter.TicketNumberFilter?.TicketNumber;
            txtInvNo.Text = filter.InvoiceNumberFilter?.InvoiceNumber;

            // The "== true" comparison turns a missing OrdersType or Types into an unchecked box.
            chkDineIn.Checked = filter.OrdersType?.Types?.Contains(Models.Order.OrderTypeEnum.DineIn) == true;
            chkTakeOut.Checked = filter.OrdersType?.Types?.Contains(Models.Order.OrderTypeEnum.QServeTakout) == true;
            chkEatIn.Checked = filter.OrdersType?.Types?.Contains(Models.Order.OrderTypeEnum.QServeEatin) == true;
            chkDriveThru.Checked = filter.OrdersType?.Types?.Contains(Models.Order.OrderTypeEnum.DriveThru) == true;
            chkCatering.Checked = filter.OrdersType?.Types?.Contains(Models.Order.OrderTypeEnum.Catering) == true;
            chkDelivery.Checked = filter.OrdersType?.Types?.Contains(Models.Order.OrderTypeEnum.Delivery) == true;

            if (isShowTimings)
            {
                // MenuType must not be null whenever timings are shown; boxes are only set here,
                // never cleared, because they start unchecked.
                if (filter.MenuType.Contains("B")) chkBreakfast.Checked = true;
                if (filter.MenuType.Contains("L")) chkLunch.Checked = true;
                if (filter.MenuType.Contains("D")) chkDinner.Checked = true;
            }

            chkSubmenu.Checked = filter.ShowCombo;
            chkPaymentInfo.Checked = filter.ShowPaymentInfo;

            // A code that is not in the table leaves the combo on its first row, the "-1" entry.
            if (filter.ServerEmployee != null && ((DataTable)cboServer.DataSource).Rows.OfType<DataRow>().Any(o => o["EMPLOYEE_CODE"].ToString() == filter.ServerEmployee?.EmployeeCode))
                cboServer.SelectedValue = filter.ServerEmployee.EmployeeCode;

            if (filter.TenderedEmployee != null && ((DataTable)cboTenderedBy.DataSource).Rows.OfType<DataRow>().Any(o => o["EMPLOYEE_CODE"].ToString() == filter.TenderedEmployee?.EmployeeCode))
                cboTenderedBy.SelectedValue = filter.TenderedEmployee.EmployeeCode;

            if (!string.IsNullOrWhiteSpace(filter.CustomerCodeFilter?.CustomerCode))
            {
                // The name is shown to the user, and the code goes in Tag, which SetFilter reads
                // back.
                txtCustomer.Text = CustomerRepository.GetCustomerNameByCode(filter.CustomerCodeFilter?.CustomerCode);
                txtCustomer.Tag = filter.CustomerCodeFilter?.CustomerCode;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Filter is built before DialogResult is set, so it is ready when ShowDialog returns.
            SetFilter();

            this.DialogResult = DialogResult.OK;
        }

        private void SetFilter()
        {
            // Empty text boxes still produce query filters holding empty strings, and the "-1"
            // combo entry is passed on as "-1".
            Filter = new FilterDetailSalesAnalysis
            {
                TicketNumberFilter = new TicketNumberQueryFilter(tbTicketNo.Text),
                InvoiceNumberFilter = new InvoiceNumberQueryFilter(txtInvNo.Text),
                ShowCombo = chkSubmenu.Checked,
                ShowPaymentInfo = chkPaymentInfo.Checked,
                ServerEmployee = new ServerEmployeeQueryFilter(cboServer.SelectedValue?.ToString()),
                TenderedEmployee = new TenderedEmployeeQueryFilter(cboTenderedBy.SelectedValue?.ToString()),
                CustomerCodeFilter = new CustomerQueryFilter(txtCustomer.Tag?.ToString())
            };

            // With no order type checked, OrdersType is left with no types added.
            if (chkDineIn.Checked)
                Filter.OrdersType.AddType(Models.Order.OrderTypeEnum.DineIn);
            if (chkTakeOut.Checked)
                Filter.OrdersType.AddType(Models.Order.OrderTypeEnum.QServeTakout);
            if (chkEatIn.Checked)
                Filter.OrdersType.AddType(Models.Order.OrderTypeEnum.QServeEatin);
            if (chkDriveThru.Checked)
                Filter.OrdersType.AddType(Models.Order.OrderTypeEnum.DriveThru);
            if (chkCatering.Checked)
                Filter.OrdersType.AddType(Models.Order.OrderTypeEnum.Catering);
            if (chkDelivery.Checked)
                Filter.OrdersType.AddType(Models.Order.OrderTypeEnum.Delivery);

            // When the menu-type panel is hidden its boxes are never checked, so MenuType ends up
            // as an empty array.
            var listTimings = new List<string>();
            if (chkBreakfast.Checked)
                listTimings.Add("B");
            if (chkLunch.Checked)
                listTimings.Add("L");
            if (chkDinner.Checked)
                listTimings.Add("D");
            Filter.MenuType = listTimings.ToArray();
        }

        private void F_CODE_FILTER_DETAIL_SALES_RPT_Load(object sender, EventArgs e)
        {
            // When config code CF159 is "1", the whole ticket number panel, label and text box
            // together, is disabled.
            if (clsConfig.codevals("CF159", 1) == "1")
            {
                pnlTicket.Enabled = false;
            }
            // A customer restored from the filter makes the button show message 6137 instead of
            // its design-time caption.
            if (!string.IsNullOrWhiteSpace(txtCustomer.Tag?.ToString()))
            {
                btnCustomer.Text = clsConfig.getmsg("6137");
            }
        }
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // Acts as a toggle: an empty name opens the member picker, and a filled one clears the
            // choice. Cancelling the picker also clears it and restores caption 1183.
            if (string.IsNullOrEmpty(txtCustomer.Text))
            {
                using (F_SEL_MEM frm = new F_SEL_MEM())
                {
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        txtCustomer.Text = frm.MemberInfo.MemName.Trim();
                        txtCustomer.Tag = frm.MemberInfo.MemCode.Trim();
                        btnCustomer.Text = clsConfig.getmsg("6137");
                    }
                    else
                    {
                        ResetCustomerDetails();
                        btnCustomer.Text = clsConfig.getmsg("1183");
                    }
                }
            }
            else
            {
                ResetCustomerDetails();
                btnCustomer.Text = clsConfig.getmsg("1183");
            }
        }
        private void ResetCustomerDetails()
        {
            txtCustomer.Text = string.Empty;
            txtCustomer.Tag = string.Empty;
        }
    }
}
