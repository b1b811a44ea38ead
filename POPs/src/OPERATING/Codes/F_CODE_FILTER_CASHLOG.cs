/*
 * Shows a dialog that collects filter criteria for an accounting system log: an optional date, a
 * reference text, an employee, and checked lists of accounting systems, log statuses and special
 * cases. The constructor first fills every control with its default items and then applies any
 * filter passed in, so a previous choice can be restored. InitDefaultValues must run before
 * InitValuesByFilter, because the latter reads the employee data source and the three
 * index-to-enum maps that the former fills. Clicking Filter builds a new FilterData from the
 * controls and closes with OK; the close button returns Cancel and leaves Filter unset.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Models.IntegrationAccSystem.Enum;
using POPs.OPERATING.Reports;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_FILTER_CASHLOG : POSForm
    {
        /// <summary>
        /// With a null filter every accounting system and allowed status starts checked; with a
        /// non-null filter they all start unchecked and only the filter's values are checked.
        /// </summary>
        public F_CODE_FILTER_CASHLOG(FilterData filter)
        {
            InitializeComponent();
            InitDefaultValues(filter);
            InitValuesByFilter(filter);
        }

        public F_CODE_FILTER_CASHLOG() : this(null)
        {

        }
        /// <summary>
        /// Stays null until the Filter button is clicked, so callers should read it only after an
        /// OK result.
        /// </summary>
        public FilterData Filter { get; set; }

        /// <summary>
        /// Each map links a checklist row index to its enum value and is filled in the same order
        /// as the items are added, so row i always reads back as the value it shows.
        /// </summary>
        private Dictionary<int, AccountSystemLogStatusEnum> _statusList = new Dictionary<int, AccountSystemLogStatusEnum>();
        private Dictionary<int, AccountingSystemEnum> _systemList = new Dictionary<int, AccountingSystemEnum>();
        private Dictionary<int, SpecialCaseEnum> _specialCaseList = new Dictionary<int, SpecialCaseEnum>();
        /// <summary>
        /// Only these statuses appear in the status list; any other enum value is skipped and takes
        /// no row index, so rows stay numbered 0 to n-1 with no gaps.
        /// </summary>
        private readonly List<AccountSystemLogStatusEnum> allowedStatus = new List<AccountSystemLogStatusEnum>
        {
            AccountSystemLogStatusEnum.Y,
            AccountSystemLogStatusEnum.N,
            AccountSystemLogStatusEnum.Working,
            AccountSystemLogStatusEnum.NA,
        };
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }

        private bool _isDown = false;
        private Point _lastLocation;

        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _isDown = true;
            _lastLocation = e.Location;
        }

        private void lbTitle_MouseUp(object sender, MouseEventArgs e)
        {
            _isDown = false;
        }

        /// <summary>
        /// Moves the form by how far the cursor has moved since the press inside the title label.
        /// For example, a press at (10,5) followed by a move to (30,8) shifts the form by (20,3).
        /// </summary>
        private void lbTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDown)
            {
                this.Location =
                    new Point(
                        this.Location.X - _lastLocation.X + e.X,
                        this.Location.Y - _lastLocation.Y + e.Y);
                this.Update();
            }
        }

        /// <summary>
        /// Special cases are always added unchecked, whatever filter is given.
        /// </summary>
        private void InitDefaultValues(FilterData filter)
        {
            chkDate.Checked = false;
            cboEmployee.ValueMember = "EmpCode";
            cboEmployee.DisplayMember = "EmpName";
            // The data source is later cast to DataTable and searched by the EmpCode column, so it
            // must hold rows with that column.
            cboEmployee.DataSource = AccountingSystemLogRepository.GetAuditEmployees();

            int index = 0;
            foreach (AccountingSystemEnum system in Enum.GetValues(typeof(AccountingSystemEnum)))
            {
                checkListAccounting.Items.Add(
                    F_REP_AUDIT_ACCOUNTING.GetAccountingName(system), filter == null ? true : false);
                _systemList.Add(index, system);
                index++;
            }

            index = 0;
            foreach (AccountSystemLogStatusEnum status in Enum.GetValues(typeof(AccountSystemLogStatusEnum)))
            {
                if (!allowedStatus.Contains(status))
                    continue;
                checkListInvoiceStatus.Items.Add(
                    Util.GetNameByStatus(status), filter == null ? true : false);
                _statusList.Add(index, status);
                index++;
            }

            index = 0;
            foreach (SpecialCaseEnum specialCase in Enum.GetValues(typeof(SpecialCaseEnum)))
            {
                checkListCase.Items.Add(GetNameBySpecialCase(specialCase), false);
                _specialCaseList.Add(index, specialCase);
                index++;
            }
        }

        /// <summary>
        /// Only sets values and checks items, never clears them, so a filter field left null keeps
        /// the default set in InitDefaultValues.
        /// </summary>
        private void InitValuesByFilter(FilterData filter)
        {
            if (filter == null)
                return;

            if (filter.Date.HasValue)
            {
                dateTimePicker1.Value = filter.Date.Value;
                chkDate.Checked = true;
            }

            if (filter.AccountingRefCheck != null)
            {
                txtAccountingRefNumber.Text = filter.AccountingRefCheck;
            }

            //nhân viên
            if (filter.SelectedEmpCode != null && ((DataTable)cboEmployee.DataSource).Rows.OfType<DataRow>().Any(o => o["EmpCode"].ToString() == filter.SelectedEmpCode))
            {
                // The code is selected only if some row in the employee table has it; an unknown
                // code leaves the combo box at its default selection.
                cboEmployee.SelectedValue = filter.SelectedEmpCode;
            }

            //hệ thống kế toán
            if (filter.SelectedSystems != null)
            {
                foreach (AccountingSystemEnum system in filter.SelectedSystems)
                {
                    // Single throws if the value has no row, so each restored status must be one
                    // of allowedStatus; every accounting system value always has a row.
                    checkListAccounting.SetItemChecked(_systemList.Where(o => o.Value == system).Single().Key, true);
                }
            }

            // trạng thái
            if (filter.SelectedStatus != null)
            {
                foreach (AccountSystemLogStatusEnum state in filter.SelectedStatus)
                {
                    checkListInvoiceStatus.SetItemChecked(_statusList.Where(o => o.Value == state).Single().Key, true);
                }
            }

            if (filter.SelectedCases != null)
            {
                foreach (SpecialCaseEnum state in filter.SelectedCases)
                    checkListCase.SetItemChecked(_specialCaseList.Where(o => o.Value == state).Single().Key, true);
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
            DialogResult = DialogResult.OK;
        }

        private void SetFilter()
        {
            // Date is null when the date box is unchecked. A reference that is empty or only
            // whitespace becomes null, while any other text is kept untrimmed. The employee is
            // null when nothing is selected.
            Filter = new FilterData()
            {
                Date = chkDate.Checked ? dateTimePicker1.Value as DateTime? : null,
                AccountingRefCheck = txtAccountingRefNumber.Text.Trim().Length > 0 ? txtAccountingRefNumber.Text : null,
                SelectedEmpCode = cboEmployee.SelectedValue?.ToString(),
                SelectedStatus = GetSelectedStatus(),
                SelectedSystems = GetSelectedSystems(),
                SelectedCases = GetSelectedCase(),
            };
        }

        /// <summary>
        /// Walks the rows in order and maps each checked row through its index map; it returns an
        /// empty array, not null, when nothing is checked.
        /// </summary>
        private AccountingSystemEnum[] GetSelectedSystems()
        {
            List<AccountingSystemEnum> accountingSystemEnums = new List<AccountingSystemEnum>();
            for (int i = 0; i < checkListAccounting.Items.Count; i++)
            {
                if (checkListAccounting.GetItemChecked(i))
                {
                    accountingSystemEnums.Add(_systemList[i]);
                }
            }
            return accountingSystemEnums.ToArray();
        }

        private AccountSystemLogStatusEnum[] GetSelectedStatus()
        {
            List<AccountSystemLogStatusEnum> accountSystemLogStatusEnums = new List<AccountSystemLogStatusEnum>();
            for (int i = 0; i < checkListInvoiceStatus.Items.Count; i++)
            {
                if (checkListInvoiceStatus.GetItemChecked(i))
                {
                    accountSystemLogStatusEnums.Add(_statusList[i]);
                }
            }
            return accountSystemLogStatusEnums.ToArray();
        }

        private SpecialCaseEnum[] GetSelectedCase()
        {
            List<SpecialCaseEnum> specialCaseEnums = new List<SpecialCaseEnum>();
            for (int i = 0; i < checkListCase.Items.Count; i++)
            {
                if (checkListCase.GetItemChecked(i))
                    specialCaseEnums.Add(_specialCaseList[i]);
            }
            return specialCaseEnums.ToArray();
        }

        public enum SpecialCaseEnum
        {
            AmountMismatch,
        }

        /// <summary>
        /// AmountMismatch gets a localized message text; any other value falls back to its enum
        /// name.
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
        /// <summary>
        /// Passed back into the constructor to restore a previous selection; a null member means
        /// that criterion is not applied when the controls are restored.
        /// </summary>
        public class FilterData : IFilter
        {
            public DateTime? Date { set; get; }

            public string AccountingRefCheck { get; set; }

            public string SelectedEmpCode { get; set; }

            public AccountingSystemEnum[] SelectedSystems { get; set; }

            public AccountSystemLogStatusEnum[] SelectedStatus { get; set; }

            public SpecialCaseEnum[] SelectedCases { get; set; }
        }

    }
}
