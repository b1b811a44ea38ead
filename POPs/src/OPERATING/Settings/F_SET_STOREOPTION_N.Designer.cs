namespace POPs.OPERATING.Settings
{
    partial class F_SET_STOREOPTION_N
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_STOREOPTION_N));
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnSearch = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tbStoreOperation = new System.Windows.Forms.TabControl();
            this.tabCommon = new System.Windows.Forms.TabPage();
            this.pbLineTextPanel19 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.chkSumQty_Kitchen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkSumQty_Order = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkSumQty_Reciept = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel38 = new ZENMETOR.Util.POSLabel();
            this.comboSumQty = new System.Windows.Forms.ComboBox();
            this.chkRefreshOrderList = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.txtRefreshOrdersSeconds = new ZENMETOR.Util.POSMaskEdit();
            this.pbLineTextPanel7 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.rdoWhatsNewMonthly = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoWhatsNewDaily = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoWhatsNewWeekly = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.chkHoldTimeReminder = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.txtHoldTimeMinutes = new ZENMETOR.Util.POSMaskEdit();
            this.chkEnableStaffBank = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkMainScreenSecurity = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbLineTextPanel6 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.btnKDSClear = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.chkKDSEnable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.picker_autodelete = new ZENMETOR.Util.POSDTPicker();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.chkMainWindow = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.cboMainWindow = new System.Windows.Forms.ComboBox();
            this.pbLineTextPanel5 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.rdoReturnToWindows = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.lblExitOption = new ZENMETOR.Util.POSLabel();
            this.rdoShudownWindows = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoSelect = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkDefaultModifierType = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbLineTextPanel4 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.lblStaffMeal = new ZENMETOR.Util.POSLabel();
            this.chkStaffMeal = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbLineTextPanel3 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.rdoEstimatedAmount = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoSortByCurrency = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.pbLineTextPanel2 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.rdoRecentOrderFirst = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoOldestOrderFirst = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.pbLineTextPanel1 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.chkClose = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkOpen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkBusinessSchedule = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.dtpOpen = new ZENMETOR.Util.POSDTPicker();
            this.btnDay = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.dtpClose = new ZENMETOR.Util.POSDTPicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chkUseStoreLogo = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnStoreLogo = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.simpleLine1 = new RENRAVEL.CustomControl.ETC.SimpleLine();
            this.chkDisplayChangeAfterTender = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTimeCardEnds = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTimeCardStarts = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posMaskEditLoginScreen = new ZENMETOR.Util.POSMaskEdit();
            this.chkConfirmCustomer = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.chkLoginScreen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.chkPrintingKitchenOrder = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDisplayChangeProgress = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtSecond = new ZENMETOR.Util.POSMaskEdit();
            this.tabDineIn = new System.Windows.Forms.TabPage();
            this.chkDontAllowToSetGuestNumberMoreThanSeats_d = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkViewTableByPOS = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbLineTextPanel17 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.chkDontPrintItemsUnderCourses = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel30 = new ZENMETOR.Util.POSLabel();
            this.posLabel34 = new ZENMETOR.Util.POSLabel();
            this.lblFloors = new ZENMETOR.Util.POSLabel();
            this.cboFloor = new CheckComboBox.CheckComboBox();
            this.chkEnableCourses = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel29 = new ZENMETOR.Util.POSLabel();
            this.tbNumberOfCourses = new ZENMETOR.Util.POSMaskEdit();
            this.pbLineTextPanel13 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.chDineinAutoCloseOpenOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.tbDineinAutoClosePeriod = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel20 = new ZENMETOR.Util.POSLabel();
            this.posLabel21 = new ZENMETOR.Util.POSLabel();
            this.rdoDineinCloseEvenIfBalance = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel28 = new ZENMETOR.Util.POSLabel();
            this.rdoDineinCloseAfterPaymentOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoDineinDontCloseOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkHoldReservation = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.txtHoldReservation = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.list_DineInAllowChangingOrderType = new System.Windows.Forms.CheckedListBox();
            this.chkRestrictServerTables = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDEnablePassChangeWaiter = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.txtDefaultAllowedPeriod = new ZENMETOR.Util.POSMaskEdit();
            this.chkDineInMinOrdAmt = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkQuickSettlement = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTableSearch = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkUseClearTable = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPersionAcceptingPayment_d = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkInputQuantity_d = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkInputGuest_d = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPersonOrdering_d = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTipAdjustment_d = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkManualTip_d = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tabQuickServe = new System.Windows.Forms.TabPage();
            this.pbLineTextPanel14 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.chQServeAutoCloseOpenOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tbQSeveAutoClosePeriod = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel23 = new ZENMETOR.Util.POSLabel();
            this.posLabel22 = new ZENMETOR.Util.POSLabel();
            this.rdoQServeCloseEvenIfBalance = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel31 = new ZENMETOR.Util.POSLabel();
            this.rdoQServeCloseAfterPaymentOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoQServeDontCloseOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.lbl = new ZENMETOR.Util.POSLabel();
            this.chkCustomerRecentOrderQS = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.list_QServeAllowChangingOrderType = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbLineTextPanel8 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.rdoCustomerMandatoryQS = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkCustomerInfoQS = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.rdoCustomerOptionalQS = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkPersionAcceptingPayment_q = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkInputQuantity_q = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkInputGuest_q = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPersonOrdering_q = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkEmployeeTip_q = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkTipAdjustment_q = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkManualTip_q = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tabDelivery = new System.Windows.Forms.TabPage();
            this.EnableminimumChargeTax = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbLineTextPanel15 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.chkDeliveryAutoCloseOpenOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tbDeliveryAutoClosePeriod = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel25 = new ZENMETOR.Util.POSLabel();
            this.posLabel24 = new ZENMETOR.Util.POSLabel();
            this.rdoDeliveryCloseEvenIfBalance = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel32 = new ZENMETOR.Util.POSLabel();
            this.rdoDeliveryCloseAfterPaymentOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoDeliveryDontCloseOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkAllowTender = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.list_DeliveryAllowChangingOrderType = new System.Windows.Forms.CheckedListBox();
            this.chkOpenOrderBeforeCustomer = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.lstExtendedAddress = new System.Windows.Forms.CheckedListBox();
            this.chkEditOrdersOnTheWay = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkAvailableDriver = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tabDriveThru = new System.Windows.Forms.TabPage();
            this.pbLineTextPanel16 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.chkDriveThruAutoCloseOpenOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tbDriveThruAutoClosePeriod = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel27 = new ZENMETOR.Util.POSLabel();
            this.posLabel26 = new ZENMETOR.Util.POSLabel();
            this.rdoDriveThruCloseEvenIfBalance = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel33 = new ZENMETOR.Util.POSLabel();
            this.rdoDriveThruCloseAfterPaymentOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoDriveThruDontCloseOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.list_DriveThruAllowChangingOrderType = new System.Windows.Forms.CheckedListBox();
            this.chkDriveKitchenMemo = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDriveQty = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDriveCarNumber = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tabCatering = new System.Windows.Forms.TabPage();
            this.chkPrintCustomerOrder = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDisplayRecentOrdersCatering = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPrintKitchenCatering = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tabOthers = new System.Windows.Forms.TabPage();
            this.tbOthersTabs = new System.Windows.Forms.TabControl();
            this.tbOtherOptions1 = new System.Windows.Forms.TabPage();
            this.chkEmployeeTip_d = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkUseMenuDiffPOS = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkSelectedComplimentary = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkVerifyCustomerPointsPayment = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.txtOrdersPeriod = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.txtHoldOrderRemovalInterval = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel19 = new ZENMETOR.Util.POSLabel();
            this.chkAskUserPBXCaller = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkRemoveHoldOrders = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.list_pendingOrderList = new System.Windows.Forms.CheckedListBox();
            this.txtRefundPeriodLimitation = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.chkRefundPeriodLimitation = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkSwitchMenu = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkRefNoServiceProvider = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDisablePartialPay = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPrintKitchenAfterPayment = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDiscountLimit = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkComplimentrayProcess = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkShowModifier = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkAutoCalcMenuCost = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkMandatoryDisc = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkMessageFromMobile = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPrintStartup = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDisplayItemQty = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkCheckKitPrinters = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkChangeItemStatusNoQty = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPayClockInOut = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tbOtherOptions2 = new System.Windows.Forms.TabPage();
            this.chkOrderBadgeCount = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDirectComboItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDirectMenuSizes = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDirectServiceProviderPayment = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbLineTextPanel12 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.rdoCalcDiscountOnGross = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoCalcDiscountOnPrice = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel17 = new ZENMETOR.Util.POSLabel();
            this.pbLineTextPanel11 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.rdoItemsPrices = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoGrossSales = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoItemsPricesMinusDiscount = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoNetSales = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel18 = new ZENMETOR.Util.POSLabel();
            this.posLabel16 = new ZENMETOR.Util.POSLabel();
            this.label23 = new ZENMETOR.Util.POSLabel();
            this.cboTrackingPageConfig = new System.Windows.Forms.ComboBox();
            this.chkEnableEmaarIntegration = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pbLineTextPanel10 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.rdoSalemanNone = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoSalemanEmployeePlaced = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel15 = new ZENMETOR.Util.POSLabel();
            this.rdoSalemanOrderServer = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.chkHideUnusedPaymentMethods = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDisableDiscountHappyTime = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkEnableReasonItemCancel = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkMandetoryBarcode = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDontShowComboWindow = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tbOtherOptions3 = new System.Windows.Forms.TabPage();
            this.chkPublishItemNotification = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPublishOrderNotification = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkShowOrdersInOrderScreen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDisableOrdering = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkAllowVoidFromDiffPOS = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel36 = new ZENMETOR.Util.POSLabel();
            this.posLabel37 = new ZENMETOR.Util.POSLabel();
            this.cboOutOfStockAction = new System.Windows.Forms.ComboBox();
            this.pbLineTextPanel18 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.chkEnterpriseHouseAccount = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel35 = new ZENMETOR.Util.POSLabel();
            this.tbCallCenter = new System.Windows.Forms.TabPage();
            this.groupCallCenterServer = new System.Windows.Forms.GroupBox();
            this.pbLineTextPanel9 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.rdoBranchCheckNo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.rdoCallCenterCheckNo = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.ckBeeb = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.tbTimeout = new System.Windows.Forms.NumericUpDown();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.tb_sendCount = new System.Windows.Forms.NumericUpDown();
            this.ck_Resend = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pk_resendTime = new ZENMETOR.Util.POSDTPicker();
            this.groupOrdersReceiver = new System.Windows.Forms.GroupBox();
            this.chkSMS = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tbCashierInOut = new System.Windows.Forms.TabPage();
            this.chkHideTerminalSales = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.txtCashieroutHours = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.chkMandatoryCashieroutAfter = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkCashierIn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkPrintBeforeCashierout = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkEnableCashierSecurity = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkCashierOut = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.tbInventoryOptions = new System.Windows.Forms.TabPage();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.chkMustEnterReason = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkSelectOnlyPredefinedReasons = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkChangeItemStatus = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.chkConvRateRecipe = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.pnlCenter.SuspendLayout();
            this.tbStoreOperation.SuspendLayout();
            this.tabCommon.SuspendLayout();
            this.pbLineTextPanel19.SuspendLayout();
            this.pbLineTextPanel7.SuspendLayout();
            this.pbLineTextPanel6.SuspendLayout();
            this.pbLineTextPanel5.SuspendLayout();
            this.pbLineTextPanel4.SuspendLayout();
            this.pbLineTextPanel3.SuspendLayout();
            this.pbLineTextPanel2.SuspendLayout();
            this.pbLineTextPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabDineIn.SuspendLayout();
            this.pbLineTextPanel17.SuspendLayout();
            this.pbLineTextPanel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel18.SuspendLayout();
            this.tabQuickServe.SuspendLayout();
            this.pbLineTextPanel14.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pbLineTextPanel8.SuspendLayout();
            this.tabDelivery.SuspendLayout();
            this.pbLineTextPanel15.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabDriveThru.SuspendLayout();
            this.pbLineTextPanel16.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabCatering.SuspendLayout();
            this.tabOthers.SuspendLayout();
            this.tbOthersTabs.SuspendLayout();
            this.tbOtherOptions1.SuspendLayout();
            this.tbOtherOptions2.SuspendLayout();
            this.pbLineTextPanel12.SuspendLayout();
            this.pbLineTextPanel11.SuspendLayout();
            this.pbLineTextPanel10.SuspendLayout();
            this.tbOtherOptions3.SuspendLayout();
            this.pbLineTextPanel18.SuspendLayout();
            this.tbCallCenter.SuspendLayout();
            this.groupCallCenterServer.SuspendLayout();
            this.pbLineTextPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tb_sendCount)).BeginInit();
            this.groupOrdersReceiver.SuspendLayout();
            this.tbCashierInOut.SuspendLayout();
            this.tbInventoryOptions.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(455, 32);
            this.label1.TabIndex = 0;
            this.label1.Tag = "1361";
            this.label1.Text = "Store Operations";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnSearch);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.tbStoreOperation);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(1008, 706);
            this.pnlCenter.TabIndex = 341;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = global::POPs.NResource.btnRefresh_on;
            this.btnSearch.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSearch.DisableImage = global::POPs.NResource.btnRefresh_off;
            this.btnSearch.LanguageID = "";
            this.btnSearch.Location = new System.Drawing.Point(12, 642);
            this.btnSearch.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSearch.MouseDownImage = global::POPs.NResource.btnRefresh_click;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(58, 58);
            this.btnSearch.TabIndex = 455;
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSearch_MouseClick_1);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnSave.DisableImage")));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(882, 642);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSave.MouseDownImage")));
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(116, 58);
            this.btnSave.TabIndex = 1;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseClick);
            // 
            // tbStoreOperation
            // 
            this.tbStoreOperation.Controls.Add(this.tabCommon);
            this.tbStoreOperation.Controls.Add(this.tabDineIn);
            this.tbStoreOperation.Controls.Add(this.tabQuickServe);
            this.tbStoreOperation.Controls.Add(this.tabDelivery);
            this.tbStoreOperation.Controls.Add(this.tabDriveThru);
            this.tbStoreOperation.Controls.Add(this.tabCatering);
            this.tbStoreOperation.Controls.Add(this.tabOthers);
            this.tbStoreOperation.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStoreOperation.HotTrack = true;
            this.tbStoreOperation.ItemSize = new System.Drawing.Size(140, 36);
            this.tbStoreOperation.Location = new System.Drawing.Point(12, 10);
            this.tbStoreOperation.Name = "tbStoreOperation";
            this.tbStoreOperation.SelectedIndex = 0;
            this.tbStoreOperation.Size = new System.Drawing.Size(990, 632);
            this.tbStoreOperation.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tbStoreOperation.TabIndex = 0;
            this.tbStoreOperation.TabStop = false;
            this.tbStoreOperation.Tag = "5870|1134|1135|1137|1136|6660|5199";
            this.tbStoreOperation.SelectedIndexChanged += new System.EventHandler(this.tbStoreOperation_SelectedIndexChanged);
            // 
            // tabCommon
            // 
            this.tabCommon.BackColor = System.Drawing.Color.Gainsboro;
            this.tabCommon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabCommon.Controls.Add(this.pbLineTextPanel19);
            this.tabCommon.Controls.Add(this.chkRefreshOrderList);
            this.tabCommon.Controls.Add(this.posLabel13);
            this.tabCommon.Controls.Add(this.txtRefreshOrdersSeconds);
            this.tabCommon.Controls.Add(this.pbLineTextPanel7);
            this.tabCommon.Controls.Add(this.chkHoldTimeReminder);
            this.tabCommon.Controls.Add(this.posLabel11);
            this.tabCommon.Controls.Add(this.txtHoldTimeMinutes);
            this.tabCommon.Controls.Add(this.chkEnableStaffBank);
            this.tabCommon.Controls.Add(this.chkMainScreenSecurity);
            this.tabCommon.Controls.Add(this.pbLineTextPanel6);
            this.tabCommon.Controls.Add(this.chkMainWindow);
            this.tabCommon.Controls.Add(this.cboMainWindow);
            this.tabCommon.Controls.Add(this.pbLineTextPanel5);
            this.tabCommon.Controls.Add(this.chkDefaultModifierType);
            this.tabCommon.Controls.Add(this.pbLineTextPanel4);
            this.tabCommon.Controls.Add(this.pbLineTextPanel3);
            this.tabCommon.Controls.Add(this.pbLineTextPanel2);
            this.tabCommon.Controls.Add(this.pbLineTextPanel1);
            this.tabCommon.Controls.Add(this.panel4);
            this.tabCommon.Controls.Add(this.simpleLine1);
            this.tabCommon.Controls.Add(this.chkDisplayChangeAfterTender);
            this.tabCommon.Controls.Add(this.chkTimeCardEnds);
            this.tabCommon.Controls.Add(this.chkTimeCardStarts);
            this.tabCommon.Controls.Add(this.posMaskEditLoginScreen);
            this.tabCommon.Controls.Add(this.chkConfirmCustomer);
            this.tabCommon.Controls.Add(this.label7);
            this.tabCommon.Controls.Add(this.chkLoginScreen);
            this.tabCommon.Controls.Add(this.label2);
            this.tabCommon.Controls.Add(this.chkPrintingKitchenOrder);
            this.tabCommon.Controls.Add(this.chkDisplayChangeProgress);
            this.tabCommon.Controls.Add(this.txtSecond);
            this.tabCommon.Location = new System.Drawing.Point(4, 40);
            this.tabCommon.Name = "tabCommon";
            this.tabCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommon.Size = new System.Drawing.Size(982, 588);
            this.tabCommon.TabIndex = 2;
            this.tabCommon.Text = "Common";
            // 
            // pbLineTextPanel19
            // 
            this.pbLineTextPanel19.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel19.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel19.Controls.Add(this.chkSumQty_Kitchen);
            this.pbLineTextPanel19.Controls.Add(this.chkSumQty_Order);
            this.pbLineTextPanel19.Controls.Add(this.chkSumQty_Reciept);
            this.pbLineTextPanel19.Controls.Add(this.posLabel38);
            this.pbLineTextPanel19.Controls.Add(this.comboSumQty);
            this.pbLineTextPanel19.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel19.LineWidth = 1F;
            this.pbLineTextPanel19.Location = new System.Drawing.Point(12, 442);
            this.pbLineTextPanel19.Name = "pbLineTextPanel19";
            this.pbLineTextPanel19.Radius = 0;
            this.pbLineTextPanel19.Size = new System.Drawing.Size(479, 71);
            this.pbLineTextPanel19.TabIndex = 465;
            // 
            // chkSumQty_Kitchen
            // 
            this.chkSumQty_Kitchen.BackColor = System.Drawing.Color.Transparent;
            this.chkSumQty_Kitchen.Checked = false;
            this.chkSumQty_Kitchen.CheckedBackgroundImage = null;
            this.chkSumQty_Kitchen.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkSumQty_Kitchen.CheckedIcon")));
            this.chkSumQty_Kitchen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSumQty_Kitchen.DisableImage = null;
            this.chkSumQty_Kitchen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSumQty_Kitchen.ForeColor = System.Drawing.Color.Navy;
            this.chkSumQty_Kitchen.Icon = ((System.Drawing.Image)(resources.GetObject("chkSumQty_Kitchen.Icon")));
            this.chkSumQty_Kitchen.LanguageID = "9051";
            this.chkSumQty_Kitchen.Location = new System.Drawing.Point(313, 41);
            this.chkSumQty_Kitchen.Name = "chkSumQty_Kitchen";
            this.chkSumQty_Kitchen.Size = new System.Drawing.Size(166, 28);
            this.chkSumQty_Kitchen.TabIndex = 468;
            this.chkSumQty_Kitchen.TabStop = false;
            this.chkSumQty_Kitchen.TagEx = null;
            this.chkSumQty_Kitchen.Text = "When Print Kitchen";
            this.chkSumQty_Kitchen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSumQty_Order
            // 
            this.chkSumQty_Order.BackColor = System.Drawing.Color.Transparent;
            this.chkSumQty_Order.Checked = false;
            this.chkSumQty_Order.CheckedBackgroundImage = null;
            this.chkSumQty_Order.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkSumQty_Order.CheckedIcon")));
            this.chkSumQty_Order.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSumQty_Order.DisableImage = null;
            this.chkSumQty_Order.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSumQty_Order.ForeColor = System.Drawing.Color.Navy;
            this.chkSumQty_Order.Icon = ((System.Drawing.Image)(resources.GetObject("chkSumQty_Order.Icon")));
            this.chkSumQty_Order.LanguageID = "9050";
            this.chkSumQty_Order.Location = new System.Drawing.Point(167, 41);
            this.chkSumQty_Order.Name = "chkSumQty_Order";
            this.chkSumQty_Order.Size = new System.Drawing.Size(154, 28);
            this.chkSumQty_Order.TabIndex = 467;
            this.chkSumQty_Order.TabStop = false;
            this.chkSumQty_Order.TagEx = null;
            this.chkSumQty_Order.Text = "When Print Order";
            this.chkSumQty_Order.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSumQty_Reciept
            // 
            this.chkSumQty_Reciept.BackColor = System.Drawing.Color.Transparent;
            this.chkSumQty_Reciept.Checked = false;
            this.chkSumQty_Reciept.CheckedBackgroundImage = null;
            this.chkSumQty_Reciept.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkSumQty_Reciept.CheckedIcon")));
            this.chkSumQty_Reciept.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSumQty_Reciept.DisableImage = null;
            this.chkSumQty_Reciept.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSumQty_Reciept.ForeColor = System.Drawing.Color.Navy;
            this.chkSumQty_Reciept.Icon = ((System.Drawing.Image)(resources.GetObject("chkSumQty_Reciept.Icon")));
            this.chkSumQty_Reciept.LanguageID = "9049";
            this.chkSumQty_Reciept.Location = new System.Drawing.Point(1, 41);
            this.chkSumQty_Reciept.Name = "chkSumQty_Reciept";
            this.chkSumQty_Reciept.Size = new System.Drawing.Size(170, 28);
            this.chkSumQty_Reciept.TabIndex = 433;
            this.chkSumQty_Reciept.TabStop = false;
            this.chkSumQty_Reciept.TagEx = null;
            this.chkSumQty_Reciept.Text = "When Print Receipt";
            this.chkSumQty_Reciept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel38
            // 
            this.posLabel38.Export = false;
            this.posLabel38.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel38.ForeColor = System.Drawing.Color.Navy;
            this.posLabel38.IsFlexible = false;
            this.posLabel38.Location = new System.Drawing.Point(10, 12);
            this.posLabel38.Name = "posLabel38";
            this.posLabel38.Size = new System.Drawing.Size(194, 21);
            this.posLabel38.TabIndex = 461;
            this.posLabel38.Tag = "8996";
            this.posLabel38.Text = "Sum of Qty Method";
            this.posLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboSumQty
            // 
            this.comboSumQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSumQty.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboSumQty.FormattingEnabled = true;
            this.comboSumQty.Location = new System.Drawing.Point(314, 9);
            this.comboSumQty.Name = "comboSumQty";
            this.comboSumQty.Size = new System.Drawing.Size(159, 31);
            this.comboSumQty.TabIndex = 466;
            this.comboSumQty.SelectedIndexChanged += new System.EventHandler(this.comboSumQty_SelectedIndexChanged);
            // 
            // chkRefreshOrderList
            // 
            this.chkRefreshOrderList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkRefreshOrderList.BackColor = System.Drawing.Color.Transparent;
            this.chkRefreshOrderList.Checked = false;
            this.chkRefreshOrderList.CheckedBackgroundImage = null;
            this.chkRefreshOrderList.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkRefreshOrderList.CheckedIcon")));
            this.chkRefreshOrderList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkRefreshOrderList.DisableImage = null;
            this.chkRefreshOrderList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRefreshOrderList.ForeColor = System.Drawing.Color.Navy;
            this.chkRefreshOrderList.Icon = ((System.Drawing.Image)(resources.GetObject("chkRefreshOrderList.Icon")));
            this.chkRefreshOrderList.LanguageID = "7952";
            this.chkRefreshOrderList.Location = new System.Drawing.Point(11, 414);
            this.chkRefreshOrderList.Name = "chkRefreshOrderList";
            this.chkRefreshOrderList.Size = new System.Drawing.Size(311, 28);
            this.chkRefreshOrderList.TabIndex = 464;
            this.chkRefreshOrderList.TabStop = false;
            this.chkRefreshOrderList.TagEx = null;
            this.chkRefreshOrderList.Text = "Auto refresh order list period";
            this.chkRefreshOrderList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkRefreshOrderList.CheckedChanged += new System.EventHandler(this.chkRefreshOrderList_CheckedChanged);
            // 
            // posLabel13
            // 
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel13.ForeColor = System.Drawing.Color.Navy;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(423, 415);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(63, 21);
            this.posLabel13.TabIndex = 463;
            this.posLabel13.Tag = "7953";
            this.posLabel13.Text = "Seconds";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRefreshOrdersSeconds
            // 
            this.txtRefreshOrdersSeconds.BASDCODE = "";
            this.txtRefreshOrdersSeconds.Enabled = false;
            this.txtRefreshOrdersSeconds.Font = new System.Drawing.Font("Tahoma", 14.5F, System.Drawing.FontStyle.Bold);
            this.txtRefreshOrdersSeconds.FORMATSTRING = null;
            this.txtRefreshOrdersSeconds.Location = new System.Drawing.Point(327, 408);
            this.txtRefreshOrdersSeconds.Masked = ZENMETOR.Util.POSMaskEdit.PMask.INTEGER;
            this.txtRefreshOrdersSeconds.MaxLength = 10;
            this.txtRefreshOrdersSeconds.Name = "txtRefreshOrdersSeconds";
            this.txtRefreshOrdersSeconds.NoEnter = false;
            this.txtRefreshOrdersSeconds.Size = new System.Drawing.Size(73, 31);
            this.txtRefreshOrdersSeconds.TabIndex = 462;
            this.txtRefreshOrdersSeconds.TabStop = false;
            this.txtRefreshOrdersSeconds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbLineTextPanel7
            // 
            this.pbLineTextPanel7.BackColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel7.BaseColor = System.Drawing.Color.Transparent;
            this.pbLineTextPanel7.Controls.Add(this.rdoWhatsNewMonthly);
            this.pbLineTextPanel7.Controls.Add(this.rdoWhatsNewDaily);
            this.pbLineTextPanel7.Controls.Add(this.rdoWhatsNewWeekly);
            this.pbLineTextPanel7.Controls.Add(this.posLabel12);
            this.pbLineTextPanel7.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.pbLineTextPanel7.LineWidth = 1F;
            this.pbLineTextPanel7.Location = new System.Drawing.Point(12, 519);
            this.pbLineTextPanel7.Name = "pbLineTextPanel7";
            this.pbLineTextPanel7.Radius = 0;
            this.pbLineTextPanel7.Size = new System.Drawing.Size(479, 65);
            this.pbLineTextPanel7.TabIndex = 461;
            // 
            // rdoWhatsNewMonthly
            // 
            this.rdoWhatsNewMonthly.BackColor = System.Drawing.Color.Transparent;
            this.rdoWhatsNewMonthly.CheckedBackgroundImage = null;
            this.rdoWhatsNewMonthly.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoWhatsNewMonthly.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoWhatsNewMonthly.CheckedIcon")));
            this.rdoWhatsNewMonthly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoWhatsNewMonthly.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoWhatsNewMonthly.Icon = ((System.Drawing.Image)(resources.GetObject("rdoWhatsNewMonthly.Icon")));
            this.rdoWhatsNewMonthly.LanguageID = "7652";
            this.rdoWhatsNewMonthly.Location = new System.Drawing.Point(316, 32);
            this.rdoWhatsNewMonthly.Name = "rdoWhatsNewMonthly";
            this.rdoWhatsNewMonthly.Size = new System.Drawing.Size(149, 28);
            this.rdoWhatsNewMonthly.TabIndex = 464;
            this.rdoWhatsNewMonthly.Tag = "";
            this.rdoWhatsNewMonthly.Text = "Monthly";
            this.rdoWhatsNewMonthly.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoWhatsNewMonthly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoWhatsNewMonthly.UseVisualStyleBackColor = true;
            // 
            // rdoWhatsNewDaily
            // 
            this.rdoWhatsNewDaily.BackColor = System.Drawing.Color.Transparent;
            this.rdoWhatsNewDaily.Checked = true;
            this.rdoWhatsNewDaily.CheckedBackgroundImage = null;
            this.rdoWhatsNewDaily.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoWhatsNewDaily.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoWhatsNewDaily.CheckedIcon")));
            this.rdoWhatsNewDaily.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoWhatsNewDaily.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoWhatsNewDaily.Icon = ((System.Drawing.Image)(resources.GetObject("rdoWhatsNewDaily.Icon")));
            this.rdoWhatsNewDaily.LanguageID = "7650";
            this.rdoWhatsNewDaily.Location = new System.Drawing.Point(6, 32);
            this.rdoWhatsNewDaily.Name = "rdoWhatsNewDaily";
            this.rdoWhatsNewDaily.Size = new System.Drawing.Size(149, 28);
            this.rdoWhatsNewDaily.TabIndex = 462;
            this.rdoWhatsNewDaily.TabStop = true;
            this.rdoWhatsNewDaily.Tag = "";
            this.rdoWhatsNewDaily.Text = "Daily";
            this.rdoWhatsNewDaily.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoWhatsNewDaily.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoWhatsNewDaily.UseVisualStyleBackColor = true;
            // 
            // rdoWhatsNewWeekly
            // 
            this.rdoWhatsNewWeekly.BackColor = System.Drawing.Color.Transparent;
            this.rdoWhatsNewWeekly.CheckedBackgroundImage = null;
            this.rdoWhatsNewWeekly.CheckedForeColor = System.Drawing.Color.OrangeRed;
            this.rdoWhatsNewWeekly.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("rdoWhatsNewWeekly.CheckedIcon")));
            this.rdoWhatsNewWeekly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoWhatsNewWeekly.ForeColor = System.Drawing.Color.LightSalmon;
            this.rdoWhatsNewWeekly.Icon = ((System.Drawing.Image)(resources.GetObject("rdoWhatsNewWeekly.Icon")));
            this.rdoWhatsNewWeekly.LanguageID = "7651";
            this.rdoWhatsNewWeekly.Location = new System.Drawing.Point(161, 32);
            this.rdoWhatsNewWeekly.Name = "rdoWhatsNewWeekly";
            this.rdoWhatsNewWeekly.Size = new System.Drawing.Size(149, 28);
            this.rdoWhatsNewWeekly.TabIndex = 463;
            this.rdoWhatsNewWeekly.Tag = "";
            this.rdoWhatsNewWeekly.Text = "Weekly";
            this.rdoWhatsNewWeekly.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoWhatsNewWeekly.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoWhatsNewWeekly.UseVisualStyleBackColor = true;
            // 
            // posLabel12
            // 
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel12.ForeColor = System.Drawing.Color.Navy;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(3, 2);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(458, 21);
            this.posLabel12.TabIndex = 461;
            this.posLabel12.Tag = "7654";
            this.posLabel12.Text = "Show What\'s New Dialog";
            this.posLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkHoldTimeReminder
            // 
            this.chkHoldTimeReminder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHoldTimeReminder.BackColor = System.Drawing.Color.Transparent;
            this.chkHoldTimeReminder.Checked = false;
            this.chkHoldTimeReminder.CheckedBackgroundImage = null;
            this.chkHoldTimeReminder.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkHoldTimeReminder.CheckedIcon")));
            this.chkHoldTimeReminder.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkHoldTimeReminder.DisableImage = null;
            this.chkHoldTimeReminder.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHoldTimeReminder.ForeColor = System.Drawing.Color.Navy;
            this.chkHoldTimeReminder.Icon = ((System.Drawing.Image)(resources.GetObject("chkHoldTimeReminder.Icon")));
            this.chkHoldTimeReminder.LanguageID = "7634";
            this.chkHoldTimeReminder.Location = new System.Drawing.Point(11, 380);
            this.chkHoldTimeReminder.Name = "chkHoldTimeReminder";
            this.chkHoldTimeReminder.Size = new System.Drawing.Size(311, 28);
            this.chkHoldTimeReminder.TabIndex = 456;
            this.chkHoldTimeReminder.TabStop = false;
            this.chkHoldTimeReminder.TagEx = null;
            this.chkHoldTimeReminder.Text = "Hold time remainder period";
            this.chkHoldTimeReminder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkHoldTimeReminder.CheckedChanged += new System.EventHandler(this.chkHoldTimeReminder_CheckedChanged);
            // 
            // posLabel11
            // 
            this.posLabel11.Export = false;
            this.posLabel11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.posLabel11.ForeColor = System.Drawing.Color.Navy;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(423, 378);
            this.posLabel11.Name = "posLabel11";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
        }

        #endregion
    }
}
