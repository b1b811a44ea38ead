/*
 * Drives the end-of-day cashier-out form: initData fills every section title from clsConfig.getmsg
 * message ids and resets all amounts to zero, and the lettered section checkboxes choose what
 * GetPrintSections reports for printing. A section checkbox change goes through a permission check
 * that can undo it, using OldCheckState shared between the mouse-click and checked-changed
 * handlers. The OK and Close buttons both send a cashier-out notification, run the EndDay
 * accounting integration, write two receipt images to the temp folder and close the dialog with
 * OK; only OK first checks the drawer difference against a permission. The fields dt, ca and
 * G_OutData must already be loaded before these buttons or the report buttons are used.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data.OleDb;
using RENRAVEL.CustomControl.CheckedButtons;
using DorteRel.Helper;
using static DorteRel.Initializer;
using DorteRel.Common;
using DorteRel.Repositories;
using Models;
using ZENMETOR.Util;

namespace PrinoVio
{
    public partial class F_MAIN_ENDDAY : POSForm
    {


        /// <summary>
        /// Copies the current Checked state of ten section checkboxes into the out parameters, one
        /// per checkbox in parameter order, so callers can decide which sections to print without
        /// touching the controls themselves.
        /// </summary>
        public void GetPrintSections(out bool PrintCashIn, out bool PrintSalesTotal, out bool PrintTenderedFromSales,
            out bool PrintServiceProvider, out bool PrintPartialPaid, out bool PrintOtherActivity, out bool chkGiftCard,
            out bool PrintHouseAccountSummary, out bool PrintItemList, out bool PrintStaffBankDetails)
        {
            PrintCashIn = this.chkACashInOut.Checked;
            PrintSalesTotal = this.chkBSalesTotal.Checked;
            PrintTenderedFromSales = this.chkCTenderedfromSales.Checked;
            PrintServiceProvider = this.chkDServiceProvider.Checked;
            PrintPartialPaid = this.chkDPartialPaid.Checked;
            PrintOtherActivity = this.chkEOtherActivity.Checked;
            chkGiftCard = this.chkFGiftCardSummary.Checked;
            PrintHouseAccountSummary = this.chkGHouseAccountSummary.Checked;
            PrintItemList = chkItemList.Checked;
            PrintStaffBankDetails = chkJStaffBankDetails.Checked;
        }

        /// <summary>
        /// Shared CheckedChanged handler for the print-section checkboxes; a change is kept only
        /// when permission 112 is granted, otherwise the box is put back to OldCheckState, the
        /// value recorded by chkSectionPrint_MouseClick.
        /// </summary>
        private void chkSectionPrint_CheckedChanged(object sender, EventArgs e)
        {
            var checkbox = (PBIconCheckedButton)sender;

            // The handler is detached while the state may be reset, because assigning Checked
            // raises CheckedChanged again and would re-enter this method and repeat the permission
            // check.
            checkbox.CheckedChanged -= chkSectionPrint_CheckedChanged;
            if (!CLS_COMMON.FN_Security(112))
                checkbox.Checked = OldCheckState;

            // Reattached in every path, including when no reset happened, so the checkbox keeps
            // responding to later changes.
            checkbox.CheckedChanged += chkSectionPrint_CheckedChanged;
        }
        private void chkSectionPrint_MouseClick(object sender, MouseEventArgs e)
        {
            var checkbox = (PBIconCheckedButton)sender;
            // Stores the checkbox state into the form-level OldCheckState, which
            // chkSectionPrint_CheckedChanged uses as the value to restore when permission 112 is
            // refused.
            OldCheckState = checkbox.Checked;
        }

        /// <summary>
        /// Opens the detailed sales report for the period from ca.CashierIn to ca.CashierOut, only
        /// when permission 613 is granted; otherwise the click does nothing.
        /// </summary>
        private void BtnDetailSalesReport_MouseClick(object sender, MouseEventArgs e)
        {
            //THIS WILL SHOW SALES REPORT
            if (CLS_COMMON.FN_Security(613))
            {
                // The report receives a drawer filter and a machine filter built from the fixed
                // values shown, rather than from the current drawer or POS.
                var queryFilterCollection = new QueryFilterCollection();
                queryFilterCollection.AddFilter(new DrawerQueryFilter(""));
                queryFilterCollection.AddFilter(new MachineQueryFilter("0"));
                using (var form = new POPs.OPERATING.Reports.F_REP_DETAIL_N(ca.CashierIn, ca.CashierOut, true, queryFilterCollection))
                    form.ShowDialog();
            }
        }

        /// <summary>
        /// Resets the form to its empty state: clears the tray and cashier labels, stamps both
        /// cash-in and cash-out date labels with the current time, loads every section and line
        /// title from clsConfig.getmsg, and sets all amounts to "0.00" and all counts to "0".
        /// </summary>
        void initData()
        {
            lbTray.Text = string.Empty;
            lbCashier.Text = string.Empty;
            lbCashinDate.Text = string.Empty;
            lbCashOutDate.Text = string.Empty;
            lbCashinDate.Text = DateTime.Now.ToString();
            lbCashOutDate.Text = DateTime.Now.ToString();

            // Section headings get a letter prefix ("A. ", "B. " and so on) and line items get "-
            // ", or are wrapped in parentheses where the line is shown as a deduction, such as
            // item discount and tip adjustment.
            chkACashInOut.Text = "A. " + clsConfig.getmsg("5186"); //현금자금

            lbABeginningBalanceTitle.Text = "- " + clsConfig.getmsg("5399"); //전도금
            lbACashTotalTitle.Text = "- " + clsConfig.getmsg("5406"); //현금매출액
            lbACashPaymentInTitle.Text = "- " + clsConfig.getmsg("5413"); //입금계
            lbACashPaymentOutTitle.Text = "- " + clsConfig.getmsg("5414"); //출금계
            lblVendorPaymentTitle.Text = "- " + clsConfig.getmsg("7290"); //외부비용총계
            lblVendorPaymentCashTitle.Text = "- " + clsConfig.getmsg("7778"); //공급처납부금
            lblTotalStaffBankInTitle.Text = "- " + clsConfig.getmsg(7784); //직원은행계좌총예금
            lblTotalStaffBankOutTitle.Text = "- " + clsConfig.getmsg(7785); //직원은행계좌총인출
            lblSalesCommissionPaymentCashTitle.Text = "- " + clsConfig.getmsg(8378); //현금매출수수료
            lbATotalCashinRegisterTitle.Text = "- " + clsConfig.getmsg("5392"); //현금시재계
            lbACashierOutTitle.Text = "- " + clsConfig.getmsg("1348"); //수석마감액
            lbACashOverShortTitle.Text = "- " + clsConfig.getmsg("6008"); //과부족금액
            lblDeliveryShortTitle.Text = "- " + clsConfig.getmsg("6596"); //배달부족금
            chkBSalesTotal.Text = "B. " + clsConfig.getmsg("5271"); //매출총계
            lbBItemSaleTotalAmountTitle.Text = "- " + clsConfig.getmsg("5461"); //품목건당총금액
            lbBItemDiscountTitle.Text = "(" + clsConfig.getmsg("5443") + ")"; //품목할인

            lbBTax1Title.Text = "- " + clsConfig.getmsg("1360"); //총봉사료
            lbBDiscountTitle.Text = "- " + clsConfig.getmsg("1612"); //총매출할인
            lbBSurchargeTitle.Text = "- " + clsConfig.getmsg("1376"); //총가산세
            lbBDeliveryChargeTitle.Text = "- " + clsConfig.getmsg("1517"); //배달료
            lbBTableChargeTitle.Text = "- " + clsConfig.getmsg("6631"); //테이블료
            lbBGratuityTitle.Text = "- " + clsConfig.getmsg("5257"); //팁
            lbBTipAdjustmentTitle.Text = "(" + clsConfig.getmsg("1052") + ")"; //봉투팁차감
            lblRoundoffTitle.Text = "- " + clsConfig.getmsg("8151"); //반올림

            chkCTenderedfromSales.Text = "C. " + clsConfig.getmsg("5402");  //메뉴판매대금수금계
            // The combined total title appends the literal formula text " (a+b+c+Gratuity)" after
            // the localized word, so the label shows which lines it sums.
            lbCabcTotalTitle.Text = "abc " + clsConfig.getmsg("1585") + " (a+b+c+Gratuity)"; //총합계
            chkDServiceProvider.Text = "D. " + clsConfig.getmsg("6701"); //봉사료지급내역
            chkDPartialPaid.Text = "E. " + clsConfig.getmsg("6003"); //선수금회수합계
            chkEOtherActivity.Text = "F. " + clsConfig.getmsg("5405"); //기타영업사항
            lbEPaidTotalTitle.Text = "- " + clsConfig.getmsg("5997"); //기타선수금
            lbERefundTotalTitle.Text = "- " + clsConfig.getmsg("5998"); //기타반환금
            lbEVoidTotalTitle.Text = "- " + clsConfig.getmsg("5999"); //VOID금액
            lblECancelledTotalTitle.Text = "- " + clsConfig.getmsg("7073"); //주문취소건수
            lbEHouseAccountTotalTitle.Text = "- " + clsConfig.getmsg("6000"); //접대영업
            lblEComplimentaryCountTitle.Text = "- " + clsConfig.getmsg("6750"); //서비스특전영업건수
            lblEComplimentaryAmountTitle.Text = "- " + clsConfig.getmsg("7035"); //서비스특전영업금액
            lblECateringCollectedAmtTitle.Text = "- " + clsConfig.getmsg("7740"); //케이터링수금금액

            chkFGiftCardSummary.Text = "G. " + clsConfig.getmsg("6004"); //상품권영업금액
            lbFGiftCardActivationTitle.Text = "- " + clsConfig.getmsg("6005"); //상품개설등록
            lbFGiftCardRechargeTitle.Text = "- " + clsConfig.getmsg("6006"); //충전금액
            lbFGiftCardSalesTitle.Text = "- " + clsConfig.getmsg("6007"); //상품권판매

            chkGHouseAccountSummary.Text = "H. " + clsConfig.getmsg("6002"); //접대영업현계합계
            lblCharityAmountTitle.Text = "- " + clsConfig.getmsg("6211"); //기부금현재계
            lblTotalCashCollectionsTitle.Text = "- " + clsConfig.getmsg("6283"); //접대영업현계합계
            lblHouseCashTitle.Text = "a. " + clsConfig.getmsg("1584"); //현금
            lblHouseCardTitle.Text = "b. " + clsConfig.getmsg("5198"); //신용
            lblHouseCheckTitle.Text = "c. " + clsConfig.getmsg("5186"); //자금
            lblHousePayTypeTitle.Text = clsConfig.getmsg("1778"); //결제유형
            lblHouseCountTitle.Text = clsConfig.getmsg("1102"); //건수
            lblHouseAmountTitle.Text = clsConfig.getmsg("1148"); //금액

            chkJStaffBankDetails.Text = "J. " + clsConfig.getmsg("7786"); //직원은행계좌
            lblStaffBankInTitle.Text = "- " + clsConfig.getmsg(7784); //직원은행계좌입금
            lblStaffBankOutTitle.Text = "- " + clsConfig.getmsg(7785); //직원은행계좌지금
            lblCashSalesCommissionPaymentTitle.Text = "- " + clsConfig.getmsg(8378); //현금매출수수료
            lblCardSalesCommissionPaymentTitle.Text = "- " + clsConfig.getmsg(8379); //신용카드매출수수료
            lblCheckSalesCommissionPaymentTitle.Text = "- " + clsConfig.getmsg(8380); //수표매출수수료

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
            // Deduction lines start as "(0.00)" to match the parenthesised style of their titles.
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
            lbFGiftCardActivationCount.Text = "0";
            lbFGiftCardRechargeCount.Text = "0";
            lbFGiftCardSalesCount.Text = "0";
            lbNote.Text = string.Empty;
            // Sets every service label in panel6 whose name starts with "lblservice" (compared in
            // lower case) and does not contain "title". Within the loop the name tests are
            // case-sensitive and checked in order: any name containing "Cnt" becomes "0" first, so
            // for example a label named lblServicePaidDeliveryCnt gets "0", not the delivery text.
            // The four paid-type labels get their message text, and every other matching label
            // gets "0.00".
            foreach (var poslabel in panel6.Controls.OfType<POSLabel>().Where(m => m.Name.ToLower().StartsWith("lblservice") && !m.Name.ToLower().Contains("title")))
                if (poslabel.Name.Contains("Cnt"))
                    poslabel.Text = "0";
                else if (poslabel.Name.Contains("lblServicePaidDelivery"))
                    poslabel.Text = "- " + clsConfig.getmsg("6672");
                else if (poslabel.Name.Contains("lblServicePaidCredit"))
                    poslabel.Text = "- " + clsConfig.getmsg("6854");
                else if (poslabel.Name.Contains("lblServicePaidDebit"))
                    poslabel.Text = "- " + clsConfig.getmsg("6855");
                else if (poslabel.Name.Contains("lblServicePaidSPCash"))
                    poslabel.Text = "- " + clsConfig.getmsg("7450");
                else if (poslabel.Name.Contains("Cnt"))
                    poslabel.Text = "0";
                else if (poslabel.Name.Contains("Amt"))
                    poslabel.Text = "0.00";
                else
                    poslabel.Text = "0.00";



            // Service-provider payment titles and values live outside that loop and are set by
            // name here.
            lblSProviderPaidOnDeliveryTitle.Text = "- " + clsConfig.getmsg("6776"); //확인외상
            lblSProviderPaidCreditTitle.Text = "- " + clsConfig.getmsg("6777"); //외상
            lblSProviderPaidDebitTitle.Text = "- " + clsConfig.getmsg("6851"); //직불카드
            lblSProviderPaidSPCashTitle.Text = "- " + clsConfig.getmsg("7450"); //봉사료지불현금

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
        /// OK closes the form only when the cash difference is zero or permission 402 is granted;
        /// with a non-zero G_OutData.Diffamt and no permission the method returns and the dialog
        /// stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any exception from parsing Diffamt or from the permission check is swallowed, and
            // execution then continues to close the form as if the check had passed.
            try {   if (clsUtil.str2float(G_OutData.Diffamt) != 0 && !CLS_COMMON.FN_Security(402)) return; }
            catch { }

            // Sends the beginning balance, cashier-out amount and over/short exactly as displayed,
            // so these labels must already hold the calculated values.
            SendNotify(lbABeginningBalance.Text, lbACashierOut.Text, lbACashOverShort.Text);
            CashierRepository.TryRunAccountingIntegration(Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.SyncConfiguration.SyncTypeEnum.EndDay);
            CreateImage();
            // Setting DialogResult closes the modal form and returns OK to whoever called
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Writes two cashier-out receipt images to the temp folder, END_OF_DAY.png and
        /// END_OF_SHIFT.png, using the date and number from the first row of dt.
        /// </summary>
        void CreateImage()
        {
            // Any failure, such as an empty dt or a failing receipt call, is logged rather than
            // thrown, so closing the form is never blocked. Because both images are built in the
            // same try, a failure on the first one also skips the second.
            try
            {
                string FDATE = dt.Rows[0]["HDATE"].ToString(), FNO = dt.Rows[0]["HNO"].ToString();
                int iposid = 0; string cashboxName = "";

                // iposid is still 0 here, so the ternary always picks "2444" and the day receipt
                // is requested with POS id 0 and an empty cashbox name.
                var cashOutRecipt = CashierRepository.PrintCashierOut(iposid == 0 ? "2444" : "5393", iposid, FDATE, FNO, cashboxName);
                try
                {
                    // Any old file is deleted first, and delete errors are ignored, so a locked
                    // file only surfaces as an exception when Save runs.
                    if (File.Exists(Path.GetTempPath() + "\\END_OF_DAY.png"))
                        File.Delete(Path.GetTempPath() + "\\END_OF_DAY.png");
                }
                catch { }
                cashOutRecipt.Save(Path.GetTempPath() + "\\END_OF_DAY.png");

                // The shift receipt uses the POS_ID and CASHBOX from the same first row of dt; a
                // null CASHBOX value passes null through the ?. operator.
                iposid = clsUtil.str2int32(dt.Rows[0]["POS_ID"]);
                cashboxName = dt.Rows[0]["CASHBOX"]?.ToString();
                var cashOutShiftRecipt = CashierRepository.PrintCashierOut("5393", iposid, FDATE, FNO, cashboxName);
                try
                {
                    if (File.Exists(Path.GetTempPath() + "\\END_OF_SHIFT.png"))
                        File.Delete(Path.GetTempPath() + "\\END_OF_SHIFT.png");
                }
                catch { }
                cashOutShiftRecipt.Save(Path.GetTempPath() + "\\END_OF_SHIFT.png");
            }
            catch (Exception ex)
            {
                clsUtil.L4NLogger.AppendLog("Error Creating Image for Cashier out", Log4NetLogger.LogType.Error, ex);
            }

        }
        /// <summary>
        /// Notifies the server of a cashier-out event with the payload "1" followed by the three
        /// amount strings in order. The first parameter receives the beginning balance from both
        /// callers.
        /// </summary>
        private void SendNotify(string cahierIn, string cashierOut, string cashover)
        {
            try
            {
                // When CommonucationCenter is null nothing is sent, and any exception from sending
                // is swallowed so the form still closes.
                DorteRel.Initializer.CommonucationCenter?.NotifyServer.SendNotify(POPsManagemntNotificationType.CashierOut, new object[] { "1", cahierIn, cashierOut, cashover });
            }
            catch
            {

            }
        }
        /// <summary>
        /// Asks for a memo of up to 128 characters and shows it in lbNote; cancelling the input
        /// leaves the existing note unchanged.
        /// </summary>
        private void btnMemo_Click(object sender, EventArgs e)
        {
            using (F_INPUTTEXT f = new F_INPUTTEXT(128))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Input longer than 128 characters is cut to its first 128, so lbNote never
                    // holds more than that even if the input form returns more.
                    if (f.RES.Length > 128)
                        lbNote.Text = f.RES.Substring(0, 128);
                    else
                        lbNote.Text = f.RES;
                }
            }
        }
        /// <summary>
        /// Runs the same notify, accounting integration and image steps as btnOK_Click, but skips
        /// the cash-difference permission check, so closing always succeeds.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            SendNotify(lbABeginningBalance.Text, lbACashierOut.Text, lbACashOverShort.Text);
            CashierRepository.TryRunAccountingIntegration(Models.IntegrationAccSystem.SettingsModels.BaseConfigSettings.SyncConfiguration.SyncTypeEnum.EndDay);
            CreateImage();
            this.DialogResult = DialogResult.OK;
        }
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shows the foreign-currency breakdown held in ca.ForeignCashDetails in a modal report
        /// form, which is disposed when it closes.
        /// </summary>
        private void btnForeignCurrency_Click(object sender, EventArgs e)
        {
            using (var form = new POPs.OPERATING.Reports.F_REP_FOREIGNCASHOUT_DETAILS(ca.ForeignCashDetails))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer components container only on an explicit dispose, not during
        /// finalization, and then lets the base form release its own resources.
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
