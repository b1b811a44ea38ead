/*
 * Builds searchable copies of the store-operation settings controls and keeps related settings on
 * this form consistent with each other. SetAllButtonsToSearch walks tbStoreOperation and clones
 * standalone icon checked buttons and line-text panels, including each panel's labels, radio
 * buttons and checked buttons. Each cloned button gets a CheckedChanged handler that copies its
 * state onto the original, so toggling a clone changes the real setting. Each cloned panel carries
 * its children's texts as keyword text. The event handlers link auto-close check boxes with their
 * don't-close radio buttons and gate dependent inputs; some of them write straight to BAS_D when
 * clicked.
 */
using ZENMETOR.Util;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_STOREOPTION_N : POSForm, IWizardForm
    {
        #region Variables
        /// <summary>
        /// Returns new controls, never the originals, which stay where they are. The result is null
        /// when the control lookup yields null or when any step throws. It is an empty list when
        /// nothing matches.
        /// </summary>
        private IEnumerable<Control> SetAllButtonsToSearch() {
            // Two lists: One to iterate, other to add to.
            // Adding to the iterator errs.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SET_STOREOPTION_N));
            try {

                // The two types passed here are the only ones the loop below acts on, and each one
                // is matched by exact type, so subclasses of them are ignored.
                var controlsToCheck = Util.GetAllControls(tbStoreOperation, typeof(RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton), typeof(RENRAVEL.CustomControl.Panels.PBLineTextPanel));
                /****** add a button to the tab with screens to search by ******/
                List<Control> enumeratedControlsToCheck = new List<Control>();
                if (controlsToCheck != null)
                {
                    foreach (var control in controlsToCheck)
                    {
                        /************ add all child Icon Checked buttons *************/
                        if (control.GetType() == typeof(RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)) {
                            // Buttons that sit inside a PBLineTextPanel are skipped here because
                            // the panel branch below clones them with their panel; without this
                            // check they would appear twice. The "!= true" comparison treats a
                            // null result as "not inside a panel".
                            if (control?.Parent.GetType().Equals(typeof(RENRAVEL.CustomControl.Panels.PBLineTextPanel)) != true) {

                                var checkButton = (RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)control;
                                RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton newButton = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
                                newButton.BackColor = checkButton.BackColor;
                                // Checked and CheckState are copied so the clone opens showing the
                                // same state as the setting it stands for.
                                newButton.Checked = checkButton.Checked;
                                newButton.CheckedBackgroundImage = null;
                                newButton.CheckedIcon = ((global::System.Drawing.Image)(resources.GetObject("chkDisplayChangeAfterTender.CheckedIcon")));
                                newButton.CheckState = checkButton.CheckState;
                                newButton.DisableImage = null;
                                newButton.Font = checkButton.Font;
                                newButton.ForeColor = checkButton.ForeColor;
                                newButton.Icon = ((global::System.Drawing.Image)(resources.GetObject("chkDisplayChangeAfterTender.Icon")));
                                newButton.LanguageID = checkButton.LanguageID;
                                newButton.Location = checkButton.Location;
                                newButton.Name = checkButton.Name;
                                newButton.Size = checkButton.Size;
                                newButton.TabIndex = checkButton.TabIndex;
                                newButton.TabStop = checkButton.TabStop;
                                newButton.TagEx = checkButton.TagEx;
                                newButton.Text = checkButton.Text;
                                newButton.TextAlign = checkButton.TextAlign;
                                // The lambda captures this iteration's checkButton and newButton
                                // (foreach variables are fresh per iteration), so each clone
                                // updates only its own original.
                                newButton.CheckedChanged += new EventHandler((sender, e) => { CheckedChangeForNewButton(sender, e, checkButton, newButton); });
                                newButton.Visible = true;
                                enumeratedControlsToCheck.Add(newButton);

                            }
                        }
                        /************ add all child panel Line Panels **************/
                        if (control.GetType() == typeof(RENRAVEL.CustomControl.Panels.PBLineTextPanel)) {
                            // The panel is rebuilt rather than reused: only its look and name are
                            // copied, and its children are cloned one by one below.
                            RENRAVEL.CustomControl.Panels.PBLineTextPanel lapAge = (RENRAVEL.CustomControl.Panels.PBLineTextPanel)control;
                            RENRAVEL.CustomControl.Panels.PBLineTextPanel lapNewAge = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
                            // Collects the texts of the copied children; it becomes the cloned
                            // panel's Text at the end.
                            string searchKeywords = "";
                            lapNewAge.BackColor = lapAge.BackColor;
                            lapNewAge.BaseColor = lapAge.BaseColor;
                            lapNewAge.LineColor = lapAge.LineColor;
                            lapNewAge.LineWidth = lapAge.LineWidth;
                            lapNewAge.Name = lapAge.Name;
                            lapNewAge.Radius = lapAge.Radius;
                            lapNewAge.Size = lapAge.Size;
                            lapNewAge.TabIndex = lapAge.TabIndex;



                            // Only direct children are visited; controls nested deeper inside the
                            // panel are neither cloned nor added to the keywords.
                            foreach (Control Lapcontrol in lapAge?.Controls)
                            {
                                /********************* add all Lables ******************/
                                if (Lapcontrol as POSLabel != null) {
                                    // Labels whose Tag text equals "6134" are left out of both the
                                    // clone and the keywords. A label with a null Tag passes this
                                    // test.
                                    if (Lapcontrol.Tag?.ToString() != "6134") {
                                        POSLabel OldLabel = (Lapcontrol as POSLabel);
                                        POSLabel NewLabel = new POSLabel();
                                        NewLabel.Export = OldLabel.Export;
                                        NewLabel.Font = OldLabel.Font;
                                        NewLabel.ForeColor = OldLabel.ForeColor;
                                        NewLabel.Location = OldLabel.Location;
                                        NewLabel.Name = OldLabel.Name;
                                        NewLabel.Size = OldLabel.Size;
                                        NewLabel.TabIndex = OldLabel.TabIndex;
                                        NewLabel.Tag = OldLabel.Tag;
                                        NewLabel.Text = OldLabel.Text;
                                        NewLabel.TextAlign = OldLabel.TextAlign;
                                        // Label text is appended with no separator, while button
                                        // texts below get a leading space. For example, label
                                        // "Orders" followed by radio "Close" gives "Orders Close",
                                        // but two labels "A" and "B" give "AB".
                                        searchKeywords += OldLabel.Text;
                                        lapNewAge.Controls.Add(NewLabel);

                                    }
                                }

                                /**************** add all child all RadioButtons ****************/
                                else if (Lapcontrol as RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton != null)
                                {
                                    RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton oldRadioButton = (Lapcontrol as RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton);
                                    RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton newRadioButton = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
                                    newRadioButton.BackColor = oldRadioButton.BackColor;
                                    newRadioButton.Checked = oldRadioButton.Checked;
                                    // Unlike cloned checked buttons, cloned radio buttons keep
                                    // their source's own icons and background image.
                                    newRadioButton.CheckedBackgroundImage = oldRadioButton.CheckedBackgroundImage;
                                    newRadioButton.CheckedForeColor = oldRadioButton.CheckedForeColor;
                                    newRadioButton.CheckedIcon = oldRadioButton.CheckedIcon;
                                    newRadioButton.Font = oldRadioButton.Font;
                                    newRadioButton.ForeColor = oldRadioButton.ForeColor;
                                    newRadioButton.Icon = oldRadioButton.Icon;
                                    newRadioButton.LanguageID = oldRadioButton.LanguageID;
                                    newRadioButton.Location = oldRadioButton.Location;
                                    newRadioButton.Name = oldRadioButton.Name;
                                    newRadioButton.Size = oldRadioButton.Size;
                                    newRadioButton.TabIndex = oldRadioButton.TabIndex;
                                    newRadioButton.TabStop = oldRadioButton.TabStop;
                                    newRadioButton.Tag = oldRadioButton.Tag;
                                    newRadioButton.Text = oldRadioButton.Text;
                                    newRadioButton.TextAlignment = oldRadioButton.TextAlignment;
                                    newRadioButton.TextImageRelation = oldRadioButton.TextImageRelation;
                                    newRadioButton.UseVisualStyleBackColor = oldRadioButton.UseVisualStyleBackColor;
                                    newRadioButton.Visible = true;
                                    // Same per-iteration capture as the checked-button clones: the
                                    // new radio button drives only the oldRadioButton it was
                                    // copied from.
                                    newRadioButton.CheckedChanged += new EventHandler((sender, e) => { CheckedChangeForNewRadioButton(sender, e, oldRadioButton, newRadioButton); });
                                    // A space is added before each button text so it stays a
                                    // separate word from the text already collected.
                                    searchKeywords = searchKeywords + " " + oldRadioButton.Text;
                                    lapNewAge.Controls.Add(newRadioButton);
                                }
                                /**************** add all child all checkButtons *************/
                                else if (Lapcontrol as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton != null) {
                                    RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton oldcCheckButton = (Lapcontrol as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton);
                                    RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton newCheckButton = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
                                    newCheckButton.BackColor = oldcCheckButton.BackColor;
                                    newCheckButton.Checked = oldcCheckButton.Checked;
                                    newCheckButton.CheckedBackgroundImage = null;
                                    newCheckButton.CheckedIcon = ((global::System.Drawing.Image)(resources.GetObject("chkDisplayChangeAfterTender.CheckedIcon")));
                                    newCheckButton.CheckState = oldcCheckButton.CheckState;
                                    newCheckButton.DisableImage = null;
                                    newCheckButton.Font = oldcCheckButton.Font;
                                    newCheckButton.ForeColor = oldcCheckButton.ForeColor;
                                    newCheckButton.Icon = ((global::System.Drawing.Image)(resources.GetObject("chkDisplayChangeAfterTender.Icon")));
                                    newCheckButton.LanguageID = oldcCheckButton.LanguageID;
                                    newCheckButton.Location = oldcCheckButton.Location;
                                    newCheckButton.Name = oldcCheckButton.Name;
                                    newCheckButton.Size = oldcCheckButton.Size;
                                    newCheckButton.TabIndex = oldcCheckButton.TabIndex;
                                    newCheckButton.TabStop = oldcCheckButton.TabStop;
                                    newCheckButton.TagEx = oldcCheckButton.TagEx;
                                    newCheckButton.Text = oldcCheckButton.Text;
                                    newCheckButton.TextAlign = oldcCheckButton.TextAlign;
                                    newCheckButton.CheckedChanged += new EventHandler((sender, e) => { CheckedChangeForNewButton(sender, e, oldcCheckButton, newCheckButton); });
                                    newCheckButton.Visible = true;
                                    searchKeywords = searchKeywords + " " + oldcCheckButton.Text;
                                    lapNewAge.Controls.Add(newCheckButton);
                                }
                            }
                            /******************* change the keyword *****************/
                            lapNewAge.ForeColor = Color.Transparent;
                            lapNewAge.Text = searchKeywords;
                            enumeratedControlsToCheck.Add(lapNewAge);

                        }
                    }
                    // The list holds standalone button clones and panel clones in the order the
                    // lookup returned their sources.
                    return enumeratedControlsToCheck;
                }
                else {
                    return null;
                }
            }
            catch {
                // Any exception throws away the partly built list, so callers must handle a null
                // result.
                return null;
            }
        }
        /// <summary>
        /// Looks at direct children only. It returns false as soon as one child is exactly a
        /// PBIconCheckedButton, and true otherwise, including when there are no children.
        /// </summary>
        private bool CheckIfCheckBox(Control control) {
            foreach (Control _control in control?.Controls) {
                if (_control.GetType().Equals(typeof(RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton))) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The two branches together amount to oldButton.Checked = newButton.Checked. sender and e
        /// are not used; the buttons come from the closure created in SetAllButtonsToSearch.
        /// </summary>
        private void CheckedChangeForNewButton(object sender, EventArgs e, RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton oldButton, RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton newButton)
        {
            if (newButton.Checked)
            {
                oldButton.Checked = true;
            }
            else if (!newButton.Checked)
            {
                oldButton.Checked = false;
            }
        }
        /// <summary>
        /// Mirrors the radio clone onto its source. The source is also unchecked explicitly when
        /// the clone is unchecked, rather than only being set when the clone becomes checked.
        /// </summary>
        private void CheckedChangeForNewRadioButton(object sender, EventArgs e, RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton oldRadioButton, RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton newRadioButton)
        {
            if (newRadioButton.Checked)
            {
                oldRadioButton.Checked = true;
            }
            else if (!newRadioButton.Checked)
            {
                oldRadioButton.Checked = false;
            }
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Checking the option at once stamps FILED7 of the BAS_D row CF/180 with the database
        /// server's current time (GETDATE). Unchecking writes nothing, and the write does not wait
        /// for the form to be saved.
        /// </summary>
        private void chkEnableEmaarIntegration_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableEmaarIntegration.Checked)
            {
                clsDBProcess.DBExec("UPDATE BAS_D SET FILED7 = GETDATE() WHERE BASH_CODE = 'CF' AND BASD_CODE = '180'");
            }
        }

        /// <summary>
        /// oldValue is the inverse of the new state, which for a two-state radio is the state
        /// before this change. When SR107 field 10 is non-blank and gross is being unchecked,
        /// message 8400 is shown and gross is set back to checked.
        /// </summary>
        private void rdoCalcDiscountOnGross_CheckedChanged(object sender, EventArgs e)
        {
            var oldValue = !rdoCalcDiscountOnGross.Checked;
            // Any non-blank value counts as enabled; an empty or whitespace-only value lets the
            // discount mode change freely.
            bool blnAllowComboGrouping = !String.IsNullOrWhiteSpace(clsConfig.codevals("SR107", 10));
            if (blnAllowComboGrouping && !rdoCalcDiscountOnGross.Checked)
            {
                PME_Common.ShowMessageDialog(8400);
                // The handler is detached while Checked is restored so that the assignment cannot
                // re-enter this method; it is then attached again.
                this.rdoCalcDiscountOnGross.CheckedChanged -= new System.EventHandler(this.rdoCalcDiscountOnGross_CheckedChanged);
                this.rdoCalcDiscountOnGross.Checked = oldValue;
                this.rdoCalcDiscountOnGross.CheckedChanged += new System.EventHandler(this.rdoCalcDiscountOnGross_CheckedChanged);
            }
        }

        /// <summary>
        /// Selecting price while SR107 field 10 is non-blank is refused by forcing gross back on.
        /// Only the gross handler is detached around that assignment.
        /// </summary>
        private void rdoCalcDiscountOnPrice_CheckedChanged(object sender, EventArgs e)
        {
            bool blnAllowComboGrouping = !String.IsNullOrWhiteSpace(clsConfig.codevals("SR107", 10));
            if (blnAllowComboGrouping && rdoCalcDiscountOnPrice.Checked)
            {
                PME_Common.ShowMessageDialog(8400);
                this.rdoCalcDiscountOnGross.CheckedChanged -= new System.EventHandler(this.rdoCalcDiscountOnGross_CheckedChanged);
                this.rdoCalcDiscountOnGross.Checked = true;
                this.rdoCalcDiscountOnGross.CheckedChanged += new System.EventHandler(this.rdoCalcDiscountOnGross_CheckedChanged);
            }
        }

        /// <summary>
        /// Runs when the don't-close option loses its selection. Dine-in auto-close is cleared and
        /// close-after-payment is selected instead. The Delivery, Drive-thru and QServe handlers
        /// below follow the same pattern.
        /// </summary>
        private void rdoDineinDontCloseOrders_CheckedChanged(object sender, EventArgs e)
        {
            // If sender is not a PBIconRadioButton, the cast gives null and the handler does
            // nothing.
            var senderButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton;
            if (senderButton != null && !senderButton.Checked)
            {   
                chDineinAutoCloseOpenOrders.Checked = false;
                rdoDineinCloseAfterPaymentOrders.Checked = true;
            }    
        }

        private void rdoDeliveryDontCloseOrders_CheckedChanged(object sender, EventArgs e)
        {
            var senderButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton;
            if(senderButton != null && !senderButton.Checked)
            {
                chkDeliveryAutoCloseOpenOrders.Checked = false;
                rdoDeliveryCloseAfterPaymentOrders.Checked = true;
            }    
        }

        private void rdoDriveThruDontCloseOrders_CheckedChanged(object sender, EventArgs e)
        {
            var senderButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton;
            if (senderButton != null && !senderButton.Checked)
            {
                chkDriveThruAutoCloseOpenOrders.Checked = false;
                rdoDriveThruCloseAfterPaymentOrders.Checked = true;
            }
        }

        private void rdoQServeDontCloseOrders_CheckedChanged(object sender, EventArgs e)
        {
            var senderButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton;
            if (senderButton != null && !senderButton.Checked)
            {
                chQServeAutoCloseOpenOrders.Checked = false;
                rdoQServeCloseAfterPaymentOrders.Checked = true;
            }
        }

        /// <summary>
        /// This is the reverse link: checking auto-close selects the don't-close radio and enables
        /// the period box. Unchecking, or any sender that is not a checked button, disables the
        /// period box.
        /// </summary>
        private void chDineinAutoCloseOpenOrders_CheckedChanged(object sender, EventArgs e)
        {
            var senderButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
            if (senderButton != null && senderButton.Checked)
            {    
                rdoDineinDontCloseOrders.Checked = true;
                tbDineinAutoClosePeriod.Enabled = true;
            }
            else
            {
                tbDineinAutoClosePeriod.Enabled = false;
            }    
        }

        private void chQServeAutoCloseOpenOrders_CheckedChanged(object sender, EventArgs e)
        {
            var senderButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
            if (senderButton != null && senderButton.Checked)
            {    
                rdoQServeDontCloseOrders.Checked = true;
                // tbQSeveAutoClosePeriod is the QServe period box used by this handler, under its
                // name as declared.
                tbQSeveAutoClosePeriod.Enabled = true;
            }
            else
            {    
                tbQSeveAutoClosePeriod.Enabled = false;
            }    
        }
        /// <summary>
        /// Same link as the dine-in handler, applied to the delivery controls.
        /// </summary>
        private void chkDeliveryAutoCloseOpenOrders_CheckedChanged(object sender, EventArgs e)
        {
            var senderButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
            if (senderButton != null && senderButton.Checked)
            {    
                rdoDeliveryDontCloseOrders.Checked = true;
                tbDeliveryAutoClosePeriod.Enabled = true;
            }
            else
            {    
                tbDeliveryAutoClosePeriod.Enabled = false;
            }    
            
        }

        /// <summary>
        /// Same link as the dine-in handler, applied to the drive-thru controls.
        /// </summary>
        private void chDriveThruAutoCloseOpenOrders_CheckedChanged(object sender, EventArgs e)
        {
            var senderButton = sender as RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton;
            if (senderButton != null && senderButton.Checked)
            {    
                rdoDriveThruDontCloseOrders.Checked = true;
                tbDriveThruAutoClosePeriod.Enabled = true;
            }
            else
            {    
                tbDriveThruAutoClosePeriod.Enabled = false;
            }    
        }

        /// <summary>
        /// The floor combo, the number-of-courses box and the don't-print option are enabled only
        /// while courses are on. Navy and SlateGray give the print option its enabled and disabled
        /// colors.
        /// </summary>
        private void chkEnableCourses_CheckedChanged(object sender, EventArgs e)
        {
            if(chkEnableCourses.Checked)
            {    
                cboFloor.Enabled = true;
                tbNumberOfCourses.Enabled = true;
                chkDontPrintItemsUnderCourses.Enabled = true;
                chkDontPrintItemsUnderCourses.ForeColor = Color.Navy;
            }
            else
            {    
                tbNumberOfCourses.Enabled = false;
                cboFloor.Enabled = false;
                chkDontPrintItemsUnderCourses.Enabled = false;
                chkDontPrintItemsUnderCourses.ForeColor = Color.SlateGray;
            }    
        }

        /// <summary>
        /// The click handler has an empty body, so clicking this option triggers no extra logic
        /// here.
        /// </summary>
        private void chkAllowTender_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only index 2 enables the receipt, order and kitchen sum-quantity check boxes (drawn in
        /// OrangeRed). Every other index, including -1 for no selection, disables them and draws
        /// them in LightSalmon.
        /// </summary>
        private void comboSumQty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboSumQty.SelectedIndex == 2)
            {
                chkSumQty_Reciept.Enabled = true;
                chkSumQty_Order.Enabled = true;
                chkSumQty_Kitchen.Enabled = true;
                chkSumQty_Reciept.ForeColor = System.Drawing.Color.OrangeRed;
                chkSumQty_Order.ForeColor = System.Drawing.Color.OrangeRed;
                chkSumQty_Kitchen.ForeColor = System.Drawing.Color.OrangeRed;

            }
            else
            {
                chkSumQty_Reciept.Enabled = false;
                chkSumQty_Order.Enabled = false;
                chkSumQty_Kitchen.Enabled = false;
                chkSumQty_Reciept.ForeColor = System.Drawing.Color.LightSalmon;
                chkSumQty_Order.ForeColor = System.Drawing.Color.LightSalmon;
                chkSumQty_Kitchen.ForeColor = System.Drawing.Color.LightSalmon;
            }
        }
        /// <summary>
        /// While ordering is not disabled, print-kitchen-after-payment is forced on and locked.
        /// Once ordering is disabled, the option is unlocked but keeps whatever value it has.
        /// </summary>
        private void chkDisableOrdering_Click(object sender, EventArgs e)
        {
            if (!this.chkDisableOrdering.Checked)
            {
                this.chkPrintKitchenAfterPayment.Checked = true;
                this.chkPrintKitchenAfterPayment.Enabled = false;
            }
            else
                this.chkPrintKitchenAfterPayment.Enabled = true;
        }

        /// <summary>
        /// Acts only when the check box reads unchecked. It may shrink the stored menu grid size;
        /// if the user cancels, the check box is flipped back instead.
        /// </summary>
        private void chkShowOrdersInOrderScreen_MouseClick(object sender, MouseEventArgs e)
        {
            if (!chkShowOrdersInOrderScreen.Checked)
            {
                var menuSizeValue = clsUtil.str2int32(clsConfig.codevals("BT304", 1));

                // The BT304 field 1 value is cast to MenuGridSize, and that member's Description
                // is read through reflection.
                var enumName = ((Models.Enum.MenuGridSize)menuSizeValue);

                var field = enumName.GetType().GetField(enumName.ToString());

                var attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));

                string formattedString = attribute.Description;

                // The Description is split on 'x'. For "5x6", firstDigit is 5 and secondDigit is
                // 6; the 6 is what message 9064 is formatted with.
                var firstDigit = clsUtil.str2int32(formattedString.Split('x')[0]);
                var secondDigit = clsUtil.str2int32(formattedString.Split('x')[1]);

                // Sizes whose first part is 4 or less are left unchanged and no dialog is shown.
                if (firstDigit > 4)
                {
                    using (F_BAS_MESSAGE _Frm = new F_BAS_MESSAGE("", string.Format(clsConfig.getmsg("9064"), secondDigit), MsgBtn.OKCancel))
                    {
                        if (_Frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        {
                            // On anything other than OK, the check box is flipped back and nothing
                            // is written.
                            chkShowOrdersInOrderScreen.Checked = !chkShowOrdersInOrderScreen.Checked;
                            return;
                        }
                    }


                    // Looks for the member whose Description is "4x" followed by the same second
                    // part, so "5x6" becomes "4x6". If no member matches, FirstOrDefault yields
                    // the enum's default value, and that value is what gets saved.
                    var newEnumName = Enum.GetValues(typeof(Models.Enum.MenuGridSize)).Cast<Models.Enum.MenuGridSize>().Where(m=>((DescriptionAttribute)Attribute.GetCustomAttribute(((Models.Enum.MenuGridSize)m).GetType().GetField(m.ToString()), typeof(DescriptionAttribute))).Description == $"4x{secondDigit}").FirstOrDefault();

                    SettingsRepository.UpdateMenuSize(newEnumName);
                    // The same size is written twice: once through SettingsRepository, and once as
                    // the numeric enum value into BAS_D row BT/304, field FILED1. clsConfig.init
                    // is called only after both writes.
                    clsDBProcess.DBExec($"UPDATE BAS_D SET FILED1 = {(int)newEnumName} WHERE BASH_CODE = 'BT' AND BASD_CODE = 304");
                    clsConfig.init();
                }
            }
        }
        #endregion

        /// <summary>
        /// The handler has an empty body, so toggling this option triggers no extra logic here.
        /// </summary>
        private void tbPublishNotification_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer's components container is disposed only on an explicit Dispose call
        /// (disposing true). base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
