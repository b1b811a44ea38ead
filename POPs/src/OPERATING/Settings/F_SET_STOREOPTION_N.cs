/*
 * Builds a store options settings form with tabs for different order types and general options,
 * and fills it when the form loads. The constructor creates the controls and limits two time
 * pickers to the current day. The Load handler hides the Dine-In tab for the quick-serve
 * application type. It then calls PrepareControls, LoadOptionData, SetOptionData and CheckStatus
 * in that order, and finally stores the list that OperationsUtil.GetControl returns for the form
 * in m_listCurrent. The data tables, the pending dictionary and the three menu flags are fields of
 * the form instance, so any method of this partial class can read and change them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;


using RENRAVEL.CustomControl;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.Panels;
using RENRAVEL.CustomControl.ETC;
using System.Data.SqlClient;
using Microsoft.Win32;
using ZENMETOR;
using ZENMETOR.Util;
using POPs;
using RENRAVEL.CustomControl.CheckedButtons;
using CheckComboBox;


namespace POPs.OPERATING.Settings
{
    public partial class F_SET_STOREOPTION_N : POSForm, IWizardForm
    {
        /// <summary>
        /// Starts null and stays null until some method assigns a table. Any code that reads it
        /// before LoadOptionData has run must allow for null.
        /// </summary>
        private DataTable m_dtOptionData = null;
        /// <summary>
        /// Also null until assigned, like m_dtOptionData. The form has a CheckComboBox named
        /// cboFloor, but nothing shown links the two.
        /// </summary>
        private DataTable m_dtFloors = null;
        /// <summary>
        /// Has no initializer, so it starts as null, just as the two tables above do.
        /// </summary>
        private DataTable m_enteprisePaymentMethods;        
        /// <summary>
        /// Starts false. Nothing in the constructor or the Load handler sets it.
        /// </summary>
        bool m_boolSuccess = false;
        /// <summary>
        /// An array of DataColumn, null until assigned. It is kept next to the CheckedListBox
        /// lstExtendedAddress, but nothing shown links the two.
        /// </summary>
        private DataColumn[] ExtendedAddressColumns;
        /// <summary>
        /// Initialized to an empty list, so it is never null, even before Load runs. The Load
        /// handler replaces it with the result of OperationsUtil.GetControl(this), and the empty
        /// list only lasts until then.
        /// </summary>
        List<string> m_listCurrent = new List<string>();
        /// <summary>
        /// An OrderedDictionary keeps entries in the order they were added and allows lookup by key
        /// or by position. It is non-generic, so keys and values are stored as object and must be
        /// cast when read. It starts empty.
        /// </summary>
        private OrderedDictionary pendingList = new OrderedDictionary();

        /// <summary>
        /// Container for components that InitializeComponent may register. It belongs to the form's
        /// component model, not to the option data.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// From here on, the fields are the form's controls, which InitializeComponent creates. The
        /// constructor calls it first, so these fields are null before that call and set after it.
        /// </summary>
        private PBIconButton btnClose;
        private POSLabel label1;
        private POSPanel pnlCenter;
        private PBIconRadioButton rdoSortByCurrency;
        private PBIconCheckedButton chkDisplayChangeAfterTender;
        private PBIconCheckedButton chkPrintingKitchenOrder;
        private POSLabel label13;
        private PBIconRadioButton rdoEstimatedAmount;
        /// <summary>
        /// The main TabControl. The Load handler removes tabDineIn from its TabPages for the
        /// quick-serve app type, so code that uses a tab page's position in this collection gets a
        /// different page in that build.
        /// </summary>
        private TabControl tbStoreOperation;
        /// <summary>
        /// This page can be taken out of tbStoreOperation at load. The field and the controls on
        /// the page still exist after that, so code that reads or writes them keeps working; the
        /// user just can't see them.
        /// </summary>
        private TabPage tabDineIn;
        private TabPage tabQuickServe;
        private PBIconCheckedButton chkPersionAcceptingPayment_d;
        private PBIconCheckedButton chkInputQuantity_d;
        private PBIconCheckedButton chkInputGuest_d;
        private PBIconCheckedButton chkPersonOrdering_d;
        private PBIconCheckedButton chkTipAdjustment_d;
        private PBIconCheckedButton chkManualTip_d;
        private PBIconCheckedButton chkPersionAcceptingPayment_q;
        private PBIconCheckedButton chkInputQuantity_q;
        private PBIconCheckedButton chkInputGuest_q;
        private PBIconCheckedButton chkPersonOrdering_q;
        private PBIconCheckedButton chkEmployeeTip_q;
        private PBIconCheckedButton chkTipAdjustment_q;
        private PBIconCheckedButton chkManualTip_q;
        private PBIconCheckedButton chkDisplayChangeProgress;
        private POSLabel label2;
        private PBBImgButton btnKeyboard;
        private PBIconCheckedButton chkConfirmCustomer;
        private POSDTPicker dtpClose;
        private POSDTPicker dtpOpen;
        private PBBImgButton btnDay;
        private PBIconCheckedButton chkDefaultModifierType;
        private POSMaskEdit txtSecond;
        private POSMaskEdit posMaskEditLoginScreen;
        private POSLabel label7;
        private PBIconCheckedButton chkLoginScreen;
        private PBIconCheckedButton chkTimeCardStarts;
        private PBIconCheckedButton chkCashierOut;
        private PBIconCheckedButton chkTimeCardEnds;
        private TabPage tabCommon;
        private SimpleLine simpleLine1;
        private PBIconCheckedButton chkCashierIn;
        private PBIconRadioButton rdoRecentOrderFirst;
        private PBIconRadioButton rdoOldestOrderFirst;
        private POSLabel label10;
        private PBBImgButton btnStoreLogo;
        private Panel panel4;
        private PBIconCheckedButton chkUseStoreLogo;
        private PBBImgButton btnSave;
        private PBLineTextPanel pbLineTextPanel1;
        private PBLineTextPanel pbLineTextPanel3;
        private PBLineTextPanel pbLineTextPanel2;
        private PBIconCheckedButton chkBusinessSchedule;
        private PBIconCheckedButton chkClose;
        private PBIconCheckedButton chkOpen;
        private PBLineTextPanel pbLineTextPanel4;
        private PBIconCheckedButton chkStaffMeal;
        private POSLabel lblStaffMeal;
        private PBIconCheckedButton chkUseClearTable;
        private Panel pnlTopLine;
        private POSLabel label17;
        private PBIconCheckedButton chkQuickSettlement;
        private PBIconCheckedButton chkTableSearch;
        private PBLineTextPanel pbLineTextPanel5;
        private PBIconRadioButton rdoReturnToWindows;
        private POSLabel lblExitOption;
        private PBIconRadioButton rdoShudownWindows;
        private PBIconRadioButton rdoSelect;
        private PBIconCheckedButton chkMainWindow;
        private ComboBox cboMainWindow;
        private PBLineTextPanel pbLineTextPanel6;
        private POSLabel label5;
        private PBBImgButton btnKDSClear;
        private PBIconCheckedButton chkKDSEnable;
        private POSDTPicker picker_autodelete;
        private POSLabel label3;
        private TabPage tabOthers;
        private PBIconCheckedButton chkDiscountLimit;
        private PBIconCheckedButton chkShowModifier;
        private PBIconCheckedButton chkEnableCashierSecurity;
        private PBIconCheckedButton chkDisablePartialPay;
        private PBIconCheckedButton chkMandatoryDisc;
        private PBIconCheckedButton chkCheckKitPrinters;
        private PBIconCheckedButton chkPrintStartup;
        private TabPage tabDriveThru;
        private PBIconCheckedButton chkPayClockInOut;
        private PBIconCheckedButton chkChangeItemStatusNoQty;
        private PBIconCheckedButton chkDisplayItemQty;
        private PBIconCheckedButton chkMessageFromMobile;
        private PBIconCheckedButton chkChangeItemStatus;
        private PBIconCheckedButton chkDineInMinOrdAmt;
        private POSLabel posLabel1;
        private POSMaskEdit txtDefaultAllowedPeriod;
        private PBIconCheckedButton chkMainScreenSecurity;
        private PBIconCheckedButton chkPrintBeforeCashierout;
        private PBIconCheckedButton chkDriveKitchenMemo;
        private PBIconCheckedButton chkDriveQty;
        private PBIconCheckedButton chkDriveCarNumber;
        private PBIconCheckedButton chkAutoCalcMenuCost;
        private GroupBox groupBox1;
        private PBIconRadioButton rdoCustomerOptionalQS;
        private PBIconRadioButton rdoCustomerMandatoryQS;
        private PBIconCheckedButton chkCustomerInfoQS;
        private PBIconCheckedButton chkDEnablePassChangeWaiter;
        private PBIconCheckedButton chkComplimentrayProcess;
        private PBIconCheckedButton chkEnableStaffBank;
        private PBIconCheckedButton chkPrintKitchenAfterPayment;
        private TabPage tabDelivery;
        private PBIconCheckedButton chkAvailableDriver;
        private PBIconCheckedButton chkRestrictServerTables;
        private PBIconCheckedButton chkEditOrdersOnTheWay;
        private POSLabel posLabel2;
        private CheckedListBox lstExtendedAddress;
        private PBIconCheckedButton chkRefNoServiceProvider;
        private PBIconCheckedButton chkCustomerRecentOrderQS;
        private PBIconCheckedButton chkOpenOrderBeforeCustomer;
        /// <summary>
        /// A nested TabControl. Its pages, such as tbOtherOptions1 and tbCallCenter, are separate
        /// from the pages of tbStoreOperation, and the load step that removes a tab does not touch
        /// them.
        /// </summary>
        private TabControl tbOthersTabs;
        private TabPage tbOtherOptions1;
        private PBIconCheckedButton chkSwitchMenu;
        private TabPage tbCallCenter;
        private GroupBox groupCallCenterServer;
        private PBIconCheckedButton ckBeeb;
        private POSLabel label6;
        private NumericUpDown tbTimeout;
        private POSLabel label9;
        private POSLabel label8;
        private NumericUpDown tb_sendCount;
        private PBIconCheckedButton ck_Resend;
        private POSDTPicker pk_resendTime;
        private GroupBox groupOrdersReceiver;
        private POSLabel label11;
        private CheckedListBox list_pendingOrderList;
        private PBIconCheckedButton chkSMS;
        private PBIconCheckedButton chkRefundPeriodLimitation;
        private POSLabel posLabel3;
        private POSMaskEdit txtRefundPeriodLimitation;
        private TabPage tbCashierInOut;
        private POSMaskEdit txtCashieroutHours;
        private POSLabel posLabel4;
        private PBIconCheckedButton chkMandatoryCashieroutAfter;
        private PBIconCheckedButton chkAskUserPBXCaller;
        private POSMaskEdit txtOrdersPeriod;
        private POSLabel posLabel5;
        private POSLabel posLabel19;
        private POSLabel posLabel6;
        private POSMaskEdit txtHoldOrderRemovalInterval;
        private PBIconCheckedButton chkRemoveHoldOrders;
        private PBIconCheckedButton chkVerifyCustomerPointsPayment;
        private POSLabel lbl;
        private CheckedListBox list_QServeAllowChangingOrderType;
        private POSLabel posLabel7;
        private CheckedListBox list_DineInAllowChangingOrderType;
        private POSLabel posLabel8;
        private CheckedListBox list_DeliveryAllowChangingOrderType;
        private POSLabel posLabel9;
        private CheckedListBox list_DriveThruAllowChangingOrderType;
        private PBIconRadioButton rdoBranchCheckNo;
        private PBIconRadioButton rdoCallCenterCheckNo;
        private POSLabel posLabel10;
        private PBIconCheckedButton chkSelectedComplimentary;
        private PBIconCheckedButton chkHoldTimeReminder;
        private POSLabel posLabel11;
        private POSMaskEdit txtHoldTimeMinutes;
        private PBLineTextPanel pbLineTextPanel7;
        private PBIconRadioButton rdoWhatsNewMonthly;
        private PBIconRadioButton rdoWhatsNewDaily;
        private PBIconRadioButton rdoWhatsNewWeekly;
        private POSLabel posLabel12;
        private TabPage tbOtherOptions2;
        private PBIconCheckedButton chkDontShowComboWindow;
        private TabPage tabCatering;
        private PBIconCheckedButton chkPrintKitchenCatering;
        private PBIconCheckedButton chkDisplayRecentOrdersCatering;
        private PBIconCheckedButton chkAllowTender;
        private PBIconCheckedButton chkMandetoryBarcode;
        private PBIconCheckedButton chkPrintCustomerOrder;
        private PBIconCheckedButton chkHoldReservation;
        private POSLabel label4;
        private POSMaskEdit txtHoldReservation;
        private PBIconCheckedButton chkEnableReasonItemCancel;
        private PBIconCheckedButton chkDisableDiscountHappyTime;
        private PBIconCheckedButton chkRefreshOrderList;
        private POSLabel posLabel13;
        private POSMaskEdit txtRefreshOrdersSeconds;
        private PBIconCheckedButton chkUseMenuDiffPOS;
        protected PBBImgButton btnSearch;
        private PBLineTextPanel pbLineTextPanel8;
        private POSLabel posLabel14;
        private PBLineTextPanel pbLineTextPanel9;
        private PBIconCheckedButton chkHideUnusedPaymentMethods;
        private PBLineTextPanel pbLineTextPanel10;
        private PBIconRadioButton rdoSalemanNone;
        private PBIconRadioButton rdoSalemanEmployeePlaced;
        private POSLabel posLabel15;
        private PBIconRadioButton rdoSalemanOrderServer;
        private PBIconCheckedButton chkEnableEmaarIntegration;
        private POSLabel label23;
        private ComboBox cboTrackingPageConfig;
        private POSLabel posLabel16;
        private PBLineTextPanel pbLineTextPanel11;
        private PBIconRadioButton rdoGrossSales;
        private PBIconRadioButton rdoItemsPricesMinusDiscount;
        private PBIconRadioButton rdoNetSales;
        private POSLabel posLabel18;
        private PBIconRadioButton rdoItemsPrices;
        private PBLineTextPanel pbLineTextPanel12;
        private PBIconRadioButton rdoCalcDiscountOnGross;
        private PBIconRadioButton rdoCalcDiscountOnPrice;
        private POSLabel posLabel17;
        private POSLabel posLabel21;
        private POSLabel posLabel20;
        private POSMaskEdit tbDineinAutoClosePeriod;
        private PBIconCheckedButton chDineinAutoCloseOpenOrders;
        private Panel panel18;
        private Panel panel17;
        private Panel panel16;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private POSLabel posLabel22;
        private POSLabel posLabel23;
        private POSMaskEdit tbQSeveAutoClosePeriod;
        private PBIconCheckedButton chQServeAutoCloseOpenOrders;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private POSLabel posLabel24;
        private POSLabel posLabel25;
        private POSMaskEdit tbDeliveryAutoClosePeriod;
        private PBIconCheckedButton chkDeliveryAutoCloseOpenOrders;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private POSLabel posLabel26;
        private POSLabel posLabel27;
        private POSMaskEdit tbDriveThruAutoClosePeriod;
        private PBIconCheckedButton chkDriveThruAutoCloseOpenOrders;
        private PBLineTextPanel pbLineTextPanel13;
        private Panel panel11;
        private PBIconRadioButton rdoDineinCloseEvenIfBalance;
        private POSLabel posLabel28;
        private PBIconRadioButton rdoDineinCloseAfterPaymentOrders;
        private PBIconRadioButton rdoDineinDontCloseOrders;
        private PBLineTextPanel pbLineTextPanel14;
        private Panel panel12;
        private PBIconRadioButton rdoQServeCloseEvenIfBalance;
        private POSLabel posLabel31;
        private PBIconRadioButton rdoQServeCloseAfterPaymentOrders;
        private PBIconRadioButton rdoQServeDontCloseOrders;
        private PBLineTextPanel pbLineTextPanel15;
        private Panel panel13;
        private PBIconRadioButton rdoDeliveryCloseEvenIfBalance;
        private POSLabel posLabel32;
        private PBIconRadioButton rdoDeliveryCloseAfterPaymentOrders;
        private PBIconRadioButton rdoDeliveryDontCloseOrders;
        private PBLineTextPanel pbLineTextPanel16;
        private Panel panel14;
        private PBIconRadioButton rdoDriveThruCloseEvenIfBalance;
        private POSLabel posLabel33;
        private PBIconRadioButton rdoDriveThruCloseAfterPaymentOrders;
        private PBIconRadioButton rdoDriveThruDontCloseOrders;
        private PBLineTextPanel pbLineTextPanel17;
        private PBIconCheckedButton chkEnableCourses;
        private POSLabel posLabel29;
        private POSMaskEdit tbNumberOfCourses;
        /// <summary>
        /// Declared with its full name CheckComboBox.CheckComboBox because the type and its
        /// namespace have the same name. The using CheckComboBox directive alone would leave the
        /// plain name ambiguous.
        /// </summary>
        private CheckComboBox.CheckComboBox cboFloor;
        private POSLabel lblFloors;
        private POSLabel posLabel34;
        private POSLabel posLabel30;
        private PBIconCheckedButton chkDirectComboItems;
        private PBIconCheckedButton chkDirectMenuSizes;
        private PBIconCheckedButton chkDirectServiceProviderPayment;
        private PBIconCheckedButton chkHideTerminalSales;
        private PBIconCheckedButton EnableminimumChargeTax;
        private PBIconCheckedButton chkOrderBadgeCount;
        private PBIconCheckedButton chkDontPrintItemsUnderCourses;
        private TabPage tbOtherOptions3;
        private PBLineTextPanel pbLineTextPanel18;
        private PBIconCheckedButton chkEnterpriseHouseAccount;
        private POSLabel posLabel35;
        private TabPage tbInventoryOptions;
        private POSPanel posPanel1;
        private PBIconCheckedButton chkMustEnterReason;
        private PBIconCheckedButton chkSelectOnlyPredefinedReasons;
        private POSLabel posLabel36;
        private POSLabel posLabel37;
        private ComboBox cboOutOfStockAction;
        private PBIconCheckedButton chkEmployeeTip_d;
        private ComboBox comboSumQty;
        private PBLineTextPanel pbLineTextPanel19;
        private POSLabel posLabel38;
        private PBIconCheckedButton chkSumQty_Kitchen;
        private PBIconCheckedButton chkSumQty_Order;
        private PBIconCheckedButton chkSumQty_Reciept;
        private PBIconCheckedButton chkViewTableByPOS;
        private PBIconCheckedButton chkAllowVoidFromDiffPOS;
        private PBIconCheckedButton chkDisableOrdering;
        private PBIconCheckedButton chkShowOrdersInOrderScreen;
        private PBIconCheckedButton chkPublishOrderNotification;
        private PBIconCheckedButton chkPublishItemNotification;
        private PBIconCheckedButton chkDontAllowToSetGuestNumberMoreThanSeats_d;
        private PBIconCheckedButton chkConvRateRecipe;
      
        /// <summary>
        /// Creates the controls, then fixes the range of the two time pickers. The range is
        /// computed once, here, from the clock at construction time.
        /// </summary>
        public F_SET_STOREOPTION_N()
        {
            // Must run before the picker lines below, because those lines use picker_autodelete
            // and pk_resendTime, which are only assigned in InitializeComponent.
            InitializeComponent();
            
            // Limits the picker to one day, from midnight today to midnight tomorrow. For example,
            // if the form is built at 14:30 on some day, MinDate is 00:00 that day and MaxDate is
            // 00:00 the next day, 24 hours later. MinDate is set before MaxDate, so the new
            // minimum is never later than the maximum while the range is being set.
            picker_autodelete.MinDate = DateTime.Now.Date;
            picker_autodelete.MaxDate = DateTime.Now.Date.AddHours(24);
            // Uses the same one-day window as picker_autodelete, so both pickers choose a time of
            // day on the same date. The window stays as it was set here, even if the form is still
            // open after midnight.
            pk_resendTime.MinDate = DateTime.Now.Date;
            pk_resendTime.MaxDate = DateTime.Now.Date.AddHours(24);
        }

        #region Form_Event
        /// <summary>
        /// Runs once, when the form first loads. The calls are in a fixed order: the Dine-In tab is
        /// removed first, then the four preparation and data steps run, and the control list is
        /// taken last. The list therefore comes from the form after every earlier step has
        /// finished.
        /// </summary>
        private void F_SET_STOREOPTION_N_Load(object sender, EventArgs e)
        {
            // The catch block only rethrows. Any exception from the steps below goes to whoever
            // raised the Load event, and the remaining steps do not run.
            try
            {
                // Reads the static clsConfig.appType. The check runs once, at load, so changing
                // the setting while the form is open does not bring the tab back.
                if (clsConfig.appType == clsConfig.AppType.RestaurantQServe)
                {
                    // TabPages.Remove takes the page out of the tab strip but does not dispose it.
                    // This runs before the suspend, resume and data steps, so those steps work
                    // with the reduced set of tab pages.
                    tbStoreOperation.TabPages.Remove(tabDineIn);
                }
                // Nothing runs between SuspendLayout and ResumeLayout.
                tbStoreOperation.SuspendLayout();                                
                // ResumeLayout with no argument acts like ResumeLayout(true), so it runs any
                // pending layout requests for the tab control right away.
                tbStoreOperation.ResumeLayout();               
                // Runs before LoadOptionData and SetOptionData, so any setup it does to the
                // controls is in place before values are written into them.
                PrepareControls();
                LoadOptionData();
                // Comes after LoadOptionData and before CheckStatus, so CheckStatus sees the
                // controls in the state SetOptionData leaves them.
                SetOptionData();
                CheckStatus();
                // Runs only if every step above finished without an exception. It overwrites the
                // empty list from the field initializer with the list GetControl returns for the
                // form as it stands after loading.
                m_listCurrent = OperationsUtil.GetControl(this);

            }
            catch { throw; }
        }
        #endregion
        #region General_Method
        /// <summary>
        /// This flag and the two below start false. Neither the constructor nor the Load handler
        /// changes them.
        /// </summary>
        bool deleteMenu = false;
        bool insertMenuToCurrentPOS = false;
        bool deleteMenuOtherPOS = false;
        #endregion        
    }
}
