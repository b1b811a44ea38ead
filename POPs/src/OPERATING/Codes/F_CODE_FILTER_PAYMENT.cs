/*
 * A borderless dialog that builds a filter for accounting-system log entries from a receipt
 * number, an employee, checked accounting systems, checked statuses and checked special cases. The
 * constructor fills the check lists from enum values and records which enum value sits at each
 * list index, then re-checks items from a prior filter if one is passed. Clicking Filter reads the
 * controls back through those index maps into a new FilterData stored in Filter and closes with
 * OK. Closing returns Cancel and leaves Filter unchanged. Dragging the title label moves the
 * window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZENMETOR.Util;
using DorteRel.Helper;
using DorteRel.Repositories;
using POPs.OPERATING.Reports;
using RENRAVEL.CustomControl.Buttons;
using clsConfig = ZENMETOR.Util.clsConfig;
using Models.Enum;
using Models.IntegrationAccSystem.Enum;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_FILTER_PAYMENT : POSForm
    {
        /// <summary>
        /// Values listed in checkListCase, in enum order; display text comes from
        /// GetNameBySpecialCase.
        /// </summary>
        public enum SpecialCaseEnum
        {
            AmountMismatch,
        }

        /// <summary>
        /// Drag state shared by the three title-label mouse handlers; _lastLocation is the press
        /// point in label coordinates.
        /// </summary>
        private bool _isDown = false;
        private Point _lastLocation;

        /// <summary>
        /// Null properties mean "not set" and are skipped when the form is reopened with this
        /// filter; arrays produced by the form are never null but may be empty.
        /// </summary>
        public class FilterData : Models.IFilter
        {
            public string RefCheck { get; set; }
            public string SelectedEmpCode { get; set; }
            public AccountingSystemEnum[] SelectedSystems { get; set; }
            public AccountSystemLogStatusEnum[] SelectedStatus { get; set; }
            public SpecialCaseEnum[] SelectedCases { get; set; }
        }

        public FilterData Filter { get; set; }
        /// <summary>
        /// Each map goes from check-list item index to enum value, with keys assigned in the order
        /// items are added, so they match item positions only while the lists are filled solely by
        /// InitDefaultValues.
        /// </summary>
        Dictionary<int, AccountSystemLogStatusEnum> _statusList = new Dictionary<int, AccountSystemLogStatusEnum>();
        Dictionary<int, AccountingSystemEnum> _systemList = new Dictionary<int, AccountingSystemEnum>();
        Dictionary<int, SpecialCaseEnum> _specialCaseList = new Dictionary<int, SpecialCaseEnum>();

        /// <summary>
        /// Only these statuses are offered; other enum values get no list item and no key.
        /// </summary>
        private readonly List<AccountSystemLogStatusEnum> allowedStatus = new List<AccountSystemLogStatusEnum>
        {
            AccountSystemLogStatusEnum.Done,
            AccountSystemLogStatusEnum.Error,
            AccountSystemLogStatusEnum.Pending,
            AccountSystemLogStatusEnum.Working
        };

        /// <summary>
        /// InitDefaultValues must run first, because InitValuesByFilter reads the index maps and
        /// the employee DataSource it fills.
        /// </summary>
        public F_CODE_FILTER_PAYMENT(FilterData filter)
        {
            InitializeComponent();
            InitDefaultValues(filter);
            InitValuesByFilter(filter);
        }
        /// <summary>
        /// With no filter, every system and status starts checked and no special case does.
        /// </summary>
        public F_CODE_FILTER_PAYMENT() : this(null)
        {
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog; Filter keeps whatever value it had
            // before.
            DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.TextKeyboard);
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
                // Moves the form by the cursor's offset from the press point, e.g. pressed at
                // (10,5) and now at (14,8) moves the form by (4,3); the label moves with the form,
                // so the press point stays under the cursor.
                Location = new Point(this.Location.X - _lastLocation.X + e.X, this.Location.Y - _lastLocation.Y + e.Y);
                Update();
            }
        }
        private void InitDefaultValues(FilterData filter)
        {
            cboEmployee.ValueMember = "EmpCode";
            cboEmployee.DisplayMember = "EmpName";
            // InitValuesByFilter casts this DataSource to DataTable and reads its EmpCode column,
            // so the rows must have that shape.
            cboEmployee.DataSource = AccountingSystemLogRepository.GetAuditEmployees();


            int i = 0;
            foreach (int value in Enum.GetValues(typeof(AccountingSystemEnum)))
            {
                // Items start checked only when there is no filter; with a filter,
                // InitValuesByFilter checks exactly the saved ones.
                checkListAccounting.Items.Add(F_REP_AUDIT_ACCOUNTING.GetAccountingName((AccountingSystemEnum)value), filter == null);
                _systemList.Add(i, (AccountingSystemEnum)value);
                i++;
            }

            i = 0;
            foreach (int value in Enum.GetValues(typeof(AccountSystemLogStatusEnum)))
            {
                // Keys count only allowed statuses, e.g. the third allowed value found gets key 2
                // whatever its numeric value.
                if (allowedStatus.Contains((AccountSystemLogStatusEnum)value))
                {
                    checkListInvoiceStatus.Items.Add(Util.GetNameByStatus((AccountSystemLogStatusEnum)value), filter == null);
                    _statusList.Add(i, (AccountSystemLogStatusEnum)value);
                    i++;
                }
            }

            i = 0;
            foreach (int value in Enum.GetValues(typeof(SpecialCaseEnum)))
            {
                checkListCase.Items.Add(GetNameBySpecialCase((SpecialCaseEnum)value), false);
                _specialCaseList.Add(i, (SpecialCaseEnum)value);
                i++;
            }
        }

        private void InitValuesByFilter(FilterData filter)
        {
            if (filter == null)
            {
                return;
            }
            if (filter.RefCheck != null)
            {
                txtReceiptNumber.Text = filter.RefCheck;
            }
            // A saved employee code that is not in the table is ignored, and the combo keeps its
            // default selection.
            if (filter.SelectedEmpCode != null && ((DataTable)cboEmployee.DataSource).Rows.OfType<DataRow>().Any(o => o["EmpCode"].ToString() == filter.SelectedEmpCode))
            {
                cboEmployee.SelectedValue = filter.SelectedEmpCode;
            }
            if (filter.SelectedSystems != null)
            {
                foreach (var system in filter.SelectedSystems)
                {
                    // Single throws if a saved value has no list item, such as a status outside
                    // allowedStatus.
                    checkListAccounting.SetItemChecked(_systemList.Where(o => o.Value == system).Single().Key, true);
                }
            }
            if (filter.SelectedStatus != null)
            {
                foreach (var state in filter.SelectedStatus)
                {
                    checkListInvoiceStatus.SetItemChecked(_statusList.Where(o => o.Value == state).Single().Key, true);
                }
            }
            if (filter.SelectedCases != null)
            {
                foreach (var state in filter.SelectedCases)
                {
                    checkListCase.SetItemChecked(_specialCaseList.Where(o => o.Value == state).Single().Key, true);
                }
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
            DialogResult = DialogResult.OK;
        }

        void SetFilter()
        {
            // RefCheck becomes null when the box is blank or whitespace, otherwise the untrimmed
            // text is kept; SelectedEmpCode is null when nothing is selected.
            this.Filter = new FilterData()
            {
                RefCheck = txtReceiptNumber.Text.Trim().Length > 0 ? txtReceiptNumber.Text : null,
                SelectedEmpCode = cboEmployee.SelectedValue?.ToString(),
                SelectedStatus = GetSelectedStatus(),
                SelectedSystems = GetSelectedSystems(),
                SelectedCases = GetSelectedCase(),
            };
        }

        /// <summary>
        /// Walks items in list order and maps each checked index back to its enum value; an empty
        /// array is returned when none are checked. The two methods below work the same way.
        /// </summary>
        AccountingSystemEnum[] GetSelectedSystems()
        {
            List<AccountingSystemEnum> systems = new List<AccountingSystemEnum>();
            for (int i = 0; i < checkListAccounting.Items.Count; i++)
            {
                if (checkListAccounting.GetItemChecked(i))
                {
                    systems.Add(_systemList[i]);
                }
            }
            return systems.ToArray();
        }
        AccountSystemLogStatusEnum[] GetSelectedStatus()
        {
            List<AccountSystemLogStatusEnum> status = new List<AccountSystemLogStatusEnum>();
            for (int i = 0; i < checkListInvoiceStatus.Items.Count; i++)
            {
                if (checkListInvoiceStatus.GetItemChecked(i))
                {
                    status.Add(_statusList[i]);
                }
            }
            return status.ToArray();
        }

        SpecialCaseEnum[] GetSelectedCase()
        {
            List<SpecialCaseEnum> systems = new List<SpecialCaseEnum>();
            for (int i = 0; i < checkListCase.Items.Count; i++)
            {
                if (checkListCase.GetItemChecked(i))
                {
                    systems.Add(_specialCaseList[i]);
                }
            }
            return systems.ToArray();
        }

        /// <summary>
        /// The known case gets a localized message; any other value falls back to its enum name.
        /// </summary>
        public static string GetNameBySpecialCase(SpecialCaseEnum specialCase)
        {
            switch (specialCase)
            {
                case SpecialCaseEnum.AmountMismatch:
                    return clsConfig.getmsg("6860");
                default:
                    return specialCase.ToString();
            }
        }
    }
}
