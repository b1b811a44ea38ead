using ZENMETOR.Util;
using System.Drawing;
using System.Windows.Forms;
using RENRAVEL.CustomControl.Panels;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;

namespace POPs.OPERATING.Reports
{
    partial class F_REP_ENDOFDAY
    {
        private void InitializeComponent()
        {
            this.pnlCenter = new POSPanel();
            this.btnExcel = new PBBImgButton();
            this.btnDetailSalesReport = new PBImgButton();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.tabCashInOut = new C1.Win.C1Command.C1DockingTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblSalesCommissionPayment = new POSLabel();
            this.lblSalesCommissionPaymentCashTitle = new POSLabel();
            this.lblTotalStaffBankOut = new POSLabel();
            this.lblTotalStaffBankOutTitle = new POSLabel();
            this.lblTotalStaffBankIn = new POSLabel();
            this.lblTotalStaffBankInTitle = new POSLabel();
            this.lblVendorPaymentCash = new POSLabel();
            this.lblVendorPaymentCashTitle = new POSLabel();
            this.lblVendorPayment = new POSLabel();
            this.lblVendorPaymentTitle = new POSLabel();
            this.chkACashInOut = new PBIconCheckedButton();
            this.lblTotalCashCollections = new POSLabel();
            this.lblTotalCashCollectionsTitle = new POSLabel();
            this.lblCharityAmt = new POSLabel();
            this.lblCharityAmountTitle = new POSLabel();
            this.lblDeliveryShortTitle = new POSLabel();
            this.lblDelCashOver = new POSLabel();
            this.lbACashOverShortTitle = new POSLabel();
            this.lbACashierOutTitle = new POSLabel();
            this.lbACashierOut = new POSLabel();
            this.lbACashOverShort = new POSLabel();
            this.lbACashPaymentInTitle = new POSLabel();
            this.lbACashTotalTitle = new POSLabel();
            this.lbABeginningBalanceTitle = new POSLabel();
            this.label61 = new POSLabel();
            this.lbACashPaymentIn = new POSLabel();
            this.lbACashPaymentOut = new POSLabel();
            this.lbACashPaymentOutTitle = new POSLabel();
            this.lbABeginningBalance = new POSLabel();
            this.lbATotalCashinRegister = new POSLabel();
            this.lbATotalCashinRegisterTitle = new POSLabel();
            this.lbACashTotal = new POSLabel();
            this.label8 = new POSLabel();
            this.tabSalesTotal = new C1.Win.C1Command.C1DockingTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblRoundoffTitle = new POSLabel();
            this.lblRoundoff = new POSLabel();
            this.pnlBSalesTotalDetails = new POSPanel();
            this.lbBTableCharge = new POSLabel();
            this.lbBTableChargeTitle = new POSLabel();
            this.lbBDeliveryCharge = new POSLabel();
            this.lbBDeliveryChargeTitle = new POSLabel();
            this.lbBSurchargeTitle = new POSLabel();
            this.lbBSurcharge = new POSLabel();
            this.chkBSalesTotal = new PBIconCheckedButton();
            this.lbBDiscount = new POSLabel();
            this.lbBDiscountTitle = new POSLabel();
            this.lbBTax1Title = new POSLabel();
            this.label5 = new POSLabel();
            this.lbBTax1 = new POSLabel();
            this.lbBItemSaleTotalAmount = new POSLabel();
            this.lbBItemSaleTotalAmountTitle = new POSLabel();
            this.lbBItemDiscount = new POSLabel();
            this.lbBSalesTotal = new POSLabel();
            this.lbBItemDiscountTitle = new POSLabel();
            this.tabTenderedSales = new C1.Win.C1Command.C1DockingTabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.posTableLayoutPanel1 = new POSTableLayoutPanel();
            this.posLabel4 = new POSLabel();
            this.paymentMethodsRows1 = new POPs.CustomCtrl.PaymentMethodsRows();
            this.chkCTenderedfromSales = new PBIconCheckedButton();
            this.lbCPayTypeCount = new POSLabel();
            this.label3 = new POSLabel();
            this.lbCPayType = new POSLabel();
            this.lbCPayTypeTitle = new POSLabel();
            this.label4 = new POSLabel();
            this.lbCTenderedfromSales = new POSLabel();
            this.lbCabcTotalTitle = new POSLabel();
            this.lbCabcTotal = new POSLabel();
            this.tabServiceProvider = new C1.Win.C1Command.C1DockingTabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblServicePaidSPCash2 = new POSLabel();
            this.lblServicePaidSPCashCnt2 = new POSLabel();
            this.lblServicePaidSPCashAmt2 = new POSLabel();
            this.lblServicePaidSPCash1 = new POSLabel();
            this.lblServicePaidSPCashCnt1 = new POSLabel();
            this.lblServicePaidSPCashAmt1 = new POSLabel();
            this.lblSProviderPaidSPCashTitle = new POSLabel();
            this.lblSProviderPaidSPCash = new POSLabel();
            this.lblServicePaidDebitCnt2 = new POSLabel();
            this.lblServicePaidCreditCnt2 = new POSLabel();
            this.lblServicePaidDeliveryCnt2 = new POSLabel();
            this.lblServiceCnt2 = new POSLabel();
            this.lblServicePaidDebitAmt2 = new POSLabel();
            this.lblServicePaidDebit2 = new POSLabel();
            this.lblServicePaidCredit2 = new POSLabel();
            this.lblServicePaidDelivery2 = new POSLabel();
            this.lblServicePaidDeliveryAmt2 = new POSLabel();
            this.lblServicePaidCreditAmt2 = new POSLabel();
            this.lblService2 = new POSLabel();
            this.lblServiceTitle2 = new POSLabel();
            this.posLabel3 = new POSLabel();
            this.lblServicePaidDebitCnt1 = new POSLabel();
            this.lblServicePaidCreditCnt1 = new POSLabel();
            this.lblServicePaidDeliveryCnt1 = new POSLabel();
            this.lblServiceCnt1 = new POSLabel();
            this.lblServicePaidDebitAmt1 = new POSLabel();
            this.lblServicePaidDebit1 = new POSLabel();
            this.lblServicePaidCredit1 = new POSLabel();
            this.lblServicePaidDelivery1 = new POSLabel();
            this.lblServicePaidDeliveryAmt1 = new POSLabel();
            this.lblServicePaidCreditAmt1 = new POSLabel();
            this.lblService1 = new POSLabel();
            this.lblServiceTitle1 = new POSLabel();
            this.lblSProviderPaidDebitTitle = new POSLabel();
            this.lblSProviderPaidDebit = new POSLabel();
            this.lblSProviderPaidCreditTitle = new POSLabel();
            this.lblSProviderPaidCredit = new POSLabel();
            this.lblSProviderPaidOnDeliveryTitle = new POSLabel();
            this.lblSProviderPaidOnDelivery = new POSLabel();
            this.posLabel2 = new POSLabel();
            this.chkDServiceProvider = new PBIconCheckedButton();
            this.posLabel65 = new POSLabel();
            this.posLabel66 = new POSLabel();
            this.posLabel67 = new POSLabel();
            this.posLabel68 = new POSLabel();
            this.posLabel69 = new POSLabel();
            this.lblServiceProviderTotal = new POSLabel();
            this.tabPartialPaid = new C1.Win.C1Command.C1DockingTabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.posTableLayoutPanel2 = new POSTableLayoutPanel();
            this.posLabel6 = new POSLabel();
            this.paymentMethodsRows2 = new POPs.CustomCtrl.PaymentMethodsRows();
            this.chkDPartialPaid = new PBIconCheckedButton();
            this.lbDPayTypeCount = new POSLabel();
            this.label15 = new POSLabel();
            this.lbDPayType = new POSLabel();
            this.lbDPayTypeTitle = new POSLabel();
            this.label34 = new POSLabel();
            this.lbDPartialPaid = new POSLabel();
            this.tabOtherActivity = new C1.Win.C1Command.C1DockingTabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblCheckSalesCommissionPaymentTitle = new POSLabel();
            this.lblCheckSalesCommissionPayment = new POSLabel();
            this.lblCardSalesCommissionPaymentTitle = new POSLabel();
            this.lblCardSalesCommissionPayment = new POSLabel();
            this.lblCashSalesCommissionPaymentTitle = new POSLabel();
            this.lblCashSalesCommissionPayment = new POSLabel();
            this.lblECateringCollectedAmtTitle = new POSLabel();
            this.lblECateringCollectedAmt = new POSLabel();
            this.lblECancelledTotalTitle = new POSLabel();
            this.lblECancelledTotal = new POSLabel();
            this.lblEComplimentaryAmountTitle = new POSLabel();
            this.lblEComplimentaryAmount = new POSLabel();
            this.lblEComplimentaryCountTitle = new POSLabel();
            this.lblEComplimentaryCount = new POSLabel();
            this.chkEOtherActivity = new PBIconCheckedButton();
            this.lbBTipAdjustment = new POSLabel();
            this.lbBTipAdjustmentTitle = new POSLabel();
            this.lbBGratuity = new POSLabel();
            this.lbBGratuityTitle = new POSLabel();
            this.lbEHouseAccountTotalTitle = new POSLabel();
            this.lbEHouseAccountTotal = new POSLabel();
            this.lbEOtherActivity = new POSLabel();
            this.lbEVoidTotalTitle = new POSLabel();
            this.lbERefundTotalTitle = new POSLabel();
            this.lbEPaidTotalTitle = new POSLabel();
            this.label16 = new POSLabel();
            this.lbERefundTotal = new POSLabel();
            this.lbEVoidTotal = new POSLabel();
            this.lbEPaidTotal = new POSLabel();
            this.tabGiftCard = new C1.Win.C1Command.C1DockingTabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.chkFGiftCardSummary = new PBIconCheckedButton();
            this.lbFUnitCount = new POSLabel();
            this.lbFGiftCardSalesCount = new POSLabel();
            this.lbFGiftCardRechargeCount = new POSLabel();
            this.lbFGiftCardActivationCount = new POSLabel();
            this.label25 = new POSLabel();
            this.lbFGiftCardSalesTitle = new POSLabel();
            this.lbFGiftCardRechargeTitle = new POSLabel();
            this.lbFGiftCardRecharge = new POSLabel();
            this.lbFGiftCardSales = new POSLabel();
            this.lbFUnit = new POSLabel();
            this.lbFUnitTitle = new POSLabel();
            this.lbFGiftCardActivation = new POSLabel();
            this.lbFGiftCardActivationTitle = new POSLabel();
            this.label42 = new POSLabel();
            this.tabHouseAccount = new C1.Win.C1Command.C1DockingTabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.chkGHouseAccountSummary = new PBIconCheckedButton();
            this.lblHouseCountTitle = new POSLabel();
            this.lblHouseCheckCount = new POSLabel();
            this.lblHouseCardCount = new POSLabel();
            this.lblHouseCashCount = new POSLabel();
            this.label20 = new POSLabel();
            this.lblHouseCheckTitle = new POSLabel();
            this.lblHouseCardTitle = new POSLabel();
            this.lblHouseCard = new POSLabel();
            this.lblHouseCheck = new POSLabel();
            this.lblHouseAmountTitle = new POSLabel();
            this.lblHousePayTypeTitle = new POSLabel();
            this.lblHouseCash = new POSLabel();
            this.lblHouseCashTitle = new POSLabel();
            this.label60 = new POSLabel();
            this.tabItemsList = new C1.Win.C1Command.C1DockingTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblItemCnt12 = new POSLabel();
            this.lblItemCnt11 = new POSLabel();
            this.lblItemCnt10 = new POSLabel();
            this.lblItemAmt11 = new POSLabel();
            this.lblItemName11 = new POSLabel();
            this.lblItemAmt12 = new POSLabel();
            this.lblItemName12 = new POSLabel();
            this.lblItemName10 = new POSLabel();
            this.lblItemAmt10 = new POSLabel();
            this.lblItemCnt9 = new POSLabel();
            this.lblItemCnt8 = new POSLabel();
            this.lblItemCnt7 = new POSLabel();
            this.lblItemCnt6 = new POSLabel();
            this.lblItemAmt8 = new POSLabel();
            this.lblItemName8 = new POSLabel();
            this.lblItemAmt9 = new POSLabel();
            this.lblItemName9 = new POSLabel();
            this.lblItemName7 = new POSLabel();
            this.lblItemName6 = new POSLabel();
            this.lblItemAmt6 = new POSLabel();
            this.lblItemAmt7 = new POSLabel();
            this.lblItemCnt5 = new POSLabel();
            this.lblItemCnt4 = new POSLabel();
            this.lblItemCnt3 = new POSLabel();
            this.lblItemCnt2 = new POSLabel();
            this.lblItemCnt1 = new POSLabel();
            this.lblItemCnt0 = new POSLabel();
            this.lblItemName5 = new POSLabel();
            this.lblItemAmt5 = new POSLabel();
            this.lblItemAmt3 = new POSLabel();
            this.lblItemName3 = new POSLabel();
            this.lblItemAmt4 = new POSLabel();
            this.lblItemName4 = new POSLabel();
            this.lblItemName2 = new POSLabel();
            this.lblItemName1 = new POSLabel();
            this.lblItemAmt1 = new POSLabel();
            this.lblItemAmt2 = new POSLabel();
            this.lblItemAmt0 = new POSLabel();
            this.lblItemName0 = new POSLabel();
            this.chkItemList = new PBIconCheckedButton();
            this.posLabel1 = new POSLabel();
            this.posLabel5 = new POSLabel();
            this.posLabel10 = new POSLabel();
            this.posLabel11 = new POSLabel();
            this.posLabel14 = new POSLabel();
            this.tabStaffBankDetails = new C1.Win.C1Command.C1DockingTabPage();
            this.pnlStaffBankDetails = new System.Windows.Forms.Panel();
            this.lblDriverIn11 = new POSLabel();
            this.lblDriverIn10 = new POSLabel();
            this.lblDriverOut11 = new POSLabel();
            this.lblDriverName11 = new POSLabel();
            this.lblDriverName10 = new POSLabel();
            this.lblDriverOut10 = new POSLabel();
            this.lblDriverName5 = new POSLabel();
            this.lblDriverName9 = new POSLabel();
            this.lblDriverIn9 = new POSLabel();
            this.lblDriverOut9 = new POSLabel();
            this.lblDriverIn5 = new POSLabel();
            this.lblDriverOut5 = new POSLabel();
            this.lblDriverIn8 = new POSLabel();
            this.lblDriverIn7 = new POSLabel();
            this.lblDriverIn6 = new POSLabel();
            this.lblDriverOut8 = new POSLabel();
            this.lblDriverName8 = new POSLabel();
            this.lblDriverName7 = new POSLabel();
            this.lblDriverName6 = new POSLabel();
            this.lblDriverOut6 = new POSLabel();
            this.lblDriverOut7 = new POSLabel();
            this.lblDriverIn4 = new POSLabel();
            this.lblDriverIn3 = new POSLabel();
            this.lblDriverIn2 = new POSLabel();
            this.lblDriverIn1 = new POSLabel();
            this.lblDriverOut4 = new POSLabel();
            this.lblDriverName4 = new POSLabel();
            this.lblDriverName3 = new POSLabel();
            this.lblDriverName2 = new POSLabel();
            this.lblDriverOut2 = new POSLabel();
            this.lblDriverOut3 = new POSLabel();
            this.lblDriverOut1 = new POSLabel();
            this.lblDriverName1 = new POSLabel();
            this.lblStaffBankOutTitle = new POSLabel();
            this.chkJStaffBankDetails = new PBIconCheckedButton();
            this.lblStaffBankInTitle = new POSLabel();
            this.lblStaffBankIn = new POSLabel();
            this.posLabel51 = new POSLabel();
            this.lblStaffBankOut = new POSLabel();
            this.posLabel53 = new POSLabel();
            this.posLabel54 = new POSLabel();
            this.posLabel55 = new POSLabel();
            this.posLabel56 = new POSLabel();
            this.posLabel57 = new POSLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbCashOutDate = new POSLabel();
            this.lblSignOut = new POSLabel();
            this.lblSignIn = new POSLabel();
            this.lbCashinDate = new POSLabel();
            this.btnPrint = new PBBImgButton();
            this.btnFrom = new PBBImgButton();
            this.lbFrom = new POSLabel();
            this.label10 = new POSLabel();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label2 = new POSLabel();
            this.ReportTitle = new POSLabel();
            this.pnlCenter.SuspendLayout();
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
            this.tabItemsList.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabStaffBankDetails.SuspendLayout();
            this.pnlStaffBankDetails.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnExcel);
            this.pnlCenter.Controls.Add(this.btnDetailSalesReport);
            this.pnlCenter.Controls.Add(this.c1DockingTab1);
            this.pnlCenter.Controls.Add(this.groupBox2);
            this.pnlCenter.Controls.Add(this.btnPrint);
            this.pnlCenter.Controls.Add(this.btnFrom);
            this.pnlCenter.Controls.Add(this.lbFrom);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(538, 715);
            this.pnlCenter.TabIndex = 20054;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnExcel.BackgroundImage = NResource.btnExcel_on;
            this.btnExcel.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnExcel.DisableImage = NResource.btnExcel_off;
            this.btnExcel.LanguageID = "";
            this.btnExcel.Location = new System.Drawing.Point(447, 641);
            this.btnExcel.MouseDownForeColor = System.Drawing.Color.White;
            this.btnExcel.MouseDownImage = NResource.btnExcel_click;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(58, 58);
            this.btnExcel.TabIndex = 20060;
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnExcel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnExcel_MouseClick);
            // 
            // btnDetailSalesReport
            // 
            this.btnDetailSalesReport.BackColor = System.Drawing.Color.White;
            this.btnDetailSalesReport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnDetailSalesReport.Font = new Font("Tahoma", 9.0F, FontStyle.Bold);
            this.btnDetailSalesReport.ForeColor = System.Drawing.Color.DimGray;
            this.btnDetailSalesReport.Image = global::POPs.IconResource.Icon_Detail_sales_report;
            this.btnDetailSalesReport.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDetailSalesReport.LanguageID = "1079";
            this.btnDetailSalesReport.Location = new System.Drawing.Point(340, 5);
            this.btnDetailSalesReport.Name = "btnDetailSalesReport";
            this.btnDetailSalesReport.Radius = 2;
            this.btnDetailSalesReport.Size = new System.Drawing.Size(187, 58);
            this.btnDetailSalesReport.TabIndex = 20059;
            this.btnDetailSalesReport.Tag = "REP_SalesDetail2_Header|REP_SalesDetail2_Details";
            this.btnDetailSalesReport.Text = "Detail Sales Report";
            this.btnDetailSalesReport.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDetailSalesReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDetailSalesReport.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDetailSalesReport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BtnDetailSalesReport_MouseClick);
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
            this.c1DockingTab1.Controls.Add(this.tabItemsList);
            this.c1DockingTab1.Controls.Add(this.tabStaffBankDetails);
            this.c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTab1.Location = new System.Drawing.Point(32, 134);
            this.c1DockingTab1.MultiLine = true;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            this.c1DockingTab1.SelectedTabBold = true;
            this.c1DockingTab1.Size = new System.Drawing.Size(474, 501);
            this.c1DockingTab1.TabAreaSpacing = 3;
            this.c1DockingTab1.TabIndex = 20058;
            this.c1DockingTab1.TabsShowFocusCues = false;
            this.c1DockingTab1.TabsSpacing = 8;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office2010;
            this.c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // tabCashInOut
            // 
            this.tabCashInOut.Controls.Add(this.panel3);
            this.tabCashInOut.Location = new System.Drawing.Point(1, 106);
            this.tabCashInOut.Name = "tabCashInOut";
            this.tabCashInOut.Size = new System.Drawing.Size(472, 394);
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
            this.panel3.Controls.Add(this.lblTotalStaffBankOut);
            this.panel3.Controls.Add(this.lblTotalStaffBankOutTitle);
            this.panel3.Controls.Add(this.lblTotalStaffBankIn);
            this.panel3.Controls.Add(this.lblTotalStaffBankInTitle);
            this.panel3.Controls.Add(this.lblVendorPaymentCash);
            this.panel3.Controls.Add(this.lblVendorPaymentCashTitle);
            this.panel3.Controls.Add(this.lblVendorPayment);
            this.panel3.Controls.Add(this.lblVendorPaymentTitle);
            this.panel3.Controls.Add(this.chkACashInOut);
            this.panel3.Controls.Add(this.lblTotalCashCollections);
            this.panel3.Controls.Add(this.lblTotalCashCollectionsTitle);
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
            this.panel3.Size = new System.Drawing.Size(472, 394);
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
            this.lblSalesCommissionPayment.Location = new System.Drawing.Point(297, 215);
            this.lblSalesCommissionPayment.Name = "lblSalesCommissionPayment";
            this.lblSalesCommissionPayment.Size = new System.Drawing.Size(139, 13);
            this.lblSalesCommissionPayment.TabIndex = 582;
            this.lblSalesCommissionPayment.Text = "0.00";
            this.lblSalesCommissionPayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSalesCommissionPaymentCashTitle
            // 
            this.lblSalesCommissionPaymentCashTitle.AutoSize = true;
            this.lblSalesCommissionPaymentCashTitle.Export = false;
            this.lblSalesCommissionPaymentCashTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesCommissionPaymentCashTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblSalesCommissionPaymentCashTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSalesCommissionPaymentCashTitle.IsFlexible = false;
            this.lblSalesCommissionPaymentCashTitle.Location = new System.Drawing.Point(22, 215);
            this.lblSalesCommissionPaymentCashTitle.Name = "lblSalesCommissionPaymentCashTitle";
            this.lblSalesCommissionPaymentCashTitle.Size = new System.Drawing.Size(210, 13);
            this.lblSalesCommissionPaymentCashTitle.TabIndex = 583;
            this.lblSalesCommissionPaymentCashTitle.Tag = "";
            this.lblSalesCommissionPaymentCashTitle.Text = "- Sales Commission Payment (Cash)";
            this.lblSalesCommissionPaymentCashTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalStaffBankOut
            // 
            this.lblTotalStaffBankOut.BackColor = System.Drawing.Color.Ivory;
            this.lblTotalStaffBankOut.Export = false;
            this.lblTotalStaffBankOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalStaffBankOut.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalStaffBankOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalStaffBankOut.IsFlexible = false;
            this.lblTotalStaffBankOut.Location = new System.Drawing.Point(297, 197);
            this.lblTotalStaffBankOut.Name = "lblTotalStaffBankOut";
            this.lblTotalStaffBankOut.Size = new System.Drawing.Size(139, 13);
            this.lblTotalStaffBankOut.TabIndex = 580;
            this.lblTotalStaffBankOut.Text = "0.00";
            this.lblTotalStaffBankOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalStaffBankOutTitle
            // 
            this.lblTotalStaffBankOutTitle.AutoSize = true;
            this.lblTotalStaffBankOutTitle.Export = false;
            this.lblTotalStaffBankOutTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalStaffBankOutTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalStaffBankOutTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalStaffBankOutTitle.IsFlexible = false;
            this.lblTotalStaffBankOutTitle.Location = new System.Drawing.Point(22, 197);
            this.lblTotalStaffBankOutTitle.Name = "lblTotalStaffBankOutTitle";
            this.lblTotalStaffBankOutTitle.Size = new System.Drawing.Size(144, 13);
            this.lblTotalStaffBankOutTitle.TabIndex = 581;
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
            this.lblTotalStaffBankIn.Location = new System.Drawing.Point(297, 178);
            this.lblTotalStaffBankIn.Name = "lblTotalStaffBankIn";
            this.lblTotalStaffBankIn.Size = new System.Drawing.Size(139, 13);
            this.lblTotalStaffBankIn.TabIndex = 578;
            this.lblTotalStaffBankIn.Text = "0.00";
            this.lblTotalStaffBankIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalStaffBankInTitle
            // 
            this.lblTotalStaffBankInTitle.AutoSize = true;
            this.lblTotalStaffBankInTitle.Export = false;
            this.lblTotalStaffBankInTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalStaffBankInTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalStaffBankInTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalStaffBankInTitle.IsFlexible = false;
            this.lblTotalStaffBankInTitle.Location = new System.Drawing.Point(22, 178);
            this.lblTotalStaffBankInTitle.Name = "lblTotalStaffBankInTitle";
            this.lblTotalStaffBankInTitle.Size = new System.Drawing.Size(136, 13);
            this.lblTotalStaffBankInTitle.TabIndex = 579;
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
            this.lblVendorPaymentCash.Location = new System.Drawing.Point(297, 122);
            this.lblVendorPaymentCash.Name = "lblVendorPaymentCash";
            this.lblVendorPaymentCash.Size = new System.Drawing.Size(139, 13);
            this.lblVendorPaymentCash.TabIndex = 564;
            this.lblVendorPaymentCash.Text = "0.00";
            this.lblVendorPaymentCash.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVendorPaymentCashTitle
            // 
            this.lblVendorPaymentCashTitle.AutoSize = true;
            this.lblVendorPaymentCashTitle.Export = false;
            this.lblVendorPaymentCashTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendorPaymentCashTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblVendorPaymentCashTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVendorPaymentCashTitle.IsFlexible = false;
            this.lblVendorPaymentCashTitle.Location = new System.Drawing.Point(22, 122);
            this.lblVendorPaymentCashTitle.Name = "lblVendorPaymentCashTitle";
            this.lblVendorPaymentCashTitle.Size = new System.Drawing.Size(149, 13);
            this.lblVendorPaymentCashTitle.TabIndex = 565;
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
            this.lblVendorPayment.TabIndex = 562;
            this.lblVendorPayment.Text = "0.00";
            this.lblVendorPayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVendorPaymentTitle
            // 
            this.lblVendorPaymentTitle.AutoSize = true;
            this.lblVendorPaymentTitle.Export = false;
            this.lblVendorPaymentTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendorPaymentTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblVendorPaymentTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVendorPaymentTitle.IsFlexible = false;
            this.lblVendorPaymentTitle.Location = new System.Drawing.Point(22, 104);
            this.lblVendorPaymentTitle.Name = "lblVendorPaymentTitle";
            this.lblVendorPaymentTitle.Size = new System.Drawing.Size(109, 13);
            this.lblVendorPaymentTitle.TabIndex = 563;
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
            this.chkACashInOut.CheckedIcon = NResource.ChkBtn_on;
            this.chkACashInOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkACashInOut.DisableImage = null;
            this.chkACashInOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkACashInOut.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkACashInOut.Icon = NResource.ChkBtn_off;
            this.chkACashInOut.LanguageID = "";
            this.chkACashInOut.Location = new System.Drawing.Point(6, 7);
            this.chkACashInOut.Name = "chkACashInOut";
            this.chkACashInOut.Size = new System.Drawing.Size(243, 18);
            this.chkACashInOut.TabIndex = 550;
            this.chkACashInOut.TabStop = false;
            this.chkACashInOut.TagEx = null;
            this.chkACashInOut.Text = "A. Cash In/Out";
            this.chkACashInOut.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkACashInOut.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkSectionPrint_MouseClick);
            // 
            // lblTotalCashCollections
            // 
            this.lblTotalCashCollections.BackColor = System.Drawing.Color.Ivory;
            this.lblTotalCashCollections.Export = false;
            this.lblTotalCashCollections.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCashCollections.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalCashCollections.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalCashCollections.IsFlexible = false;
            this.lblTotalCashCollections.Location = new System.Drawing.Point(297, 160);
            this.lblTotalCashCollections.Name = "lblTotalCashCollections";
            this.lblTotalCashCollections.Size = new System.Drawing.Size(139, 13);
            this.lblTotalCashCollections.TabIndex = 548;
            this.lblTotalCashCollections.Text = "0.00";
            this.lblTotalCashCollections.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalCashCollectionsTitle
            // 
            this.lblTotalCashCollectionsTitle.AutoSize = true;
            this.lblTotalCashCollectionsTitle.Export = false;
            this.lblTotalCashCollectionsTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCashCollectionsTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblTotalCashCollectionsTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTotalCashCollectionsTitle.IsFlexible = false;
            this.lblTotalCashCollectionsTitle.Location = new System.Drawing.Point(22, 160);
            this.lblTotalCashCollectionsTitle.Name = "lblTotalCashCollectionsTitle";
            this.lblTotalCashCollectionsTitle.Size = new System.Drawing.Size(138, 13);
            this.lblTotalCashCollectionsTitle.TabIndex = 549;
            this.lblTotalCashCollectionsTitle.Tag = "";
            this.lblTotalCashCollectionsTitle.Text = "- Total Cash Collections";
            this.lblTotalCashCollectionsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCharityAmt
            // 
            this.lblCharityAmt.BackColor = System.Drawing.Color.Ivory;
            this.lblCharityAmt.Export = false;
            this.lblCharityAmt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharityAmt.ForeColor = System.Drawing.Color.Navy;
            this.lblCharityAmt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCharityAmt.IsFlexible = false;
            this.lblCharityAmt.Location = new System.Drawing.Point(297, 141);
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
            this.lblCharityAmountTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharityAmountTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblCharityAmountTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCharityAmountTitle.IsFlexible = false;
            this.lblCharityAmountTitle.Location = new System.Drawing.Point(22, 141);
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
            this.lblDeliveryShortTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeliveryShortTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblDeliveryShortTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDeliveryShortTitle.IsFlexible = false;
            this.lblDeliveryShortTitle.Location = new System.Drawing.Point(22, 299);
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
            this.lblDelCashOver.Location = new System.Drawing.Point(297, 299);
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
            this.lbACashOverShortTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbACashOverShortTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbACashOverShortTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashOverShortTitle.IsFlexible = false;
            this.lbACashOverShortTitle.Location = new System.Drawing.Point(22, 281);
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
            this.lbACashierOutTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbACashierOutTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbACashierOutTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashierOutTitle.IsFlexible = false;
            this.lbACashierOutTitle.Location = new System.Drawing.Point(22, 263);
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
            this.lbACashierOut.Location = new System.Drawing.Point(297, 263);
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
            this.lbACashOverShort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashOverShort.IsFlexible = false;
            this.lbACashOverShort.Location = new System.Drawing.Point(297, 281);
            this.lbACashOverShort.Name = "lbACashOverShort";
            this.lbACashOverShort.Size = new System.Drawing.Size(139, 13);
            this.lbACashOverShort.TabIndex = 539;
            this.lbACashOverShort.Text = "0.00";
            this.lbACashOverShort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbACashPaymentInTitle
            // 
            this.lbACashPaymentInTitle.AutoSize = true;
            this.lbACashPaymentInTitle.Export = false;
            this.lbACashPaymentInTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbACashPaymentInTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbACashPaymentInTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashPaymentInTitle.IsFlexible = false;
            this.lbACashPaymentInTitle.Location = new System.Drawing.Point(22, 68);
            this.lbACashPaymentInTitle.Name = "lbACashPaymentInTitle";
            this.lbACashPaymentInTitle.Size = new System.Drawing.Size(111, 13);
            this.lbACashPaymentInTitle.TabIndex = 538;
            this.lbACashPaymentInTitle.Tag = "";
            this.lbACashPaymentInTitle.Text = "- Cash Payment In";
            this.lbACashPaymentInTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbACashTotalTitle
            // 
            this.lbACashTotalTitle.AutoSize = true;
            this.lbACashTotalTitle.Export = false;
            this.lbACashTotalTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbACashTotalTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbACashTotalTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashTotalTitle.IsFlexible = false;
            this.lbACashTotalTitle.Location = new System.Drawing.Point(22, 50);
            this.lbACashTotalTitle.Name = "lbACashTotalTitle";
            this.lbACashTotalTitle.Size = new System.Drawing.Size(107, 13);
            this.lbACashTotalTitle.TabIndex = 537;
            this.lbACashTotalTitle.Tag = "";
            this.lbACashTotalTitle.Text = "- Total Cash Sales";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
