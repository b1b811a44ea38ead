namespace POPs.OPERATING.Reports
{
    public partial class F_REP_STAFFBANK_OUT : ZENMETOR.Util.POSForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_REP_STAFFBANK_OUT));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnOK = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.c1DockingTab1 = new C1.Win.C1Command.C1DockingTab();
            this.tabCashInOut = new C1.Win.C1Command.C1DockingTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkACashInOut = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lblDeliveryShortTitle = new ZENMETOR.Util.POSLabel();
            this.lblDelCashOver = new ZENMETOR.Util.POSLabel();
            this.lbACashOverShortTitle = new ZENMETOR.Util.POSLabel();
            this.lbAStaffBankOutTitle = new ZENMETOR.Util.POSLabel();
            this.lbACashierOut = new ZENMETOR.Util.POSLabel();
            this.lbACashOverShort = new ZENMETOR.Util.POSLabel();
            this.lbACashTotalTitle = new ZENMETOR.Util.POSLabel();
            this.lbABeginningBalanceTitle = new ZENMETOR.Util.POSLabel();
            this.label61 = new ZENMETOR.Util.POSLabel();
            this.lbABeginningBalance = new ZENMETOR.Util.POSLabel();
            this.lbATotalCashinRegister = new ZENMETOR.Util.POSLabel();
            this.lbATotalCashinRegisterTitle = new ZENMETOR.Util.POSLabel();
            this.lbACashTotal = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.tabSalesTotal = new C1.Win.C1Command.C1DockingTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblRoundoff = new ZENMETOR.Util.POSLabel();
            this.lblRoundoffTitle = new ZENMETOR.Util.POSLabel();
            this.chkBSalesTotal = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.lbBDeliveryCharge = new ZENMETOR.Util.POSLabel();
            this.lbBDeliveryChargeTitle = new ZENMETOR.Util.POSLabel();
            this.lbBSurchargeTitle = new ZENMETOR.Util.POSLabel();
            this.lbBSurcharge = new ZENMETOR.Util.POSLabel();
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
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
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
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDebitCnt1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidCreditCnt1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDeliveryCnt1 = new ZENMETOR.Util.POSLabel();
            this.lblServiceCnt1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDebitAmt1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDebit1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidCredit1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDelivery1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidDeliveryAmt1 = new ZENMETOR.Util.POSLabel();
            this.lblServicePaidCreditAmt1 = new ZENMETOR.Util.POSLabel();
            this.lblService1 = new ZENMETOR.Util.POSLabel();
            this.lblServiceTitle1 = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidDebitTitle = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidDebit = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidCreditTitle = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidCredit = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidOnDeliveryTitle = new ZENMETOR.Util.POSLabel();
            this.lblSProviderPaidOnDelivery = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.chkDServiceProvider = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel65 = new ZENMETOR.Util.POSLabel();
            this.posLabel66 = new ZENMETOR.Util.POSLabel();
            this.posLabel67 = new ZENMETOR.Util.POSLabel();
            this.posLabel68 = new ZENMETOR.Util.POSLabel();
            this.posLabel69 = new ZENMETOR.Util.POSLabel();
            this.lblServiceProviderTotal = new ZENMETOR.Util.POSLabel();
            this.tabHouseAccount = new C1.Win.C1Command.C1DockingTabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.chkEHouseAccountSummary = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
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
            this.c1DockingTabPage1 = new C1.Win.C1Command.C1DockingTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAmountOut16 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut16 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut16 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut15 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut15 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut15 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut14 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut14 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut14 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut13 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut13 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut13 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut12 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut12 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut12 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut11 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut11 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut11 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut10 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut10 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut10 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut9 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut9 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut9 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut8 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut8 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut8 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut7 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut7 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut7 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut6 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut6 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut6 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut5 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut5 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut5 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut4 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut4 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut4 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut3 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut3 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut3 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut2 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut2 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut2 = new ZENMETOR.Util.POSLabel();
            this.lblAmountOut1 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityOut1 = new ZENMETOR.Util.POSLabel();
            this.lblUnitOut1 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn16 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn16 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn16 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn15 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn15 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn15 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn14 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn14 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn14 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn13 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn13 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn13 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn12 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn12 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn12 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn11 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn11 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn11 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn10 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn10 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn10 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn9 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn9 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn9 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn8 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn8 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn8 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn7 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn7 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn7 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn6 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn6 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn6 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn5 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn5 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn5 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn4 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn4 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn4 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn3 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn3 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn3 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn2 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn2 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn2 = new ZENMETOR.Util.POSLabel();
            this.lblAmountIn1 = new ZENMETOR.Util.POSLabel();
            this.lblQuantityIn1 = new ZENMETOR.Util.POSLabel();
            this.lblUnitIn1 = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.pbIconCheckedButton1 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.c1DockingTabPage2 = new C1.Win.C1Command.C1DockingTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tpEmps = new ZENMETOR.Util.POSTableLayoutPanel();
            this.poschkButton25 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton24 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton23 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton22 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton21 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton20 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton19 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton18 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton17 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton16 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton15 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton14 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton13 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton12 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton11 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton10 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton9 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton8 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton7 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton6 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton5 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton4 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton3 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton2 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.poschkButton1 = new RENRAVEL.CustomControl.CheckedButtons.PBRadioButton();
            this.pbIconCheckedButton2 = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel25 = new ZENMETOR.Util.POSLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbCashOutDate = new ZENMETOR.Util.POSLabel();
            this.lblSignOut = new ZENMETOR.Util.POSLabel();
            this.lblSignIn = new ZENMETOR.Util.POSLabel();
            this.lbCashinDate = new ZENMETOR.Util.POSLabel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lbFrom = new ZENMETOR.Util.POSLabel();
            this.btnFrom = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrint = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.ReportTitle = new ZENMETOR.Util.POSLabel();
            this.paymentMethodsRows1 = new POPs.CustomCtrl.PaymentMethodsRows();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.tabCashInOut.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabSalesTotal.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabTenderedSales.SuspendLayout();
            this.panel5.SuspendLayout();
            this.posTableLayoutPanel1.SuspendLayout();
            this.tabServiceProvider.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabHouseAccount.SuspendLayout();
            this.panel10.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.c1DockingTabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tpEmps.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlHeader.SuspendLayout();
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
            this.pnlCenter.Controls.Add(this.btnOK);
            this.pnlCenter.Controls.Add(this.c1DockingTab1);
            this.pnlCenter.Controls.Add(this.groupBox2);
            this.pnlCenter.Controls.Add(this.pnlHeader);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(589, 639);
            this.pnlCenter.TabIndex = 20054;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackgroundImage = global::POPs.NResource.btnOn;
            this.btnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOK.DisableForeColor = System.Drawing.Color.White;
            this.btnOK.DisableImage = global::POPs.NResource.btnOff;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.DimGray;
            this.btnOK.LanguageID = "5110";
            this.btnOK.Location = new System.Drawing.Point(482, 581);
            this.btnOK.MouseDownForeColor = System.Drawing.Color.White;
            this.btnOK.MouseDownImage = global::POPs.NResource.btnClick;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(97, 48);
            this.btnOK.TabIndex = 20059;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Controls.Add(this.tabCashInOut);
            this.c1DockingTab1.Controls.Add(this.tabSalesTotal);
            this.c1DockingTab1.Controls.Add(this.tabTenderedSales);
            this.c1DockingTab1.Controls.Add(this.tabServiceProvider);
            this.c1DockingTab1.Controls.Add(this.tabHouseAccount);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage2);
            this.c1DockingTab1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c1DockingTab1.Location = new System.Drawing.Point(8, 134);
            this.c1DockingTab1.MultiLine = true;
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Padding = new System.Drawing.Point(6, 8);
            this.c1DockingTab1.SelectedTabBold = true;
            this.c1DockingTab1.Size = new System.Drawing.Size(578, 441);
            this.c1DockingTab1.TabAreaSpacing = 3;
            this.c1DockingTab1.TabIndex = 20058;
            this.c1DockingTab1.TabsShowFocusCues = false;
            this.c1DockingTab1.TabsSpacing = 8;
            this.c1DockingTab1.TabStyle = C1.Win.C1Command.TabStyleEnum.Office;
            this.c1DockingTab1.VisualStyle = C1.Win.C1Command.VisualStyle.Office2007Blue;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // tabCashInOut
            // 
            this.tabCashInOut.Controls.Add(this.panel3);
            this.tabCashInOut.Location = new System.Drawing.Point(1, 72);
            this.tabCashInOut.Name = "tabCashInOut";
            this.tabCashInOut.Size = new System.Drawing.Size(576, 368);
            this.tabCashInOut.TabIndex = 0;
            this.tabCashInOut.Tag = "5186";
            this.tabCashInOut.Text = "Cash In/Out";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Ivory;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.chkACashInOut);
            this.panel3.Controls.Add(this.lblDeliveryShortTitle);
            this.panel3.Controls.Add(this.lblDelCashOver);
            this.panel3.Controls.Add(this.lbACashOverShortTitle);
            this.panel3.Controls.Add(this.lbAStaffBankOutTitle);
            this.panel3.Controls.Add(this.lbACashierOut);
            this.panel3.Controls.Add(this.lbACashOverShort);
            this.panel3.Controls.Add(this.lbACashTotalTitle);
            this.panel3.Controls.Add(this.lbABeginningBalanceTitle);
            this.panel3.Controls.Add(this.label61);
            this.panel3.Controls.Add(this.lbABeginningBalance);
            this.panel3.Controls.Add(this.lbATotalCashinRegister);
            this.panel3.Controls.Add(this.lbATotalCashinRegisterTitle);
            this.panel3.Controls.Add(this.lbACashTotal);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(576, 368);
            this.panel3.TabIndex = 341;
            // 
            // chkACashInOut
            // 
            this.chkACashInOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkACashInOut.BackColor = System.Drawing.Color.Transparent;
            this.chkACashInOut.Checked = true;
            this.chkACashInOut.CheckedBackgroundImage = null;
            this.chkACashInOut.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkACashInOut.CheckedIcon")));
            this.chkACashInOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkACashInOut.DisableImage = null;
            this.chkACashInOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkACashInOut.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkACashInOut.Icon = ((System.Drawing.Image)(resources.GetObject("chkACashInOut.Icon")));
            this.chkACashInOut.LanguageID = "";
            this.chkACashInOut.Location = new System.Drawing.Point(6, 7);
            this.chkACashInOut.Name = "chkACashInOut";
            this.chkACashInOut.Size = new System.Drawing.Size(347, 18);
            this.chkACashInOut.TabIndex = 550;
            this.chkACashInOut.TabStop = false;
            this.chkACashInOut.TagEx = null;
            this.chkACashInOut.Text = "A. Cash In/Out";
            this.chkACashInOut.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblDeliveryShortTitle
            // 
            this.lblDeliveryShortTitle.AutoSize = true;
            this.lblDeliveryShortTitle.Export = false;
            this.lblDeliveryShortTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDeliveryShortTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblDeliveryShortTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDeliveryShortTitle.IsFlexible = false;
            this.lblDeliveryShortTitle.Location = new System.Drawing.Point(22, 132);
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
            this.lblDelCashOver.Location = new System.Drawing.Point(423, 132);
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
            this.lbACashOverShortTitle.Location = new System.Drawing.Point(22, 114);
            this.lbACashOverShortTitle.Name = "lbACashOverShortTitle";
            this.lbACashOverShortTitle.Size = new System.Drawing.Size(109, 13);
            this.lbACashOverShortTitle.TabIndex = 543;
            this.lbACashOverShortTitle.Tag = "";
            this.lbACashOverShortTitle.Text = "- Cash Over/Short";
            this.lbACashOverShortTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAStaffBankOutTitle
            // 
            this.lbAStaffBankOutTitle.AutoSize = true;
            this.lbAStaffBankOutTitle.Export = false;
            this.lbAStaffBankOutTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbAStaffBankOutTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbAStaffBankOutTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbAStaffBankOutTitle.IsFlexible = false;
            this.lbAStaffBankOutTitle.Location = new System.Drawing.Point(22, 96);
            this.lbAStaffBankOutTitle.Name = "lbAStaffBankOutTitle";
            this.lbAStaffBankOutTitle.Size = new System.Drawing.Size(96, 13);
            this.lbAStaffBankOutTitle.TabIndex = 541;
            this.lbAStaffBankOutTitle.Tag = "";
            this.lbAStaffBankOutTitle.Text = "- Staff Bank Out";
            this.lbAStaffBankOutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbACashierOut
            // 
            this.lbACashierOut.BackColor = System.Drawing.Color.Ivory;
            this.lbACashierOut.Export = false;
            this.lbACashierOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbACashierOut.ForeColor = System.Drawing.Color.Navy;
            this.lbACashierOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashierOut.IsFlexible = false;
            this.lbACashierOut.Location = new System.Drawing.Point(423, 96);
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
            this.lbACashOverShort.Location = new System.Drawing.Point(423, 114);
            this.lbACashOverShort.Name = "lbACashOverShort";
            this.lbACashOverShort.Size = new System.Drawing.Size(139, 13);
            this.lbACashOverShort.TabIndex = 539;
            this.lbACashOverShort.Text = "0.00";
            this.lbACashOverShort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbACashTotalTitle
            // 
            this.lbACashTotalTitle.AutoSize = true;
            this.lbACashTotalTitle.Export = false;
            this.lbACashTotalTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbACashTotalTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbACashTotalTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashTotalTitle.IsFlexible = false;
            this.lbACashTotalTitle.Location = new System.Drawing.Point(22, 50);
            this.lbACashTotalTitle.Name = "lbACashTotalTitle";
            this.lbACashTotalTitle.Size = new System.Drawing.Size(107, 13);
            this.lbACashTotalTitle.TabIndex = 537;
            this.lbACashTotalTitle.Tag = "";
            this.lbACashTotalTitle.Text = "- Total Cash Sales";
            this.lbACashTotalTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbABeginningBalanceTitle
            // 
            this.lbABeginningBalanceTitle.AutoSize = true;
            this.lbABeginningBalanceTitle.Export = false;
            this.lbABeginningBalanceTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbABeginningBalanceTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbABeginningBalanceTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbABeginningBalanceTitle.IsFlexible = false;
            this.lbABeginningBalanceTitle.Location = new System.Drawing.Point(22, 33);
            this.lbABeginningBalanceTitle.Name = "lbABeginningBalanceTitle";
            this.lbABeginningBalanceTitle.Size = new System.Drawing.Size(117, 13);
            this.lbABeginningBalanceTitle.TabIndex = 531;
            this.lbABeginningBalanceTitle.Tag = "";
            this.lbABeginningBalanceTitle.Text = "- Beginning Balance";
            this.lbABeginningBalanceTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Black;
            this.label61.Export = false;
            this.label61.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label61.IsFlexible = false;
            this.label61.Location = new System.Drawing.Point(6, 28);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(560, 2);
            this.label61.TabIndex = 536;
            // 
            // lbABeginningBalance
            // 
            this.lbABeginningBalance.BackColor = System.Drawing.Color.Ivory;
            this.lbABeginningBalance.Export = false;
            this.lbABeginningBalance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbABeginningBalance.ForeColor = System.Drawing.Color.Navy;
            this.lbABeginningBalance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbABeginningBalance.IsFlexible = false;
            this.lbABeginningBalance.Location = new System.Drawing.Point(423, 33);
            this.lbABeginningBalance.Name = "lbABeginningBalance";
            this.lbABeginningBalance.Size = new System.Drawing.Size(139, 13);
            this.lbABeginningBalance.TabIndex = 530;
            this.lbABeginningBalance.Text = "0.00";
            this.lbABeginningBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbATotalCashinRegister
            // 
            this.lbATotalCashinRegister.BackColor = System.Drawing.Color.Ivory;
            this.lbATotalCashinRegister.Export = false;
            this.lbATotalCashinRegister.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbATotalCashinRegister.ForeColor = System.Drawing.Color.Maroon;
            this.lbATotalCashinRegister.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbATotalCashinRegister.IsFlexible = false;
            this.lbATotalCashinRegister.Location = new System.Drawing.Point(423, 67);
            this.lbATotalCashinRegister.Name = "lbATotalCashinRegister";
            this.lbATotalCashinRegister.Size = new System.Drawing.Size(139, 13);
            this.lbATotalCashinRegister.TabIndex = 527;
            this.lbATotalCashinRegister.Text = "0.00";
            this.lbATotalCashinRegister.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbATotalCashinRegisterTitle
            // 
            this.lbATotalCashinRegisterTitle.AutoSize = true;
            this.lbATotalCashinRegisterTitle.Export = false;
            this.lbATotalCashinRegisterTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbATotalCashinRegisterTitle.ForeColor = System.Drawing.Color.Maroon;
            this.lbATotalCashinRegisterTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbATotalCashinRegisterTitle.IsFlexible = false;
            this.lbATotalCashinRegisterTitle.Location = new System.Drawing.Point(22, 67);
            this.lbATotalCashinRegisterTitle.Name = "lbATotalCashinRegisterTitle";
            this.lbATotalCashinRegisterTitle.Size = new System.Drawing.Size(138, 13);
            this.lbATotalCashinRegisterTitle.TabIndex = 528;
            this.lbATotalCashinRegisterTitle.Tag = "";
            this.lbATotalCashinRegisterTitle.Text = "- Total Cash in Register";
            this.lbATotalCashinRegisterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbACashTotal
            // 
            this.lbACashTotal.BackColor = System.Drawing.Color.Ivory;
            this.lbACashTotal.Export = false;
            this.lbACashTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbACashTotal.ForeColor = System.Drawing.Color.Navy;
            this.lbACashTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbACashTotal.IsFlexible = false;
            this.lbACashTotal.Location = new System.Drawing.Point(423, 50);
            this.lbACashTotal.Name = "lbACashTotal";
            this.lbACashTotal.Size = new System.Drawing.Size(139, 13);
            this.lbACashTotal.TabIndex = 529;
            this.lbACashTotal.Text = "0.00";
            this.lbACashTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Black;
            this.label8.Export = false;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(6, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(560, 1);
            this.label8.TabIndex = 535;
            this.label8.Text = "____________________________________________________________";
            // 
            // tabSalesTotal
            // 
            this.tabSalesTotal.Controls.Add(this.panel4);
            this.tabSalesTotal.Location = new System.Drawing.Point(1, 72);
            this.tabSalesTotal.Name = "tabSalesTotal";
            this.tabSalesTotal.Size = new System.Drawing.Size(576, 368);
            this.tabSalesTotal.TabIndex = 1;
            this.tabSalesTotal.Tag = "5271";
            this.tabSalesTotal.Text = "Sales Total";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Ivory;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblRoundoff);
            this.panel4.Controls.Add(this.lblRoundoffTitle);
            this.panel4.Controls.Add(this.chkBSalesTotal);
            this.panel4.Controls.Add(this.lbBDeliveryCharge);
            this.panel4.Controls.Add(this.lbBDeliveryChargeTitle);
            this.panel4.Controls.Add(this.lbBSurchargeTitle);
            this.panel4.Controls.Add(this.lbBSurcharge);
            this.panel4.Controls.Add(this.lbBDiscount);
            this.panel4.Controls.Add(this.lbBDiscountTitle);
            this.panel4.Controls.Add(this.lbBTax1Title);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.lbBTax1);
            this.panel4.Controls.Add(this.lbBItemSaleTotalAmount);
            this.panel4.Controls.Add(this.lbBItemSaleTotalAmountTitle);
            this.panel4.Controls.Add(this.lbBItemDiscount);
            this.panel4.Controls.Add(this.lbBSalesTotal);
            this.panel4.Controls.Add(this.lbBItemDiscountTitle);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(576, 368);
            this.panel4.TabIndex = 342;
            // 
            // lblRoundoff
            // 
            this.lblRoundoff.BackColor = System.Drawing.Color.Ivory;
            this.lblRoundoff.Export = false;
            this.lblRoundoff.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRoundoff.ForeColor = System.Drawing.Color.Navy;
            this.lblRoundoff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRoundoff.IsFlexible = false;
            this.lblRoundoff.Location = new System.Drawing.Point(422, 162);
            this.lblRoundoff.Name = "lblRoundoff";
            this.lblRoundoff.Size = new System.Drawing.Size(139, 13);
            this.lblRoundoff.TabIndex = 537;
            this.lblRoundoff.Text = "0.00";
            this.lblRoundoff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRoundoffTitle
            // 
            this.lblRoundoffTitle.AutoSize = true;
            this.lblRoundoffTitle.Export = false;
            this.lblRoundoffTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRoundoffTitle.ForeColor = System.Drawing.Color.Navy;
            this.lblRoundoffTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRoundoffTitle.IsFlexible = false;
            this.lblRoundoffTitle.Location = new System.Drawing.Point(23, 162);
            this.lblRoundoffTitle.Name = "lblRoundoffTitle";
            this.lblRoundoffTitle.Size = new System.Drawing.Size(70, 13);
            this.lblRoundoffTitle.TabIndex = 538;
            this.lblRoundoffTitle.Tag = "";
            this.lblRoundoffTitle.Text = "- Round Off";
            this.lblRoundoffTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBSalesTotal
            // 
            this.chkBSalesTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBSalesTotal.BackColor = System.Drawing.Color.Transparent;
            this.chkBSalesTotal.Checked = true;
            this.chkBSalesTotal.CheckedBackgroundImage = null;
            this.chkBSalesTotal.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkBSalesTotal.CheckedIcon")));
            this.chkBSalesTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBSalesTotal.DisableImage = null;
            this.chkBSalesTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkBSalesTotal.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.chkBSalesTotal.Icon = ((System.Drawing.Image)(resources.GetObject("chkBSalesTotal.Icon")));
            this.chkBSalesTotal.LanguageID = "";
            this.chkBSalesTotal.Location = new System.Drawing.Point(6, 7);
            this.chkBSalesTotal.Name = "chkBSalesTotal";
            this.chkBSalesTotal.Size = new System.Drawing.Size(347, 18);
            this.chkBSalesTotal.TabIndex = 536;
            this.chkBSalesTotal.TabStop = false;
            this.chkBSalesTotal.TagEx = null;
            this.chkBSalesTotal.Text = "B. Sales Total";
            this.chkBSalesTotal.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbBDeliveryCharge
            // 
            this.lbBDeliveryCharge.BackColor = System.Drawing.Color.Ivory;
            this.lbBDeliveryCharge.Export = false;
            this.lbBDeliveryCharge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBDeliveryCharge.ForeColor = System.Drawing.Color.Navy;
            this.lbBDeliveryCharge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBDeliveryCharge.IsFlexible = false;
            this.lbBDeliveryCharge.Location = new System.Drawing.Point(422, 143);
            this.lbBDeliveryCharge.Name = "lbBDeliveryCharge";
            this.lbBDeliveryCharge.Size = new System.Drawing.Size(139, 13);
            this.lbBDeliveryCharge.TabIndex = 534;
            this.lbBDeliveryCharge.Text = "0.00";
            this.lbBDeliveryCharge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBDeliveryChargeTitle
            // 
            this.lbBDeliveryChargeTitle.AutoSize = true;
            this.lbBDeliveryChargeTitle.Export = false;
            this.lbBDeliveryChargeTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbBDeliveryChargeTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbBDeliveryChargeTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBDeliveryChargeTitle.IsFlexible = false;
            this.lbBDeliveryChargeTitle.Location = new System.Drawing.Point(23, 143);
            this.lbBDeliveryChargeTitle.Name = "lbBDeliveryChargeTitle";
            this.lbBDeliveryChargeTitle.Size = new System.Drawing.Size(105, 13);
            this.lbBDeliveryChargeTitle.TabIndex = 535;
            this.lbBDeliveryChargeTitle.Tag = "";
            this.lbBDeliveryChargeTitle.Text = "- Delivery Charge";
            this.lbBDeliveryChargeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBSurchargeTitle
            // 
            this.lbBSurchargeTitle.AutoSize = true;
            this.lbBSurchargeTitle.Export = false;
            this.lbBSurchargeTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbBSurchargeTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbBSurchargeTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBSurchargeTitle.IsFlexible = false;
            this.lbBSurchargeTitle.Location = new System.Drawing.Point(24, 124);
            this.lbBSurchargeTitle.Name = "lbBSurchargeTitle";
            this.lbBSurchargeTitle.Size = new System.Drawing.Size(73, 13);
            this.lbBSurchargeTitle.TabIndex = 533;
            this.lbBSurchargeTitle.Tag = "";
            this.lbBSurchargeTitle.Text = "- Surcharge";
            this.lbBSurchargeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBSurcharge
            // 
            this.lbBSurcharge.BackColor = System.Drawing.Color.Ivory;
            this.lbBSurcharge.Export = false;
            this.lbBSurcharge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBSurcharge.ForeColor = System.Drawing.Color.Navy;
            this.lbBSurcharge.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBSurcharge.IsFlexible = false;
            this.lbBSurcharge.Location = new System.Drawing.Point(423, 124);
            this.lbBSurcharge.Name = "lbBSurcharge";
            this.lbBSurcharge.Size = new System.Drawing.Size(139, 13);
            this.lbBSurcharge.TabIndex = 532;
            this.lbBSurcharge.Text = "0.00";
            this.lbBSurcharge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBDiscount
            // 
            this.lbBDiscount.BackColor = System.Drawing.Color.Ivory;
            this.lbBDiscount.Export = false;
            this.lbBDiscount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBDiscount.ForeColor = System.Drawing.Color.Navy;
            this.lbBDiscount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBDiscount.IsFlexible = false;
            this.lbBDiscount.Location = new System.Drawing.Point(423, 104);
            this.lbBDiscount.Name = "lbBDiscount";
            this.lbBDiscount.Size = new System.Drawing.Size(139, 13);
            this.lbBDiscount.TabIndex = 528;
            this.lbBDiscount.Text = "0.00";
            this.lbBDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBDiscountTitle
            // 
            this.lbBDiscountTitle.AutoSize = true;
            this.lbBDiscountTitle.Export = false;
            this.lbBDiscountTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbBDiscountTitle.ForeColor = System.Drawing.Color.Navy;
            this.lbBDiscountTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBDiscountTitle.IsFlexible = false;
            this.lbBDiscountTitle.Location = new System.Drawing.Point(24, 104);
            this.lbBDiscountTitle.Name = "lbBDiscountTitle";
            this.lbBDiscountTitle.Size = new System.Drawing.Size(64, 13);
            this.lbBDiscountTitle.TabIndex = 529;
            this.lbBDiscountTitle.Tag = "";
            this.lbBDiscountTitle.Text = "- Discount";
            this.lbBDiscountTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBTax1Title
            // 
            this.lbBTax1Title.AutoSize = true;
            this.lbBTax1Title.Export = false;
            this.lbBTax1Title.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbBTax1Title.ForeColor = System.Drawing.Color.Navy;
            this.lbBTax1Title.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBTax1Title.IsFlexible = false;
            this.lbBTax1Title.Location = new System.Drawing.Point(24, 83);
            this.lbBTax1Title.Name = "lbBTax1Title";
            this.lbBTax1Title.Size = new System.Drawing.Size(36, 13);
            this.lbBTax1Title.TabIndex = 526;
            this.lbBTax1Title.Tag = "";
            this.lbBTax1Title.Text = "- Tax";
            this.lbBTax1Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(6, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(560, 2);
            this.label5.TabIndex = 525;
            // 
            // lbBTax1
            // 
            this.lbBTax1.BackColor = System.Drawing.Color.Ivory;
            this.lbBTax1.Export = false;
            this.lbBTax1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBTax1.ForeColor = System.Drawing.Color.Navy;
            this.lbBTax1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbBTax1.IsFlexible = false;
            this.lbBTax1.Location = new System.Drawing.Point(423, 83);
            this.lbBTax1.Name = "lbBTax1";
            this.lbBTax1.Size = new System.Drawing.Size(139, 13);
            this.lbBTax1.TabIndex = 524;
            this.lbBTax1.Text = "0.00";
            this.lbBTax1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBItemSaleTotalAmount
            // 
            this.lbBItemSaleTotalAmount.BackColor = System.Drawing.Color.Ivory;
            this.lbBItemSaleTotalAmount.Export = false;
            this.lbBItemSaleTotalAmount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
        private ZENMETOR.Util.POSLabel ReportTitle;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnOK;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrint;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage1;
        private C1.Win.C1Command.C1DockingTabPage c1DockingTabPage2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkACashInOut;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkBSalesTotal;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkCTenderedfromSales;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDServiceProvider;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkEHouseAccountSummary;
        private System.Windows.Forms.GroupBox groupBox2;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel label60;
        private ZENMETOR.Util.POSLabel label61;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel lbABeginningBalance;
        private ZENMETOR.Util.POSLabel lbABeginningBalanceTitle;
        private ZENMETOR.Util.POSLabel lbACashOverShort;
        private ZENMETOR.Util.POSLabel lbACashOverShortTitle;
        private ZENMETOR.Util.POSLabel lbACashTotal;
        private ZENMETOR.Util.POSLabel lbACashTotalTitle;
        private ZENMETOR.Util.POSLabel lbACashierOut;
        private ZENMETOR.Util.POSLabel lbAStaffBankOutTitle;
        private ZENMETOR.Util.POSLabel lbATotalCashinRegister;
        private ZENMETOR.Util.POSLabel lbATotalCashinRegisterTitle;
        private ZENMETOR.Util.POSLabel lbBDeliveryCharge;
        private ZENMETOR.Util.POSLabel lbBDeliveryChargeTitle;
        private ZENMETOR.Util.POSLabel lbBDiscount;
        private ZENMETOR.Util.POSLabel lbBDiscountTitle;
        private ZENMETOR.Util.POSLabel lbBItemDiscount;
        private ZENMETOR.Util.POSLabel lbBItemDiscountTitle;
        private ZENMETOR.Util.POSLabel lbBItemSaleTotalAmount;
        private ZENMETOR.Util.POSLabel lbBItemSaleTotalAmountTitle;
        private ZENMETOR.Util.POSLabel lbBSalesTotal;
        private ZENMETOR.Util.POSLabel lbBSurcharge;
        private ZENMETOR.Util.POSLabel lbBSurchargeTitle;
        private ZENMETOR.Util.POSLabel lbBTax1;
        private ZENMETOR.Util.POSLabel lbBTax1Title;
        private ZENMETOR.Util.POSLabel lbCPayType;
        private ZENMETOR.Util.POSLabel lbCPayTypeCount;
        private ZENMETOR.Util.POSLabel lbCPayTypeTitle;
        private ZENMETOR.Util.POSLabel lbCTenderedfromSales;
        private ZENMETOR.Util.POSLabel lbCabcTotal;
        private ZENMETOR.Util.POSLabel lbCabcTotalTitle;
        private ZENMETOR.Util.POSLabel lbCashOutDate;
        private ZENMETOR.Util.POSLabel lbCashinDate;
        private ZENMETOR.Util.POSLabel lbFrom;
        private ZENMETOR.Util.POSLabel lblAmountIn1;
        private ZENMETOR.Util.POSLabel lblAmountIn10;
        private ZENMETOR.Util.POSLabel lblAmountIn11;
        private ZENMETOR.Util.POSLabel lblAmountIn12;
        private ZENMETOR.Util.POSLabel lblAmountIn13;
        private ZENMETOR.Util.POSLabel lblAmountIn14;
        private ZENMETOR.Util.POSLabel lblAmountIn15;
        private ZENMETOR.Util.POSLabel lblAmountIn16;
        private ZENMETOR.Util.POSLabel lblAmountIn2;
        private ZENMETOR.Util.POSLabel lblAmountIn3;
        private ZENMETOR.Util.POSLabel lblAmountIn4;
        private ZENMETOR.Util.POSLabel lblAmountIn5;
        private ZENMETOR.Util.POSLabel lblAmountIn6;
        private ZENMETOR.Util.POSLabel lblAmountIn7;
        private ZENMETOR.Util.POSLabel lblAmountIn8;
        private ZENMETOR.Util.POSLabel lblAmountIn9;
        private ZENMETOR.Util.POSLabel lblAmountOut1;
        private ZENMETOR.Util.POSLabel lblAmountOut10;
        private ZENMETOR.Util.POSLabel lblAmountOut11;
        private ZENMETOR.Util.POSLabel lblAmountOut12;
        private ZENMETOR.Util.POSLabel lblAmountOut13;
        private ZENMETOR.Util.POSLabel lblAmountOut14;
        private ZENMETOR.Util.POSLabel lblAmountOut15;
        private ZENMETOR.Util.POSLabel lblAmountOut16;
        private ZENMETOR.Util.POSLabel lblAmountOut2;
        private ZENMETOR.Util.POSLabel lblAmountOut3;
        private ZENMETOR.Util.POSLabel lblAmountOut4;
        private ZENMETOR.Util.POSLabel lblAmountOut5;
        private ZENMETOR.Util.POSLabel lblAmountOut6;
        private ZENMETOR.Util.POSLabel lblAmountOut7;
        private ZENMETOR.Util.POSLabel lblAmountOut8;
        private ZENMETOR.Util.POSLabel lblAmountOut9;
        private ZENMETOR.Util.POSLabel lblDelCashOver;
        private ZENMETOR.Util.POSLabel lblDeliveryShortTitle;
        private ZENMETOR.Util.POSLabel lblHouseAmountTitle;
        private ZENMETOR.Util.POSLabel lblHouseCard;
        private ZENMETOR.Util.POSLabel lblHouseCardCount;
        private ZENMETOR.Util.POSLabel lblHouseCardTitle;
        private ZENMETOR.Util.POSLabel lblHouseCash;
        private ZENMETOR.Util.POSLabel lblHouseCashCount;
        private ZENMETOR.Util.POSLabel lblHouseCashTitle;
        private ZENMETOR.Util.POSLabel lblHouseCheck;
        private ZENMETOR.Util.POSLabel lblHouseCheckCount;
        private ZENMETOR.Util.POSLabel lblHouseCheckTitle;
        private ZENMETOR.Util.POSLabel lblHouseCountTitle;
        private ZENMETOR.Util.POSLabel lblHousePayTypeTitle;
        private ZENMETOR.Util.POSLabel lblQuantityIn1;
        private ZENMETOR.Util.POSLabel lblQuantityIn10;
        private ZENMETOR.Util.POSLabel lblQuantityIn11;
        private ZENMETOR.Util.POSLabel lblQuantityIn12;
        private ZENMETOR.Util.POSLabel lblQuantityIn13;
        private ZENMETOR.Util.POSLabel lblQuantityIn14;
        private ZENMETOR.Util.POSLabel lblQuantityIn15;
        private ZENMETOR.Util.POSLabel lblQuantityIn16;
        private ZENMETOR.Util.POSLabel lblQuantityIn2;
        private ZENMETOR.Util.POSLabel lblQuantityIn3;
        private ZENMETOR.Util.POSLabel lblQuantityIn4;
        private ZENMETOR.Util.POSLabel lblQuantityIn5;
        private ZENMETOR.Util.POSLabel lblQuantityIn6;
        private ZENMETOR.Util.POSLabel lblQuantityIn7;
        private ZENMETOR.Util.POSLabel lblQuantityIn8;
        private ZENMETOR.Util.POSLabel lblQuantityIn9;
        private ZENMETOR.Util.POSLabel lblQuantityOut1;
        private ZENMETOR.Util.POSLabel lblQuantityOut10;
        private ZENMETOR.Util.POSLabel lblQuantityOut11;
        private ZENMETOR.Util.POSLabel lblQuantityOut12;
        private ZENMETOR.Util.POSLabel lblQuantityOut13;
        private ZENMETOR.Util.POSLabel lblQuantityOut14;
        private ZENMETOR.Util.POSLabel lblQuantityOut15;
        private ZENMETOR.Util.POSLabel lblQuantityOut16;
        private ZENMETOR.Util.POSLabel lblQuantityOut2;
        private ZENMETOR.Util.POSLabel lblQuantityOut3;
        private ZENMETOR.Util.POSLabel lblQuantityOut4;
        private ZENMETOR.Util.POSLabel lblQuantityOut5;
        private ZENMETOR.Util.POSLabel lblQuantityOut6;
        private ZENMETOR.Util.POSLabel lblQuantityOut7;
        private ZENMETOR.Util.POSLabel lblQuantityOut8;
        private ZENMETOR.Util.POSLabel lblQuantityOut9;
        private ZENMETOR.Util.POSLabel lblRoundoff;
        private ZENMETOR.Util.POSLabel lblRoundoffTitle;
        private ZENMETOR.Util.POSLabel lblSProviderPaidCredit;
        private ZENMETOR.Util.POSLabel lblSProviderPaidCreditTitle;
        private ZENMETOR.Util.POSLabel lblSProviderPaidDebit;
        private ZENMETOR.Util.POSLabel lblSProviderPaidDebitTitle;
        private ZENMETOR.Util.POSLabel lblSProviderPaidOnDelivery;
        private ZENMETOR.Util.POSLabel lblSProviderPaidOnDeliveryTitle;
        private ZENMETOR.Util.POSLabel lblSProviderPaidSPCash;
        private ZENMETOR.Util.POSLabel lblSProviderPaidSPCashTitle;
        private ZENMETOR.Util.POSLabel lblService1;
        private ZENMETOR.Util.POSLabel lblService2;
        private ZENMETOR.Util.POSLabel lblServiceCnt1;
        private ZENMETOR.Util.POSLabel lblServiceCnt2;
        private ZENMETOR.Util.POSLabel lblServicePaidCredit1;
        private ZENMETOR.Util.POSLabel lblServicePaidCredit2;
        private ZENMETOR.Util.POSLabel lblServicePaidCreditAmt1;
        private ZENMETOR.Util.POSLabel lblServicePaidCreditAmt2;
        private ZENMETOR.Util.POSLabel lblServicePaidCreditCnt1;
        private ZENMETOR.Util.POSLabel lblServicePaidCreditCnt2;
        private ZENMETOR.Util.POSLabel lblServicePaidDebit1;
        private ZENMETOR.Util.POSLabel lblServicePaidDebit2;
        private ZENMETOR.Util.POSLabel lblServicePaidDebitAmt1;
        private ZENMETOR.Util.POSLabel lblServicePaidDebitAmt2;
        private ZENMETOR.Util.POSLabel lblServicePaidDebitCnt1;
        private ZENMETOR.Util.POSLabel lblServicePaidDebitCnt2;
        private ZENMETOR.Util.POSLabel lblServicePaidDelivery1;
        private ZENMETOR.Util.POSLabel lblServicePaidDelivery2;
        private ZENMETOR.Util.POSLabel lblServicePaidDeliveryAmt1;
        private ZENMETOR.Util.POSLabel lblServicePaidDeliveryAmt2;
        private ZENMETOR.Util.POSLabel lblServicePaidDeliveryCnt1;
        private ZENMETOR.Util.POSLabel lblServicePaidDeliveryCnt2;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCash1;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCash2;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCashAmt1;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCashAmt2;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCashCnt1;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCashCnt2;
        private ZENMETOR.Util.POSLabel lblServiceProviderTotal;
        private ZENMETOR.Util.POSLabel lblServiceTitle1;
        private ZENMETOR.Util.POSLabel lblServiceTitle2;
        private ZENMETOR.Util.POSLabel lblSignIn;
        private ZENMETOR.Util.POSLabel lblSignOut;
        private ZENMETOR.Util.POSLabel lblUnitIn1;
        private ZENMETOR.Util.POSLabel lblUnitIn10;
        private ZENMETOR.Util.POSLabel lblUnitIn11;
        private ZENMETOR.Util.POSLabel lblUnitIn12;
        private ZENMETOR.Util.POSLabel lblUnitIn13;
        private ZENMETOR.Util.POSLabel lblUnitIn14;
        private ZENMETOR.Util.POSLabel lblUnitIn15;
        private ZENMETOR.Util.POSLabel lblUnitIn16;
        private ZENMETOR.Util.POSLabel lblUnitIn2;
        private ZENMETOR.Util.POSLabel lblUnitIn3;
        private ZENMETOR.Util.POSLabel lblUnitIn4;
        private ZENMETOR.Util.POSLabel lblUnitIn5;
        private ZENMETOR.Util.POSLabel lblUnitIn6;
        private ZENMETOR.Util.POSLabel lblUnitIn7;
        private ZENMETOR.Util.POSLabel lblUnitIn8;
        private ZENMETOR.Util.POSLabel lblUnitIn9;
        private ZENMETOR.Util.POSLabel lblUnitOut1;
        private ZENMETOR.Util.POSLabel lblUnitOut10;
        private ZENMETOR.Util.POSLabel lblUnitOut11;
        private ZENMETOR.Util.POSLabel lblUnitOut12;
        private ZENMETOR.Util.POSLabel lblUnitOut13;
        private ZENMETOR.Util.POSLabel lblUnitOut14;
        private ZENMETOR.Util.POSLabel lblUnitOut15;
        private ZENMETOR.Util.POSLabel lblUnitOut16;
        private ZENMETOR.Util.POSLabel lblUnitOut2;
        private ZENMETOR.Util.POSLabel lblUnitOut3;
        private ZENMETOR.Util.POSLabel lblUnitOut4;
        private ZENMETOR.Util.POSLabel lblUnitOut5;
        private ZENMETOR.Util.POSLabel lblUnitOut6;
        private ZENMETOR.Util.POSLabel lblUnitOut7;
        private ZENMETOR.Util.POSLabel lblUnitOut8;
        private ZENMETOR.Util.POSLabel lblUnitOut9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private POPs.CustomCtrl.PaymentMethodsRows paymentMethodsRows1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton pbIconCheckedButton1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton pbIconCheckedButton2;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel posLabel12;
        private ZENMETOR.Util.POSLabel posLabel15;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel posLabel25;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel6;
        private ZENMETOR.Util.POSLabel posLabel65;
        private ZENMETOR.Util.POSLabel posLabel66;
        private ZENMETOR.Util.POSLabel posLabel67;
        private ZENMETOR.Util.POSLabel posLabel68;
        private ZENMETOR.Util.POSLabel posLabel69;
        private ZENMETOR.Util.POSLabel posLabel7;
        private ZENMETOR.Util.POSLabel posLabel8;
        private ZENMETOR.Util.POSLabel posLabel9;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton1;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton10;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton11;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton12;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton13;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton14;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton15;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton16;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton17;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton18;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton19;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton2;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton20;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton21;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton22;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton23;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton24;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton25;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton3;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton4;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton5;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton6;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton7;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton8;
        private RENRAVEL.CustomControl.CheckedButtons.PBRadioButton poschkButton9;
        private C1.Win.C1Command.C1DockingTabPage tabCashInOut;
        private C1.Win.C1Command.C1DockingTabPage tabHouseAccount;
        private C1.Win.C1Command.C1DockingTabPage tabSalesTotal;
        private C1.Win.C1Command.C1DockingTabPage tabServiceProvider;
        private C1.Win.C1Command.C1DockingTabPage tabTenderedSales;
        private ZENMETOR.Util.POSTableLayoutPanel tpEmps;
    }
}
