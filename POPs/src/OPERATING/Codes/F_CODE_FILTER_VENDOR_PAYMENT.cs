using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using DorteRel.Repositories;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Filter of the vendor payments: invoice number, the employees who paid and cancelled, the
    /// vendor, who received it and the pay method; "-1" (or blank) is all. OK hands it back in
    /// Filter.
    /// </summary>
    public class F_CODE_FILTER_VENDOR_PAYMENT : POSForm
    {
        public class FilterVendorPayment
        {
            public InvoiceNumberQueryFilter InvoiceNumber { get; set; }
            public string PaidedEmployee { get; set; }
            public string CancelledEmployee { get; set; }
            public string Vendor { get; set; }
            public string ReceivedBy { get; set; }
            public string PayMethod { get; set; }
        }

        public FilterVendorPayment Filter { get; private set; }

        private readonly TextBox txtInvNo = new TextBox { Width = 220 };
        private readonly ComboBox cboPaidBy = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cboCancelledBy = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cboVendor = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly TextBox txtReceivedBy = new TextBox { Width = 220 };
        private readonly TextBox txtPayMethod = new TextBox { Width = 220 };

        public F_CODE_FILTER_VENDOR_PAYMENT(FilterVendorPayment filter)
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, clsConfig.getmsg("6216"), txtInvNo);
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Paid By", cboPaidBy);
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Cancelled By", cboCancelledBy);
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Vendor", cboVendor);
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Received By", txtReceivedBy);
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Pay Method", txtPayMethod);
            var btnOK = new Button { Text = "OK", Size = new Size(80, 32) };
            var btnCancel = new Button { Text = "Cancel", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) =>
            {
                Filter = new FilterVendorPayment
                {
                    InvoiceNumber = new InvoiceNumberQueryFilter(txtInvNo.Text),
                    PaidedEmployee = cboPaidBy.SelectedValue?.ToString(),
                    CancelledEmployee = cboCancelledBy.SelectedValue?.ToString(),
                    Vendor = cboVendor.SelectedValue?.ToString(),
                    ReceivedBy = txtReceivedBy.Text.Trim(),
                    PayMethod = string.IsNullOrWhiteSpace(txtPayMethod.Text) ? "-1" : txtPayMethod.Text.Trim()
                };
                DialogResult = DialogResult.OK;
            };
            layout.Controls.Add(btnCancel);
            layout.Controls.Add(btnOK);
            Controls.Add(layout);
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 320);

            F_CODE_FILTER_REJECTED_ORDERS_RPT.BindWithAll(cboPaidBy, EmployeeRepository.GetEmployees(), "EMPLOYEE_CODE", "NAME");
            F_CODE_FILTER_REJECTED_ORDERS_RPT.BindWithAll(cboCancelledBy, EmployeeRepository.GetEmployees(), "EMPLOYEE_CODE", "NAME");
            F_CODE_FILTER_REJECTED_ORDERS_RPT.BindWithAll(cboVendor, InventoryRepository.GetVendors(), "CUSTOMER_CODE", "LASTNAME");

            txtInvNo.Text = filter?.InvoiceNumber?.InvoiceNumber;
            if (filter?.PaidedEmployee != null) cboPaidBy.SelectedValue = filter.PaidedEmployee;
            if (filter?.CancelledEmployee != null) cboCancelledBy.SelectedValue = filter.CancelledEmployee;
            if (filter?.Vendor != null) cboVendor.SelectedValue = filter.Vendor;
            txtReceivedBy.Text = filter?.ReceivedBy;
            txtPayMethod.Text = filter?.PayMethod == "-1" ? "" : filter?.PayMethod;
        }
    }
}
