/*
 * Resets and drives an end-of-shift report form. initData clears the form's query fields, fills
 * section titles from localized message lookups and zeroes the value labels, including service
 * labels that are found by name among panel1's controls. The OK button sends the cashier-out
 * figures to the server, runs accounting integration for end of day, calls CreateImage and closes
 * the dialog. Section toggle buttons feed GetPrintSections, and changing them is guarded by a
 * security check that restores the state saved in OldCheckState on mouse click. Other handlers
 * open the foreign cash details and the detailed sales report, filtered by drawer and machine.
 */
using System;
using System.Windows.Forms;
using ZENMETOR.Util;

using DorteRel.Common;
using static DorteRel.Initializer;
using System.Media;


using System.Web;
using System.Linq;
using DorteRel.Repositories;
using Models;
using DorteRel;

namespace POPs.OPERATING.Reports
{
    public partial class F_MAIN_ENDOFSHIFT : POSForm
    {


        void initData()
        {
            ABC = 64;
            // The detail sales report handler filters on cashbox and pos_id, so after this reset
            // those filters carry an empty drawer and machine "0" until the fields change.
            pos_id = 0;
            hdate_from = string.Empty;
            hdate_to = string.Empty;
            cashbox = string.Empty;
            this.hno = string.Empty;

            //set multilanguage label

            chkACashInOut.Text = "A. " + clsConfig.getmsg("5186");
            // Title labels get a "- " prefix, while section toggles get a letter prefix; the value
            // labels that follow are reset separately.
            lbABeginningBalanceTitle.Text = "- " + clsConfig.getmsg("5399");
            lbACashTotalTitle.Text = "- " + clsConfig.getmsg("5406");
            lbACashPaymentInTitle.Text = "- " + clsConfig.getmsg("5413");
            lbACashPaymentOutTitle.Text = "- " + clsConfig.getmsg("5414");
            lblVendorPaymentTitle.Text = "- " + clsConfig.getmsg("7290");
            lblVendorPaymentCashTitle.Text = "- " + clsConfig.getmsg("7778");
            lblTotalStaffBankInTitle.Text = "- " + clsConfig.getmsg(7784);
            lblTotalStaffBankOutTitle.Text = "- " + clsConfig.getmsg(7785);
            lblSalesCommissionPaymentCashTitle.Text = "- " + clsConfig.getmsg(8378);
            lbATotalCashinRegisterTitle.Text = "- " + clsConfig.getmsg("5392");
            lbACashierOutTitle.Text = "- " + clsConfig.getmsg("1348");
            lbACashOverShortTitle.Text = "- " + clsConfig.getmsg("6008");
            lblDeliveryShortTitle.Text = "- " + clsConfig.getmsg("6596");
            chkBSalesTotal.Text = "B. " + clsConfig.getmsg("5271");
            lbBItemSaleTotalAmountTitle.Text = "- " + clsConfig.getmsg("5461");
            // Item discount and tip adjustment titles are wrapped in parentheses, matching their
            // "(0.00)" initial values set further down.
            lbBItemDiscountTitle.Text = "(" + clsConfig.getmsg("5443") + ")";
            lbBTax1Title.Text = "- " + clsConfig.getmsg("1360");
            lbBDiscountTitle.Text = "- " + clsConfig.getmsg("1612");
            lbBSurchargeTitle.Text = "- " + clsConfig.getmsg("1376");
            lbBDeliveryChargeTitle.Text = "- " + clsConfig.getmsg("1517");
            lbBTableChargeTitle.Text = "- " + clsConfig.getmsg("6631");
            lbBGratuityTitle.Text = "- " + clsConfig.getmsg("5257");
            lbBTipAdjustmentTitle.Text = "(" + clsConfig.getmsg("1052") + ")";
            lblRoundoffTitle.Text = "- " + clsConfig.getmsg("8151");
            chkCTenderedfromSales.Text = "C. " + clsConfig.getmsg("5402");
            // The abc total title writes its formula out literally after the localized text.
            lbCabcTotalTitle.Text = "abc " + clsConfig.getmsg("1585") + " (a+b+c+Gratuity)";
            chkDServiceProvider.Text = "D. " + clsConfig.getmsg("6701");
            // The printed letter comes from the string, not the control name: chkDPartialPaid
            // shows "E.", chkEOtherActivity "F.", chkFGiftCardSummary "G." and
            // chkGHouseAccountSummary "H.".
            chkDPartialPaid.Text = "E. " + clsConfig.getmsg("6003");
            chkEOtherActivity.Text = "F. " + clsConfig.getmsg("5405");
            lbEPaidTotalTitle.Text = "- " + clsConfig.getmsg("5997");
            lbERefundTotalTitle.Text = "- " + clsConfig.getmsg("5998");
            lbEVoidTotalTitle.Text = "- " + clsConfig.getmsg("5999");
            lblECancelledTotalTitle.Text = "- " + clsConfig.getmsg(7073);
            lbEHouseAccountTotalTitle.Text = "- " + clsConfig.getmsg("6000");
            lblEComplimentaryCountTitle.Text = "- " + clsConfig.getmsg("6750");
            lblEComplimentaryAmountTitle.Text = "- " + clsConfig.getmsg("7035");
            lblECateringCollectedAmtTitle.Text = "- " + clsConfig.getmsg("7740");

            chkFGiftCardSummary.Text = "G. " + clsConfig.getmsg("6004");
            lbFGiftCardActivationTitle.Text = "- " + clsConfig.getmsg("6005");
            lbFGiftCardRechargeTitle.Text = "- " + clsConfig.getmsg("6006");
            lbFGiftCardSalesTitle.Text = "- " + clsConfig.getmsg("6007");

            chkGHouseAccountSummary.Text = "H. " + clsConfig.getmsg("6002");

            lblCharityAmountTitle.Text = "- " + clsConfig.getmsg("6211");
            lblTotalCashCollectionsTitle.Text = "- " + clsConfig.getmsg("6283");
            lblHouseCashTitle.Text = "a. " + clsConfig.getmsg("1584");
            lblHouseCardTitle.Text = "b. " + clsConfig.getmsg("5198");
            lblHouseCheckTitle.Text = "c. " + clsConfig.getmsg("5186");
            lblHousePayTypeTitle.Text = clsConfig.getmsg("1778");
            lblHouseCountTitle.Text = clsConfig.getmsg("1102");
            lblHouseAmountTitle.Text = clsConfig.getmsg("1148");

            chkJStaffBankDetails.Text = "J. " + clsConfig.getmsg("7786");
            lblStaffBankInTitle.Text = "- " + clsConfig.getmsg(7784);
            lblStaffBankOutTitle.Text = "- " + clsConfig.getmsg(7785);

            lblCashSalesCommissionPaymentTitle.Text = "- " + clsConfig.getmsg(8378);
            lblCardSalesCommissionPaymentTitle.Text = "- " + clsConfig.getmsg(8379);
            lblCheckSalesCommissionPaymentTitle.Text = "- " + clsConfig.getmsg(8380);


            //set initial label value
            lbABeginningBalance.Text = "0.00";
            lbACashTotal.Text = "0.00";
            lbACashPaymentIn.Text = "0.00";
            lbACashPaymentOut.Text = "0.00";
            lblVendorPayment.Text = "0.00";
            lblVendorPaymentCash.Text = "0.00";
            lblTotalStaffBankIn.Text = "0.00";
            lblTotalStaffBankOut.Text = "0.00";
            lblSalesCommissionPayment.Text = "0.00";
            lbATotalCashinRegister.Text = "0.00";
            lbACashierOut.Text = "0.00";
            lbACashOverShort.Text = "0.00";
            lbBSalesTotal.Text = "0.00";
            lbBItemSaleTotalAmount.Text = "0.00";
            // Deduction-style values start in parentheses, like their titles.
            lbBItemDiscount.Text = "(0.00)";
            lbBTax1.Text = "0.00";
            lbBDiscount.Text = "0.00";
            lbBSurcharge.Text = "0.00";
            lbBDeliveryCharge.Text = "0.00";
            lbBGratuity.Text = "0.00";
            lbBTipAdjustment.Text = "(0.00)";
            lblRoundoff.Text = "0.00";
            lbCTenderedfromSales.Text = "0.00";
            lbCabcTotal.Text = "0.00";
            lbCPayType.Text = "0.00";
            lbDPartialPaid.Text = "0.00";
            lbDPayType.Text = "0.00";
            lbEOtherActivity.Text = "0.00";
            lbEPaidTotal.Text = "0.00";
            lbERefundTotal.Text = "0.00";
            lbEVoidTotal.Text = "0.00";
            lblECancelledTotal.Text = "0.00";
            lbEHouseAccountTotal.Text = "0.00";
            lblEComplimentaryCount.Text = "0.00";
            lblEComplimentaryAmount.Text = "0.00";
            lblECateringCollectedAmt.Text = "0.00";

            lbFUnit.Text = "0.00";
            lbFGiftCardActivation.Text = "0.00";
            lbFGiftCardRecharge.Text = "0.00";
            lbFGiftCardSales.Text = "0.00";
            // Gift card counts are whole numbers, so they reset to "0" rather than "0.00".
            lbFGiftCardActivationCount.Text = "0";
            lbFGiftCardRechargeCount.Text = "0";
            lbFGiftCardSalesCount.Text = "0";
            lblServiceProviderTotal.Text = "0.00";

            // Only direct POSLabel children of panel1 are visited. The name filter is
            // case-insensitive, but the checks inside the loop are case-sensitive. Names that
            // start with lblService yet lack "title" include both value labels and some caption
            // labels, so the branches decide per name. For example, lblServicePaidDebit receives
            // "- " plus message 6855, and lblServiceProviderTotal, if it sits on panel1, falls
            // through to "0.00".
            foreach (POSLabel lbl in panel1.Controls.OfType<POSLabel>().Where(m => m.Name.ToLower().StartsWith("lblservice") && !m.Name.ToLower().Contains("title")))
            {
                // "Cnt" is tested first so a count label whose name also contains a ServicePaid
                // part gets "0" rather than caption text.
                if (lbl.Name.Contains("Cnt"))
                {
                    lbl.Text = "0";
                }
                else if (lbl.Name.Contains("lblServicePaidDelivery"))
                {
                    lbl.Text = "- " + clsConfig.getmsg("6672");
                }
                else if (lbl.Name.Contains("lblServicePaidCredit"))
                {
                    lbl.Text = "- " + clsConfig.getmsg("6854");
                }
                else if (lbl.Name.Contains("lblServicePaidDebit"))
                {
                    lbl.Text = "- " + clsConfig.getmsg("6855");
                }
                else if (lbl.Name.Contains("lblServicePaidSPCash"))
                {
                    lbl.Text = "- " + clsConfig.getmsg("7450");
                }
                else if (lbl.Name.Contains("Cnt"))
                {
                    lbl.Text = "0";
                }
                else if (lbl.Name.Contains("Amt"))
                {
                    lbl.Text = "0.00";

                }
                else
                {
                    lbl.Text = "0.00";
                }

            }
            // These labels start with lblSProvider, not lblService, so the loop above skips them
            // and they are set here.
            lblSProviderPaidOnDeliveryTitle.Text = "- " + clsConfig.getmsg("6776");
            lblSProviderPaidCreditTitle.Text = "- " + clsConfig.getmsg("6777");
            lblSProviderPaidDebitTitle.Text = "- " + clsConfig.getmsg("6851");
            lblSProviderPaidSPCashTitle.Text = "- " + clsConfig.getmsg("7450");
            lblSProviderPaidOnDelivery.Text = "0.00";
            lblSProviderPaidCredit.Text = "0.00";
            lblSProviderPaidDebit.Text = "0.00";
            lblSProviderPaidSPCash.Text = "0.00";
            lblStaffBankIn.Text = "0.00";
            lblStaffBankOut.Text = "0.00";
            lblCashSalesCommissionPayment.Text = "0.00";
            lblCardSalesCommissionPayment.Text = "0.00";
            lblCheckSalesCommissionPayment.Text = "0.00";
        }
        /// <summary>
        /// The sequence is to notify the server, run end-of-day accounting integration, call
        /// CreateImage, then set DialogResult, which closes the form when it was opened with
        /// ShowDialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The values sent are the labels' displayed text strings, not parsed numbers.
            SendNotify(this.lbABeginningBalance.Text, this.lbACashierOut.Text, this.lbACashOverShort.Text);
            CashierRepository.TryRunAccountingIntegration(Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.SyncConfiguration.SyncTypeEnum.EOD);
            this.CreateImage();
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// The first parameter receives the beginning balance text from btnOK_Click.
        /// </summary>
        private void SendNotify(string cahierIn, string cashierOut, string cashover)
        {

            try
            {
                // If CommonucationCenter is null, the null-conditional skips the call and nothing
                // is sent.
                Initializer.CommonucationCenter?.NotifyServer.SendNotify(DorteRel.Common.POPsManagemntNotificationType.CashierOut, "0", cahierIn, cashierOut, cashover);
            }
            catch (Exception)
            {
            }

        }

