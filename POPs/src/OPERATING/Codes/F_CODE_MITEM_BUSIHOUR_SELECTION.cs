/*
 * A selection dialog for four show flags: default, breakfast, lunch and dinner. The constructor
 * stores the caller's flags in public fields, the Load handler copies them into the checked
 * buttons, and OK copies the button states back and closes with DialogResult.OK. The close button
 * returns Cancel and leaves the fields as they were passed in, so a caller should read the fields
 * only after an OK result.
 */
using ZENMETOR.Util;
using Newtonsoft.Json;
using POPs.UTIL;
using RENRAVEL.CustomControl;
using System;
using System.Windows.Forms;

namespace POPs.OPERATING.Codes
{
    public partial class F_CODE_MITEM_BUSIHOUR_SELECTION : POSForm
    {
        /// <summary>
        /// These public fields carry the selection both in and out; they change only when OK passes
        /// validation.
        /// </summary>
        public bool DefaultShow = false;
        public bool BreakFastShow = false;
        public bool LunchShow = false;
        public bool DinnerShow = false;
        public F_CODE_MITEM_BUSIHOUR_SELECTION(bool defult,bool breakFast,bool lunch,bool dinner)
        {
            InitializeComponent();
            DefaultShow = defult;
            BreakFastShow = breakFast;
            LunchShow = lunch;
            DinnerShow = dinner;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void F_CODE_MITEM_BUSIHOUR_SELECTION_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor has stored the flags, so the buttons start out
            // showing the values passed in.
            LoadBoxes();
        }

        private void LoadBoxes()
        {
            chkDefault.Checked = this.DefaultShow;
            chkBreakFast.Checked = this.BreakFastShow;
            chkLunch.Checked = this.LunchShow;
            chkDinner.Checked = this.DinnerShow;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // If validation fails, the dialog stays open and the fields keep their earlier values.
            if (!ValidateCheckBoxes())
                return;

            this.DefaultShow = chkDefault.Checked;
            this.BreakFastShow = chkBreakFast.Checked;
            this.LunchShow = chkLunch.Checked;
            this.DinnerShow = chkDinner.Checked;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void chkDefault_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void DetemineCheckBoxRelations()
        {
            void SetCheckboxState(RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton checkBox, bool enable, bool? check)
            {
                checkBox.Enabled = enable;
                if (check.HasValue)
                    checkBox.Checked = check.Value;
            }

            if (chkDefault.Checked)
            {
                SetCheckboxState(chkBreakFast, false, false);
                SetCheckboxState(chkLunch, false, false);
                SetCheckboxState(chkDinner, false, false);
            }
            else
            {
                SetCheckboxState(chkBreakFast, true, null);
                SetCheckboxState(chkLunch, true, null);
                SetCheckboxState(chkDinner, true, null);
            }
        }

        private bool ValidateCheckBoxes()
        {
            // Only the case with all four unchecked is rejected; any single checked button, such
            // as default alone, passes.
            if (!chkDefault.Checked && !chkBreakFast.Checked && !chkLunch.Checked && !chkDinner.Checked)
            {
                PME_Common.ShowMessageDialog(7116);
                return false;
            }

            return true;
        }
    }
}
