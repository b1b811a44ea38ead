/*
 * Dialog for choosing journal report filter options. The constructor copies a given FilterClass,
 * or defaults when it is null, into the check boxes and radio buttons. The Filter button builds a
 * new FilterClass from the controls, stores it in Filter and closes with OK. Close returns Cancel
 * and leaves Filter untouched. Dragging the title label moves the borderless form.
 */
using ZENMETOR.Util;
using Models;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_FILTER_JOURNAL_REPORT : POSForm
    {
        public class FilterClass : IFilter
        {
            public enum BreakdownOptionEnum
            {
                NoBreakdown,
                BreakdownCategories,
                BreakdownCategoriesOverBusinessHours
            }

            public enum ItemsGroupingOptionsEnum
            {
                ByCategories,
                ByUserDefinedType
            }

            public bool ShowIncomeJournal { get; set; }
            public bool ShowExpenseJournal { get; set; }
            public BreakdownOptionEnum BreakdownOption { get; set; }
            public ItemsGroupingOptionsEnum ItemsGroupingOptions { get; set; }
        }

        private bool _isDown = false;
        private Point _lastLocation;

        /// <summary>
        /// The constructor's argument is not stored here; this is only assigned when the Filter
        /// button is pressed, so callers should read it after an OK result.
        /// </summary>
        public FilterClass Filter { get; set; }

        public F_CODE_FILTER_JOURNAL_REPORT(FilterClass filter)
        {
            InitializeComponent();
            InitValuesByFilter(filter);
        }

        public F_CODE_FILTER_JOURNAL_REPORT() : this(null) { }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Filter is not rebuilt on cancel, so any edits to the controls are discarded.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.Maximize);
        }

        private void lbTitle_MouseDown(object sender, MouseEventArgs e)
        {
            _isDown = true;
            // e.Location is relative to the label, and it is the anchor point that MouseMove keeps
            // under the cursor.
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
                // Shifts the form by the cursor's offset from the press point. For example,
                // pressing at (10,5) and moving to (14,8) moves the form by (4,3). Because the
                // label moves with the form, the anchor ends up back under the cursor.
                this.Location = new System.Drawing.Point(this.Location.X - _lastLocation.X + e.X, this.Location.Y - _lastLocation.Y + e.Y);
                this.Update();
            }
        }

        private void InitValuesByFilter(FilterClass filter)
        {
            // With a null filter, both journals start checked.
            chkIncome.Checked = filter?.ShowIncomeJournal ?? true;
            chkExpense.Checked = filter?.ShowExpenseJournal ?? true;

            // A null filter selects No Breakdown and Categories grouping. Otherwise the single
            // enum value checks exactly one button per group.
            rdoNoBreakdown.Checked = filter == null || filter.BreakdownOption == FilterClass.BreakdownOptionEnum.NoBreakdown;
            rdoByCategories.Checked = filter?.BreakdownOption == FilterClass.BreakdownOptionEnum.BreakdownCategories;
            rdoByCategoriesOverBusinessHours.Checked = filter?.BreakdownOption == FilterClass.BreakdownOptionEnum.BreakdownCategoriesOverBusinessHours;

            rdoGroupByCategories.Checked = filter == null || filter?.ItemsGroupingOptions == FilterClass.ItemsGroupingOptionsEnum.ByCategories;
            rdoGroupByUsrDefined.Checked = filter?.ItemsGroupingOptions == FilterClass.ItemsGroupingOptionsEnum.ByUserDefinedType;
        }

        private void SetFilterValues()
        {
            // The trailing fallbacks give the defaults when no radio button in a group is checked.
            Filter = new FilterClass()
            {
                ShowIncomeJournal = chkIncome.Checked,
                ShowExpenseJournal = chkExpense.Checked,

                BreakdownOption =
                    rdoNoBreakdown.Checked ? FilterClass.BreakdownOptionEnum.NoBreakdown :
                    rdoByCategories.Checked ? FilterClass.BreakdownOptionEnum.BreakdownCategories :
                    rdoByCategoriesOverBusinessHours.Checked ? FilterClass.BreakdownOptionEnum.BreakdownCategoriesOverBusinessHours :
                    FilterClass.BreakdownOptionEnum.NoBreakdown,

                ItemsGroupingOptions =
                    rdoGroupByCategories.Checked ? FilterClass.ItemsGroupingOptionsEnum.ByCategories :
                    rdoGroupByUsrDefined.Checked ? FilterClass.ItemsGroupingOptionsEnum.ByUserDefinedType :
                    FilterClass.ItemsGroupingOptionsEnum.ByCategories

            };
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            // Filter must be built before DialogResult is set, since setting it closes the modal
            // dialog.
            SetFilterValues();
            base.DialogResult = DialogResult.OK;
        }
    }
}