        private void btnForeignCurrency_Click(object sender, EventArgs e)
        {
            // The details form is shown modally and disposed by the using block once it closes.
            using (var frm = new F_REP_FOREIGNCASHOUT_DETAILS(ca.ForeignCashDetails))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Each out flag copies the current checked state of one section toggle at the moment of
        /// the call. PrintPartialPaid reads chkDPartialPaid, and the chkGiftCard parameter reads
        /// chkFGiftCardSummary.
        /// </summary>
        public void GetPrintSections(out bool PrintCashIn, out bool PrintSalesTotal, out bool PrintTenderedFromSales,
            out bool PrintServiceProvider, out bool PrintPartialPaid, out bool PrintOtherActivity,
            out bool chkGiftCard, out bool PrintHouseAccountSummary, out bool PrintItemList, out bool PrintStaffBankDetails)
        {
            PrintCashIn = chkACashInOut.Checked;
            PrintSalesTotal = chkBSalesTotal.Checked;
            PrintTenderedFromSales = chkCTenderedfromSales.Checked;
            PrintServiceProvider = chkDServiceProvider.Checked;
            PrintPartialPaid = chkDPartialPaid.Checked;
            PrintOtherActivity = chkEOtherActivity.Checked;
            chkGiftCard = chkFGiftCardSummary.Checked;
            PrintHouseAccountSummary = chkGHouseAccountSummary.Checked;
            PrintItemList = chkItemList.Checked;
            PrintStaffBankDetails = chkJStaffBankDetails.Checked;
        }

        /// <summary>
        /// Shared by the section toggles. When security check 112 fails, the change is undone by
        /// restoring OldCheckState.
        /// </summary>
        private void chkSectionPrint_CheckedChanged(object sender, EventArgs e)
        {
            var chk = (RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)sender;


            // The handler detaches itself before restoring the state, so assigning Checked does
            // not re-enter this method, and it reattaches afterwards.
            chk.CheckedChanged -= chkSectionPrint_CheckedChanged;
            if (!CLS_COMMON.FN_Security(112))
                chk.Checked = OldCheckState;

            chk.CheckedChanged += chkSectionPrint_CheckedChanged;

        }

        /// <summary>
        /// Saves the toggle's state into the single OldCheckState field shared by all section
        /// buttons. The handler above restores whatever value was last saved here.
        /// </summary>
        private void chkSectionPrint_MouseClick(object sender, MouseEventArgs e)
        {
            var chk = (RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton)sender;
            OldCheckState = chk.Checked;
        }

        private void BtnDetailSalesReport_MouseClick(object sender, MouseEventArgs e)
        {
            // Without security right 613, the click does nothing.
            if (CLS_COMMON.FN_Security(613))
            {
                // The report is limited to this form's drawer (cashbox) and machine (pos_id
                // converted to string), over the ca.CashierIn to ca.CashierOut range.
                var queryFilterCollection = new QueryFilterCollection();
                queryFilterCollection.AddFilter( new DrawerQueryFilter(cashbox));
                queryFilterCollection.AddFilter(new MachineQueryFilter(pos_id.ToString()));
                using (var frm = new F_REP_DETAIL_N(ca.CashierIn, ca.CashierOut, true, queryFilterCollection))
                {
                    frm.ShowDialog();
                }
            }              
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container is disposed only on an explicit dispose with a non-null
        /// container, and base disposal always follows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
