using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using DorteRel.Repositories;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Filter of the rejected-orders report: invoice and ticket number, order types (BUSI_TYPE
    /// letters), server ("-1" for all) and order source ("-1" for all). OK hands the filter back
    /// in Filter; the report applies it to its rows.
    /// </summary>
    public class F_CODE_FILTER_REJECTED_ORDERS_RPT : POSForm
    {
        public class FilterRejectedOrdersReport
        {
            public InvoiceNumberQueryFilter InvoiceNumberFilter { get; set; }
            public TicketNumberQueryFilter TicketNumberFilter { get; set; }
            public string[] OrdersType { get; set; }
            public string ServerEmployee { get; set; }
            public string SourceTypeId { get; set; }
        }

        // The order types as BUSI_TYPE letters, as the other sales filters offer them.
        private static readonly (string Code, Order.OrderTypeEnum Type)[] OrderTypes =
        {
            ("D", Order.OrderTypeEnum.DineIn), ("T", Order.OrderTypeEnum.QServeTakout), ("E", Order.OrderTypeEnum.QServeEatin),
            ("C", Order.OrderTypeEnum.DriveThru), ("A", Order.OrderTypeEnum.Catering), ("R", Order.OrderTypeEnum.Delivery)
        };

        public FilterRejectedOrdersReport Filter { get; private set; }

        private readonly TextBox txtInvNo = new TextBox { Width = 220 };
        private readonly TextBox tbTicketNo = new TextBox { Width = 220 };
        private readonly CheckedListBox chkOrderTypes = new CheckedListBox { Width = 220, Height = 110, CheckOnClick = true };
        private readonly ComboBox cboServer = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cboSource = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };

        public F_CODE_FILTER_REJECTED_ORDERS_RPT(FilterRejectedOrdersReport filter)
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            AddRow(layout, clsConfig.getmsg("6216"), txtInvNo);
            AddRow(layout, "Ticket", tbTicketNo);
            AddRow(layout, "Order Type", chkOrderTypes);
            AddRow(layout, "Server", cboServer);
            AddRow(layout, "Source", cboSource);
            var btnOK = new Button { Text = "OK", Size = new Size(80, 32) };
            var btnCancel = new Button { Text = "Cancel", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) => { SetFilter(); DialogResult = DialogResult.OK; };
            layout.Controls.Add(btnCancel);
            layout.Controls.Add(btnOK);
            Controls.Add(layout);
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 360);

            foreach (var orderType in OrderTypes)
            {
                chkOrderTypes.Items.Add(orderType.Type.ToString(), filter?.OrdersType?.Contains(orderType.Code) == true);
            }

            BindWithAll(cboServer, EmployeeRepository.GetEmployees(), "EMPLOYEE_CODE", "NAME");

            var sources = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("-1", clsConfig.getmsg("1613")) };
            sources.AddRange(Enum.GetValues(typeof(SourceTypeEnum)).Cast<SourceTypeEnum>().Select(m => new KeyValuePair<string, string>(((int)m).ToString(), m.ToString())));
            cboSource.ValueMember = "Key";
            cboSource.DisplayMember = "Value";
            cboSource.DataSource = sources;

            txtInvNo.Text = filter?.InvoiceNumberFilter?.InvoiceNumber;
            tbTicketNo.Text = filter?.TicketNumberFilter?.TicketNumber;
            if (filter?.ServerEmployee != null) cboServer.SelectedValue = filter.ServerEmployee;
            if (filter?.SourceTypeId != null) cboSource.SelectedValue = filter.SourceTypeId;
        }

        internal static void AddRow(TableLayoutPanel layout, string caption, Control control)
        {
            layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(control);
        }

        /// <summary>Binds the rows to the combo with a first row "-1" (all), as the other report filters do.</summary>
        internal static void BindWithAll(ComboBox combo, DataTable dt, string valueMember, string displayMember)
        {
            var newRow = dt.NewRow();
            newRow[valueMember] = "-1";
            newRow[displayMember] = clsConfig.getmsg("1613");
            dt.Rows.InsertAt(newRow, 0);
            combo.ValueMember = valueMember;
            combo.DisplayMember = displayMember;
            combo.DataSource = dt;
        }

        private void SetFilter()
        {
            Filter = new FilterRejectedOrdersReport
            {
                InvoiceNumberFilter = new InvoiceNumberQueryFilter(txtInvNo.Text),
                TicketNumberFilter = new TicketNumberQueryFilter(tbTicketNo.Text),
                OrdersType = OrderTypes.Where((m, i) => chkOrderTypes.GetItemChecked(i)).Select(m => m.Code).ToArray(),
                ServerEmployee = cboServer.SelectedValue?.ToString(),
                SourceTypeId = cboSource.SelectedValue?.ToString()
            };
        }
    }
}
