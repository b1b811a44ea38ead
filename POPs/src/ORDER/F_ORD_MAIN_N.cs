/*
 * Sets up the order-entry form: its large set of per-order state fields, feature switches read
 * from configuration, and a constructor that prepares the controls, grid and periodic refresh
 * timer. Several members keep no state of their own and forward to the shared Program.clsOrdCommon
 * object, so the take process, customer code and customer name are shared with any other code that
 * uses that object. Configuration-backed fields are filled by their initializers when the instance
 * is created, so they already hold values when the constructor body runs. The constructor stores
 * the process name early, because later steps such as redrawing the function buttons read
 * m_strProcess.
 */
using ZENMETOR.Util;
using Models;
using Newtonsoft.Json;
using POPs.CustomCtrl;
using POPs.UTIL;
using DorteRel.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Models.CSharp;
using C1.Win.C1FlexGrid.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;

namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : ZENMETOR.Util.POSForm
    {
        #region ##### PRIVATE MEMBER　#####
        private POPs.UTIL.GlobalTimer globalTimer = new POPs.UTIL.GlobalTimer();
        private bool RedrawFunctionality = true;
        private bool fglbool = false;
        private bool isQty = false;
        private bool isHold = false;
        private bool isRushOrder = false;
        /// <summary>
        /// Holds an exception object rather than a flag, so code that checks it afterwards can see
        /// what went wrong and not just that something did.
        /// </summary>
        private Exception calcTotalHasError = null;//calcTotalでのエラー保存用

        private bool isFree = false;
        private bool isStaffMeal = false;
        private bool isHalfPrice = false;
        private bool _reOrder = false;

        public DataSet m_dsCustomerInfo = new DataSet();
        /// <summary>
        /// オーダー画面でのビューの状態を格納 
        /// </summary>
        private DataSet M_confds = new DataSet();
        /// <summary>
        /// ﾒﾆｭｰｸﾞﾙｰﾌﾟﾃｰﾌﾞﾙを格納 
        /// </summary>
        private DataTable M_mnugrp = new DataTable();
        private DataTable SubGroupTable = new DataTable();
        /// <summary>
        /// ﾒﾆｭｰｱｲﾃﾑﾃｰﾌﾞﾙを格納 
        /// </summary>
        private DataTable M_mnuItem = new DataTable();

        /// <summary>
        /// ﾒﾆｭｰｸﾞﾙｰﾌﾟﾗﾍﾞﾙ件数を格納　 
        /// </summary>
        private DataTable M_mnugrpcnts = new DataTable();
        private DataTable SubGroupCountTable = new DataTable();
        /// <summary>
        /// ﾒﾆｭｰｱｲﾃﾑﾗﾍﾞﾙ件数を格納 
        /// </summary>
        private DataTable M_mnuitemcnts = new DataTable();
        /// <summary>
        /// Created empty here so the field is never null, even before any order rows are loaded.
        /// </summary>
        private DataTable m_OrdDT = new System.Data.DataTable();

        private BartabCustomerInfo m_bci;
        private bool m_bIsFromBartab = false;

        private double m_dTPay_Amt = 0;

        private double m_dTipAMT = 0;
        private double m_dPrepayed = 0;//伝票テーブルからの下読み

        private bool _isDiscountAll = false;//値引全品かどうか
        private int MNUITEM_PAGE = 31;//総表示件数
        private int M_mnugrp_page = 0;//ｸﾞﾙｰﾌﾟ現在ページ
        private int m_mnuitem_page = 0;//ｱｲﾃﾑ現在ページ
        private int m_mnuitemMaxPage = 0;//ｱｲﾃﾑ最大ページ
        private int m_preselqty = 0;

        private TABLEINFO m_tinfo;
        public bool m_bFromSelCheck = false;

        private bool isDisableTableCharge = false;
        private string currentGroupCode = string.Empty;
        private string lastGroupCode = string.Empty;

        private bool m_useloc = false;

        //	編集モードならtrue

        private bool bediting = false;


        private string m_lastitemcode = string.Empty;
        private string m_lastname = string.Empty;
        private Font BaseMenugrpFont = new System.Drawing.Font("Arial", 9);
        private Font BaseMenuItem = new System.Drawing.Font("Arial", 9);

        /// <summary>
        /// 結合ﾁｪｯｸを格納 
        /// </summary>
        private bool m_bjoined = false;
        /// <summary>
        /// 専用伝票区分
        /// </summary>
        private bool m_btalbemain = false;
        /// <summary>
        /// 概要欄黄色表示印字用データ格納配列名称。車番・世界 2009/05/29
        /// </summary>
        System.Collections.ArrayList m_albill = new System.Collections.ArrayList();
        /// <summary>
        /// 金額ﾌｫｰﾏｯﾄ
        /// </summary>
        private string m_strformat = string.Empty;
        /// <summary>
        /// 数量ﾌｫｰﾏｯﾄ
        /// </summary>
        private string m_strwqty = string.Empty;
        private bool m_optuseqty = false;
        private bool m_optusecalcemp = false;
        private bool m_optuseordemp = false;
        private string m_strPosMenuLangNumber = string.Empty;
        private string strInputChar = string.Empty;
        private bool m_bWithHoldFlag;//翌日伝情報更新中フラグ
        private bool bDeliverySuccessFlag = false;//デリバリー送信したか判定フラグ

        /// <summary>
        /// SortedList keeps its entries ordered by key, so walking it gives the kitchen bill
        /// entries in key order rather than insertion order.
        /// </summary>
        private System.Collections.SortedList m_kitchenbill = new System.Collections.SortedList();
        //お客の名前、番号、住所など
        public string CustomerDiscount = string.Empty;
        private bool m_bFromDelivery = false;
        public string m_customerphone = string.Empty;
        public string m_customerdialnumber = string.Empty;
        public string m_addressCode = string.Empty;
        public string m_strCustomerInfoQuery = string.Empty;

        private string track2start = string.Empty;
        private string track2end = string.Empty;

        private string m_server_emp = string.Empty;

        //伝票の左側に座席番号を印刷する対応
        private int m_seat_max = 99;

        DorteRel.Common.CLS_COMMON cmm = new DorteRel.Common.CLS_COMMON();

        string m_strDeliveryComp = "0";
        string m_strDeliveryMemo = string.Empty;
        string m_DeliveryState = "0";

        /// <summary>
        /// These three values are read once per form instance by field initializers, which run
        /// before InitializeComponent and before the constructor body.
        /// </summary>
        string G01_5 = ZENMETOR.Util.clsConfig.GetValue("G01", 5);
        string G01_6 = ZENMETOR.Util.clsConfig.GetValue("G01", 6);
        string M00_5 = ZENMETOR.Util.clsConfig.GetValue("M00", 5);

        private string SpRefNo = string.Empty;
        private string CashBoxCode = string.Empty;
        private bool askForCashierIn = true;
        /// <summary>
        /// Each switch turns a configuration code value into a bool through ToBool when the form is
        /// created. newOptionEnabled decides which path the constructor takes for the refresh
        /// timer.
        /// </summary>
        private bool subCategoriesEnabled = ZENMETOR.Util.clsConfig.codevals("CF171", 16).ToBool();
        private bool newOptionEnabled = ZENMETOR.Util.clsConfig.codevals("CF189", 3).ToBool();
        private bool menuTypesEnabled = ZENMETOR.Util.clsConfig.codevals("CF171", 15).ToBool();
        /// <summary>
        /// True only when the language number is exactly the string "2". The constructor sets it
        /// from DefaultLanguage.Value.ToString(), so a DefaultLanguage of 2 gives "2"; with no
        /// DefaultLanguage the field keeps its initial empty value and this is false.
        /// </summary>
        public bool IsUseSecondaryLangauge => m_strPosMenuLangNumber == "2";


        private string subGroupCode = string.Empty;
        private string menuTypeCode = string.Empty;
        private string menuTypeName = string.Empty;


        /// <summary>
        /// Every assignment calls DrawFunctionButton, even when the value has not changed, so the
        /// buttons are redrawn each time. Writing currentFunctionPage directly updates the page
        /// without a redraw. The redraw uses m_strProcess, so the process name must be set before
        /// this is assigned.
        /// </summary>
        private int CurrnetFunctionPage
        {
            get => currentFunctionPage;
            set
            {
                currentFunctionPage = value;
                DrawFunctionButton(m_strProcess);
            }
        }
        #endregion

        #region Update charge message for takeaway.
        private double temp_dDelCharge;
        private double temp_dDelChargeTax;
        #endregion

        private Models.CalcTotalResult _calcRes;

        #region####POPSHELLのサーマルプリンター(70mm)に伝票の左側に席番号を出力するかを制御する####

        private int m_seat_no;

        #endregion#############################################################################

        #region
        /// <summary>
        /// Static, so every instance of this form reads and writes the same shared take process on
        /// Program.clsOrdCommon. A change made through one form is seen by all the others.
        /// </summary>
        public static string m_takeProcess
        {
            get => Program.clsOrdCommon.m_takeProcess;
            set => Program.clsOrdCommon.m_takeProcess = value;
        }

        #endregion

        public bool DeliverySelectOrderBeforeCustomer { get; internal set; }

        /// <summary>
        /// Kept on the shared Program.clsOrdCommon object and not in the form, so the customer code
        /// outlives this form and other code using that object sees the same value.
        /// </summary>
        public string m_customercode
        {
            get => Program.clsOrdCommon.customerCode;
            set => Program.clsOrdCommon.customerCode = value;
        }

        /// <summary>
        /// Same forwarding as m_customercode: the name lives on Program.clsOrdCommon and is shared
        /// rather than per form.
        /// </summary>
        public string m_customername
        {
            get => Program.clsOrdCommon.customerName;
            set => Program.clsOrdCommon.customerName = value;
        }
        //Add Current page after reloading Functionality
        private int currentFunctionPage;
        private bool isOutOfStock;
        DataTable dtFunction;

        private bool useTakeOutEatIn;

        private System.Threading.Timer EventStartTimer;
        private System.Threading.Timer EventEndTimer;
        private bool TakeProcessChange;
        private bool QtyChanged;
        private Models.ItemSize itemSize;
        private Models.Enum.PayStatusEnum OrdPayStatus;
        private Models.Enum.PayCardType? OrdPayCardType;

        #region////# 20241212 Table locking
        public bool HasChanges { get; set; }

        /// <summary>
        /// True when ServiceProviderCode has at least one non-whitespace character; null, empty or
        /// all-whitespace codes give false.
        /// </summary>
        public bool OrderByServiceProvider => string.IsNullOrWhiteSpace(ServiceProviderCode) == false;

        #region Timer to unlock table
        /// <summary>
        /// A System.Timers.Timer, a different timer type from the Windows Forms timer1 used for the
        /// periodic refresh.
        /// </summary>
        private System.Timers.Timer tableUnlockTimer;
        private bool isTableUnlockTimerEnabled;
        private Models.Enum.SourceTypeEnum OrderSourceType;
        private int subGroupPage = 0;
        #endregion// Timer to unlock table

        #endregion// 20241212 Table locking

        private bool isNoSurcharge = false;

        private bool isSetSpPaid;
        bool HasServiceProviderChanges;
        string proc = "";

        #region----20250313------Change state of order/tbl/delivery button----//
        bool boolCurrentGrid = false;

        public bool IsAnyOrderButtonChecked { get; set; }

        public bool SelectOrder { get; set; }        

        /// <summary>
        /// Gives callers outside the form direct access to the grdDatas control itself, not a copy
        /// of its rows.
        /// </summary>
        public ZENMETOR.Util.POSGrid OrderItemsGrid => grdDatas;
        #endregion

        private int? toggleLbl = null;

        #region-------20250516---Group search by check no---

        string searchCheckNo = string.Empty;

        #endregion

        #region ##### CONTROLS #####
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel8;
        private POSPanel posPanel1;
        private System.Windows.Forms.TableLayoutPanel tlpMenuGroup;
        private PBImgRadioButton chkMenuGroup0;
        private PBImgRadioButton chkMenuGroup9;
        private PBImgRadioButton chkMenuGroup8;
        private PBImgRadioButton chkMenuGroup7;
        private PBImgRadioButton chkMenuGroup6;
        private PBImgRadioButton chkMenuGroup5;
        private PBImgRadioButton chkMenuGroup4;
        private PBImgRadioButton chkMenuGroup3;
        private PBImgRadioButton chkMenuGroup2;
        private PBImgRadioButton chkMenuGroup1;
        private System.Windows.Forms.TableLayoutPanel tlpFunction;
        private PBBImgButton btnMenuPrev;
        private PBBImgButton btnMenuNext;
        private POSPanel posPanel3;
        private PBSLinePanel pbsLinePanel1;
        private PBBImgButton btnUp1;
        private PBBImgButton btnDown1;
        private PBSLinePanel pbsLinePanel2;
        private POSGrid grdDatas;
        private POSLabel lblTitle;
        private POSLabel label1;
        private POSLabel lblCHKNO;
        private POSLabel lblTablename;
        private POSClock posClock1;
        private POSLabel lblTPay;
        private PBBImgButton btnFunctionDown;
        private PBBImgButton btnFunctionUp;
        private POSTableLayoutPanel tlpSettle;
        private PBBImgButton btnSettle1;
        private PBBImgButton btnSettle2;
        private PBBImgButton btnSettle3;
        private PBBImgButton btnSettle0;
        private POSLabel lbl_memname;
        private POSLabel lblmempoint;
        private POSLabel lblvisitednum;
        private POSLabel lbllastvisitday;
        private POSLabel posLabel6;
        private POSMaskEdit txtSurcharge;
        private POSMaskEdit txtDeliveryCharge;
        private POSLabel posLabel5;
        public POSMaskEdit txtAMOUNT;
        private POSLabel lblAmount;
        private POSLabel posLabel1;
        public POSMaskEdit txtTax;
        private POSMaskEdit txtAMTDue;
        private POSLabel label2;
        private POSMaskEdit txtNetTotal;
        private POSTextBox txtbarcus;
        private PBBImgButton btnMenuGroupNext;
        private PBBImgButton btnMenuGroupPrev;
        private POSLabel label3;
        private POSLabel lblDiscountAll;
        private POSLabel posLabel2;
        private POSLabel label7;
        private POSLabel label5;
        private POSLabel label6;
        private POSLabel label8;
        private POSLabel label9;
        private POSLabel lblDC;
        private PBIconButton btnCancel;
        private POSLabel label10;
        private MainSideButton btnKitchenMemo;
        private POSLabel label11;
        private MainSideButton btnGuest;
        private POSLabel label12;
        private MainSideButton btnServer;
        private POSLabel label13;
        private MainSideButton btnQuickServe;
        private System.Windows.Forms.Panel pSeat;
        private POSLabel posLabel3;
        private POSLabel posLabel4;
        private POSLabel posLabel7;
        private PBBImgButton pbbImgButton1;
        private PBBImgButton pbbImgButton3;
        private PBBImgButton pbbImgButton2;
        private PBImgCheckedButton pbImgCheckedButton2;
        private POSTableLayoutPanel tlpMenu;
        private PBBImgButton btnDown;
        private PBBImgButton btnUp;
        private PBIconCheckedButton chkKitchen;
        private POSLabel label4;
        private MainSideButton btnInstantNotes;
        private POSLabel label14;
        private PBIconCheckedButton chkSwitchScreen;
        private System.Windows.Forms.Panel panel1;
        private MainSideButton btnServiceProvider;
        private MainSideButton safeModeButton;
        private POSMaskEdit lblCODEDC;
        private POSMaskEdit lblCashDC;
        private System.Windows.Forms.Panel pnlExtendedCustomerInfo;
        private PBBImgButton btnClearCustomer;
        private PBBImgButton btnRecentOrder;
        private PBBImgButton btnSelectCustomer;
        private MainSideButton btnSettings;
        private MainSideButton btnOrderList;
        private MainSideButton btnCashierInOut;
        private PBBImgButton btnSubGroupPrev;
        private System.Windows.Forms.TableLayoutPanel tlpSubGroup;
        private PBImgRadioButton chkSubGroup0;
        private PBImgRadioButton chkSubGroup1;
        private PBImgRadioButton chkSubGroup2;
        private PBImgRadioButton chkSubGroup3;
        private PBImgRadioButton chkSubGroup4;
        private PBImgRadioButton chkSubGroup5;
        private PBImgRadioButton chkSubGroup6;
        private PBImgRadioButton chkSubGroup7;
        private PBImgRadioButton chkSubGroup8;
        private PBImgRadioButton chkSubGroup9;
        private PBBImgButton btnSubGroupNext;
        private PBBImgButton btnMenuType;
        private System.Windows.Forms.FlowLayoutPanel sideFlowLayout;
        private System.Windows.Forms.Panel categories;
        private System.Windows.Forms.FlowLayoutPanel order_sides;
        private TenderListRadioButtonOneText tenderListRadioButtonOneText1;
        private TenderListRadioButtonOneText tenderListRadioButtonOneText2;
        private TenderListRadioButtonOneText tenderListRadioButtonOneText3;
        private TenderListRadioButtonOneText tenderListRadioButtonOneText4;
        private TenderListRadioButtonOneText tenderListRadioButtonOneText5;
        private TenderListRadioButtonOneText tenderListRadioButtonOneText6;
        private TenderListRadioButtonOneText tenderListRadioButtonOneText7;
        private TenderListRadioButtonOneText tenderListRadioButtonOneText8;
        private TenderListRadioButtonOneText tenderListRadioButtonOneText9;
        private TenderListRadioButtonOneText tenderListRadioButtonOneText10;
        private System.Windows.Forms.Panel sub_categories;
        private System.Windows.Forms.Timer timer1;
        #endregion

        /// <summary>
        /// Builds the form for one process name. It resets the shared form state, creates the
        /// controls, applies window, cursor and language settings, sets up the grid columns, then
        /// sets up or disables the refresh timer.
        /// </summary>
        public F_ORD_MAIN_N(string _PROCESSNAME) : base(true)
        {
            // The shared form state is reset before the controls are built, so leftover state from
            // an earlier order form on the same shared object is not carried over.
            Program.clsOrdCommon.orderformstate = OrdCommon.OrderFormState.None;
            InitializeComponent();
            m_Notax = false;
            isNoSurcharge = false;
            // The process name is stored before any step that reads it, such as the
            // function-button redraw triggered through CurrnetFunctionPage.
            m_strProcess = _PROCESSNAME;

            // Only windowed mode shows the form in the taskbar. The icon comes from the resources
            // of PrinoVio.F_MAIN_N under the "$this.Icon" key and not from this form's own
            // resources.
            if (PME_Common.CurrentMode == Models.Enum.ModeTypeEnum.Windowed)
            {
                ShowInTaskbar = true;
                Icon = (Icon)new System.ComponentModel.ComponentResourceManager(typeof(PrinoVio.F_MAIN_N)).GetObject("$this.Icon");
            }

            // A hand cursor on the title is used only for the DELIVERY and CATERING processes. The
            // comparison is exact and case-sensitive, so other spellings keep the default cursor.
            if (_PROCESSNAME == "DELIVERY" || _PROCESSNAME == "CATERING")
            {
                lblTitle.Cursor = Cursors.Hand;
            }

            isDisableTableCharge = false;
            isOutOfStock = false;

            // When DefaultLanguage has no value the language number is left as initialized, which
            // keeps IsUseSecondaryLangauge false.
            if (DefaultLanguage.HasValue)
            {
                m_strPosMenuLangNumber = DefaultLanguage.Value.ToString();
            }

            // Called after InitializeComponent, since the grid control only exists once the
            // designer code has run.
            InitGridColumns();

            // The refresh timer is configured only when the new option is enabled. That branch
            // always ends with the return below, so the code after the if block runs only when the
            // option is off.
            if (newOptionEnabled)
            {
                // A second switch under the same configuration code decides whether the periodic
                // refresh is wanted at all.
                if (ZENMETOR.Util.clsConfig.codevals("CF171", 9).ToBool())
                {
                    // The refresh period is read as an integer number of seconds from another
                    // value under the same configuration code.
                    int seconds = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("CF171", 10));
                    // TimeSpan.FromSeconds(seconds).TotalMilliseconds turns the configured seconds
                    // into the millisecond interval the Windows Forms timer expects, e.g. 30
                    // seconds gives 30000. A value below one second leaves the refresh off, and
                    // the interval is set here without enabling the timer.
                    if (seconds > 0)
                    {
                        timer1.Interval = (int)TimeSpan.FromSeconds(seconds).TotalMilliseconds;
                    }
                    else
                    {
                        timer1.Enabled = false;
                        // Detaching the Tick handler as well as disabling the timer means that
                        // enabling timer1 later would still not run timer1_Tick.
                        timer1.Tick -= timer1_Tick;
                    }
                }
                else
                {
                    // The refresh switch is off, so the timer is shut down the same way as for a
                    // non-positive period.
                    timer1.Enabled = false;
                    timer1.Tick -= timer1_Tick;
                }
                // SelectOrder is set to true only on the new-option path; on the other path it
                // keeps its default value of false.
                SelectOrder = true;
                // Returning here is what stops the shutdown lines below from disabling a timer
                // that was just given its interval.
                return;
            }

            // Reached only when the new option is off: the timer is disabled and its handler
            // detached, so no periodic refresh runs for this form.
            timer1.Enabled = false;
            timer1.Tick -= timer1_Tick;
        }
    }
}
