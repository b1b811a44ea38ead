namespace PrinoVio
{
    public partial class F_MAIN_ENDDAY : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Creates every control first, then hands property setup to InitializeComponentPart2
        /// through Part7, called in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnOK = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDetailSalesReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.mainPnl = new System.Windows.Forms.Panel();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.tabCashInOut = new C1.Win.C1Command.C1DockingTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSalesCommissionPayment = new ZENMETOR.Util.POSLabel();
            this.lblSalesCommissionPaymentCashTitle = new ZENMETOR.Util.POSLabel();
            this.lblTotalCashCollections = new ZENMETOR.Util.POSLabel();
            this.lblTotalCashCollectionsTitle = new ZENMETOR.Util.POSLabel();
            this.lblTotalStaffBankOut = new ZENMETOR.Util.POSLabel();
            this.lblTotalStaffBankOutTitle = new ZENMETOR.Util.POSLabel();
            this.lblTotalStaffBankIn = new ZENMETOR.Util.POSLabel();
            this.lblTotalStaffBankInTitle = new ZENMETOR.Util.POSLabel();
            this.lblVendorPaymentCash = new ZENMETOR.Util.POSLabel();
            this.lblVendorPaymentCashTitle = new ZENMETOR.Util.POSLabel();
            this.lblVendorPayment = new ZENMETOR.Util.POSLabel();
            this.lblVendorPaymentTitle = new ZENMETOR.Util.POSLabel();
            this.chkACashInOut = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblCharityAmt = new ZENMETOR.Util.POSLabel();
            this.lblCharityAmountTitle = new ZENMETOR.Util.POSLabel();
            this.lblDeliveryShortTitle = new ZENMETOR.Util.POSLabel();
            this.lblDelCashOver = new ZENMETOR.Util.POSLabel();
            this.lbACashOverShortTitle = new ZENMETOR.Util.POSLabel();
            this.lbACashierOutTitle = new ZENMETOR.Util.POSLabel();
            this.lbACashierOut = new ZENMETOR.Util.POSLabel();
            this.lbACashOverShort = new ZENMETOR.Util.POSLabel();
            this.lbACashPaymentInTitle = new ZENMETOR.Util.POSLabel();
            this.lbACashTotalTitle = new ZENMETOR.Util.POSLabel();
            this.lbABeginningBalanceTitle = new ZENMETOR.Util.POSLabel();
            this.label61 = new ZENMETOR.Util.POSLabel();
            this.lbACashPaymentIn = new ZENMETOR.Util.POSLabel();
            this.lbACashPaymentOut = new ZENMETOR.Util.POSLabel();
            this.lbACashPaymentOutTitle = new ZENMETOR.Util.POSLabel();
            this.lbABeginningBalance = new ZENMETOR.Util.POSLabel();
            this.lbATotalCashinRegister = new ZENMETOR.Util.POSLabel();
            this.lbATotalCashinRegisterTitle = new ZENMETOR.Util.POSLabel();
            this.lbACashTotal = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.tabSalesTotal = new C1.Win.C1Command.C1DockingTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblRoundoff = new ZENMETOR.Util.POSLabel();
            this.pnlBSalesTotalDetails = new ZENMETOR.Util.POSPanel();
            this.lbBTableCharge = new ZENMETOR.Util.POSLabel();
            this.lbBTableChargeTitle = new ZENMETOR.Util.POSLabel();
            this.lbBDeliveryCharge = new ZENMETOR.Util.POSLabel();
            this.lbBDeliveryChargeTitle = new ZENMETOR.Util.POSLabel();
            this.lbBSurchargeTitle = new ZENMETOR.Util.POSLabel();
            this.lbBSurcharge = new ZENMETOR.Util.POSLabel();
            this.lblRoundoffTitle = new ZENMETOR.Util.POSLabel();
            this.chkBSalesTotal = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lbBDiscount = new ZENMETOR.Util.POSLabel();
            this.lbBDiscountTitle = new ZENMETOR.Util.POSLabel();
            this.lbBTax1Title = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.lbBTax1 = new ZENMETOR.Util.POSLabel();
            this.lbBItemSaleTotalAmount = new ZENMETOR.Util.POSLabel();
            this.lbBItemSaleTotalAmountTitle = new ZENMETOR.Util.POSLabel();
            this.lbBItemDiscount = new ZENMETOR.Util.POSLabel();
            this.lbBSalesTotal = new ZENMETOR.Util.POSLabel();
            this.lbBItemDiscountTitle = new ZENMETOR.Util.POSLabel();
            this.tabTenderedSales = new C1.Win.C1Command.C1DockingTabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.posTableLayoutPanel1 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.paymentMethodsRows1 = new POPs.CustomCtrl.PaymentMethodsRows();
            this.chkCTenderedfromSales = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lbCPayTypeCount = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.lbCPayType = new ZENMETOR.Util.POSLabel();
            this.lbCPayTypeTitle = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.lbCTenderedfromSales = new ZENMETOR.Util.POSLabel();
            this.lbCabcTotalTitle = new ZENMETOR.Util.POSLabel();
            this.lbCabcTotal = new ZENMETOR.Util.POSLabel();
            this.tabServiceProvider = new C1.Win.C1Command.C1DockingTabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblServicePaidSPCash2 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidSPCashCnt2 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidSPCashAmt2 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidSPCash1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidSPCashCnt1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidSPCashAmt1 = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidSPCashTitle = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidSPCash = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDebitCnt2 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidCreditCnt2 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDeliveryCnt2 = new ZENMETOR.Util.POSLabel();
            this.lblServiceCnt2 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDebitAmt2 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDebit2 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidCredit2 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDelivery2 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDeliveryAmt2 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidCreditAmt2 = new ZENMETOR.Util.POSLabel();
            this.lblService2 = new ZENMETOR.Util.POSLabel();
            this.lblServiceTitle2 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidDebitTitle = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidCreditTitle = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidCredit = new ZENMETOR.Util.POSLabel();
            this.chkDServiceProvider = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblSProviderPaidOnDeliveryTitle = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidOnDelivery = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidDebit = new ZENMETOR.Util.POSLabel();
            this.posLabel65 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDebitCnt1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidCreditCnt1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDeliveryCnt1 = new ZENMETOR.Util.POSLabel();
            this.lblServiceCnt1 = new ZENMETOR.Util.POSLabel();
            this.posLabel66 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDebitAmt1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDebit1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidCredit1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDelivery1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDeliveryAmt1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidCreditAmt1 = new ZENMETOR.Util.POSLabel();
            this.posLabel67 = new ZENMETOR.Util.POSLabel();
            this.posLabel68 = new ZENMETOR.Util.POSLabel();
            this.lblService1 = new ZENMETOR.Util.POSLabel();
            this.lblServiceTitle1 = new ZENMETOR.Util.POSLabel();
            this.posLabel69 = new ZENMETOR.Util.POSLabel();
            this.lblServiceProviderTotal = new ZENMETOR.Util.POSLabel();
            this.tabPartialPaid = new C1.Win.C1Command.C1DockingTabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.posTableLayoutPanel2 = new ZENMETOR.Util.POSTableLayoutPanel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.paymentMethodsRows2 = new POPs.CustomCtrl.PaymentMethodsRows();
            this.chkDPartialPaid = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lbDPayTypeCount = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.lbDPayType = new ZENMETOR.Util.POSLabel();
            this.lbDPayTypeTitle = new ZENMETOR.Util.POSLabel();
            this.label34 = new ZENMETOR.Util.POSLabel();
            this.lbDPartialPaid = new ZENMETOR.Util.POSLabel();
            this.tabOtherActivity = new C1.Win.C1Command.C1DockingTabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblCheckSalesCommissionPaymentTitle = new ZENMETOR.Util.POSLabel();
            this.lblCheckSalesCommissionPayment = new ZENMETOR.Util.POSLabel();
            this.lblCardSalesCommissionPaymentTitle = new ZENMETOR.Util.POSLabel();
            this.lblCardSalesCommissionPayment = new ZENMETOR.Util.POSLabel();
            this.lblCashSalesCommissionPaymentTitle = new ZENMETOR.Util.POSLabel();
            this.lblCashSalesCommissionPayment = new ZENMETOR.Util.POSLabel();
            this.lblECateringCollectedAmtTitle = new ZENMETOR.Util.POSLabel();
            this.lblECateringCollectedAmt = new ZENMETOR.Util.POSLabel();
            this.lblECancelledTotalTitle = new ZENMETOR.Util.POSLabel();
            this.lblECancelledTotal = new ZENMETOR.Util.POSLabel();
            this.lblEComplimentaryAmountTitle = new ZENMETOR.Util.POSLabel();
            this.lblEComplimentaryAmount = new ZENMETOR.Util.POSLabel();
            this.chkEOtherActivity = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblEComplimentaryCountTitle = new ZENMETOR.Util.POSLabel();
            this.lblEComplimentaryCount = new ZENMETOR.Util.POSLabel();
            this.lbBTipAdjustment = new ZENMETOR.Util.POSLabel();
            this.lbBTipAdjustmentTitle = new ZENMETOR.Util.POSLabel();
            this.lbBGratuity = new ZENMETOR.Util.POSLabel();
            this.lbBGratuityTitle = new ZENMETOR.Util.POSLabel();
            this.lbEHouseAccountTotalTitle = new ZENMETOR.Util.POSLabel();
            this.lbEHouseAccountTotal = new ZENMETOR.Util.POSLabel();
            this.lbEOtherActivity = new ZENMETOR.Util.POSLabel();
            this.lbEVoidTotalTitle = new ZENMETOR.Util.POSLabel();
            this.lbERefundTotalTitle = new ZENMETOR.Util.POSLabel();
            this.lbEPaidTotalTitle = new ZENMETOR.Util.POSLabel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.lbERefundTotal = new ZENMETOR.Util.POSLabel();
            this.lbEVoidTotal = new ZENMETOR.Util.POSLabel();
            this.lbEPaidTotal = new ZENMETOR.Util.POSLabel();
            this.tabGiftCard = new C1.Win.C1Command.C1DockingTabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.chkFGiftCardSummary = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lbFUnitCount = new ZENMETOR.Util.POSLabel();
            this.lbFGiftCardSalesCount = new ZENMETOR.Util.POSLabel();
            this.lbFGiftCardRechargeCount = new ZENMETOR.Util.POSLabel();
            this.lbFGiftCardActivationCount = new ZENMETOR.Util.POSLabel();
            this.label25 = new ZENMETOR.Util.POSLabel();
            this.lbFGiftCardSalesTitle = new ZENMETOR.Util.POSLabel();
            this.lbFGiftCardRechargeTitle = new ZENMETOR.Util.POSLabel();
            this.lbFGiftCardRecharge = new ZENMETOR.Util.POSLabel();
            this.lbFGiftCardSales = new ZENMETOR.Util.POSLabel();
            this.lbFUnit = new ZENMETOR.Util.POSLabel();
            this.lbFUnitTitle = new ZENMETOR.Util.POSLabel();
            this.lbFGiftCardActivation = new ZENMETOR.Util.POSLabel();
            this.lbFGiftCardActivationTitle = new ZENMETOR.Util.POSLabel();
            this.label42 = new ZENMETOR.Util.POSLabel();
            this.tabHouseAccount = new C1.Win.C1Command.C1DockingTabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.chkGHouseAccountSummary = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblHouseCountTitle = new ZENMETOR.Util.POSLabel();
            this.lblHouseCheckCount = new ZENMETOR.Util.POSLabel();
            this.lblHouseCardCount = new ZENMETOR.Util.POSLabel();
            this.lblHouseCashCount = new ZENMETOR.Util.POSLabel();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.lblHouseCheckTitle = new ZENMETOR.Util.POSLabel();
            this.lblHouseCardTitle = new ZENMETOR.Util.POSLabel();
            this.lblHouseCard = new ZENMETOR.Util.POSLabel();
            this.lblHouseCheck = new ZENMETOR.Util.POSLabel();
            this.lblHouseAmountTitle = new ZENMETOR.Util.POSLabel();
            this.lblHousePayTypeTitle = new ZENMETOR.Util.POSLabel();
            this.lblHouseCash = new ZENMETOR.Util.POSLabel();
            this.lblHouseCashTitle = new ZENMETOR.Util.POSLabel();
            this.label60 = new ZENMETOR.Util.POSLabel();
            this.tabItemList = new C1.Win.C1Command.C1DockingTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblItemCnt12 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt11 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt10 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt11 = new ZENMETOR.Util.POSLabel();
            this.lblItemName11 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt12 = new ZENMETOR.Util.POSLabel();
            this.lblItemName12 = new ZENMETOR.Util.POSLabel();
            this.lblItemName10 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt10 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt9 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt8 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt7 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt6 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt8 = new ZENMETOR.Util.POSLabel();
            this.lblItemName8 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt9 = new ZENMETOR.Util.POSLabel();
            this.lblItemName9 = new ZENMETOR.Util.POSLabel();
            this.lblItemName7 = new ZENMETOR.Util.POSLabel();
            this.lblItemName6 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt6 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt7 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt5 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt4 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt3 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt2 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt1 = new ZENMETOR.Util.POSLabel();
            this.lblItemCnt0 = new ZENMETOR.Util.POSLabel();
            this.lblItemName5 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt5 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt3 = new ZENMETOR.Util.POSLabel();
            this.lblItemName3 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt4 = new ZENMETOR.Util.POSLabel();
            this.lblItemName4 = new ZENMETOR.Util.POSLabel();
            this.lblItemName2 = new ZENMETOR.Util.POSLabel();
            this.lblItemName1 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt1 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt2 = new ZENMETOR.Util.POSLabel();
            this.lblItemAmt0 = new ZENMETOR.Util.POSLabel();
            this.lblItemName0 = new ZENMETOR.Util.POSLabel();
            this.chkItemList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.tabStaffBankDetails = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlStaffBankDetails = new System.Windows.Forms.Panel();
            this.lblDriverIn10 = new ZENMETOR.Util.POSLabel();
            this.lblDriverName10 = new ZENMETOR.Util.POSLabel();
            this.lblDriverOut10 = new ZENMETOR.Util.POSLabel();
            this.lblDriverName5 = new ZENMETOR.Util.POSLabel();
            this.lblDriverName9 = new ZENMETOR.Util.POSLabel();
            this.lblDriverIn9 = new ZENMETOR.Util.POSLabel();
            this.lblDriverOut9 = new ZENMETOR.Util.POSLabel();
            this.lblDriverIn5 = new ZENMETOR.Util.POSLabel();
            this.lblDriverOut5 = new ZENMETOR.Util.POSLabel();
            this.lblDriverIn8 = new ZENMETOR.Util.POSLabel();
            this.lblDriverIn7 = new ZENMETOR.Util.POSLabel();
            this.lblDriverIn6 = new ZENMETOR.Util.POSLabel();
            this.lblDriverOut8 = new ZENMETOR.Util.POSLabel();
            this.lblDriverName8 = new ZENMETOR.Util.POSLabel();
            this.lblDriverName7 = new ZENMETOR.Util.POSLabel();
            this.lblDriverName6 = new ZENMETOR.Util.POSLabel();
            this.lblDriverOut6 = new ZENMETOR.Util.POSLabel();
            this.lblDriverOut7 = new ZENMETOR.Util.POSLabel();
            this.lblDriverIn4 = new ZENMETOR.Util.POSLabel();
            this.lblDriverIn3 = new ZENMETOR.Util.POSLabel();
            this.lblDriverIn2 = new ZENMETOR.Util.POSLabel();
            this.lblDriverIn1 = new ZENMETOR.Util.POSLabel();
            this.lblDriverOut4 = new ZENMETOR.Util.POSLabel();
            this.lblDriverName4 = new ZENMETOR.Util.POSLabel();
            this.lblDriverName3 = new ZENMETOR.Util.POSLabel();
            this.lblDriverName2 = new ZENMETOR.Util.POSLabel();
            this.lblDriverOut2 = new ZENMETOR.Util.POSLabel();
            this.lblDriverOut3 = new ZENMETOR.Util.POSLabel();
            this.lblDriverOut1 = new ZENMETOR.Util.POSLabel();
            this.lblDriverName1 = new ZENMETOR.Util.POSLabel();
            this.lblStaffBankOutTitle = new ZENMETOR.Util.POSLabel();
            this.chkJStaffBankDetails = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblStaffBankInTitle = new ZENMETOR.Util.POSLabel();
            this.lblStaffBankIn = new ZENMETOR.Util.POSLabel();
            this.posLabel51 = new ZENMETOR.Util.POSLabel();
            this.lblStaffBankOut = new ZENMETOR.Util.POSLabel();
            this.posLabel53 = new ZENMETOR.Util.POSLabel();
            this.posLabel54 = new ZENMETOR.Util.POSLabel();
            this.posLabel55 = new ZENMETOR.Util.POSLabel();
            this.posLabel56 = new ZENMETOR.Util.POSLabel();
            this.posLabel57 = new ZENMETOR.Util.POSLabel();
            this.pbTitleGroupBox4 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.lbNote = new ZENMETOR.Util.POSLabel();
            this.label74 = new ZENMETOR.Util.POSLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbCashOutDate = new ZENMETOR.Util.POSLabel();
            this.label80 = new ZENMETOR.Util.POSLabel();
            this.label79 = new ZENMETOR.Util.POSLabel();
            this.lbCashinDate = new ZENMETOR.Util.POSLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.lbTray = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.lbCashier = new ZENMETOR.Util.POSLabel();
            this.posPanel9 = new ZENMETOR.Util.POSPanel();
            this.posPanel8 = new ZENMETOR.Util.POSPanel();
            this.posPanel4 = new ZENMETOR.Util.POSPanel();
            this.posPanel5 = new ZENMETOR.Util.POSPanel();
            this.posPanel6 = new ZENMETOR.Util.POSPanel();
            this.posPanel7 = new ZENMETOR.Util.POSPanel();
            this.pnlCenterTop = new ZENMETOR.Util.POSPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posPanel2 = new ZENMETOR.Util.POSPanel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posDiscountContainer = new ZENMETOR.Util.POSPanel();
            this.posGridDiscountDetails = new ZENMETOR.Util.POSGrid();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.mainPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.tabCashInOut.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabSalesTotal.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlBSalesTotalDetails.SuspendLayout();
            this.tabTenderedSales.SuspendLayout();
            this.panel5.SuspendLayout();
            this.posTableLayoutPanel1.SuspendLayout();
            this.tabServiceProvider.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPartialPaid.SuspendLayout();
            this.panel7.SuspendLayout();
            this.posTableLayoutPanel2.SuspendLayout();
            this.tabOtherActivity.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabGiftCard.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabHouseAccount.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tabItemList.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabStaffBankDetails.SuspendLayout();
            this.pnlStaffBankDetails.SuspendLayout();
            this.pbTitleGroupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.posPanel4.SuspendLayout();
            this.pnlCenterTop.SuspendLayout();
            this.posDiscountContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.posGridDiscountDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 32);
            this.label1.TabIndex = 330;
            this.label1.Tag = "5319";
            this.label1.Text = "End Of Day";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnOK);
            this.pnlCenter.Controls.Add(this.btnDetailSalesReport);
            this.pnlCenter.Controls.Add(this.mainPnl);
            this.pnlCenter.Controls.Add(this.groupBox2);
            this.pnlCenter.Controls.Add(this.groupBox1);
            this.pnlCenter.Controls.Add(this.posPanel9);
            this.pnlCenter.Controls.Add(this.posPanel8);
            this.pnlCenter.Controls.Add(this.posPanel4);
            this.pnlCenter.Controls.Add(this.pnlCenterTop);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 46);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(510, 711);
            this.pnlCenter.TabIndex = 332;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.DisableForeColor = System.Drawing.Color.White;
            this.btnOK.DisableImage = global::POPs.NResource.btnOff;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.DimGray;
            this.btnOK.LanguageID = "5110";
            this.btnOK.Location = new System.Drawing.Point(385, 643);
            this.btnOK.MouseDownForeColor = System.Drawing.Color.White;
            this.btnOK.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(97, 45);
            this.btnOK.TabIndex = 311;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDetailSalesReport
            // 
            this.btnDetailSalesReport.BackColor = System.Drawing.Color.White;
            this.btnDetailSalesReport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnDetailSalesReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDetailSalesReport.ForeColor = System.Drawing.Color.DimGray;
            this.btnDetailSalesReport.Image = global::POPs.IconResource.Icon_Detail_sales_report;
            this.btnDetailSalesReport.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDetailSalesReport.LanguageID = "1079";
            this.btnDetailSalesReport.Location = new System.Drawing.Point(27, 643);
            this.btnDetailSalesReport.Name = "btnDetailSalesReport";
            this.btnDetailSalesReport.Radius = 2;
            this.btnDetailSalesReport.Size = new System.Drawing.Size(187, 45);
            this.btnDetailSalesReport.TabIndex = 20060;
            this.btnDetailSalesReport.Tag = "REP_SalesDetail2_Header|REP_SalesDetail2_Details";
            this.btnDetailSalesReport.Text = "Detail Sales Report";
            this.btnDetailSalesReport.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetailSalesReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDetailSalesReport.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDetailSalesReport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BtnDetailSalesReport_MouseClick);
            // 
            // mainPnl
            // 
            this.mainPnl.Controls.Add(this.c1DockingTab1);
            this.mainPnl.Controls.Add(this.pbTitleGroupBox4);
            this.mainPnl.Location = new System.Drawing.Point(19, 110);
            this.mainPnl.Name = "mainPnl";
            this.mainPnl.Size = new System.Drawing.Size(474, 552);
            this.mainPnl.TabIndex = 347;
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.tabCashInOut);
            this.c1DockingTab1.Controls.Add(this.tabSalesTotal);
            this.c1DockingTab1.Controls.Add(this.tabTenderedSales);
            this.c1DockingTab1.Controls.Add(this.tabServiceProvider);
            this.c1DockingTab1.Controls.Add(this.tabPartialPaid);
            this.c1DockingTab1.Controls.Add(this.tabOtherActivity);
            this.c1DockingTab1.Controls.Add(this.tabGiftCard);
            this.c1DockingTab1.Controls.Add(this.tabHouseAccount);
            this.c1DockingTab1.Controls.Add(this.tabItemList);
            this.c1DockingTab1.Controls.Add(this.tabStaffBankDetails);
            this.c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTab1.Location = new System.Drawing.Point(0, 3);
            this.c1DockingTab1.MultiLine = true;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            this.c1DockingTab1.SelectedTabBold = true;
            this.c1DockingTab1.Size = new System.Drawing.Size(468, 450);
            this.c1DockingTab1.TabAreaSpacing = 3;
            this.c1DockingTab1.TabIndex = 20057;
            this.c1DockingTab1.TabsShowFocusCues = false;
            this.c1DockingTab1.TabsSpacing = 8;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2007;
            this.c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // tabCashInOut
            // 
            this.tabCashInOut.Controls.Add(this.panel3);
            this.tabCashInOut.Location = new System.Drawing.Point(1, 106);
            this.tabCashInOut.Name = "tabCashInOut";
            this.tabCashInOut.Size = new System.Drawing.Size(466, 343);
            this.tabCashInOut.TabIndex = 0;
            this.tabCashInOut.Tag = "5186";
            this.tabCashInOut.Text = "Cash In/Out";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Ivory;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblSalesCommissionPayment);
            this.panel3.Controls.Add(this.lblSalesCommissionPaymentCashTitle);
            this.panel3.Controls.Add(this.lblTotalCashCollections);
            this.panel3.Controls.Add(this.lblTotalCashCollectionsTitle);
            this.panel3.Controls.Add(this.lblTotalStaffBankOut);
            this.panel3.Controls.Add(this.lblTotalStaffBankOutTitle);
            this.panel3.Controls.Add(this.lblTotalStaffBankIn);
            this.panel3.Controls.Add(this.lblTotalStaffBankInTitle);
            this.panel3.Controls.Add(this.lblVendorPaymentCash);
            this.panel3.Controls.Add(this.lblVendorPaymentCashTitle);
            this.panel3.Controls.Add(this.lblVendorPayment);
            this.panel3.Controls.Add(this.lblVendorPaymentTitle);
            this.panel3.Controls.Add(this.chkACashInOut);
            this.panel3.Controls.Add(this.lblCharityAmt);
            this.panel3.Controls.Add(this.lblCharityAmountTitle);
            this.panel3.Controls.Add(this.lblDeliveryShortTitle);
            this.panel3.Controls.Add(this.lblDelCashOver);
            this.panel3.Controls.Add(this.lbACashOverShortTitle);
            this.panel3.Controls.Add(this.lbACashierOutTitle);
            this.panel3.Controls.Add(this.lbACashierOut);
            this.panel3.Controls.Add(this.lbACashOverShort);
            this.panel3.Controls.Add(this.lbACashPaymentInTitle);
            this.panel3.Controls.Add(this.lbACashTotalTitle);
            this.panel3.Controls.Add(this.lbABeginningBalanceTitle);
            this.panel3.Controls.Add(this.label61);
            this.panel3.Controls.Add(this.lbACashPaymentIn);
            this.panel3.Controls.Add(this.lbACashPaymentOut);
            this.panel3.Controls.Add(this.lbACashPaymentOutTitle);
            this.panel3.Controls.Add(this.lbABeginningBalance);
            this.panel3.Controls.Add(this.lbATotalCashinRegister);
            this.panel3.Controls.Add(this.lbATotalCashinRegisterTitle);
            this.panel3.Controls.Add(this.lbACashTotal);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(466, 343);
            this.panel3.TabIndex = 341;
            // 
            // lblSalesCommissionPayment
            // 
            this.lblSalesCommissionPayment.BackColor = System.Drawing.Color.Ivory;
            this.lblSalesCommissionPayment.Export = false;
            this.lblSalesCommissionPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesCommissionPayment.ForeColor = System.Drawing.Color.Navy;
            this.lblSalesCommissionPayment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalesCommissionPayment.IsFlexible = false;
            this.lblSalesCommissionPayment.Location = new System.Drawing.Point(297, 213);
            this.lblSalesCommissionPayment.Name = "lblSalesCommissionPayment";
            this.lblSalesCommissionPayment.Size = new System.Drawing.Size(139, 13);
            this.lblSalesCommissionPayment.TabIndex = 580;
            this.lblSalesCommissionPayment.Text = "0.00";
            this.lblSalesCommissionPayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSalesCommissionPaymentCashTitle
            // 
            this.lblSalesCommissionPaymentCashTitle.AutoSize = true;
            this.lblSalesCommissionPaymentCashTitle.Export = false;
            this.lblSalesCommissionPaymentCashTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSalesCommissionPaymentCashTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblSalesCommissionPaymentCashTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalesCommissionPaymentCashTitle.IsFlexible = false;
            this.lblSalesCommissionPaymentCashTitle.Location = new System.Drawing.Point(22, 213);
            this.lblSalesCommissionPaymentCashTitle.Name = "lblSalesCommissionPaymentCashTitle";
            this.lblSalesCommissionPaymentCashTitle.Size = new System.Drawing.Size(210, 13);
            this.lblSalesCommissionPaymentCashTitle.TabIndex = 581;
            this.lblSalesCommissionPaymentCashTitle.Tag = "";
            this.lblSalesCommissionPaymentCashTitle.Text = "- Sales Commission Payment (Cash)";
            this.lblSalesCommissionPaymentCashTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalCashCollections
            // 
            this.lblTotalCashCollections.BackColor = System.Drawing.Color.Ivory;
            this.lblTotalCashCollections.Export = false;
            this.lblTotalCashCollections.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCashCollections.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalCashCollections.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalCashCollections.IsFlexible = false;
            this.lblTotalCashCollections.Location = new System.Drawing.Point(297, 157);
            this.lblTotalCashCollections.Name = "lblTotalCashCollections";
            this.lblTotalCashCollections.Size = new System.Drawing.Size(139, 13);
            this.lblTotalCashCollections.TabIndex = 578;
            this.lblTotalCashCollections.Text = "0.00";
            this.lblTotalCashCollections.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCashCollectionsTitle
            // 
            this.lblTotalCashCollectionsTitle.AutoSize = true;
            this.lblTotalCashCollectionsTitle.Export = false;
            this.lblTotalCashCollectionsTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalCashCollectionsTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalCashCollectionsTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalCashCollectionsTitle.IsFlexible = false;
            this.lblTotalCashCollectionsTitle.Location = new System.Drawing.Point(22, 157);
            this.lblTotalCashCollectionsTitle.Name = "lblTotalCashCollectionsTitle";
            this.lblTotalCashCollectionsTitle.Size = new System.Drawing.Size(138, 13);
            this.lblTotalCashCollectionsTitle.TabIndex = 579;
            this.lblTotalCashCollectionsTitle.Tag = "";
            this.lblTotalCashCollectionsTitle.Text = "- Total Cash Collections";
            this.lblTotalCashCollectionsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalStaffBankOut
            // 
            this.lblTotalStaffBankOut.BackColor = System.Drawing.Color.Ivory;
            this.lblTotalStaffBankOut.Export = false;
            this.lblTotalStaffBankOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalStaffBankOut.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalStaffBankOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalStaffBankOut.IsFlexible = false;
            this.lblTotalStaffBankOut.Location = new System.Drawing.Point(297, 195);
            this.lblTotalStaffBankOut.Name = "lblTotalStaffBankOut";
            this.lblTotalStaffBankOut.Size = new System.Drawing.Size(139, 13);
            this.lblTotalStaffBankOut.TabIndex = 576;
            this.lblTotalStaffBankOut.Text = "0.00";
            this.lblTotalStaffBankOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalStaffBankOutTitle
            // 
            this.lblTotalStaffBankOutTitle.AutoSize = true;
            this.lblTotalStaffBankOutTitle.Export = false;
            this.lblTotalStaffBankOutTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalStaffBankOutTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalStaffBankOutTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalStaffBankOutTitle.IsFlexible = false;
            this.lblTotalStaffBankOutTitle.Location = new System.Drawing.Point(22, 195);
            this.lblTotalStaffBankOutTitle.Name = "lblTotalStaffBankOutTitle";
            this.lblTotalStaffBankOutTitle.Size = new System.Drawing.Size(144, 13);
            this.lblTotalStaffBankOutTitle.TabIndex = 577;
            this.lblTotalStaffBankOutTitle.Tag = "";
            this.lblTotalStaffBankOutTitle.Text = "- Staff Bank Out Amount";
            this.lblTotalStaffBankOutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalStaffBankIn
            // 
            this.lblTotalStaffBankIn.BackColor = System.Drawing.Color.Ivory;
            this.lblTotalStaffBankIn.Export = false;
            this.lblTotalStaffBankIn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalStaffBankIn.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalStaffBankIn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalStaffBankIn.IsFlexible = false;
            this.lblTotalStaffBankIn.Location = new System.Drawing.Point(297, 176);
            this.lblTotalStaffBankIn.Name = "lblTotalStaffBankIn";
            this.lblTotalStaffBankIn.Size = new System.Drawing.Size(139, 13);
            this.lblTotalStaffBankIn.TabIndex = 574;
            this.lblTotalStaffBankIn.Text = "0.00";
            this.lblTotalStaffBankIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalStaffBankInTitle
            // 
            this.lblTotalStaffBankInTitle.AutoSize = true;
            this.lblTotalStaffBankInTitle.Export = false;
            this.lblTotalStaffBankInTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalStaffBankInTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalStaffBankInTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalStaffBankInTitle.IsFlexible = false;
            this.lblTotalStaffBankInTitle.Location = new System.Drawing.Point(22, 176);
            this.lblTotalStaffBankInTitle.Name = "lblTotalStaffBankInTitle";
            this.lblTotalStaffBankInTitle.Size = new System.Drawing.Size(136, 13);
            this.lblTotalStaffBankInTitle.TabIndex = 575;
            this.lblTotalStaffBankInTitle.Tag = "";
            this.lblTotalStaffBankInTitle.Text = "- Staff Bank In Amount";
            this.lblTotalStaffBankInTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVendorPaymentCash
            // 
            this.lblVendorPaymentCash.BackColor = System.Drawing.Color.Ivory;
            this.lblVendorPaymentCash.Export = false;
            this.lblVendorPaymentCash.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendorPaymentCash.ForeColor = System.Drawing.Color.Navy;
            this.lblVendorPaymentCash.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVendorPaymentCash.IsFlexible = false;
            this.lblVendorPaymentCash.Location = new System.Drawing.Point(297, 121);
            this.lblVendorPaymentCash.Name = "lblVendorPaymentCash";
            this.lblVendorPaymentCash.Size = new System.Drawing.Size(139, 13);
            this.lblVendorPaymentCash.TabIndex = 566;
            this.lblVendorPaymentCash.Text = "0.00";
            this.lblVendorPaymentCash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVendorPaymentCashTitle
            // 
            this.lblVendorPaymentCashTitle.AutoSize = true;
            this.lblVendorPaymentCashTitle.Export = false;
            this.lblVendorPaymentCashTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVendorPaymentCashTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblVendorPaymentCashTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVendorPaymentCashTitle.IsFlexible = false;
            this.lblVendorPaymentCashTitle.Location = new System.Drawing.Point(22, 121);
            this.lblVendorPaymentCashTitle.Name = "lblVendorPaymentCashTitle";
            this.lblVendorPaymentCashTitle.Size = new System.Drawing.Size(149, 13);
            this.lblVendorPaymentCashTitle.TabIndex = 567;
            this.lblVendorPaymentCashTitle.Tag = "";
            this.lblVendorPaymentCashTitle.Text = "- Vendor Payment (Cash)";
            this.lblVendorPaymentCashTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVendorPayment
            // 
            this.lblVendorPayment.BackColor = System.Drawing.Color.Ivory;
            this.lblVendorPayment.Export = false;
            this.lblVendorPayment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendorPayment.ForeColor = System.Drawing.Color.Navy;
            this.lblVendorPayment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVendorPayment.IsFlexible = false;
            this.lblVendorPayment.Location = new System.Drawing.Point(297, 104);
            this.lblVendorPayment.Name = "lblVendorPayment";
            this.lblVendorPayment.Size = new System.Drawing.Size(139, 13);
            this.lblVendorPayment.TabIndex = 560;
            this.lblVendorPayment.Text = "0.00";
            this.lblVendorPayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVendorPaymentTitle
            // 
            this.lblVendorPaymentTitle.AutoSize = true;
            this.lblVendorPaymentTitle.Export = false;
            this.lblVendorPaymentTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVendorPaymentTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblVendorPaymentTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVendorPaymentTitle.IsFlexible = false;
            this.lblVendorPaymentTitle.Location = new System.Drawing.Point(22, 104);
            this.lblVendorPaymentTitle.Name = "lblVendorPaymentTitle";
            this.lblVendorPaymentTitle.Size = new System.Drawing.Size(109, 13);
            this.lblVendorPaymentTitle.TabIndex = 561;
            this.lblVendorPaymentTitle.Tag = "";
            this.lblVendorPaymentTitle.Text = "- Vendor Payment";
            this.lblVendorPaymentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkACashInOut
            // 
            this.chkACashInOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkACashInOut.BackColor = System.Drawing.Color.Transparent;
            this.chkACashInOut.Checked = true;
            this.chkACashInOut.CheckedBackgroundImage = null;
            this.chkACashInOut.CheckedIcon = global::POPs.NResource.ChkBtn_on;
            this.chkACashInOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkACashInOut.DisableImage = null;
            this.chkACashInOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkACashInOut.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkACashInOut.Icon = global::POPs.NResource.ChkBtn_off;
            this.chkACashInOut.LanguageID = "";
            this.chkACashInOut.Location = new System.Drawing.Point(6, 8);
            this.chkACashInOut.Name = "chkACashInOut";
            this.chkACashInOut.Size = new System.Drawing.Size(237, 18);
            this.chkACashInOut.TabIndex = 557;
            this.chkACashInOut.TabStop = false;
            this.chkACashInOut.TagEx = null;
            this.chkACashInOut.Text = "A. Cash In/Out";
            this.chkACashInOut.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkACashInOut.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkSectionPrint_MouseClick);
            // 
            // lblCharityAmt
            // 
            this.lblCharityAmt.BackColor = System.Drawing.Color.Ivory;
            this.lblCharityAmt.Export = false;
            this.lblCharityAmt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharityAmt.ForeColor = System.Drawing.Color.Navy;
            this.lblCharityAmt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCharityAmt.IsFlexible = false;
            this.lblCharityAmt.Location = new System.Drawing.Point(297, 138);
            this.lblCharityAmt.Name = "lblCharityAmt";
            this.lblCharityAmt.Size = new System.Drawing.Size(139, 13);
            this.lblCharityAmt.TabIndex = 546;
            this.lblCharityAmt.Text = "0.00";
            this.lblCharityAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCharityAmountTitle
            // 
            this.lblCharityAmountTitle.AutoSize = true;
            this.lblCharityAmountTitle.Export = false;
            this.lblCharityAmountTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCharityAmountTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblCharityAmountTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCharityAmountTitle.IsFlexible = false;
            this.lblCharityAmountTitle.Location = new System.Drawing.Point(22, 138);
            this.lblCharityAmountTitle.Name = "lblCharityAmountTitle";
            this.lblCharityAmountTitle.Size = new System.Drawing.Size(104, 13);
            this.lblCharityAmountTitle.TabIndex = 547;
            this.lblCharityAmountTitle.Tag = "";
            this.lblCharityAmountTitle.Text = "- Charity Amount";
            this.lblCharityAmountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeliveryShortTitle
            // 
            this.lblDeliveryShortTitle.AutoSize = true;
            this.lblDeliveryShortTitle.Export = false;
            this.lblDeliveryShortTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDeliveryShortTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblDeliveryShortTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDeliveryShortTitle.IsFlexible = false;
            this.lblDeliveryShortTitle.Location = new System.Drawing.Point(22, 296);
            this.lblDeliveryShortTitle.Name = "lblDeliveryShortTitle";
            this.lblDeliveryShortTitle.Size = new System.Drawing.Size(126, 13);
            this.lblDeliveryShortTitle.TabIndex = 545;
            this.lblDeliveryShortTitle.Tag = "";
            this.lblDeliveryShortTitle.Text = "- Delivery Cash Short";
            this.lblDeliveryShortTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDelCashOver
            // 
            this.lblDelCashOver.BackColor = System.Drawing.Color.Ivory;
            this.lblDelCashOver.Export = false;
            this.lblDelCashOver.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDelCashOver.ForeColor = System.Drawing.Color.Navy;
            this.lblDelCashOver.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDelCashOver.IsFlexible = false;
            this.lblDelCashOver.Location = new System.Drawing.Point(297, 296);
            this.lblDelCashOver.Name = "lblDelCashOver";
            this.lblDelCashOver.Size = new System.Drawing.Size(139, 13);
            this.lblDelCashOver.TabIndex = 544;
            this.lblDelCashOver.Text = "0.00";
            this.lblDelCashOver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbACashOverShortTitle
            // 
            this.lbACashOverShortTitle.AutoSize = true;
            this.lbACashOverShortTitle.Export = false;
            this.lbACashOverShortTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbACashOverShortTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbACashOverShortTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashOverShortTitle.IsFlexible = false;
            this.lbACashOverShortTitle.Location = new System.Drawing.Point(22, 278);
            this.lbACashOverShortTitle.Name = "lbACashOverShortTitle";
            this.lbACashOverShortTitle.Size = new System.Drawing.Size(109, 13);
            this.lbACashOverShortTitle.TabIndex = 543;
            this.lbACashOverShortTitle.Tag = "";
            this.lbACashOverShortTitle.Text = "- Cash Over/Short";
            this.lbACashOverShortTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbACashierOutTitle
            // 
            this.lbACashierOutTitle.AutoSize = true;
            this.lbACashierOutTitle.Export = false;
            this.lbACashierOutTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbACashierOutTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbACashierOutTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashierOutTitle.IsFlexible = false;
            this.lbACashierOutTitle.Location = new System.Drawing.Point(22, 260);
            this.lbACashierOutTitle.Name = "lbACashierOutTitle";
            this.lbACashierOutTitle.Size = new System.Drawing.Size(82, 13);
            this.lbACashierOutTitle.TabIndex = 541;
            this.lbACashierOutTitle.Tag = "";
            this.lbACashierOutTitle.Text = "- Cashier-Out";
            this.lbACashierOutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbACashierOut
            // 
            this.lbACashierOut.BackColor = System.Drawing.Color.Ivory;
            this.lbACashierOut.Export = false;
            this.lbACashierOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbACashierOut.ForeColor = System.Drawing.Color.Navy;
            this.lbACashierOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashierOut.IsFlexible = false;
            this.lbACashierOut.Location = new System.Drawing.Point(297, 260);
            this.lbACashierOut.Name = "lbACashierOut";
            this.lbACashierOut.Size = new System.Drawing.Size(139, 13);
            this.lbACashierOut.TabIndex = 540;
            this.lbACashierOut.Text = "0.00";
            this.lbACashierOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbACashOverShort
            // 
            this.lbACashOverShort.BackColor = System.Drawing.Color.Ivory;
            this.lbACashOverShort.Export = false;
            this.lbACashOverShort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbACashOverShort.ForeColor = System.Drawing.Color.Navy;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
