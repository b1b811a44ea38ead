/*
 * Builds and fills the end-of-day report screen. On load, each report section's checked button is
 * set from one digit of the CF158 config code, where "1" means on. In Middle East mode the first
 * three sections are forced on and locked, six tabs are removed, several cash rows are hidden and
 * the remaining cash rows are moved up to close the gaps. After that, Load calls initData,
 * initButtons, getData and SetDiscountDetails, in that order. The public date fields hdate_from
 * and hdate_to set the range that the discount grid queries.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DorteRel;
using DorteRel.Common;
using DorteRel.Repositories;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using PrintXP;
using POPs.UTIL;

namespace PrinoVio
{
    public partial class F_MAIN_ENDDAY : POSForm
    {


        #region [ Constant ]
        public const string IMAGE_FILE = "END_OF_DAY.png";

        #endregion

        #region [ Variable ]

        private Cash_Out_Data G_OutData = new Cash_Out_Data();
        private CashierOutReport_N ca = null;
        /// <summary>
        /// Form-level table. SetDiscountDetails declares its own local dt with the same name, so
        /// the discount results it binds are never stored in this field.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Date bounds as yyyyMMdd strings, for example an eight-digit day such as year, then
        /// month, then day, with no separators. The constructor sets both to the same day, so the
        /// default range covers a single day. Because they are public, they can be reassigned after
        /// construction and before Load, which is when SetDiscountDetails reads them.
        /// </summary>
        public string hdate_from = string.Empty;
        public string hdate_to = string.Empty;
        #endregion

        CLS_COMMON cmm = new CLS_COMMON();

        #region [ Controls ]

        /// <summary>
        /// Designer-managed container for components that need disposing together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private POSPanel posPanel9;
        private POSPanel posPanel8;
        private POSPanel posPanel4;
        private POSPanel posPanel5;
        private POSPanel posPanel6;
        private POSPanel posPanel7;
        private POSPanel pnlCenterTop;
        private POSPanel posPanel3;
        private POSPanel posPanel2;
        private POSPanel posPanel1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnOK;
        private System.Windows.Forms.GroupBox groupBox2;
        private POSLabel lbCashOutDate;
        private POSLabel label80;
        private POSLabel label79;
        private POSLabel lbCashinDate;
        private System.Windows.Forms.GroupBox groupBox1;
        private POSLabel label2;
        private POSLabel lbTray;
        private POSLabel label7;
        private POSLabel lbCashier;
        private RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox pbTitleGroupBox4;
        public POSLabel lbNote;
        private POSLabel label74;
        private System.Windows.Forms.Panel mainPnl;
        private POSLabel label10;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage tabCashInOut;
        private System.Windows.Forms.Panel panel3;
        private POSLabel lblCharityAmt;
        private POSLabel lblCharityAmountTitle;
        private POSLabel lblDeliveryShortTitle;
        private POSLabel lblDelCashOver;
        private POSLabel lbACashOverShortTitle;
        private POSLabel lbACashierOutTitle;
        private POSLabel lbACashierOut;
        private POSLabel lbACashOverShort;
        private POSLabel lbACashPaymentInTitle;
        private POSLabel lbACashTotalTitle;
        private POSLabel lbABeginningBalanceTitle;
        private POSLabel label61;
        private POSLabel lbACashPaymentIn;
        private POSLabel lbACashPaymentOut;
        private POSLabel lbACashPaymentOutTitle;
        private POSLabel lbABeginningBalance;
        private POSLabel lbATotalCashinRegister;
        private POSLabel lbATotalCashinRegisterTitle;
        private POSLabel lbACashTotal;
        private POSLabel label8;
        private C1.Win.C1Command.C1DockingTabPage tabSalesTotal;
        private System.Windows.Forms.Panel panel4;
        private POSLabel lbBDiscount;
        private POSLabel lbBDiscountTitle;
        private POSLabel lbBTax1Title;
        private POSLabel label5;
        private POSLabel lbBTax1;
        private POSLabel lbBItemSaleTotalAmount;
        private POSLabel lbBItemSaleTotalAmountTitle;
        private POSLabel lbBItemDiscount;
        private POSLabel lbBSalesTotal;
        private POSLabel lbBItemDiscountTitle;
        private C1.Win.C1Command.C1DockingTabPage tabTenderedSales;
        private System.Windows.Forms.Panel panel5;
        private POSLabel lbCPayTypeCount;
        private POSLabel label3;
        private POSLabel lbCPayType;
        private POSLabel lbCPayTypeTitle;
        private POSLabel label4;
        private POSLabel lbCTenderedfromSales;
        private POSLabel lbCabcTotalTitle;
        private POSLabel lbCabcTotal;
        private C1.Win.C1Command.C1DockingTabPage tabServiceProvider;
        private System.Windows.Forms.Panel panel6;
        private POSLabel posLabel65;
        private POSLabel lblServicePaidDebitCnt1;
        private POSLabel lblServicePaidCreditCnt1;
        private POSLabel lblServicePaidDeliveryCnt1;
        private POSLabel lblServiceCnt1;
        private POSLabel posLabel66;
        private POSLabel lblServicePaidDebitAmt1;
        private POSLabel lblServicePaidDebit1;
        private POSLabel lblServicePaidCredit1;
        private POSLabel lblServicePaidDelivery1;
        private POSLabel lblServicePaidDeliveryAmt1;
        private POSLabel lblServicePaidCreditAmt1;
        private POSLabel posLabel67;
        private POSLabel posLabel68;
        private POSLabel lblService1;
        private POSLabel lblServiceTitle1;
        private POSLabel posLabel69;
        private POSLabel lblServiceProviderTotal;
        private C1.Win.C1Command.C1DockingTabPage tabPartialPaid;
        private System.Windows.Forms.Panel panel7;
        private POSLabel lbDPayTypeCount;
        private POSLabel label15;
        private POSLabel lbDPayType;
        private POSLabel lbDPayTypeTitle;
        private POSLabel label34;
        private POSLabel lbDPartialPaid;
        private C1.Win.C1Command.C1DockingTabPage tabOtherActivity;
        private System.Windows.Forms.Panel panel8;
        private POSLabel lbBTipAdjustment;
        private POSLabel lbBTipAdjustmentTitle;
        private POSLabel lbBGratuity;
        private POSLabel lbBGratuityTitle;
        private POSLabel lbEHouseAccountTotalTitle;
        private POSLabel lbEHouseAccountTotal;
        private POSLabel lbEOtherActivity;
        private POSLabel lbEVoidTotalTitle;
        private POSLabel lbERefundTotalTitle;
        private POSLabel lbEPaidTotalTitle;
        private POSLabel label16;
        private POSLabel lbERefundTotal;
        private POSLabel lbEVoidTotal;
        private POSLabel lbEPaidTotal;
        private C1.Win.C1Command.C1DockingTabPage tabGiftCard;
        private System.Windows.Forms.Panel panel9;
        private POSLabel lbFUnitCount;
        private POSLabel lbFGiftCardSalesCount;
        private POSLabel lbFGiftCardRechargeCount;
        private POSLabel lbFGiftCardActivationCount;
        private POSLabel label25;
        private POSLabel lbFGiftCardSalesTitle;
        private POSLabel lbFGiftCardRechargeTitle;
        private POSLabel lbFGiftCardRecharge;
        private POSLabel lbFGiftCardSales;
        private POSLabel lbFUnit;
        private POSLabel lbFUnitTitle;
        private POSLabel lbFGiftCardActivation;
        private POSLabel lbFGiftCardActivationTitle;
        private POSLabel label42;
        private C1.Win.C1Command.C1DockingTabPage tabHouseAccount;
        private System.Windows.Forms.Panel panel10;
        private POSLabel lblHouseCountTitle;
        private POSLabel lblHouseCheckCount;
        private POSLabel lblHouseCardCount;
        private POSLabel lblHouseCashCount;
        private POSLabel label20;
        private POSLabel lblHouseCheckTitle;
        private POSLabel lblHouseCardTitle;
        private POSLabel lblHouseCard;
        private POSLabel lblHouseCheck;
        private POSLabel lblHouseAmountTitle;
        private POSLabel lblHousePayTypeTitle;
        private POSLabel lblHouseCash;
        private POSLabel lblHouseCashTitle;
        private POSLabel label60;
        private POSLabel lblEComplimentaryCountTitle;
        private POSLabel lblEComplimentaryCount;
        private POSLabel lblSProviderPaidOnDeliveryTitle;
        private POSLabel lblSProviderPaidOnDelivery;
        private POSLabel posLabel2;
        private POSLabel lblSProviderPaidDebit;
        private POSLabel lblSProviderPaidDebitTitle;
        /// <summary>
        /// Each checked button stands for one report section. Load sets its initial state from a
        /// position in CF158. The staff bank details button is not set from config in Load.
        /// </summary>
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkACashInOut;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBSalesTotal;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCTenderedfromSales;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDServiceProvider;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDPartialPaid;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEOtherActivity;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkFGiftCardSummary;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkGHouseAccountSummary;
        private C1.Win.C1Command.C1DockingTabPage tabItemList;
        private System.Windows.Forms.Panel panel1;
        private POSLabel lblItemCnt12;
        private POSLabel lblItemCnt11;
        private POSLabel lblItemCnt10;
        private POSLabel lblItemAmt11;
        private POSLabel lblItemName11;
        private POSLabel lblItemAmt12;
        private POSLabel lblItemName12;
        private POSLabel lblItemName10;
        private POSLabel lblItemAmt10;
        private POSLabel lblItemCnt9;
        private POSLabel lblItemCnt8;
        private POSLabel lblItemCnt7;
        private POSLabel lblItemCnt6;
        private POSLabel lblItemAmt8;
        private POSLabel lblItemName8;
        private POSLabel lblItemAmt9;
        private POSLabel lblItemName9;
        private POSLabel lblItemName7;
        private POSLabel lblItemName6;
        private POSLabel lblItemAmt6;
        private POSLabel lblItemAmt7;
        private POSLabel lblItemCnt5;
        private POSLabel lblItemCnt4;
        private POSLabel lblItemCnt3;
        private POSLabel lblItemCnt2;
        private POSLabel lblItemCnt1;
        private POSLabel lblItemCnt0;
        private POSLabel lblItemName5;
        private POSLabel lblItemAmt5;
        private POSLabel lblItemAmt3;
        private POSLabel lblItemName3;
        private POSLabel lblItemAmt4;
        private POSLabel lblItemName4;
        private POSLabel lblItemName2;
        private POSLabel lblItemName1;
        private POSLabel lblItemAmt1;
        private POSLabel lblItemAmt2;
        private POSLabel lblItemAmt0;
        private POSLabel lblItemName0;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkItemList;
        private POSLabel posLabel1;
        private POSLabel posLabel5;
        private POSLabel posLabel10;
        private POSLabel posLabel11;
        private POSLabel posLabel14;
        private POSLabel lblSProviderPaidCreditTitle;
        private POSLabel lblSProviderPaidCredit;
        private POSLabel lblServicePaidDebitCnt2;
        private POSLabel lblServicePaidCreditCnt2;
        private POSLabel lblServicePaidDeliveryCnt2;
        private POSLabel lblServiceCnt2;
        private POSLabel lblServicePaidDebitAmt2;
        private POSLabel lblServicePaidDebit2;
        private POSLabel lblServicePaidCredit2;
        private POSLabel lblServicePaidDelivery2;
        private POSLabel lblServicePaidDeliveryAmt2;
        private POSLabel lblServicePaidCreditAmt2;
        private POSLabel lblService2;
        private POSLabel lblServiceTitle2;
        private POSLabel posLabel3;
        private POSLabel lblEComplimentaryAmountTitle;
        private POSLabel lblEComplimentaryAmount;
        private POSLabel lblECancelledTotalTitle;
        private POSLabel lblECancelledTotal;
        private POSPanel pnlBSalesTotalDetails;
        private POSLabel lbBTableCharge;
        private POSLabel lbBTableChargeTitle;
        private POSLabel lbBDeliveryCharge;
        private POSLabel lbBDeliveryChargeTitle;
        private POSLabel lbBSurchargeTitle;
        private POSLabel lbBSurcharge;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDetailSalesReport;
        private POSLabel lblVendorPayment;
        private POSLabel lblVendorPaymentTitle;
        private POSLabel lblSProviderPaidSPCashTitle;
        private POSLabel lblSProviderPaidSPCash;
        private POSLabel lblServicePaidSPCash1;
        private POSLabel lblServicePaidSPCashCnt1;
        private POSLabel lblServicePaidSPCashAmt1;
        private POSLabel lblServicePaidSPCash2;
        private POSLabel lblServicePaidSPCashCnt2;
        private POSLabel lblServicePaidSPCashAmt2;
        private POSLabel lblECateringCollectedAmtTitle;
        private POSLabel lblECateringCollectedAmt;
        private POSLabel lblVendorPaymentCash;
        private POSLabel lblVendorPaymentCashTitle;
        private C1.Win.C1Command.C1DockingTabPage tabStaffBankDetails;
        private System.Windows.Forms.Panel pnlStaffBankDetails;
        private POSLabel lblDriverIn10;
        private POSLabel lblDriverName10;
        private POSLabel lblDriverOut10;
        private POSLabel lblDriverName5;
        private POSLabel lblDriverName9;
        private POSLabel lblDriverIn9;
        private POSLabel lblDriverOut9;
        private POSLabel lblDriverIn5;
        private POSLabel lblDriverOut5;
        private POSLabel lblDriverIn8;
        private POSLabel lblDriverIn7;
        private POSLabel lblDriverIn6;
        private POSLabel lblDriverOut8;
        private POSLabel lblDriverName8;
        private POSLabel lblDriverName7;
        private POSLabel lblDriverName6;
        private POSLabel lblDriverOut6;
        private POSLabel lblDriverOut7;
        private POSLabel lblDriverIn4;
        private POSLabel lblDriverIn3;
        private POSLabel lblDriverIn2;
        private POSLabel lblDriverIn1;
        private POSLabel lblDriverOut4;
        private POSLabel lblDriverName4;
        private POSLabel lblDriverName3;
        private POSLabel lblDriverName2;
        private POSLabel lblDriverOut2;
        private POSLabel lblDriverOut3;
        private POSLabel lblDriverOut1;
        private POSLabel lblDriverName1;
        private POSLabel lblStaffBankOutTitle;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkJStaffBankDetails;
        private POSLabel lblStaffBankInTitle;
        private POSLabel lblStaffBankIn;
        private POSLabel posLabel51;
        private POSLabel lblStaffBankOut;
        private POSLabel posLabel53;
        private POSLabel posLabel54;
        private POSLabel posLabel55;
        private POSLabel posLabel56;
        private POSLabel posLabel57;
        private POSLabel lblTotalStaffBankOut;
        private POSLabel lblTotalStaffBankOutTitle;
        private POSLabel lblTotalStaffBankIn;
        private POSLabel lblTotalStaffBankInTitle;
        private POSLabel lblTotalCashCollections;
        private POSLabel lblTotalCashCollectionsTitle;
        private POSTableLayoutPanel posTableLayoutPanel1;
        private POSLabel posLabel4;
        private POPs.CustomCtrl.PaymentMethodsRows paymentMethodsRows1;
        private POSTableLayoutPanel posTableLayoutPanel2;
        private POSLabel posLabel6;
        private POPs.CustomCtrl.PaymentMethodsRows paymentMethodsRows2;
        private POSLabel lblRoundoff;
        private POSLabel lblRoundoffTitle;
        private POSLabel lblCheckSalesCommissionPaymentTitle;
        private POSLabel lblCheckSalesCommissionPayment;
        private POSLabel lblCardSalesCommissionPaymentTitle;
        private POSLabel lblCardSalesCommissionPayment;
        private POSLabel lblCashSalesCommissionPaymentTitle;
        private POSLabel lblCashSalesCommissionPayment;
        private POSLabel lblSalesCommissionPayment;
        private POSLabel lblSalesCommissionPaymentCashTitle;
        private POSPanel posDiscountContainer;
        /// <summary>
        /// Discount grid filled by SetDiscountDetails. It must have a column named
        /// "discountAmount", because that column's format is looked up by name before binding.
        /// </summary>
        private POSGrid posGridDiscountDetails;
        private POSLabel posLabel9;

        #endregion

        #region [ Constructor ]

        /// <summary>
        /// InitializeComponent must run first, since it creates every control field that Load later
        /// reads and moves.
        /// </summary>
        public F_MAIN_ENDDAY()
        {
            InitializeComponent();

            // Both bounds use the local clock at construction time, not at load time. If the form
            // is created and then shown later, the range still reflects the construction day.
            hdate_from = System.DateTime.Now.ToString("yyyyMMdd");
            hdate_to   = System.DateTime.Now.ToString("yyyyMMdd");
        }

        #endregion

        private bool OldCheckState = false;
        public ArrayList al = new ArrayList();
        /// <summary>
        /// Load sequence: read section toggles from config, apply Middle East overrides, then
        /// initialise and fetch data. The overrides come before the data calls, so initData,
        /// initButtons and getData see the final check states.
        /// </summary>
        private void F_MAIN_ENDDAY_Load(object sender, EventArgs e)
        {
            // codevals("CF158", n) reads position n of the CF158 setting. Only the exact string
            // "1" checks a button; any other value, including an empty one, leaves it unchecked.
            // This handler reads positions 1 and 3 through 10, and SetDiscountDetails reads 12 and
            // 13.
            chkACashInOut.Checked = clsConfig.codevals("CF158", 1) == "1";
            chkBSalesTotal.Checked = clsConfig.codevals("CF158", 3) == "1";
            chkCTenderedfromSales.Checked = clsConfig.codevals("CF158", 4) == "1";
            chkDServiceProvider.Checked = clsConfig.codevals("CF158", 5) == "1";
            chkDPartialPaid.Checked = clsConfig.codevals("CF158", 6) == "1";
            chkEOtherActivity.Checked = clsConfig.codevals("CF158", 7) == "1";
            chkFGiftCardSummary.Checked = clsConfig.codevals("CF158", 8) == "1";
            chkGHouseAccountSummary.Checked = clsConfig.codevals("CF158", 9) == "1";
            chkItemList.Checked = clsConfig.codevals("CF158", 10) == "1";

            // The Middle East branch overrides whatever the config digits chose above, so in that
            // mode the CF158 positions 1 and 3 to 10 have no effect on these buttons.
            if(PME_Common.CurrentMode == Models.Enum.ModeTypeEnum.Middleeast)
            {
                // A chained assignment sets all six optional sections to false in one statement.
                // This matches the tabs removed below, so no section is checked without a tab to
                // show it.
                chkDServiceProvider.Checked = chkDPartialPaid.Checked =  chkEOtherActivity.Checked =  chkFGiftCardSummary.Checked =  chkGHouseAccountSummary.Checked = chkItemList.Checked = false;
                
                // The three core sections are forced on and then disabled, so the user cannot
                // exclude cash in/out, sales total or tendered sales in this mode.
                chkACashInOut.Checked = chkBSalesTotal.Checked = chkCTenderedfromSales.Checked = true;
                chkACashInOut.Enabled = chkBSalesTotal.Enabled = chkCTenderedfromSales.Enabled = false;

                // Removing six pages leaves four tabs: cash in/out, sales total, tendered sales
                // and staff bank details. Removal detaches the pages from the tab control, while
                // the page fields still hold the objects.
                c1DockingTab1.TabPages.Remove(tabServiceProvider);
                c1DockingTab1.TabPages.Remove(tabPartialPaid);
                c1DockingTab1.TabPages.Remove(tabOtherActivity);
                c1DockingTab1.TabPages.Remove(tabGiftCard);
                c1DockingTab1.TabPages.Remove(tabHouseAccount);
                c1DockingTab1.TabPages.Remove(tabItemList);

                // Hides six title and value pairs on the cash tab: payment in, payment out,
                // charity, vendor payment, total cash collections and delivery over/short. The
                // cash tab keeps only the beginning balance, cash total, register total, cashier
                // out and over/short rows.
                lbACashPaymentInTitle.Visible = lbACashPaymentIn.Visible = lbACashPaymentOutTitle.Visible = lbACashPaymentOut.Visible = lblCharityAmountTitle.Visible = lblCharityAmt.Visible = lblVendorPaymentTitle.Visible = lblVendorPayment.Visible = lblTotalCashCollectionsTitle.Visible = lblTotalCashCollections.Visible = lblDeliveryShortTitle.Visible = lblDelCashOver.Visible = false;
                // Moves the register total pair into the slot of the hidden payment-in row.
                // Location is unaffected by Visible, so the hidden labels still give valid
                // coordinates.
                lbATotalCashinRegisterTitle.Location = lbACashPaymentInTitle.Location;
                lbATotalCashinRegister.Location = lbACashPaymentIn.Location;
                // Rows below are placed relative to the moved register total rather than at fixed
                // positions. For example, if the payment-in title sat at Y=50, the register total
                // title moves to 50, cashier out to 78, and over/short to 96.
                int Atitleheight = lbATotalCashinRegisterTitle.Location.Y + 28;
                int Axheight = lbATotalCashinRegister.Location.Y + 28;
                // Titles use a fixed X of 22 and values a fixed X of 297, so the designer's
                // horizontal positions for these four labels are replaced.
                lbACashierOutTitle.Location = new Point(22, Atitleheight);
                lbACashierOut.Location = new Point(297, Axheight);

                // The over/short row sits 18 pixels below cashier out, a tighter spacing than the
                // 28 pixels used for the row above.
                Atitleheight = Atitleheight + 18;
                Axheight = Axheight + 18;
                lbACashOverShortTitle.Location = new Point(22, Atitleheight);
                lbACashOverShort.Location = new Point(297, Axheight);
                // Repositions label8 to a fixed point, (6, 88), on its parent, independent of the
                // computed row positions above.
                label8.Location = new Point(6, 88);
                
            }

            // These data calls run after all mode-specific control changes, whatever the mode.
            initData();
            initButtons();

           

            // getData runs before SetDiscountDetails, so the discount grid is filled last in the
            // load sequence.
            getData();
            SetDiscountDetails();
        }

        /// <summary>
        /// Fills the discount grid only when CF158 position 12 is "1". Position 13 then picks the
        /// query: "1" selects user-defined discounts, and any other value selects group discounts.
        /// When position 12 is not "1", the grid is left exactly as the designer built it.
        /// </summary>
        private void SetDiscountDetails()
        {
            if(clsConfig.codevals("CF158",12) == "1")
            {
                // The new empty table is always replaced by the result of one of the two branches,
                // so it only serves as an initial value.
                DataTable dt = new DataTable();
                if (clsConfig.codevals("CF158", 13) == "1") //User defined discount
                {
                    // Both queries take the same hdate_from and hdate_to strings, so changing the
                    // date fields before Load changes the discount range in either mode.
                    dt = SalesRepository.GetUserDefinedDiscount(hdate_from, hdate_to);
                }
                else //Group Discount
                {
                    dt = SalesRepository.GetGroupDiscount(hdate_from, hdate_to);
                }
                // The price format is applied to the amount column before the data source is
                // assigned, so amounts show in the configured price format from the first paint.
                posGridDiscountDetails.Cols["discountAmount"].Format = clsUtil.GetPriceFormat();
                // Binding replaces any earlier contents of the grid with the rows returned for the
                // date range. An empty result leaves the grid with no data rows.
                posGridDiscountDetails.DataSource = dt;
            }
        }
    }
}
