using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using Models;
using Models.OPERTATING.Operations;
using DorteRel.Repositories;

namespace POPs.OPERATING.Codes
{
    /// <summary>
    /// Filter of the inventory-adjustment report: the reason text (matched on the row's NOTE), the
    /// employee who registered it and the adjustment type (HTYPE, a PurchaseType value); "-1" is
    /// all. OK hands it back in Filter.
    /// </summary>
    public class F_CODE_FILTER_INVENTORY_ADJUSTMENT_RPT : POSForm
    {
        public class FilterInventoryAdjustmentReport
        {
            public string ReasonId { get; set; }
            public string Reason { get; set; }
            public string EmployeeCode { get; set; }
            public string AdjustmentTypeId { get; set; }
        }

        public FilterInventoryAdjustmentReport Filter { get; private set; }

        private readonly TextBox txtReason = new TextBox { Width = 220 };
        private readonly ComboBox cboEmployee = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox cboType = new ComboBox { Width = 220, DropDownStyle = ComboBoxStyle.DropDownList };

        public F_CODE_FILTER_INVENTORY_ADJUSTMENT_RPT(FilterInventoryAdjustmentReport filter)
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Reason", txtReason);
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Employee", cboEmployee);
            F_CODE_FILTER_REJECTED_ORDERS_RPT.AddRow(layout, "Type", cboType);
            var btnOK = new Button { Text = "OK", Size = new Size(80, 32) };
            var btnCancel = new Button { Text = "Cancel", Size = new Size(80, 32), DialogResult = DialogResult.Cancel };
            btnOK.Click += (s, e) =>
            {
                Filter = new FilterInventoryAdjustmentReport
                {
                    ReasonId = string.IsNullOrWhiteSpace(txtReason.Text) ? "-1" : txtReason.Text.Trim(),
                    Reason = txtReason.Text.Trim(),
                    EmployeeCode = cboEmployee.SelectedValue?.ToString(),
                    AdjustmentTypeId = cboType.SelectedValue?.ToString()
                };
                DialogResult = DialogResult.OK;
            };
            layout.Controls.Add(btnCancel);
            layout.Controls.Add(btnOK);
            Controls.Add(layout);
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 220);

            F_CODE_FILTER_REJECTED_ORDERS_RPT.BindWithAll(cboEmployee, EmployeeRepository.GetEmployees(), "EMPLOYEE_CODE", "NAME");
            var dtTypes = new DataTable();
            dtTypes.Columns.Add("ID");
            dtTypes.Columns.Add("NAME");
            foreach (PurchaseType type in Enum.GetValues(typeof(PurchaseType)))
            {
                dtTypes.Rows.Add(((int)type).ToString(), type.ToString());
            }
            F_CODE_FILTER_REJECTED_ORDERS_RPT.BindWithAll(cboType, dtTypes, "ID", "NAME");

            txtReason.Text = filter?.Reason;
            if (filter?.EmployeeCode != null) cboEmployee.SelectedValue = filter.EmployeeCode;
            if (filter?.AdjustmentTypeId != null) cboType.SelectedValue = filter.AdjustmentTypeId;
        }
    }
}
