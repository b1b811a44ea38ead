using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using DorteRel.Repositories;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Filter of the price-change report: invoice and ticket number, order types, and only the
    /// items sold at a price other than their menu price, and the employee ("-1" all). OK hands it back in Filter.
    /// </summary>
    public class F_CODE_FILTER_PRICE_CHANGE_RPT : POSForm
    {
        public class FilterPriceChangeReport
        {
            public InvoiceNumberQueryFilter InvoiceNumberFilter { get; set; }
            public TicketNumberQueryFilter TicketNumberFilter { get; set; }
            public Order.OrderTypeEnum[] OrdersType { get; set; }
            public bool ShowDifferentPriceItemsOnly { get; set; }
            public string ServerEmployee { get; set; }
        }

        private static readonly Order.OrderTypeEnum[] OrderTypes =
        {
            Order.OrderTypeEnum.DineIn, Order.OrderTypeEnum.QServeTakout, Order.OrderTypeEnum.QServeEatin,
            Order.OrderTypeEnum.DriveThru, Order.OrderTypeEnum.Catering, Order.OrderTypeEnum.Delivery
        };

        public FilterPriceChangeReport Filter { get; private set; }

        private readonly TextBox txtInvNo = new TextBox { Width = 220 };
        private readonly TextBox tbTicketNo = new TextBox { Width = 220 };
        private readonly CheckedListBox chkOrderTypes = new CheckedListBox { Width = 220, Height = 110, CheckOnClick = true };
        private readonly CheckBox chkDifferentPrice = new CheckBox { AutoSize = true };
        private readonly ComboBox cboServer = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };

        public F_CODE_FILTER_PRICE_CHANGE_RPT(FilterPriceChangeReport filter)
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, clsConfig.getmsg("6216"), txtInvNo);
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Ticket", tbTicketNo);
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Order Type", chkOrderTypes);
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Different Price Only", chkDifferentPrice);
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Employee", cboServer);
            var btnOK = new Button { Text = "OK", Size = new Size(80, 32) };
            var btnCancel = new Button { Text = "Cancel", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) =>
            {
                Filter = new FilterPriceChangeReport
                {
                    InvoiceNumberFilter = new InvoiceNumberQueryFilter(txtInvNo.Text),
                    TicketNumberFilter = new TicketNumberQueryFilter(tbTicketNo.Text),
                    OrdersType = OrderTypes.Where((m, i) => chkOrderTypes.GetItemChecked(i)).ToArray(),
                    ShowDifferentPriceItemsOnly = chkDifferentPrice.Checked,
                    ServerEmployee = cboServer.SelectedValue?.ToString()
                };
                DialogResult = DialogResult.OK;
            };
            layout.Controls.Add(btnCancel);
            layout.Controls.Add(btnOK);
            Controls.Add(layout);
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 320);

            foreach (var orderType in OrderTypes)
            {
                chkOrderTypes.Items.Add(orderType.ToString(), filter?.OrdersType?.Contains(orderType) == true);
            }
            txtInvNo.Text = filter?.InvoiceNumberFilter?.InvoiceNumber;
            tbTicketNo.Text = filter?.TicketNumberFilter?.TicketNumber;
            chkDifferentPrice.Checked = filter?.ShowDifferentPriceItemsOnly == true;
            F_CODE_FILTER_REJECTED_ORDERS_RPT.BindWithAll(cboServer, EmployeeRepository.GetEmployees(), "EMPLOYEE_CODE", "NAME");
            if (filter?.ServerEmployee != null) cboServer.SelectedValue = filter.ServerEmployee;
        }
    }
}
