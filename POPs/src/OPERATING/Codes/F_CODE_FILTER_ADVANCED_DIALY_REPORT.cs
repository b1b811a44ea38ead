/*
 * A borderless dialog that lets the user pick which business-hour periods, charge and discount
 * fields, previous-year linking mode and item grouping a daily report uses. The constructor seeds
 * every check and radio button from a given FilterClass, or from fixed defaults when it is null.
 * Pressing Filter builds a new FilterClass from the controls into Filter and closes with OK, while
 * Close returns Cancel. Dragging the title label moves the window.
 */
using Models;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_FILTER_ADVANCED_DIALY_REPORT : POSForm
    {
        /// <summary>
        /// Stays as the caller left it until Filter is pressed; it then holds a new instance, never
        /// the object passed to the constructor.
        /// </summary>
        public FilterClass Filter { get; set; }

        #region CONSTRUCTOR...
        public F_CODE_FILTER_ADVANCED_DIALY_REPORT(FilterClass filter)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the controls; it overwrites the
            // Checked values set by the designer.
            InitValuesByFilter(filter);
        }

        /// <summary>
        /// Passing null makes InitValuesByFilter apply all of its default values.
        /// </summary>
        public F_CODE_FILTER_ADVANCED_DIALY_REPORT()
            : this((FilterClass)null)
        {
        }
        #endregion

        #region EVENTS...
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form without touching Filter.
            DialogResult = DialogResult.Cancel;
        }

        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            clsConfig.RunOSK();
        }

        #region MOVING FORM...
        private bool _isDown;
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
        /// _lastLocation is the press point relative to the label, and the label moves with the
        /// form, so the form is shifted by the mouse's offset from that point. Example: press at
        /// (10,5), move to (14,8), and the form moves right 4 and down 3.
        /// </summary>
        private void lbTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDown)
            {
                Location = new Point(Location.X - _lastLocation.X + e.X,
                    Location.Y - _lastLocation.Y + e.Y);

                this.Update();
            }
        }
        #endregion

        #region INIT FORM...
        private void InitValuesByFilter(FilterClass filter)
        {
            // Defaults for a null filter: breakfast, lunch, dinner, surcharge, delivery charge,
            // discount and sales-by-categories are on; out-of-range, table charge, tip and
            // round-off are off.
            chkBreakfast.Checked = filter?.ShowBreakfast ?? true;
            chkLunch.Checked = filter?.ShowLunch ?? true;
            chkDinner.Checked = filter?.ShowDinner ?? true;
            chkOutOfRange.Checked = filter?.ShowOUT ?? false;
            chkSurcharge.Checked = filter?.ShowSurcharge ?? true;
            chkDeliveryCharge.Checked = filter?.ShowDeliveryCharge ?? true;
            chkTableCharge.Checked = filter?.ShowTableCharge ?? false;
            chkDiscount.Checked = filter?.ShowDiscount ?? true;
            chkTip.Checked = filter?.ShowTip ?? false;
            chkRoundoff.Checked = filter?.ShowRoundoff ?? false;
            chkShowSalesByCategories.Checked = filter?.ShowSalesByCategories ?? true;

            // For a null filter, filter?.LinkingOptions is null, so the ByDay test below is false
            // and the explicit null check makes ByDate the default; the grouping pair works the
            // same way.
            rdoLinkByDate.Checked = filter == null || filter?.LinkingOptions == FilterClass.LinkingOptionsEnum.ByDate;
            rdoLinkByDay.Checked = filter?.LinkingOptions == FilterClass.LinkingOptionsEnum.ByDay;

            rdoGroupByCategories.Checked = filter == null || filter?.ItemsGroupingOptions == FilterClass.ItemsGroupingOptionsEnum.ByCategories;
            rdoGroupByUsrDefined.Checked = filter?.ItemsGroupingOptions == FilterClass.ItemsGroupingOptionsEnum.ByUserDefinedType;
        }
        #endregion

        #region BUTTON SAVE CLICK
        private void SetFilterValues()
        {
            // If neither radio of a pair is checked, the nested conditionals fall back to ByDate
            // and ByCategories.
            Filter = new FilterClass()
            {
                ShowBreakfast = chkBreakfast.Checked,
                ShowLunch = chkLunch.Checked,
                ShowDinner = chkDinner.Checked,
                ShowOUT = chkOutOfRange.Checked,

                ShowSurcharge = chkSurcharge.Checked,
                ShowDeliveryCharge = chkDeliveryCharge.Checked,
                ShowTableCharge = chkTableCharge.Checked,
                ShowDiscount = chkDiscount.Checked,
                ShowTip = chkTip.Checked,
                ShowRoundoff = chkRoundoff.Checked,
                ShowSalesByCategories = chkShowSalesByCategories.Checked,

                LinkingOptions = rdoLinkByDate.Checked ? FilterClass.LinkingOptionsEnum.ByDate :
                 rdoLinkByDay.Checked ? FilterClass.LinkingOptionsEnum.ByDay : FilterClass.LinkingOptionsEnum.ByDate,

                ItemsGroupingOptions = rdoGroupByCategories.Checked ? FilterClass.ItemsGroupingOptionsEnum.ByCategories :
                rdoGroupByUsrDefined.Checked ? FilterClass.ItemsGroupingOptionsEnum.ByUserDefinedType : FilterClass.ItemsGroupingOptionsEnum.ByCategories
            };
        }
        #endregion

        #region BUTTON FILTER CLICK
        private void btnFilter_Click(object sender, EventArgs e)
        {
            SetFilterValues();
            // Filter is set before the dialog closes, so a caller reading it after ShowDialog
            // returns OK sees the chosen values.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #endregion

        #region FilterClass
        /// <summary>
        /// A new instance starts with every flag false and, as both enums have their zero value
        /// first, ByDate and ByCategories.
        /// </summary>
        public class FilterClass : IFilter
        {
            public bool ShowBreakfast { get; set; }
            public bool ShowLunch { get; set; }
            public bool ShowDinner { get; set; }
            public bool ShowOUT { get; set; }

            public bool ShowSurcharge { get; set; }
            public bool ShowDeliveryCharge { get; set; }
            public bool ShowTableCharge { get; set; }
            public bool ShowDiscount { get; set; }
            public bool ShowTip { get; set; }
            public bool ShowRoundoff { get; set; }
            public bool ShowSalesByCategories { get; set; }
            public LinkingOptionsEnum LinkingOptions { get; set; }
            public ItemsGroupingOptionsEnum ItemsGroupingOptions { get; set; }
            public enum LinkingOptionsEnum
            {
                ByDate = 0,
                ByDay = 1
            }

            public enum ItemsGroupingOptionsEnum
            {
                ByCategories = 0,
                ByUserDefinedType = 1
            }
        }
        #endregion
    }
}
