/*
 * Builds an end-of-day cash-out report screen for one business day. Its tabs cover cash in and
 * out, sales totals, tenders, service providers, partial payments, other activity, gift cards,
 * house accounts, an item list and staff-bank details. The constructors store the day, and
 * optionally a four-character number, in fields, then pick a title code. The parameterised
 * constructor also presets the section checkboxes from the CF158 configuration value. In
 * restaurant mode it then removes tabs and moves the cash labels to close the gaps. The Load event
 * calls GetDailyCashout after construction, and checkbox change handlers are attached only after
 * the checkbox values have been set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using POPs.UTIL;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Globalization;
using Models;
using RenneRix;
using Deliverect;

namespace POPs.OPERATING.Reports
{
    public partial class F_REP_ENDOFDAY : POSForm
    {
        /// <summary>
        /// Opens the report for today. Unlike the parameterised constructor, this one leaves hno
        /// empty, does not read the CF158 flags and never calls initButtons, so these section
        /// checkboxes get no CheckedChanged subscription from this class.
        /// </summary>
        public F_REP_ENDOFDAY()
        {
            InitializeComponent();
            // The "d" format is the short-date pattern of the current culture, so the label text
            // varies by locale while the stored dates below stay in yyyyMMdd form.
            lbFrom.Text = DateTime.Now.ToString("d");
            // From and to hold the same yyyyMMdd day, so the range covers only today.
            hdate_from = DateTime.Now.ToString("yyyyMMdd");
            hdate_to = DateTime.Now.ToString("yyyyMMdd");
            // Title code used when no POS id is given; the other constructor uses it for pos_id 0.
            title = "2444";
            // initData runs after the date fields are set, so anything it does can already use the
            // day range.
            initData();
        }
        /// <summary>
        /// These fields and title are static, so every instance of this form shares them, and
        /// creating another instance overwrites the values of any open one.
        /// </summary>
        static string hdate_from, hdate_to;
        /// <summary>
        /// Holds the four characters that follow the date in the key passed to the parameterised
        /// constructor; it stays empty when the form is built for today.
        /// </summary>
        private string hno = "";
        static string title;
        /// <summary>
        /// Each form instance creates its own report model object when it is constructed.
        /// </summary>
        Models.CashierOutReport_N ca = new Models.CashierOutReport_N();
        bool OldCheckState = false;
        /// <summary>
        /// Opens the report for a given key, POS id and cashbox. The key must have at least 12
        /// characters: a yyyyMMdd date followed by a four-character number. For example, an
        /// eight-digit date followed by "0007" yields hno "0007" and a one-day range on that date.
        /// Any characters after the twelfth are ignored.
        /// </summary>
        public F_REP_ENDOFDAY(string _hdatehno, int _pos_id, string _cashbox)
        {
            InitializeComponent();
            // Substring(8, 4) throws ArgumentOutOfRangeException when the key is shorter than 12
            // characters, and that exception stops construction.
            hno = _hdatehno.Substring(8, 4);
            // Both ends of the range take the same eight characters, so this path always reports a
            // single day.
            hdate_from = hdate_to = _hdatehno.Substring(0, 8);
            pos_id = _pos_id;
            cashbox = _cashbox;
            // ParseExact with the invariant culture requires exactly yyyyMMdd and throws
            // FormatException otherwise; the parsed date is then shown in the current culture's
            // short-date form.
            lbFrom.Text = DateTime.ParseExact(hdate_from, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("d"); ;
            // Chooses the title code from pos_id: zero gets the same code as the today
            // constructor, and any other value gets the second code.
            title = _pos_id == 0 ? "2444" : "5393";
            // Each checkbox is checked only when its position in the CF158 value equals "1". Any
            // other result, including an empty string, leaves the box unchecked.
            chkACashInOut.Checked = clsConfig.codevals("CF158", 1) == "1" ? true : false;
            chkBSalesTotal.Checked = clsConfig.codevals("CF158", 3) == "1" ? true : false;
            chkCTenderedfromSales.Checked = clsConfig.codevals("CF158", 4) == "1" ? true : false;
            chkDServiceProvider.Checked = clsConfig.codevals("CF158", 5) == "1" ? true : false;
            chkDPartialPaid.Checked = clsConfig.codevals("CF158", 6) == "1" ? true : false;
            chkEOtherActivity.Checked = clsConfig.codevals("CF158", 7) == "1" ? true : false;
            chkFGiftCardSummary.Checked = clsConfig.codevals("CF158", 8) == "1" ? true : false;
            chkGHouseAccountSummary.Checked = clsConfig.codevals("CF158", 9) == "1" ? true : false;
            chkItemList.Checked = clsConfig.codevals("CF158", 10) == "1" ? true : false;
            // Restaurant mode overrides the configured choices above, so any CF158 flags just read
            // have no effect in that mode.
            if (PME_Common.CurrentMode == Models.Enum.ModeTypeEnum.ModeType_Restaurant)
            {
                // These six sections are forced off, matching the six tabs removed below.
                chkDServiceProvider.Checked = chkDPartialPaid.Checked = chkEOtherActivity.Checked = chkFGiftCardSummary.Checked = chkGHouseAccountSummary.Checked = chkItemList.Checked = false;
                // The cash, sales-total and tender sections are forced on and then disabled, so
                // the user cannot turn them off in this mode.
                chkACashInOut.Checked = chkBSalesTotal.Checked = chkCTenderedfromSales.Checked = true;
                chkACashInOut.Enabled = chkBSalesTotal.Enabled = chkCTenderedfromSales.Enabled = false;
                // Removing the tab pages hides these sections entirely; the cash, sales-total,
                // tender and staff-bank tabs stay.
                c1DockingTab1.TabPages.Remove(tabServiceProvider);
                c1DockingTab1.TabPages.Remove(tabPartialPaid);
                c1DockingTab1.TabPages.Remove(tabOtherActivity);
                c1DockingTab1.TabPages.Remove(tabGiftCard);
                c1DockingTab1.TabPages.Remove(tabHouseAccount);
                c1DockingTab1.TabPages.Remove(tabItemsList);
                // Hides the cash-collection, vendor-payment, charity and delivery over/short rows
                // on the cash tab.
                lblTotalCashCollections.Visible = lblTotalCashCollectionsTitle.Visible = lblVendorPayment.Visible = lblVendorPaymentTitle.Visible
                = lblCharityAmt.Visible = lblCharityAmountTitle.Visible
                = lblDeliveryShortTitle.Visible = lblDelCashOver.Visible = false;

                // The payment-in and payment-out rows are hidden, and the rows beneath are moved
                // up so no blank space is left.
                lbACashPaymentInTitle.Visible = lbACashPaymentIn.Visible = lbACashPaymentOutTitle.Visible = lbACashPaymentOut.Visible = false;
                // The total-in-register row takes over the position the payment-in row had.
                lbATotalCashinRegisterTitle.Location = lbACashPaymentInTitle.Location;
                lbATotalCashinRegister.Location = lbACashPaymentIn.Location;
                // Cashier-out is placed 28 pixels below the moved total row and over/short another
                // 18 pixels lower. For example, if the payment-in title sits at Y=100, the titles
                // land at Y=100, 128 and 146.
                var titlePoint = lbATotalCashinRegisterTitle.Location.Y + 28;
                var valuePoint = lbATotalCashinRegister.Location.Y + 28;
                // Titles are pinned at X=22 and values at X=297, so this block ignores the X
                // positions set in the designer.
                lbACashierOutTitle.Location = new Point(22, titlePoint);
                lbACashierOut.Location = new Point(297, valuePoint);
                titlePoint = titlePoint + 18;
                valuePoint = valuePoint + 18;
                lbACashOverShortTitle.Location = new Point(22, titlePoint);
                lbACashOverShort.Location = new Point(297, valuePoint);
                // This label gets a fixed position rather than one relative to the moved rows.
                label8.Location = new Point(6, 88);
            }
            // The title code is stored on the title label's Tag rather than its Text.
            ReportTitle.Tag = title;
            // initData runs after the restaurant-mode changes, so it sees the final checkbox
            // states and tab set.
            initData();
            // Handlers are attached last. If they were attached first, each Checked assignment
            // above could raise chkSectionPrint_CheckedChanged during construction.
            initButtons();
        }
        /// <summary>
        /// Load runs after whichever constructor built the form, so the date fields and, in the
        /// parameterised path, hno, pos_id and cashbox are already set when GetDailyCashout is
        /// called.
        /// </summary>
        private void F_REP_ENDOFDAY_Load(object sender, EventArgs e)
        {
            GetDailyCashout();
        }
        /// <summary>
        /// Sends every section checkbox to one shared handler, so a change to any section goes
        /// through the same code. Calling this more than once would attach the handler again, and
        /// it would then run more than once per change.
        /// </summary>
        private void initButtons()
        {
            chkACashInOut.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkBSalesTotal.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkCTenderedfromSales.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkDServiceProvider.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkDPartialPaid.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkEOtherActivity.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkFGiftCardSummary.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkGHouseAccountSummary.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
            chkItemList.CheckedChanged += new EventHandler(chkSectionPrint_CheckedChanged);
        }

        /// <summary>
        /// Control fields for the form layout. Many are shown, hidden, moved or removed by the
        /// restaurant-mode code in the parameterised constructor.
        /// </summary>
        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel ReportTitle;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFrom;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrint;
        private System.Windows.Forms.GroupBox groupBox2;
        private ZENMETOR.Util.POSLabel lbCashOutDate;
        private ZENMETOR.Util.POSLabel lblSignOut;
        private ZENMETOR.Util.POSLabel lblSignIn;
        private ZENMETOR.Util.POSLabel lbCashinDate;
        private ZENMETOR.Util.POSLabel label10;
        private C1.Win.C1Command.C1DockingTab c1DockingTab1;
        /// <summary>
        /// The cash tab; its payment-in, payment-out, collections, vendor, charity and delivery
        /// rows are the ones hidden in restaurant mode.
        /// </summary>
        private C1.Win.C1Command.C1DockingTabPage tabCashInOut;
        private System.Windows.Forms.Panel panel3;
        private ZENMETOR.Util.POSLabel lblTotalCashCollections;
        private ZENMETOR.Util.POSLabel lblTotalCashCollectionsTitle;
        private ZENMETOR.Util.POSLabel lblCharityAmt;
        private ZENMETOR.Util.POSLabel lblCharityAmountTitle;
        private ZENMETOR.Util.POSLabel lblDeliveryShortTitle;
        private ZENMETOR.Util.POSLabel lblDelCashOver;
        private ZENMETOR.Util.POSLabel lbACashOverShortTitle;
        private ZENMETOR.Util.POSLabel lbACashierOutTitle;
        private ZENMETOR.Util.POSLabel lbACashierOut;
        private ZENMETOR.Util.POSLabel lbACashOverShort;
        private ZENMETOR.Util.POSLabel lbACashPaymentInTitle;
        private ZENMETOR.Util.POSLabel lbACashTotalTitle;
        private ZENMETOR.Util.POSLabel lbABeginningBalanceTitle;
        private ZENMETOR.Util.POSLabel label61;
        private ZENMETOR.Util.POSLabel lbACashPaymentIn;
        private ZENMETOR.Util.POSLabel lbACashPaymentOut;
        private ZENMETOR.Util.POSLabel lbACashPaymentOutTitle;
        private ZENMETOR.Util.POSLabel lbABeginningBalance;
        private ZENMETOR.Util.POSLabel lbATotalCashinRegister;
        private ZENMETOR.Util.POSLabel lbATotalCashinRegisterTitle;
        private ZENMETOR.Util.POSLabel lbACashTotal;
        private ZENMETOR.Util.POSLabel label8;
        private C1.Win.C1Command.C1DockingTabPage tabSalesTotal;
        private System.Windows.Forms.Panel panel4;
        private ZENMETOR.Util.POSLabel lbBDiscount;
        private ZENMETOR.Util.POSLabel lbBDiscountTitle;
        private ZENMETOR.Util.POSLabel lbBTax1Title;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSLabel lbBTax1;
        private ZENMETOR.Util.POSLabel lbBItemSaleTotalAmount;
        private ZENMETOR.Util.POSLabel lbBItemSaleTotalAmountTitle;
        private ZENMETOR.Util.POSLabel lbBItemDiscount;
        private ZENMETOR.Util.POSLabel lbBSalesTotal;
        private ZENMETOR.Util.POSLabel lbBItemDiscountTitle;
        private C1.Win.C1Command.C1DockingTabPage tabTenderedSales;
        private System.Windows.Forms.Panel panel5;
        private ZENMETOR.Util.POSLabel lbCPayTypeCount;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel lbCPayType;
        private ZENMETOR.Util.POSLabel lbCPayTypeTitle;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel lbCTenderedfromSales;
        private ZENMETOR.Util.POSLabel lbCabcTotalTitle;
        private ZENMETOR.Util.POSLabel lbCabcTotal;
        /// <summary>
        /// One of the six tab pages removed in restaurant mode, together with tabPartialPaid,
        /// tabOtherActivity, tabGiftCard, tabHouseAccount and tabItemsList.
        /// </summary>
        private C1.Win.C1Command.C1DockingTabPage tabServiceProvider;
        private System.Windows.Forms.Panel panel6;
        private ZENMETOR.Util.POSLabel posLabel65;
        private ZENMETOR.Util.POSLabel posLabel66;
        private ZENMETOR.Util.POSLabel posLabel67;
        private ZENMETOR.Util.POSLabel posLabel68;
        private ZENMETOR.Util.POSLabel posLabel69;
        private ZENMETOR.Util.POSLabel lblServiceProviderTotal;
        private C1.Win.C1Command.C1DockingTabPage tabPartialPaid;
        private System.Windows.Forms.Panel panel7;
        private ZENMETOR.Util.POSLabel lbDPayTypeCount;
        private ZENMETOR.Util.POSLabel label15;
        private ZENMETOR.Util.POSLabel lbDPayType;
        private ZENMETOR.Util.POSLabel lbDPayTypeTitle;
        private ZENMETOR.Util.POSLabel label34;
        private ZENMETOR.Util.POSLabel lbDPartialPaid;
        private C1.Win.C1Command.C1DockingTabPage tabOtherActivity;
        private System.Windows.Forms.Panel panel8;
        private ZENMETOR.Util.POSLabel lbBTipAdjustment;
        private ZENMETOR.Util.POSLabel lbBTipAdjustmentTitle;
        private ZENMETOR.Util.POSLabel lbBGratuity;
        private ZENMETOR.Util.POSLabel lbBGratuityTitle;
        private ZENMETOR.Util.POSLabel lbEHouseAccountTotalTitle;
        private ZENMETOR.Util.POSLabel lbEHouseAccountTotal;
        private ZENMETOR.Util.POSLabel lbEOtherActivity;
        private ZENMETOR.Util.POSLabel lbEVoidTotalTitle;
        private ZENMETOR.Util.POSLabel lbERefundTotalTitle;
        private ZENMETOR.Util.POSLabel lbEPaidTotalTitle;
        private ZENMETOR.Util.POSLabel label16;
        private ZENMETOR.Util.POSLabel lbERefundTotal;
        private ZENMETOR.Util.POSLabel lbEVoidTotal;
        private ZENMETOR.Util.POSLabel lbEPaidTotal;
        private C1.Win.C1Command.C1DockingTabPage tabGiftCard;
        private System.Windows.Forms.Panel panel9;
        private ZENMETOR.Util.POSLabel lbFUnitCount;
        private ZENMETOR.Util.POSLabel lbFGiftCardSalesCount;
        private ZENMETOR.Util.POSLabel lbFGiftCardRechargeCount;
        private ZENMETOR.Util.POSLabel lbFGiftCardActivationCount;
        private ZENMETOR.Util.POSLabel label25;
        private ZENMETOR.Util.POSLabel lbFGiftCardSalesTitle;
        private ZENMETOR.Util.POSLabel lbFGiftCardRechargeTitle;
        private ZENMETOR.Util.POSLabel lbFGiftCardRecharge;
        private ZENMETOR.Util.POSLabel lbFGiftCardSales;
        private ZENMETOR.Util.POSLabel lbFUnit;
        private ZENMETOR.Util.POSLabel lbFUnitTitle;
        private ZENMETOR.Util.POSLabel lbFGiftCardActivation;
        private ZENMETOR.Util.POSLabel lbFGiftCardActivationTitle;
        private ZENMETOR.Util.POSLabel label42;
        private C1.Win.C1Command.C1DockingTabPage tabHouseAccount;
        private System.Windows.Forms.Panel panel10;
        private ZENMETOR.Util.POSLabel lblHouseCountTitle;
        private ZENMETOR.Util.POSLabel lblHouseCheckCount;
        private ZENMETOR.Util.POSLabel lblHouseCardCount;
        private ZENMETOR.Util.POSLabel lblHouseCashCount;
        private ZENMETOR.Util.POSLabel label20;
        private ZENMETOR.Util.POSLabel lblHouseCheckTitle;
        private ZENMETOR.Util.POSLabel lblHouseCardTitle;
        private ZENMETOR.Util.POSLabel lblHouseCard;
        private ZENMETOR.Util.POSLabel lblHouseCheck;
        private ZENMETOR.Util.POSLabel lblHouseAmountTitle;
        private ZENMETOR.Util.POSLabel lblHousePayTypeTitle;
        private ZENMETOR.Util.POSLabel lblHouseCash;
        private ZENMETOR.Util.POSLabel lblHouseCashTitle;
        private ZENMETOR.Util.POSLabel label60;
        /// <summary>
        /// The item-list tab holds fixed label rows rather than a grid. The name, amount and count
        /// labels are numbered 0 through 12, which gives room for 13 rows.
        /// </summary>
        private C1.Win.C1Command.C1DockingTabPage tabItemsList;
        private System.Windows.Forms.Panel panel1;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel5;
        private ZENMETOR.Util.POSLabel posLabel10;
        private ZENMETOR.Util.POSLabel posLabel11;
        private ZENMETOR.Util.POSLabel posLabel14;
        private ZENMETOR.Util.POSLabel lblItemCnt12;
        private ZENMETOR.Util.POSLabel lblItemCnt11;
        private ZENMETOR.Util.POSLabel lblItemCnt10;
        private ZENMETOR.Util.POSLabel lblItemAmt11;
        private ZENMETOR.Util.POSLabel lblItemName11;
        private ZENMETOR.Util.POSLabel lblItemAmt12;
        private ZENMETOR.Util.POSLabel lblItemName12;
        private ZENMETOR.Util.POSLabel lblItemName10;
        private ZENMETOR.Util.POSLabel lblItemAmt10;
        private ZENMETOR.Util.POSLabel lblItemCnt9;
        private ZENMETOR.Util.POSLabel lblItemCnt8;
        private ZENMETOR.Util.POSLabel lblItemCnt7;
        private ZENMETOR.Util.POSLabel lblItemCnt6;
        private ZENMETOR.Util.POSLabel lblItemAmt8;
        private ZENMETOR.Util.POSLabel lblItemName8;
        private ZENMETOR.Util.POSLabel lblItemAmt9;
        private ZENMETOR.Util.POSLabel lblItemName9;
        private ZENMETOR.Util.POSLabel lblItemName7;
        private ZENMETOR.Util.POSLabel lblItemName6;
        private ZENMETOR.Util.POSLabel lblItemAmt6;
        private ZENMETOR.Util.POSLabel lblItemAmt7;
        private ZENMETOR.Util.POSLabel lblItemCnt5;
        private ZENMETOR.Util.POSLabel lblItemCnt4;
        private ZENMETOR.Util.POSLabel lblItemCnt3;
        private ZENMETOR.Util.POSLabel lblItemCnt2;
        private ZENMETOR.Util.POSLabel lblItemCnt1;
        private ZENMETOR.Util.POSLabel lblItemCnt0;
        private ZENMETOR.Util.POSLabel lblItemName5;
        private ZENMETOR.Util.POSLabel lblItemAmt5;
        private ZENMETOR.Util.POSLabel lblItemAmt3;
        private ZENMETOR.Util.POSLabel lblItemName3;
        private ZENMETOR.Util.POSLabel lblItemAmt4;
        private ZENMETOR.Util.POSLabel lblItemName4;
        private ZENMETOR.Util.POSLabel lblItemName2;
        private ZENMETOR.Util.POSLabel lblItemName1;
        private ZENMETOR.Util.POSLabel lblItemAmt1;
        private ZENMETOR.Util.POSLabel lblItemAmt2;
        private ZENMETOR.Util.POSLabel lblItemAmt0;
        private ZENMETOR.Util.POSLabel lblItemName0;
        private ZENMETOR.Util.POSLabel lblEComplimentaryCountTitle;
        private ZENMETOR.Util.POSLabel lblEComplimentaryCount;
        private ZENMETOR.Util.POSLabel lblSProviderPaidOnDeliveryTitle;
        private ZENMETOR.Util.POSLabel lblSProviderPaidOnDelivery;
        private ZENMETOR.Util.POSLabel posLabel2;
        private ZENMETOR.Util.POSLabel lblSProviderPaidDebitTitle;
        private ZENMETOR.Util.POSLabel lblSProviderPaidDebit;
        private ZENMETOR.Util.POSLabel lblSProviderPaidCreditTitle;
        private ZENMETOR.Util.POSLabel lblSProviderPaidCredit;
        /// <summary>
        /// The service-provider tab has two fixed provider blocks, numbered 1 and 2. Each block has
        /// title, count and amount labels for the credit, debit, paid-on-delivery and SP-cash
        /// payment kinds.
        /// </summary>
        private ZENMETOR.Util.POSLabel lblServicePaidDebitCnt2;
        private ZENMETOR.Util.POSLabel lblServicePaidCreditCnt2;
        private ZENMETOR.Util.POSLabel lblServicePaidDeliveryCnt2;
        private ZENMETOR.Util.POSLabel lblServiceCnt2;
        private ZENMETOR.Util.POSLabel lblServicePaidDebitAmt2;
        private ZENMETOR.Util.POSLabel lblServicePaidDebit2;
        private ZENMETOR.Util.POSLabel lblServicePaidCredit2;
        private ZENMETOR.Util.POSLabel lblServicePaidDelivery2;
        private ZENMETOR.Util.POSLabel lblServicePaidDeliveryAmt2;
        private ZENMETOR.Util.POSLabel lblServicePaidCreditAmt2;
        private ZENMETOR.Util.POSLabel lblService2;
        private ZENMETOR.Util.POSLabel lblServiceTitle2;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel lblServicePaidDebitCnt1;
        private ZENMETOR.Util.POSLabel lblServicePaidCreditCnt1;
        private ZENMETOR.Util.POSLabel lblServicePaidDeliveryCnt1;
        private ZENMETOR.Util.POSLabel lblServiceCnt1;
        private ZENMETOR.Util.POSLabel lblServicePaidDebitAmt1;
        private ZENMETOR.Util.POSLabel lblServicePaidDebit1;
        private ZENMETOR.Util.POSLabel lblServicePaidCredit1;
        private ZENMETOR.Util.POSLabel lblServicePaidDelivery1;
        private ZENMETOR.Util.POSLabel lblServicePaidDeliveryAmt1;
        private ZENMETOR.Util.POSLabel lblServicePaidCreditAmt1;
        private ZENMETOR.Util.POSLabel lblService1;
        private ZENMETOR.Util.POSLabel lblServiceTitle1;
        private ZENMETOR.Util.POSLabel lblEComplimentaryAmountTitle;
        private ZENMETOR.Util.POSLabel lblEComplimentaryAmount;
        private ZENMETOR.Util.POSLabel lblECancelledTotalTitle;
        private ZENMETOR.Util.POSLabel lblECancelledTotal;
        private ZENMETOR.Util.POSPanel pnlBSalesTotalDetails;
        private ZENMETOR.Util.POSLabel lbBTableCharge;
        private ZENMETOR.Util.POSLabel lbBTableChargeTitle;
        private ZENMETOR.Util.POSLabel lbBDeliveryCharge;
        private ZENMETOR.Util.POSLabel lbBDeliveryChargeTitle;
        private ZENMETOR.Util.POSLabel lbBSurchargeTitle;
        private ZENMETOR.Util.POSLabel lbBSurcharge;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDetailSalesReport;
        private ZENMETOR.Util.POSLabel lblVendorPayment;
        private ZENMETOR.Util.POSLabel lblVendorPaymentTitle;
        private ZENMETOR.Util.POSLabel lblSProviderPaidSPCashTitle;
        private ZENMETOR.Util.POSLabel lblSProviderPaidSPCash;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCash1;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCashCnt1;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCashAmt1;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCash2;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCashCnt2;
        private ZENMETOR.Util.POSLabel lblServicePaidSPCashAmt2;
        private ZENMETOR.Util.POSLabel lblECateringCollectedAmtTitle;
        private ZENMETOR.Util.POSLabel lblECateringCollectedAmt;
        private ZENMETOR.Util.POSLabel lblVendorPaymentCash;
        private ZENMETOR.Util.POSLabel lblVendorPaymentCashTitle;
        private ZENMETOR.Util.POSLabel lblTotalStaffBankOut;
        private ZENMETOR.Util.POSLabel lblTotalStaffBankOutTitle;
        private ZENMETOR.Util.POSLabel lblTotalStaffBankIn;
        private ZENMETOR.Util.POSLabel lblTotalStaffBankInTitle;
        /// <summary>
        /// The staff-bank tab is not removed in restaurant mode, so it remains visible in both
        /// modes.
        /// </summary>
        private C1.Win.C1Command.C1DockingTabPage tabStaffBankDetails;
        private System.Windows.Forms.Panel pnlStaffBankDetails;
        /// <summary>
        /// Staff-bank rows use name, out and in labels numbered 1 through 11, which gives room for
        /// eleven rows.
        /// </summary>
        private ZENMETOR.Util.POSLabel lblDriverIn11;
        private ZENMETOR.Util.POSLabel lblDriverIn10;
        private ZENMETOR.Util.POSLabel lblDriverOut11;
        private ZENMETOR.Util.POSLabel lblDriverName11;
        private ZENMETOR.Util.POSLabel lblDriverName10;
        private ZENMETOR.Util.POSLabel lblDriverOut10;
        private ZENMETOR.Util.POSLabel lblDriverName5;
        private ZENMETOR.Util.POSLabel lblDriverName9;
        private ZENMETOR.Util.POSLabel lblDriverIn9;
        private ZENMETOR.Util.POSLabel lblDriverOut9;
        private ZENMETOR.Util.POSLabel lblDriverIn5;
        private ZENMETOR.Util.POSLabel lblDriverOut5;
        private ZENMETOR.Util.POSLabel lblDriverIn8;
        private ZENMETOR.Util.POSLabel lblDriverIn7;
        private ZENMETOR.Util.POSLabel lblDriverIn6;
        private ZENMETOR.Util.POSLabel lblDriverOut8;
        private ZENMETOR.Util.POSLabel lblDriverName8;
        private ZENMETOR.Util.POSLabel lblDriverName7;
        private ZENMETOR.Util.POSLabel lblDriverName6;
        private ZENMETOR.Util.POSLabel lblDriverOut6;
        private ZENMETOR.Util.POSLabel lblDriverOut7;
        private ZENMETOR.Util.POSLabel lblDriverIn4;
        private ZENMETOR.Util.POSLabel lblDriverIn3;
        private ZENMETOR.Util.POSLabel lblDriverIn2;
        private ZENMETOR.Util.POSLabel lblDriverIn1;
        private ZENMETOR.Util.POSLabel lblDriverOut4;
        private ZENMETOR.Util.POSLabel lblDriverName4;
        private ZENMETOR.Util.POSLabel lblDriverName3;
        private ZENMETOR.Util.POSLabel lblDriverName2;
        private ZENMETOR.Util.POSLabel lblDriverOut2;
        private ZENMETOR.Util.POSLabel lblDriverOut3;
        private ZENMETOR.Util.POSLabel lblDriverOut1;
        private ZENMETOR.Util.POSLabel lblDriverName1;
        private ZENMETOR.Util.POSLabel lblStaffBankOutTitle;
        private ZENMETOR.Util.POSLabel lblStaffBankInTitle;
        private ZENMETOR.Util.POSLabel lblStaffBankIn;
        private ZENMETOR.Util.POSLabel posLabel51;
        private ZENMETOR.Util.POSLabel lblStaffBankOut;
        private ZENMETOR.Util.POSLabel posLabel53;
        private ZENMETOR.Util.POSLabel posLabel54;
        private ZENMETOR.Util.POSLabel posLabel55;
        private ZENMETOR.Util.POSLabel posLabel56;
        private ZENMETOR.Util.POSLabel posLabel57;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel1;
        private ZENMETOR.Util.POSLabel posLabel4;
        private ZENMETOR.Util.POSTableLayoutPanel posTableLayoutPanel2;
        private ZENMETOR.Util.POSLabel posLabel6;
        /// <summary>
        /// Round-off label pair shown on the report alongside the sales-total labels.
        /// </summary>
        private ZENMETOR.Util.POSLabel lblRoundoffTitle;
        private ZENMETOR.Util.POSLabel lblRoundoff;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnExcel;
        /// <summary>
        /// Sales-commission payment labels, split by cash, card and check, with a label for the
        /// overall figure.
        /// </summary>
        private ZENMETOR.Util.POSLabel lblSalesCommissionPayment;
        private ZENMETOR.Util.POSLabel lblSalesCommissionPaymentCashTitle;
        private ZENMETOR.Util.POSLabel lblCheckSalesCommissionPaymentTitle;
        private ZENMETOR.Util.POSLabel lblCheckSalesCommissionPayment;
        private ZENMETOR.Util.POSLabel lblCardSalesCommissionPaymentTitle;
        private ZENMETOR.Util.POSLabel lblCardSalesCommissionPayment;
        private ZENMETOR.Util.POSLabel lblCashSalesCommissionPaymentTitle;
        private ZENMETOR.Util.POSLabel lblCashSalesCommissionPayment;
    }
}
