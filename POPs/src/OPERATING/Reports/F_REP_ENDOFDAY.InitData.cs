/*
 * Sets up the end-of-day report form and handles its buttons and section-print toggles. initData
 * fills every section caption with a localized message from clsConfig.getmsg, prefixed with a
 * section letter or a dash, and resets every figure label to "0.00" or "0" before any report data
 * is shown. Two loops find labels on panel6 and panel1 by name pattern instead of by field. The
 * section-print handlers share OldCheckState: MouseClick records a toggle's state, and
 * CheckedChanged puts it back when the security check fails. The two buttons open modal report
 * dialogs built from the form's ca data.
 */
using ZENMETOR.Util;
using Models;
using DorteRel.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_ENDOFDAY : ZENMETOR.Util.POSForm
    {
        #region initData

        private void initData()
        {
            ABC = 64;
            //header
            this.lbCashinDate.Text = string.Empty;
            this.lbCashOutDate.Text = string.Empty;

            //a, cash in/out
            this.chkACashInOut.Text = "A. " + clsConfig.getmsg("5186");
            this.lbABeginningBalanceTitle.Text = "- " + clsConfig.getmsg("5399");
            this.lbACashTotalTitle.Text = "- " + clsConfig.getmsg("5406");
            this.lbACashPaymentInTitle.Text = "- " + clsConfig.getmsg("5413");
            this.lbACashPaymentOutTitle.Text = "- " + clsConfig.getmsg("5414");
            this.lblVendorPaymentTitle.Text = "- " + clsConfig.getmsg("7290");
            this.lblVendorPaymentCashTitle.Text = "- " + clsConfig.getmsg("7778");
            // These rows use the integer form of getmsg. The same ids 7784, 7785 and 8378 are used
            // again for the section J detail rows further down.
            this.lblTotalStaffBankInTitle.Text = "- " + clsConfig.getmsg(7784);
            this.lblTotalStaffBankOutTitle.Text = "- " + clsConfig.getmsg(7785);
            this.lblSalesCommissionPaymentCashTitle.Text = "- " + clsConfig.getmsg(8378);
            this.lbATotalCashinRegisterTitle.Text = "- " + clsConfig.getmsg("5392");
            this.lbACashierOutTitle.Text = "- " + clsConfig.getmsg("1348");
            this.lbACashOverShortTitle.Text = "- " + clsConfig.getmsg("6008");
            this.lblDeliveryShortTitle.Text = "- " + clsConfig.getmsg("6596");

            //b, total sales
            this.chkBSalesTotal.Text = "B. " + clsConfig.getmsg("5271");
            this.lbBItemSaleTotalAmountTitle.Text = "- " + clsConfig.getmsg("5461");
            // Item discount and tip adjustment captions are wrapped in parentheses rather than led
            // by a dash. Their value labels are reset to "(0.00)" to match.
            this.lbBItemDiscountTitle.Text = "(" + clsConfig.getmsg("5443") + ")";
            this.lbBTax1Title.Text = "- " + clsConfig.getmsg("1360");
            this.lbBDiscountTitle.Text = "- " + clsConfig.getmsg("1612");
            this.lbBSurchargeTitle.Text = "- " + clsConfig.getmsg("1376");
            this.lbBDeliveryChargeTitle.Text = "- " + clsConfig.getmsg("1517");
            this.lbBTableChargeTitle.Text = "- " + clsConfig.getmsg("6631");
            this.lbBGratuityTitle.Text = "- " + clsConfig.getmsg("5257");
            this.lbBTipAdjustmentTitle.Text = "(" + clsConfig.getmsg("1052") + ")";
            this.lblRoundoffTitle.Text = "- " + clsConfig.getmsg("8151");
            //c, tendered from sales
            this.chkCTenderedfromSales.Text = "C. " + clsConfig.getmsg("5402");

            // The combined-total caption appends a literal formula text after the localized word,
            // so the formula stays untranslated in every language.
            this.lbCabcTotalTitle.Text = "abc " + clsConfig.getmsg("1585") + " (a+b+c+Gratuity)";
            //d, service provider
            this.chkDServiceProvider.Text = "D. " + clsConfig.getmsg("6701");
            this.chkDPartialPaid.Text = "E. " + clsConfig.getmsg("6003");

            //e,
            this.chkEOtherActivity.Text = "F. " + clsConfig.getmsg("5405");
            this.lbEPaidTotalTitle.Text = "- " + clsConfig.getmsg("5997");
            this.lbERefundTotalTitle.Text = "- " + clsConfig.getmsg("5998");
            this.lbEVoidTotalTitle.Text = "- " + clsConfig.getmsg("5999");
            this.lblECancelledTotalTitle.Text = "- " + clsConfig.getmsg(7073);
            this.lbEHouseAccountTotalTitle.Text = "- " + clsConfig.getmsg("6000");
            this.lblEComplimentaryCountTitle.Text = "- " + clsConfig.getmsg("6750");
            this.lblEComplimentaryAmountTitle.Text = "- " + clsConfig.getmsg("7035");
            this.lblECateringCollectedAmtTitle.Text = "- " + clsConfig.getmsg("7740");

            //f, Gift Card Summary
            this.chkFGiftCardSummary.Text = "G. " + clsConfig.getmsg("6004");

            this.lbFGiftCardActivationTitle.Text = "- " + clsConfig.getmsg("6005");
            this.lbFGiftCardRechargeTitle.Text = "- " + clsConfig.getmsg("6006");
            this.lbFGiftCardSalesTitle.Text = "- " + clsConfig.getmsg("6007");

            //g, House Account Summary
            this.chkGHouseAccountSummary.Text = "H. " + clsConfig.getmsg("6002");
            this.lblCharityAmountTitle.Text = "- " + clsConfig.getmsg("6211");
            this.lblTotalCashCollectionsTitle.Text = "- " + clsConfig.getmsg("6283");
            this.lblHouseCashTitle.Text = "a. " + clsConfig.getmsg("1584");
            this.lblHouseCardTitle.Text = "b. " + clsConfig.getmsg("5198");
            this.lblHouseCheckTitle.Text = "c. " + clsConfig.getmsg("5186");
            this.lblHousePayTypeTitle.Text = clsConfig.getmsg("1778");
            this.lblHouseCountTitle.Text = clsConfig.getmsg("1102");
            this.lblHouseAmountTitle.Text = clsConfig.getmsg("1148");

            //h, Item List
            this.chkItemList.Text = "I. " + clsConfig.getmsg("1153");
            this.chkJStaffBankDetails.Text = "J. " + clsConfig.getmsg("7786");
            this.lblStaffBankInTitle.Text = "- " + clsConfig.getmsg(7784);
            this.lblStaffBankOutTitle.Text = "- " + clsConfig.getmsg(7785);
            this.lblCashSalesCommissionPaymentTitle.Text = "- " + clsConfig.getmsg(8378);
            this.lblCardSalesCommissionPaymentTitle.Text = "- " + clsConfig.getmsg(8379);
            this.lblCheckSalesCommissionPaymentTitle.Text = "- " + clsConfig.getmsg(8380);
            //a, cash in/out
            this.lbABeginningBalance.Text = "0.00";
            this.lbACashTotal.Text = "0.00";
            this.lbACashPaymentIn.Text = "0.00";
            this.lbACashPaymentOut.Text = "0.00";
            this.lblVendorPayment.Text = "0.00";
            this.lblVendorPaymentCash.Text = "0.00";
            this.lblTotalStaffBankIn.Text = "0.00";
            this.lblTotalStaffBankOut.Text = "0.00";
            this.lblSalesCommissionPayment.Text = "0.00";
            this.lbATotalCashinRegister.Text = "0.00";
            this.lbACashierOut.Text = "0.00";
            this.lbACashOverShort.Text = "0.00";
            //b, total sales
            this.lbBSalesTotal.Text = "0.00";
            this.lbBItemSaleTotalAmount.Text = "0.00";
            this.lbBItemDiscount.Text = "(0.00)";
            this.lbBTax1.Text = "0.00";
            this.lbBDiscount.Text = "0.00";
            this.lbBSurcharge.Text = "0.00";
            this.lbBDeliveryCharge.Text = "0.00";
            this.lbBGratuity.Text = "0.00";
            this.lbBTipAdjustment.Text = "(0.00)";
            this.lblRoundoff.Text = "0.00";
            //c, tendered from sales
            this.lbCTenderedfromSales.Text = "0.00";
            this.lbCabcTotal.Text = "0.00";
            //d, partial paid
            this.lbCPayType.Text = "0.00";
            this.lbDPartialPaid.Text = "0.00";
            this.lbDPayType.Text = "0.00";
            //e,
            this.lbEOtherActivity.Text = "0.00";
            this.lbEPaidTotal.Text = "0.00";
            this.lbERefundTotal.Text = "0.00";
            this.lbEVoidTotal.Text = "0.00";
            this.lblECancelledTotal.Text = "0.00";
            this.lbEHouseAccountTotal.Text = "0.00";
            this.lblEComplimentaryCount.Text = "0.00";
            this.lblEComplimentaryAmount.Text = "0.00";
            this.lblECateringCollectedAmt.Text = "0.00";
            //f,
            this.lbFUnit.Text = "0.00";
            this.lbFGiftCardActivation.Text = "0.00";
            this.lbFGiftCardRecharge.Text = "0.00";
            this.lbFGiftCardSales.Text = "0.00";
            this.lbFGiftCardActivationCount.Text = "0";
            this.lbFGiftCardRechargeCount.Text = "0";
            this.lbFGiftCardSalesCount.Text = "0";

            //d,
            foreach (POSLabel label in panel6.Controls.OfType<POSLabel>().Where(m => m.Name.ToLower().StartsWith("lblservice") && !m.Name.ToLower().Contains("title")))
            {
                // Branch order matters, and these Contains tests are case-sensitive on the
                // original name. A label named lblServicePaidCreditCnt gets "0", because the Cnt
                // test wins over the caption branches below.
                if (label.Name.Contains("Cnt"))
                {
                    label.Text = "0";
                }
                else if (label.Name.Contains("lblServicePaidDelivery"))
                {
                    label.Text = "- " + clsConfig.getmsg("6672");
                }
                else if (label.Name.Contains("lblServicePaidCredit"))
                {
                    label.Text = "- " + clsConfig.getmsg("6854");
                }
                else if (label.Name.Contains("lblServicePaidDebit"))
                {
                    label.Text = "- " + clsConfig.getmsg("6855");
                }
                else if (label.Name.Contains("lblServicePaidSPCash"))
                {
                    label.Text = "- " + clsConfig.getmsg("7450");
                }
                else if (label.Name.Contains("Amt"))
                {
                    label.Text = "0.00";
                }
                else
                {
                    label.Text = "0.00";
                }
            }

            //h, item list
            foreach (POSLabel label in panel1.Controls.OfType<POSLabel>().Where(m => m.Name.ToLower().StartsWith("lblitem")))
            {
                label.Visible = false;
            }

            //d,
            this.lblSProviderPaidOnDeliveryTitle.Text = "- " + clsConfig.getmsg("6776");
            this.lblSProviderPaidCreditTitle.Text = "- " + clsConfig.getmsg("6777");
            this.lblSProviderPaidDebitTitle.Text = "- " + clsConfig.getmsg("6851");
            // Same message id 7450 as the lblServicePaidSPCash caption set in the loop above.
            this.lblSProviderPaidSPCashTitle.Text = "- " + clsConfig.getmsg("7450");

            // Reset of the service provider totals and the section J staff bank and commission
            // values. It follows the same "0.00" convention as the other sections.
            this.lblSProviderPaidOnDelivery.Text = "0.00";
            this.lblSProviderPaidCredit.Text = "0.00";
            this.lblSProviderPaidDebit.Text = "0.00";
            this.lblSProviderPaidSPCash.Text = "0.00";
            this.lblStaffBankIn.Text = "0.00";
            this.lblStaffBankOut.Text = "0.00";
            this.lblCashSalesCommissionPayment.Text = "0.00";
            this.lblCardSalesCommissionPayment.Text = "0.00";
            this.lblCheckSalesCommissionPayment.Text = "0.00";
        }
        #endregion

        /// <summary>
        /// Opens the foreign cash-out detail dialog for the current ca.ForeignCashDetails and
        /// blocks until the user closes it.
        /// </summary>
        private void btnForeignCurrency_Click(object sender, EventArgs e)
        {
            // Forms shown with ShowDialog are not disposed when closed, so the using block
            // releases the dialog once ShowDialog returns.
            using (F_REP_FOREIGNCASHOUT_DETAILS R = new F_REP_FOREIGNCASHOUT_DETAILS(this.ca.ForeignCashDetails))
            {
                R.ShowDialog();
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for the section-print toggles. A change is kept only if
        /// FN_Security(112) passes; otherwise the toggle is set back to the value last recorded by
        /// chkSectionPrint_MouseClick.
        /// </summary>
        private void chkSectionPrint_CheckedChanged(object sender, EventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chk = (RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)sender;
            // Detaching first stops the rollback assignment below from raising CheckedChanged
            // again. Without it, the security check would run a second time for the reverted
            // value.
            chk.CheckedChanged -= this.chkSectionPrint_CheckedChanged;
            if (!CLS_COMMON.FN_Security(112))
            {
                // Restores the state saved in OldCheckState. If MouseClick has never run for this
                // toggle, this is whatever value OldCheckState last held.
                chk.Checked = this.OldCheckState;
            }
            // Re-attached on both paths, so the toggle keeps responding to later clicks whether or
            // not the change was allowed.
            chk.CheckedChanged += this.chkSectionPrint_CheckedChanged;

        }


        /// <summary>
        /// Stores the toggle's current Checked value in the shared OldCheckState field.
        /// chkSectionPrint_CheckedChanged uses it as the value to roll back to.
        /// </summary>
        private void chkSectionPrint_MouseClick(object sender, MouseEventArgs e)
        {
            RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chk = (RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)sender;
            this.OldCheckState = chk.Checked;
        }

        /// <summary>
        /// Opens the detail sales report only when FN_Security(613) allows it. A failed check does
        /// nothing and shows nothing.
        /// </summary>
        private void BtnDetailSalesReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(613))
            {
                // The filter set narrows the detail report to this form's cash drawer (cashbox)
                // and this machine. pos_id is passed as a string.
                var filter = new QueryFilterCollection();
                filter.AddFilter(new DrawerQueryFilter(cashbox));
                filter.AddFilter(new MachineQueryFilter(pos_id.ToString()));
                // The cashier-in and cashier-out values from ca set the report window together
                // with the filters. The dialog is disposed when it closes.
                using (F_REP_DETAIL_N R = new F_REP_DETAIL_N(this.ca.CashierIn, this.ca.CashierOut, true, filter))
                {
                    R.ShowDialog();
                }
            }
        }
    }
}
