/*
 * Event handlers for the store option settings form, which runs either as a standalone dialog or
 * as a wizard page through IWizardForm. Most handlers enable or disable an input to match the
 * check button that governs it. A few guard a change with a confirmation dialog or a database
 * check, and when the change is refused they undo it with their own handler detached. Saving goes
 * through SaveStoreOption, which the close path calls with true and ProcessWizzard calls with
 * false. The menu switch handlers share the deleteMenu, insertMenuToCurrentPOS and
 * deleteMenuOtherPOS flags, so the order in which chkSwitchMenu and chkUseMenuDiffPOS are toggled
 * decides the flags' final values.
 */
using System; using System.Data; using System.Drawing; using System.IO; using System.Net; using System.Net.NetworkInformation; using System.Collections.Generic; using System.Windows.Forms; using RENRAVEL.Utils.SQLBackup; using C1.Win.C1Input; using ZENMETOR.Util;
using System.Text;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_STOREOPTION_N : ZENMETOR.Util.POSForm, ZENMETOR.Util.IWizardForm
    {
        private void btnClose_Click(object sender, EventArgs e)
        {
            // With no edits (m_listCurrent matches the form according to GetCompareResult) the
            // form closes at once with Cancel; otherwise the user is asked whether to save before
            // leaving.
            if (OperationsUtil.GetCompareResult(m_listCurrent, this))
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            {
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE(clsConfig.getmsg("1803"),
                clsConfig.getmsg("5773"), clsConfig.getmsg("5774"), clsConfig.getmsg("1154")))
                {
                    // OK means save before closing; any other answer closes without saving.
                    if (fMsg.ShowDialog() == DialogResult.OK)
                    {
                        // Times are compared as HHmm integers, so 09:00 becomes 900 and 22:00
                        // becomes 2200. Opening must be strictly earlier, so equal times or a
                        // range such as 22:00 to 02:00 are refused with a message and the form
                        // stays open.
                        if (int.Parse(dtpOpen.Value.ToString("HHmm")) < int.Parse(dtpClose.Value.ToString("HHmm")))
                        {
                            // If saving fails the form stays open and the user's edits are kept.
                            if (SaveStoreOption(true))
                            {
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                        }
                        else
                        {
                            using (F_BAS_MESSAGE fbas = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("1543")))
                                fbas.ShowDialog();

                        }
                    }
                    else
                    {
                        // Declining the save prompt closes the form and discards the edits.
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }
                }
            }
        }

        private void chkDisplayChangeProgress_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisplayChangeProgress.Checked)
                txtSecond.Enabled = true;
            else
                txtSecond.Enabled = false;
        }

        private void chkLoginScreen_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLoginScreen.Checked)
                posMaskEditLoginScreen.Enabled = true;
            else
                posMaskEditLoginScreen.Enabled = false;
        }

        private void txtSecond_TextChanged(object sender, EventArgs e)
        {
            // An empty box counts as 0, which the range check below turns into 1.
            int intStatus = Convert.ToInt32(txtSecond.Text.Trim() == "" ? 0 : Convert.ToInt32(txtSecond.Text.Trim()));
            // Keeps the value within 1 to 100, so 250 becomes "100". Writing Text raises this
            // handler again, and that second pass finds the value in range and does nothing.
            if (intStatus < 1)
            {
                txtSecond.Text = "1";
            }
            else if (intStatus > 100)
            {
                txtSecond.Text = "100";
            }
        }

        private void btnKeyboard_MouseClick(object sender, MouseEventArgs e)
        {
            clsConfig.RunOSK(clsConfig.OSKType.OSK);
        }       

        private void btnDay_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_STOREOPTION_DAY_N set = new F_SET_STOREOPTION_DAY_N())
            {
                // The day schedule dialog is modal, and nothing is read back from it here.
                set.ShowDialog();
            }
        }

        private void btnLogo_MouseClick(object sender, MouseEventArgs e)
        {
            using (F_SET_LOGO logo = new F_SET_LOGO())
            {
                // The settings form stays hidden while the logo dialog is open and is shown again
                // once it closes.
                this.Hide();
                logo.ShowDialog();
                this.Show();
            }
        }

        private void chkBusinessSchedule_CheckedChanged(object sender, EventArgs e)
        {
            // Every schedule control, including the day dialog button, follows this one check
            // state.
            if (chkBusinessSchedule.Checked)
            {
                btnDay.Enabled = true;
                chkOpen.Enabled = true;
                chkClose.Enabled = true;
                dtpOpen.Enabled = true;
                dtpClose.Enabled = true;
            }
            else
            {
                btnDay.Enabled = false;
                chkOpen.Enabled = false;
                chkClose.Enabled = false;
                dtpOpen.Enabled = false;
                dtpClose.Enabled = false;
            }
        }

        private void chkUseStoreLogo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseStoreLogo.Checked)
            {
                btnStoreLogo.Enabled = true;
            }
            else
            {
                btnStoreLogo.Enabled = false;
            }
        }

        private void tbStoreOperation_SelectedIndexChanged(object sender, EventArgs e)
        {

        }        
        private void chkMainWindow_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMainWindow.Checked)
                cboMainWindow.Enabled = true;
            else
                cboMainWindow.Enabled = false;
        }
        private void chkHoldReservation_CheckedChanged(object sender, EventArgs e)
        {
            if (chkHoldReservation.Checked)
                txtHoldReservation.Enabled = true;
            else
                txtHoldReservation.Enabled = false;
        }

        /// <summary>
        /// Used when the form is hosted as a wizard page: the form's own close and save buttons are
        /// hidden, and the form shrinks by one button height to drop the empty strip they leave.
        /// </summary>
        public void ChangeWzForm()
        {
            btnClose.Visible = false;
            btnSave.Visible = false;
            this.Height -= btnSave.Height;
        }

        public Form GetFormInstance()
        {
            return this;
        }

        /// <summary>
        /// Wizard step handler. It saves with false as the argument; on failure it shows message
        /// 5638 and returns false, so the caller knows the step did not complete.
        /// </summary>
        public bool ProcessWizzard()
        {
            if (SaveStoreOption(false))
                return true;
            using (F_BAS_MESSAGE fbas = new F_BAS_MESSAGE("", clsConfig.getmsg("5638")))
                fbas.ShowDialog();
            return false;
        }

        private void btnKDSClear_Click(object sender, EventArgs e)
        {
            // Deletes every row of ORDER_KDS_H in the COMMON database with no filter, then reports
            // success with message 5174 or failure with 5644.
            DBManager dbm = cGlobal.GetDBManager("COMMON");
            if (dbm.ExecuteQuery("DELETE FROM ORDER_KDS_H"))
            {
                PME_Common.ShowMessageDialog(5174);
                return;
            }
            PME_Common.ShowMessageDialog(5644);
        }

        private void pendingOrderList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the item's state changes, so NewValue is stored rather than
            // the list's current state; pendingList is indexed by item position.
            pendingList[e.Index] = e.NewValue == CheckState.Checked;
        }



        private void chkDineInMinOrdAmt_CheckedChanged(object sender, EventArgs e)
        {
            txtDefaultAllowedPeriod.Enabled = chkDineInMinOrdAmt.Checked;
        }

        private void chkCustomerInfoQS_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment sets rdoCustomerOptionalQS.Checked, then
            // rdoCustomerMandatoryQS.Enabled, then isChecked to the check box state. Turning the
            // option on therefore enables both radios with Optional selected by default.
            bool isChecked = rdoCustomerMandatoryQS.Enabled = rdoCustomerOptionalQS.Checked = chkCustomerInfoQS.Checked;
            rdoCustomerOptionalQS.Enabled = isChecked;
            // Turning the option off clears both radios, so no choice stays selected while they
            // are disabled.
            if (!chkCustomerInfoQS.Checked)
                rdoCustomerOptionalQS.Checked = rdoCustomerMandatoryQS.Checked = false;
        }

        private void chkEnableStaffBank_CheckedChanged(object sender, EventArgs e)
        {
            // Only unchecking is guarded. If a staff bank is still open the box is checked again,
            // with the handler detached so the reset does not run the check a second time.
            if(!chkEnableStaffBank.Checked && !CheckStaffBankOut())
            {
                chkEnableStaffBank.CheckedChanged -= chkEnableStaffBank_CheckedChanged;
                chkEnableStaffBank.Checked = true;
                chkEnableStaffBank.CheckedChanged += chkEnableStaffBank_CheckedChanged;
            }
        }

        /// <summary>
        /// Shows message 6883 and returns false when any staff bank is still open; returns true
        /// otherwise.
        /// </summary>
        private bool CheckStaffBankOut()
        {
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine("SELECT CASHBOX FROM CASHIER_BANK");
            // Cash box codes are built by joining BASH_CODE and BASD_CODE, so 'CB' and 3 give
            // 'CB3'. Only rows with FILED2 set are included.
            sbSQL.AppendLine("WHERE CASHBOX IN (SELECT BASH_CODE+CONVERT(varchar,BASD_CODE) FROM BAS_D WHERE BASH_CODE='CB' AND FILED2 IS NOT NULL)");
            // A row with no CASHIEROUT and CASHIER_TYPE 'S' is a staff bank that has not been
            // cashed out yet.
            sbSQL.AppendLine("AND CASHIEROUT IS NULL AND CASHIER_TYPE='S'");
            string cashBox = clsDBProcess.DBSelect(sbSQL.ToString(), true);
            // DBSelect returns a string, and any non-empty result means at least one such row was
            // found.
            if (!string.IsNullOrEmpty(cashBox))
            {
                PME_Common.ShowMessageDialog(6883);
                return false;
            }
            return true;
        }

        private void ChkRefundPeriodLimitation_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is cast rather than a named field being used, so this handler serves
            // whichever PBIconCheckedButton it is wired to.
            RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnChk = (RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)sender;
            if (btnChk.Checked)
                txtRefundPeriodLimitation.Enabled = true;
            else
                txtRefundPeriodLimitation.Enabled = false;
        }

        private void chkMandatoryCashieroutAfter_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnChk = (RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)sender;
            if (btnChk.Checked)
                txtCashieroutHours.Enabled = true;
            else
                txtCashieroutHours.Enabled = false;
        }

        private void txtCashieroutHours_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as Backspace, digits and the decimal point, so "1.5"
            // can be typed.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
            // A second decimal point is refused, so typing '.' after "1.5" is ignored.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void chkRemoveHoldOrders_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnChk = (RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)sender;
            if (btnChk.Checked)
                txtHoldOrderRemovalInterval.Enabled = true;
            else
                txtHoldOrderRemovalInterval.Enabled = false;
        }

        private void chkHoldTimeReminder_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnChk = (RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)sender;
            if (btnChk.Checked)
                txtHoldTimeMinutes.Enabled = true;
            else
                txtHoldTimeMinutes.Enabled = false;
        }

        private void ChkSwitchMenu_CheckedChanged(object sender, EventArgs e)
        {
            // deleteMenu records that the user has already confirmed the menu switch. While it is
            // false, any toggle asks for confirmation with message 7479.
            if (!deleteMenu)
            {
                using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE("",
                clsConfig.getmsg(7479), MsgBtn.YESNO))
                {
                    if (fMsg.ShowDialog() != DialogResult.OK)
                    {
                        // On refusal the toggle is reversed with the handler detached, so the
                        // reversal does not ask again.
                        chkSwitchMenu.CheckedChanged -= ChkSwitchMenu_CheckedChanged;
                        chkSwitchMenu.Checked = !chkSwitchMenu.Checked;
                        chkSwitchMenu.CheckedChanged += ChkSwitchMenu_CheckedChanged;
                        deleteMenu = false;
                    }
                    else
                    {
                        // On confirmation chkUseMenuDiffPOS is cleared without running its
                        // handler, so the two options are not left on together.
                        deleteMenu = true;
                        chkUseMenuDiffPOS.CheckedChanged -= chkUseMenuDiffPOS_CheckedChanged;
                        chkUseMenuDiffPOS.Checked = false;
                        chkUseMenuDiffPOS.CheckedChanged += chkUseMenuDiffPOS_CheckedChanged;
                    }
                }
            }
            else
            {
                // Toggling again after a confirmed switch consumes the flag without asking and
                // again clears chkUseMenuDiffPOS silently.
                deleteMenu = false;
                chkUseMenuDiffPOS.CheckedChanged -= chkUseMenuDiffPOS_CheckedChanged;
                chkUseMenuDiffPOS.Checked = false;
                chkUseMenuDiffPOS.CheckedChanged += chkUseMenuDiffPOS_CheckedChanged;
            }

           
        }

        private void chkOpenOrderBeforeCustomer_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnChk = (RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)sender;
            // Keeps chkOpenOrderBeforeCustomer and the other button wired here, chkAllowTender,
            // exclusive: checking either one clears the other, and unchecking changes nothing.
            if (btnChk.Name.Equals(chkOpenOrderBeforeCustomer.Name))
            {
                if(btnChk.Checked)
                    chkAllowTender.Checked = false; 
            }
            else
            {
                if (btnChk.Checked)
                    chkOpenOrderBeforeCustomer.Checked = false;
            }
        }

        private void chkDisableDiscountHappyTime_CheckedChanged(object sender, EventArgs e)
        {
            // Only turning the option on needs a yes to message 7931; a no reverts it silently,
            // and turning it off is never questioned.
            if (chkDisableDiscountHappyTime.Checked && !POPs.UTIL.PME_Common.ShowYesNoDialog(7931))
            {
                chkDisableDiscountHappyTime.CheckedChanged -= chkDisableDiscountHappyTime_CheckedChanged;
                chkDisableDiscountHappyTime.Checked = false;
                chkDisableDiscountHappyTime.CheckedChanged += chkDisableDiscountHappyTime_CheckedChanged;
            }
        }

        private void chkRefreshOrderList_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton btnChk = (RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)sender;
            if (btnChk.Checked)
                txtRefreshOrdersSeconds.Enabled = true;
            else
                txtRefreshOrdersSeconds.Enabled = false;
        }

        private void chkUseMenuDiffPOS_CheckedChanged(object sender, EventArgs e)
        {
            // While the menu switch is checked, toggling this box needs confirmation unless
            // deleteMenu already holds one, and then chkSwitchMenu is cleared silently.
            if (chkSwitchMenu.Checked)
            {
                if (!deleteMenu)
                {
                    using (F_BAS_MESSAGE fMsg = new F_BAS_MESSAGE("", clsConfig.getmsg(7479), MsgBtn.YESNO, 14, Color.Red))
                    {
                        // A refusal leaves this box unchecked and returns before any of the flags
                        // below are touched.
                        if (fMsg.ShowDialog() != DialogResult.OK)
                        {
                            chkUseMenuDiffPOS.CheckedChanged -= chkUseMenuDiffPOS_CheckedChanged;
                            chkUseMenuDiffPOS.Checked = false;
                            chkUseMenuDiffPOS.CheckedChanged += chkUseMenuDiffPOS_CheckedChanged;
                            deleteMenu = false;
                            return;
                        }
                        else
                        {
                            deleteMenu = true;
                        }
                    }
                }
                else
                {
                    // deleteMenu set to true means the switch confirmed in
                    // ChkSwitchMenu_CheckedChanged is still pending. Checking this box undoes it,
                    // as that handler does, so the flag is consumed and chkSwitchMenu cleared.
                    deleteMenu = false;
                }
                chkSwitchMenu.CheckedChanged -= ChkSwitchMenu_CheckedChanged;
                chkSwitchMenu.Checked = false;
                chkSwitchMenu.CheckedChanged += ChkSwitchMenu_CheckedChanged;
            }
            // insertMenuToCurrentPOS is set only when the box is checked while the flag was false,
            // and doing so cancels any pending deleteMenuOtherPOS; every other pass resets it to
            // false.
            if (!insertMenuToCurrentPOS && chkUseMenuDiffPOS.Checked)
            {
                insertMenuToCurrentPOS = true;
                deleteMenuOtherPOS = false;
            }
            else
                insertMenuToCurrentPOS = false;

            // Unchecking asks with message 8434. Yes sets deleteMenuOtherPOS, and no checks the
            // box again without rerunning this handler.
            if (!chkUseMenuDiffPOS.Checked)
            {
                if (PME_Common.ShowYesNoDialog(8434,Color.Red,14))
                    deleteMenuOtherPOS = true;
                else
                {
                    chkUseMenuDiffPOS.CheckedChanged -= chkUseMenuDiffPOS_CheckedChanged;
                    chkUseMenuDiffPOS.Checked = true;
                    deleteMenuOtherPOS = false;
                    chkUseMenuDiffPOS.CheckedChanged += chkUseMenuDiffPOS_CheckedChanged;
                }
            }
        }

        private void btnSearch_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void btnSearch_MouseClick_1(object sender, MouseEventArgs e)
        {
            // Gathers the form's buttons through SetAllButtonsToSearch and passes them to the
            // modal search dialog.
            IEnumerable<Control> arrButtonControlsList = SetAllButtonsToSearch();
            using (F_SEARCH_STORE_OPTIONS frm = new F_SEARCH_STORE_OPTIONS(arrButtonControlsList))
            {
                frm.ShowDialog();
            }
        }
    }
}
