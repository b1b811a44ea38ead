/*
 * Saves every store option shown on the form to the database by turning control states into one
 * SQL batch and running it in a single call. It first validates the default allowed period and
 * gives up before any SQL is built if the check fails. It then appends UPDATE statements to BAS_D
 * rows keyed by BASH_CODE and BASD_CODE, mapping checkboxes to '1'/'0', radio groups to small
 * integer codes and text boxes to quoted literals. Floor course flags, the house-account payment
 * method and, depending on three form flags, menu deletions and inserts follow. After a successful
 * run it reloads the option data and refreshes the controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ZENMETOR;
using ZENMETOR.Util;
using POPs.UTIL;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_STOREOPTION_N : POSForm, IWizardForm
    {

        /// <summary>
        /// Returns false when validation fails or when the batch reports failure, and true only
        /// after the batch has run and the form has been reloaded; the builder named sErrBuilder
        /// holds plain SQL text, not error messages.
        /// </summary>
        private bool LocalStoreOPSave()
        {
            // Validation comes first so nothing is written when the default allowed period is too
            // large: "45" shows the dialog and returns false, while "30" passes and is stored
            // later in FILED2 of row 156.
            if (clsUtil.str2int32(txtDefaultAllowedPeriod.Text) > 30)
            {
                PME_Common.ShowMessageDialog(6642);
                return false;
            }

            int orderPeriod = clsUtil.str2int32(txtOrdersPeriod.Text);

            // Every statement goes into this one builder; the blank lines only separate statements
            // in the text, and nothing reaches the database until the single ExecuteQuery call at
            // the end.
            System.Text.StringBuilder sErrBuilder = new System.Text.StringBuilder();
            sErrBuilder.AppendLine("UPDATE BAS_D ");
            // The hold reservation text is kept only while its checkbox is ticked; unticking
            // clears the column to an empty string. Single quotes are doubled so that O'Brien
            // becomes O''Brien and stays inside the N'...' literal.
            sErrBuilder.AppendLine(string.Format("   SET FILED15 = N'{0}'", chkHoldReservation.Checked ? txtHoldReservation.Text.Replace("'", "''") : ""));
            // Convert.ToInt32 on a bool gives 1 for true and 0 for false, so each checkbox column
            // stores '1' or '0'; the N prefix makes the literal a Unicode string.
            sErrBuilder.AppendLine(string.Format("     , FILED17 = N'{0}'", Convert.ToInt32(chkDisplayChangeAfterTender.Checked)));
            sErrBuilder.AppendLine(string.Format("     , FILED20 = N'{0}'", Convert.ToInt32(chkPrintingKitchenOrder.Checked)));
            // Only one radio button of this choice is read: FILED19 is 1 when rdoEstimatedAmount
            // is selected and 0 for any other selection.
            sErrBuilder.AppendLine(string.Format("     , FILED19 = N'{0}'", Convert.ToInt32(rdoEstimatedAmount.Checked)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '110'");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("   SET FILED17 = N'{0}'", Convert.ToInt32(chkDefaultModifierType.Checked)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '118'");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            // Row 111 takes its flags from the _d controls, while the row 112 statement below
            // writes an overlapping set of columns from the _q controls.
            sErrBuilder.AppendLine(string.Format("   SET FILED18 = N'{0}'", Convert.ToInt32(chkManualTip_d.Checked)));
            sErrBuilder.AppendLine(string.Format("     , FILED20 = N'{0}'", Convert.ToInt32(chkEmployeeTip_d.Checked)));
            sErrBuilder.AppendLine(string.Format("     , FILED3 = N'{0}'", Convert.ToInt32(chkPersonOrdering_d.Checked)));
            sErrBuilder.AppendLine(string.Format("     , FILED4 = N'{0}'", Convert.ToInt32(chkInputGuest_d.Checked)));
            sErrBuilder.AppendLine(string.Format("     , FILED5 = N'{0}'", Convert.ToInt32(chkInputQuantity_d.Checked)));
            sErrBuilder.AppendLine(string.Format("     , FILED6 = N'{0}'", Convert.ToInt32(chkDontAllowToSetGuestNumberMoreThanSeats_d.Checked)));
            sErrBuilder.AppendLine(string.Format("     , FILED9 = N'{0}'", Convert.ToInt32(chkPersionAcceptingPayment_d.Checked)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '111'");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("   SET FILED18 = N'{0}'", Convert.ToInt32(chkManualTip_q.Checked)));
            // In row 112, FILED20 here and FILED4 two lines down are always written as 0, whatever
            // the form shows, unlike row 111 where both come from checkboxes.
            sErrBuilder.AppendLine(string.Format("     , FILED20 = N'{0}'", 0));
            sErrBuilder.AppendLine(string.Format("     , FILED3 = N'{0}'", Convert.ToInt32(chkPersonOrdering_q.Checked)));
            sErrBuilder.AppendLine(string.Format("     , FILED4 = N'{0}'", 0));
            sErrBuilder.AppendLine(string.Format("     , FILED5 = N'{0}'", Convert.ToInt32(chkInputQuantity_q.Checked)));
            sErrBuilder.AppendLine(string.Format("     , FILED9 = N'{0}'", Convert.ToInt32(chkPersionAcceptingPayment_q.Checked)));
            sErrBuilder.AppendLine(string.Format("     , FILED10 = N'{0}'", Convert.ToInt32(chkCustomerInfoQS.Checked)));
            sErrBuilder.AppendLine(string.Format("     , FILED11 = N'{0}'", rdoCustomerMandatoryQS.Checked ? "1" : "0"));
            sErrBuilder.AppendLine(string.Format(", FILED12 = '{0}'", Convert.ToInt32(chkCustomerRecentOrderQS.Checked)));

            // The closing radio group becomes a code: CloseEvenIfBalance gives 1, DontCloseOrders
            // gives 2, and any other selection gives 0. The drive-thru, dine-in and delivery rows
            // below use the same 0/1/2 scheme.
            int nClosingQS = 0;
            if (rdoQServeCloseEvenIfBalance.Checked) nClosingQS = 1;
            else if (rdoQServeDontCloseOrders.Checked) nClosingQS = 2;
            sErrBuilder.AppendLine(string.Format(", FILED13 = '{0}'", nClosingQS));
            sErrBuilder.AppendLine(string.Format(", FILED14 = '{0}'", Convert.ToInt32(chQServeAutoCloseOpenOrders.Checked)));
            // This auto-close period is stored as the raw text with quotes doubled, not parsed;
            // the drive-thru, dine-in and delivery periods go through str2int32 instead.
            sErrBuilder.AppendLine(", FILED15 = '" + tbQSeveAutoClosePeriod.Text.Replace("'", "''") + "'");
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '112'");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("   SET FILED20 = N'{0}'", Convert.ToInt32(chkDisplayChangeProgress.Checked)));
            // The seconds text is trimmed before it is stored, so an empty or blank box writes an
            // empty string.
            sErrBuilder.AppendLine(string.Format("	   , FILED19 = N'{0}'", txtSecond.Text.Trim().Replace("'", "''")));
            sErrBuilder.AppendLine(string.Format("	   , FILED17 = N'{0}'", 0));
            sErrBuilder.AppendLine(string.Format("	   , FILED18 = N'{0}'", Convert.ToInt32(chkConfirmCustomer.Checked)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '115'");


            sErrBuilder.AppendLine("");
            // Rows 120, 121 and 122 each take FILED10 from their own sum-quantity checkbox; row
            // 122 also gets FILED19 from the print-after-payment checkbox.
            sErrBuilder.AppendLine(string.Format("UPDATE BAS_D SET FILED10='{0}' WHERE BASH_CODE='CF' AND BASD_CODE='120'", Convert.ToInt32(chkSumQty_Reciept.Checked)));
            sErrBuilder.AppendLine();
            sErrBuilder.AppendLine(string.Format("UPDATE BAS_D SET FILED10='{0}' WHERE BASH_CODE='CF' AND BASD_CODE='121'", Convert.ToInt32(chkSumQty_Order.Checked)));
            sErrBuilder.AppendLine();
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("SET FILED10='{0}'", Convert.ToInt32(chkSumQty_Kitchen.Checked)));
            sErrBuilder.AppendLine(string.Format(",FILED19='{0}'", Convert.ToInt32(chkPrintKitchenAfterPayment.Checked)));
            sErrBuilder.AppendLine("WHERE BASH_CODE='CF' AND BASD_CODE='122'");
            sErrBuilder.AppendLine();

            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("   SET FILED1 = N'{0}'", Convert.ToInt32(chkOpen.Checked)));
            // The HHmm format keeps only the 24-hour time as four digits, so 9:05 PM is stored as
            // "2105" and 7:30 AM as "0730"; the picker's date is discarded.
            sErrBuilder.AppendLine(string.Format("	   , FILED2 = N'{0}'", dtpOpen.Value.ToString("HHmm")));
            sErrBuilder.AppendLine(string.Format("	   , FILED3 = N'{0}'", Convert.ToInt32(chkClose.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED4 = N'{0}'", dtpClose.Value.ToString("HHmm")));
            sErrBuilder.AppendLine(string.Format("	   , FILED19 = N'{0}'", Convert.ToInt32(chkLoginScreen.Checked)));
            // FILED20 of row 142 is always cleared to an empty string on save.
            sErrBuilder.AppendLine(string.Format("	   , FILED20 = N'{0}'", string.Empty));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '142'");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("   SET FILED1 = N'{0}'", Convert.ToInt32(chkCashierIn.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED2 = N'{0}'", Convert.ToInt32(chkCashierOut.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED3 = N'{0}'", Convert.ToInt32(chkTimeCardStarts.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED4 = N'{0}'", Convert.ToInt32(chkTimeCardEnds.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED5 = N'{0}'", Convert.ToInt32(rdoRecentOrderFirst.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED6 = N'{0}'", Convert.ToInt32(chkUseStoreLogo.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED13 = N'{0}'", Convert.ToInt32(chkBusinessSchedule.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED14 = N'{0}'", Convert.ToInt32(chkStaffMeal.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED16 = N'{0}'", Convert.ToInt32(chkQuickSettlement.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED17 = N'{0}'", Convert.ToInt32(chkTableSearch.Checked)));
            // FILED18 is 1 for rdoReturnToWindows, 2 for rdoShudownWindows and 0 otherwise;
            // concatenating the int gives the text '1', '2' or '0'.
            if (rdoReturnToWindows.Checked)
                sErrBuilder.AppendLine("	   , FILED18 = '" + 1 + "'");
            else if (rdoShudownWindows.Checked)
                sErrBuilder.AppendLine("	   , FILED18 = '" + 2 + "'");
            else
                sErrBuilder.AppendLine("	   , FILED18 = '" + 0 + "'");
            // FILED19 of row 146 is always set to 1, independent of any control.
            sErrBuilder.AppendLine(string.Format("	   , FILED19 = N'{0}'", 1));
            sErrBuilder.AppendLine(string.Format("	   , FILED20 = N'{0}'", Convert.ToInt32(chkConvRateRecipe.Checked)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '146'");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("   SET FILED1 = N'{0}'", Convert.ToInt32(chkUseClearTable.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED3 = N'{0}'", Convert.ToInt32(chkMainWindow.Checked)));
            // The selected item must be a KeyValuePair<string, string>, and its Value, not its
            // Key, is stored; no selection stores an empty string, and an item of another type
            // throws InvalidCastException before anything is written.
            sErrBuilder.AppendLine(string.Format("	   , FILED4 = N'{0}'", cboMainWindow.SelectedItem == null ? string.Empty : ((KeyValuePair<string, string>)this.cboMainWindow.SelectedItem).Value));
            // The mask edit text is trimmed and its quotes are doubled before it goes into the
            // literal.
            sErrBuilder.AppendLine(string.Format("	   , FILED5 = N'{0}'", this.posMaskEditLoginScreen.Text.Trim().Replace("'", "''")));
            sErrBuilder.AppendLine(string.Format("	   , FILED8 = N'{0}'", Convert.ToInt32(chkDiscountLimit.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED9 = N'{0}'", Convert.ToInt32(chkShowModifier.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED10 = N'{0}'", Convert.ToInt32(chkEnableCashierSecurity.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED11 = N'{0}'", Convert.ToInt32(chkDisablePartialPay.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED12 = N'{0}'", Convert.ToInt32(chkMandatoryDisc.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED13 = N'{0}'", Convert.ToInt32(chkPrintStartup.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED14 = N'{0}'", Convert.ToInt32(chkCheckKitPrinters.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED16 = N'{0}'", Convert.ToInt32(chkPayClockInOut.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED17 = N'{0}'", Convert.ToInt32(chkHideTerminalSales.Checked)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '149'");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D SET");
            sErrBuilder.AppendLine(string.Format(" FILED1 = '{0}'", Convert.ToInt32(this.chkKDSEnable.Checked)));
            // Only the picker's time of day is used, converted to a total number of seconds:
            // 00:05:30 gives 330 and 01:00:00 gives 3600. TotalSeconds is a double, but whole
            // seconds format without a decimal part.
            sErrBuilder.AppendLine(string.Format(", FILED2 = '{0}'", new TimeSpan(picker_autodelete.Value.Hour, picker_autodelete.Value.Minute, picker_autodelete.Value.Second).TotalSeconds));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '151';");

            sErrBuilder.AppendLine("");
            // CheckNumberType stays empty when neither radio button is selected, so FILED6 of row
            // 152 is then written as ''.
            String CheckNumberType = String.Empty;
            if (rdoCallCenterCheckNo.Checked)
                CheckNumberType = "0";
            else if (rdoBranchCheckNo.Checked)
                CheckNumberType = "1";
            sErrBuilder.AppendLine("UPDATE BAS_D SET");
            sErrBuilder.AppendLine(string.Format(" FILED1 = '{0}'", Convert.ToInt32(this.ck_Resend.Checked)));       // auto resend bowser order
            sErrBuilder.AppendLine(string.Format(", FILED2 = '{0}'", Convert.ToInt32(this.tb_sendCount.Value)));    // resend count
            // The resend interval uses the same time-to-seconds conversion, so a picker at
            // 00:02:00 stores 120.
            sErrBuilder.AppendLine(string.Format(", FILED3 = '{0}'", new TimeSpan(pk_resendTime.Value.Hour, pk_resendTime.Value.Minute, pk_resendTime.Value.Second).TotalSeconds));    // resend interval in secounds
            sErrBuilder.AppendLine(string.Format(", FILED4 = '{0}'", Convert.ToInt32(this.tbTimeout.Value)));
            sErrBuilder.AppendLine(string.Format(", FILED5 = '{0}'", Convert.ToInt32(this.ckBeeb.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED6 = '{0}'", CheckNumberType));                               // CHECK NO TYPE, 0 FOR CALL CENTER, 1 FOR BRANCHES
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '152';");

            sErrBuilder.AppendLine("");
            // Collects the numeric enum codes of the pendingList entries whose value converts to
            // true, where a null value counts as false. The positional indexer and the Keys
            // enumeration must visit entries in the same order. Example: if positions 0 and 2 hold
            // true with keys whose codes are 1 and 4, FILED2 becomes '1,4'; if none are true it
            // becomes ''.
            List<string> types = new List<string>();
            for (int idx = 0; idx < this.pendingList.Count; idx++)
            {
                if ((bool)Convert.ToBoolean(this.pendingList[idx]))
                {
                    // Each key is cast to SourceTypeEnum and then to int; a key of any other type
                    // makes Cast throw and stops the save before the database is touched.
                    types.Add(((int)(this.pendingList.Keys.Cast<Models.Enum.SourceTypeEnum>()).ElementAt(idx)).ToString());
                }
            }
            sErrBuilder.AppendLine("UPDATE BAS_D SET");
            sErrBuilder.AppendLine(string.Format("FILED1 = '{0}'", Convert.ToInt32(this.chkSMS.Checked)));
            sErrBuilder.AppendLine(", FILED2 = '" + string.Join(",", types.ToArray())+ "'");
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '153';");


            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("   SET FILED1 = N'{0}'", Convert.ToInt32(chkDriveQty.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED2 = N'{0}'", Convert.ToInt32(chkDriveCarNumber.Checked)));
            sErrBuilder.AppendLine(string.Format("	   , FILED3 = N'{0}'", Convert.ToInt32(chkDriveKitchenMemo.Checked)));

            // The drive-thru closing choice uses the same mapping as row 112: 1 for close even if
            // balance, 2 for don't close, 0 otherwise.
            int nDriveClosing = 0;
            if (rdoDriveThruCloseEvenIfBalance.Checked) nDriveClosing = 1;
            else if (rdoDriveThruDontCloseOrders.Checked) nDriveClosing = 2;
            sErrBuilder.AppendLine(string.Format("	   , FILED4 = N'{0}'", Convert.ToInt32(nDriveClosing)));
            sErrBuilder.AppendLine(string.Format("	   , FILED5 = N'{0}'", Convert.ToInt32(chkDriveThruAutoCloseOpenOrders.Checked)));
            // The period text goes through str2int32, so the stored value is the integer that
            // helper returns rather than the raw text.
            sErrBuilder.AppendLine(string.Format("	   , FILED6 = N'{0}'", clsUtil.str2int32(tbDriveThruAutoClosePeriod.Text)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '154';");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("   SET FILED1 = N'{0}'", Convert.ToInt32(chkChangeItemStatus.Checked).ToString()));
            sErrBuilder.AppendLine(string.Format(", FILED2 = N'{0}'", Convert.ToInt32(chkChangeItemStatusNoQty.Checked).ToString()));
            sErrBuilder.AppendLine(string.Format(", FILED3 = '{0}'", Convert.ToInt32(chkDisplayItemQty.Checked).ToString()));
            sErrBuilder.AppendLine(string.Format(", FILED4 = '{0}'", Convert.ToInt32(chkMessageFromMobile.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED6 = '{0}'", Convert.ToInt32(chkMainScreenSecurity.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED7 = '{0}'", Convert.ToInt32(chkPrintBeforeCashierout.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED8 = '{0}'", Convert.ToInt32(chkAutoCalcMenuCost.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED9 = '{0}'", Convert.ToInt32(chkComplimentrayProcess.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED10 = '{0}'", Convert.ToInt32(chkEnableStaffBank.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED11 = '{0}'", Convert.ToInt32(chkRefNoServiceProvider.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED12 = '{0}'", Convert.ToInt32(chkOpenOrderBeforeCustomer.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED13 = '{0}'", Convert.ToInt32(chkSwitchMenu.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED15 = '{0}'", Convert.ToInt32(chkAskUserPBXCaller.Checked)));
            // The same orders-period text read at the top of the method is stored here as FILED16.
            sErrBuilder.AppendLine(string.Format(", FILED16 = '{0}'", clsUtil.str2int32(txtOrdersPeriod.Text)));
            sErrBuilder.AppendLine(string.Format(", FILED17 = '{0}'", Convert.ToInt32(chkRemoveHoldOrders.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED18 = '{0}'", clsUtil.str2int32(txtHoldOrderRemovalInterval.Text)));
            sErrBuilder.AppendLine(string.Format(", FILED19 = '{0}'", Convert.ToInt32(chkVerifyCustomerPointsPayment.Checked)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '155';");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("   SET FILED1 = N'{0}'", Convert.ToInt32(chkDineInMinOrdAmt.Checked)));
            // The validation at the top has already ensured that this value is at most 30.
            sErrBuilder.AppendLine(string.Format(", FILED2 = '{0}'", clsUtil.str2int32(txtDefaultAllowedPeriod.Text)));
            sErrBuilder.AppendLine(string.Format(", FILED3 = N'{0}'", Convert.ToInt32(chkDEnablePassChangeWaiter.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED4 = '{0}'", Convert.ToInt32(chkRestrictServerTables.Checked)));
            int ndineinClosing = 0;
            if (rdoDineinCloseEvenIfBalance.Checked) ndineinClosing = 1;
            else if (rdoDineinDontCloseOrders.Checked) ndineinClosing = 2;
            sErrBuilder.AppendLine(string.Format(", FILED5 = '{0}'", ndineinClosing));
            sErrBuilder.AppendLine(string.Format(", FILED6 = '{0}'", Convert.ToInt32(chDineinAutoCloseOpenOrders.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED7 = '{0}'", clsUtil.str2int32(tbDineinAutoClosePeriod.Text)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '156';");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("   SET FILED1 = N'{0}'", Convert.ToInt32(chkAvailableDriver.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED2 = '{0}'", Convert.ToInt32(chkEditOrdersOnTheWay.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED4 = '{0}'", Convert.ToInt32(this.chkAllowTender.Checked)));
            // Column order inside SET does not matter, so FILED8 can come before FILED5.
            sErrBuilder.AppendLine(string.Format(", FILED8 = '{0}'", Convert.ToInt32(this.EnableminimumChargeTax.Checked)));
            int nDeliveryClosing = 0;
            if (rdoDeliveryCloseEvenIfBalance.Checked) nDeliveryClosing = 1;
            else if (rdoDeliveryDontCloseOrders.Checked) nDeliveryClosing = 2;
            sErrBuilder.AppendLine(string.Format(", FILED5 = '{0}'", nDeliveryClosing));
            sErrBuilder.AppendLine(string.Format(", FILED6 = '{0}'", Convert.ToInt32(chkDeliveryAutoCloseOpenOrders.Checked)));
            sErrBuilder.AppendLine(string.Format(", FILED7 = '{0}'", clsUtil.str2int32(tbDeliveryAutoClosePeriod.Text)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '163';");

            sErrBuilder.AppendLine();
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine("SET ");
            // Writes one column per entry of ExtendedAddressColumns, named by its ColumnName, with
            // the check state read from lstExtendedAddress at the same position, so both must list
            // the columns in the same order. Only Checked stores '1', and Unchecked or
            // Indeterminate stores '0'. The array needs at least one column for the SET clause to
            // have a target.
            foreach (DataColumn dc in ExtendedAddressColumns)
            {
                // The column's position selects the list item and decides the separator: with
                // columns X and Y the lines read "X='1'" and ",Y='0'", with no comma before the
                // first.
                int index = Array.IndexOf(ExtendedAddressColumns, dc);
                sErrBuilder.AppendLine((index == 0 ? "" : ",") + dc.ColumnName + "='" + (lstExtendedAddress.GetItemCheckState(index) == CheckState.Checked ? "1" : "0") + "'");
            }
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '164';");

            sErrBuilder.AppendLine();
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("SET FILED1 = N'{0}'", Convert.ToInt32(chkRefundPeriodLimitation.Checked)));
            // The refund period text is stored raw, with its quotes doubled.
            sErrBuilder.AppendLine(", FILED2 = N'" + txtRefundPeriodLimitation.Text.Replace("'", "''") + "'");
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '165';");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("SET FILED1 = N'{0}'", Convert.ToInt32(chkMandatoryCashieroutAfter.Checked)));
            sErrBuilder.AppendLine(", FILED2 = N'" + txtCashieroutHours.Text.Replace("'", "''") + "'");
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine("   AND BASD_CODE = '168';");

            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine("SET ");
            // Each of FILED1 to FILED4 in row 170 holds one comma-separated 0/1 flag per item of
            // one checked list, in item order. Example: three items with the first and third
            // ticked give '1,0,1', and an empty list gives ''. Append keeps all four columns on
            // one line.
            sErrBuilder.Append("  FILED1 = '");
            for (int i = 0; i < list_DineInAllowChangingOrderType.Items.Count; i++)
            {
                sErrBuilder.Append((i == 0 ? "" : ",") +
                    Convert.ToInt32(list_DineInAllowChangingOrderType.GetItemChecked(i)).ToString());
            }
            sErrBuilder.Append("'");
            sErrBuilder.Append(", FILED2 = '");
            for (int i = 0; i < list_QServeAllowChangingOrderType.Items.Count; i++)
            {
                sErrBuilder.Append((i == 0 ? "" : ",") +
                    Convert.ToInt32(list_QServeAllowChangingOrderType.GetItemChecked(i)).ToString());
            }
            sErrBuilder.Append("'");
            sErrBuilder.Append(", FILED3 = '");
            for (int i = 0; i < list_DeliveryAllowChangingOrderType.Items.Count; i++)
            {
                sErrBuilder.Append((i == 0 ? "" : ",") +
                    Convert.ToInt32(list_DeliveryAllowChangingOrderType.GetItemChecked(i)).ToString());
            }
            sErrBuilder.Append("'");
            sErrBuilder.Append(", FILED4 = '");
            for (int i = 0; i < list_DriveThruAllowChangingOrderType.Items.Count; i++)
            {
                sErrBuilder.Append((i == 0 ? "" : ",") +
                    Convert.ToInt32(list_DriveThruAllowChangingOrderType.GetItemChecked(i)).ToString());
            }
            sErrBuilder.Append("'");
            // Ends the SET line so that the WHERE clause starts on a new line.
            sErrBuilder.AppendLine("");
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine(" AND BASD_CODE = '170';");
            sErrBuilder.AppendLine();
            
            // The default is "1" when neither weekly nor monthly is selected; the two ifs are
            // independent, so monthly is tested last and would win if both were checked.
            string curWhatsNewType = "1";
            if (rdoWhatsNewWeekly.Checked)                { curWhatsNewType = "2"; }
            if (rdoWhatsNewMonthly.Checked)               { curWhatsNewType = "3"; }

            // The default is "0"; the ifs are again independent, so the last checked option in the
            // order None, OrderServer, EmployeePlaced decides the code.
            string curSalemanType = "0";
            if (rdoSalemanNone.Checked)                   { curSalemanType = "0"; }
            if (rdoSalemanOrderServer.Checked)            { curSalemanType = "1"; }
            if (rdoSalemanEmployeePlaced.Checked)         { curSalemanType = "2"; }

            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("SET FILED1 = '{0}'", Convert.ToInt32(chkSelectedComplimentary.Checked)));
            sErrBuilder.AppendLine(string.Format("   , FILED2 = '{0}'", Convert.ToInt32(chkHoldTimeReminder.Checked)));
            sErrBuilder.AppendLine("   , FILED3 = '" + txtHoldTimeMinutes.Text.Replace("'", "''") + "'");
            sErrBuilder.AppendLine("   , FILED4 = '" + curWhatsNewType + "'");
            sErrBuilder.AppendLine(string.Format("   , FILED5 = '{0}'", Convert.ToInt32(chkDontShowComboWindow.Checked)));
            sErrBuilder.AppendLine(string.Format("   , FILED6 = '{0}'", Convert.ToInt32(chkMandetoryBarcode.Checked)));
            sErrBuilder.AppendLine(string.Format("   , FILED7 = '{0}'", Convert.ToInt32(chkEnableReasonItemCancel.Checked)));
            sErrBuilder.AppendLine(string.Format("   , FILED8 = '{0}'", Convert.ToInt32(chkDisableDiscountHappyTime.Checked)));
            sErrBuilder.AppendLine(string.Format("   , FILED9 = '{0}'", Convert.ToInt32(chkRefreshOrderList.Checked)));
            sErrBuilder.AppendLine("   , FILED10 = '" + txtRefreshOrdersSeconds.Text.Replace("'", "''") + "'");
            sErrBuilder.AppendLine(string.Format("   , FILED11 = '{0}'", Convert.ToInt32(chkUseMenuDiffPOS.Checked)));
            sErrBuilder.AppendLine(string.Format("   , FILED12 = '{0}'", Convert.ToInt32(chkHideUnusedPaymentMethods.Checked)));

            sErrBuilder.AppendLine(string.Format("   , FILED13 = '{0}'", Convert.ToInt32(chkEnableEmaarIntegration.Checked)));
            sErrBuilder.AppendLine("   , FILED14 = '" + curSalemanType + "'");
            sErrBuilder.AppendLine(string.Format("   , FILED17 = '{0}'", Convert.ToInt32(chkDirectServiceProviderPayment.Checked)));
            sErrBuilder.AppendLine(string.Format("   , FILED18 = '{0}'", Convert.ToInt32(chkDirectMenuSizes.Checked))); 
            sErrBuilder.AppendLine(string.Format("   , FILED19 = '{0}'", Convert.ToInt32(chkDirectComboItems.Checked)));
            sErrBuilder.AppendLine(string.Format("   , FILED20 = '{0}'", Convert.ToInt32(chkOrderBadgeCount.Checked)));  
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine(" AND BASD_CODE = '171';");
            sErrBuilder.AppendLine();

            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("SET FILED1 = '{0}'", Convert.ToInt32(chkPrintKitchenCatering.Checked)));
            sErrBuilder.AppendLine(string.Format("   , FILED2 = '{0}'", Convert.ToInt32(chkDisplayRecentOrdersCatering.Checked)));
            sErrBuilder.AppendLine(string.Format("   , FILED3 = '{0}'", Convert.ToInt32(chkPrintCustomerOrder.Checked)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine(" AND BASD_CODE = '174';");

            // The nested conditional takes the first checked radio in the listed order:
            // MinusDiscount 0, ItemsPrices 1, NetSales 2, GrossSales 3, and 0 when none is
            // checked, so rdoNetSales gives 2. The discount base is 0 for price, 1 for gross and 0
            // when neither is checked.
            int cboItemsPricesIndex = rdoItemsPricesMinusDiscount.Checked ? 0 : rdoItemsPrices.Checked ? 1 : rdoNetSales.Checked ? 2 : rdoGrossSales.Checked ? 3 : 0;
            int cboCalcDiscountIndex = rdoCalcDiscountOnPrice.Checked ? 0 : rdoCalcDiscountOnGross.Checked ? 1 : 0;
            sErrBuilder.AppendLine("UPDATE BAS_D SET");
            sErrBuilder.AppendLine(string.Format(" FILED1 = '{0}'", cboItemsPricesIndex));
            sErrBuilder.AppendLine(string.Format(" , FILED2 = '{0}'", cboCalcDiscountIndex));
            // This statement targets a row under BASH_CODE 'SR' rather than 'CF'.
            sErrBuilder.AppendLine("WHERE BASH_CODE = 'SR' AND BASD_CODE = 111");

            sErrBuilder.AppendLine("UPDATE BAS_D");
            // SelectedIndex is -1 when nothing is selected, and that case is stored as 0.
            sErrBuilder.AppendLine(string.Format("SET FILED1 = '{0}'", cboTrackingPageConfig.SelectedIndex < 0 ? 0 : cboTrackingPageConfig.SelectedIndex));
            sErrBuilder.AppendLine(string.Format(", FILED2 = '{0}'", Convert.ToInt32(chkEnableCourses.Checked)));
            sErrBuilder.AppendLine(", FILED3 = '" + tbNumberOfCourses.Text.Replace("'", "''") + "'");
            // Convert.ToUInt32 on a bool also gives 1 or 0.
            sErrBuilder.AppendLine(string.Format(", FILED4 = '{0}'", Convert.ToUInt32(chkDontPrintItemsUnderCourses.Checked)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine(" AND BASD_CODE = '184';");
            sErrBuilder.AppendLine();

            sErrBuilder.AppendLine("UPDATE BAS_D");
            // SelectedValue is formatted as text, so a null value is stored as an empty string.
            sErrBuilder.AppendLine(string.Format("SET FILED2 = '{0}'", comboSumQty.SelectedValue));
            sErrBuilder.AppendLine(string.Format(", FILED3 = '{0}'", Convert.ToInt32(this.chkShowOrdersInOrderScreen.Checked)));
            sErrBuilder.AppendLine(string.Format(",FILED4 = '{0}'", Convert.ToInt32(chkViewTableByPOS.Checked)));
            sErrBuilder.AppendLine(string.Format(",FILED5 = '{0}'", Convert.ToInt32(chkAllowVoidFromDiffPOS.Checked)));
            sErrBuilder.AppendLine(string.Format(",FILED6 = '{0}'", Convert.ToInt32(chkDisableOrdering.Checked)));
            sErrBuilder.AppendLine(string.Format(",FILED7 = '{0}'", Convert.ToInt32(chkPublishOrderNotification.Checked)));
            sErrBuilder.AppendLine(string.Format(",FILED8 = '{0}'", Convert.ToInt32(chkPublishItemNotification.Checked)));
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine(" AND BASD_CODE = '189';");
            sErrBuilder.AppendLine();

            sErrBuilder.AppendLine("UPDATE BAS_D");
            sErrBuilder.AppendLine(string.Format("SET FILED1 = '{0}'", Convert.ToInt32(chkMustEnterReason.Checked)));    // enable voiding enter reason
            sErrBuilder.AppendLine(string.Format(", FILED2 = '{0}'", Convert.ToInt32(chkSelectOnlyPredefinedReasons.Checked)));  //enable select only from predefined reasons
            // SelectedIndex is stored as it is, so with nothing selected this writes '-1', unlike
            // the tracking page index above.
            sErrBuilder.AppendLine(string.Format(", FILED3 = '{0}'", cboOutOfStockAction.SelectedIndex));   // Out-of-stock action
            sErrBuilder.AppendLine(" WHERE BASH_CODE = 'CF'");
            sErrBuilder.AppendLine(" AND BASD_CODE = '193';");
            sErrBuilder.AppendLine();

            // course floor setup
            foreach (CheckComboBox.CheckComboBoxItem courseFloor in this.cboFloor.Items.OfType<CheckComboBox.CheckComboBoxItem>())
            {
                // Adds one UPDATE for each CheckComboBoxItem in cboFloor, and OfType skips items
                // of other types. CheckState becomes 1 or 0, and Tag is inserted without quotes as
                // the TABG_CODE value.
                sErrBuilder.AppendLine(string.Format("UPDATE TAB_GROUP SET IsActiveCourse= {0} WHERE TABG_CODE= {1}; \n", courseFloor.CheckState ? "1" : "0", courseFloor.Tag ));
            }

            // Hide HouseAccount
            sErrBuilder.AppendLine("UPDATE EnterprisePaymentMethods");
            // The flag is inverted: a ticked house-account box writes Hide = 0 and an unticked one
            // writes 1.
            sErrBuilder.AppendLine(string.Format("SET Hide = '{0}'", chkEnterpriseHouseAccount.Checked ? 0 : 1));
            sErrBuilder.AppendLine(" WHERE Code = '10007'");
            sErrBuilder.AppendLine();

            //Menu Change
            if (deleteMenu)
            {
                // Without a WHERE clause these remove every row of MENU_ITEM and then every row of
                // MENU_GROUP.
                sErrBuilder.AppendLine("DELETE FROM MENU_ITEM");
                sErrBuilder.AppendLine("DELETE FROM MENU_GROUP");
                sErrBuilder.AppendLine();
            }
            if (insertMenuToCurrentPOS)
            {
                // This POS's group mappings are deleted before the insert, so saving twice does
                // not leave duplicate rows for this POS. GROUP BY collapses repeated GROUP_CODE
                // values to one inserted row each.
                sErrBuilder.AppendLine("DELETE FROM MENU_GROUP_POS WHERE POS_ID='" + clsUtil.getposid() + "'");
                sErrBuilder.AppendLine();
                sErrBuilder.AppendLine("INSERT INTO MENU_GROUP_POS (GROUP_CODE, POS_ID)");
                sErrBuilder.AppendLine("SELECT GROUP_CODE, '" + clsUtil.getposid() + "' FROM MENU_GROUP");
                sErrBuilder.AppendLine("GROUP BY GROUP_CODE");
            }
            if (deleteMenuOtherPOS)
            {
                // This SELECT runs at once through clsDBProcess.DBSelect, before the batch
                // executes, so it sees the tables as they are now and not after the deletes and
                // inserts queued above. It finds group codes mapped to another POS_ID but not to
                // this POS.
                System.Text.StringBuilder otuerGroups = new StringBuilder();
                otuerGroups.AppendLine("SELECT DISTINCT GROUP_CODE FROM MENU_GROUP_POS");
                otuerGroups.AppendLine("WHERE POS_ID!='" + clsUtil.getposid() + "'");
                otuerGroups.AppendLine("AND GROUP_CODE NOT IN (SELECT DISTINCT GROUP_CODE FROM MENU_GROUP_POS WHERE POS_ID='" + clsUtil.getposid() + "')");
                System.Data.DataTable dataTable = new System.Data.DataTable();
                clsDBProcess.DBSelect(otuerGroups.ToString(), dataTable, true, true);
                // A null GROUP_CODE value gives a null string here, which the next step turns into
                // an empty quoted code.
                string[] groups = dataTable.Rows.OfType<DataRow>().Select(m => m["GROUP_CODE"]?.ToString()).ToArray();
                if (groups != null && groups.Length != 0)
                {
                    // Each code is quoted with its quotes doubled, so codes A and B'C become
                    // 'A','B''C'. When no codes are found, no statements are added.
                    string groupList = string.Join(",", groups.Select(m => "'" + (m ?? string.Empty).Replace("'", "''") + "'"));
                    // The items of those groups are deleted first, then the other POS mappings of
                    // those groups, then the groups themselves.
                    sErrBuilder.AppendLine("DELETE FROM MENU_ITEM WHERE GROUP_CODE IN (" + groupList + ")");
                    sErrBuilder.AppendLine();
                    sErrBuilder.AppendLine("DELETE FROM MENU_GROUP_POS WHERE POS_ID!='" + clsUtil.getposid() + "'");
                    sErrBuilder.AppendLine("AND GROUP_CODE IN (" + groupList + ")");
                    sErrBuilder.AppendLine();
                    sErrBuilder.AppendLine("DELETE FROM MENU_GROUP WHERE GROUP_CODE IN (" + groupList + ")");
                }
            }

            
            //End Menu change
            ZENMETOR.Util.DBManager dbManager = cGlobal.GetDBManager("COMMON");
            if (dbManager.ExecuteQuery(sErrBuilder.ToString()))
            {
                // After a successful run the option data is read back, applied to the controls,
                // and only then is the control list captured into m_listCurrent, so it reflects
                // the values just stored.
                LoadOptionData();
                SetOptionData();
                m_listCurrent = OperationsUtil.GetControl(this);
                return true;
            }
            else
            {
                // When execution fails, nothing is reloaded and the controls keep the user's
                // edits.
                return false;
            }
        }
    }
}
