/*
 * A user control that lays out report buttons on three tab pages (sales, purchase and others).
 * Each click handler passes a numeric permission code to CLS_COMMON.FN_Security and, only when
 * that returns true, opens a report form as a modal dialog and disposes it when the dialog closes.
 * On Load, a flag set by the caller can replace every panel button's click handlers with
 * SelectButton, so a click no longer opens its report. When the control sits on an F_OPERATION_N3
 * form, the three button panels are also tied to that form's first text box for searching. Two
 * buttons are shown only when Util reports the matching e-invoice feature as enabled.
 */
#region

using POPs.OPERATING.Operations;
using ZENMETOR.Util;
using DorteRel.Common;
using System;
using System.Linq;
using System.Windows.Forms;
using Models.CSharp;
using DorteRel.Helper;
using CyneRix.OPERATING.Reports;

#endregion

namespace POPs.OPERATING.Reports
{
    public partial class TabReports : UserControl
    {
        /// <summary>
        /// Read only in TabReports_Load. A host must set it before the control is first shown;
        /// changing it afterwards does not rewire buttons that were already wired.
        /// </summary>
        public bool selectAndDisableClick;
        private System.ComponentModel.IContainer components;
        private TabControl tabControl1;
        private TabPage tabSales;
        /// <summary>
        /// One of the three panels whose direct PBImgButton children TabReports_Load rewires when
        /// selectAndDisableClick is set, and makes searchable when a host text box is found.
        /// </summary>
        private POSFlowLayoutPanel pnlSalesReports;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSales;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTotalPaidSales;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSales0;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSales1;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSales6;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesWaiter;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesByCashiers;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesTipEmp;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSales4;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDeliveryReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDeliveryDetailsRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCancelReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDiscountReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesOrderSource;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTopSalesItems;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTopLowSalesItemRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesHours;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesMenuCategoryType;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesCustomer;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDriveThruSalesRep;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPromotionsRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnStaffMealsRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnProviderReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSProviderSalesSumRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSProviderSalesDetailRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnComplimentaryRep;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDetailSalesByForeignCurrenciesRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesOfDayByForeignCurrenciesRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesByDineInSection;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDriverCommissionRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTableChargeBySections;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesBusinessHoursRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesEwallet;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesCommissionRpt;
        private Panel pnlSalesHeader;
        private FlowLayoutPanel flowLayoutPanel12;
        private POSLabel label20;
        private POSLabel label21;
        private TabPage tabPurchase;
        private Panel pnlPurchaseHeader;
        /// <summary>
        /// Second of the three panels handled in TabReports_Load. It is given the same rewiring and
        /// the same shared search box as pnlSalesReports.
        /// </summary>
        private POSFlowLayoutPanel pnlPurchaseReports;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPurchaseTax;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPurchaseTaxDetails;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPurTaxVen;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnAutoOrderRpt;
        private FlowLayoutPanel flowLayoutPanel13;
        private POSLabel label22;
        private POSLabel label23;
        private TabPage tabOthers;
        private Panel pnlOtherHeader;
        /// <summary>
        /// Third panel walked in TabReports_Load. Buttons placed here get the same rewiring and
        /// search behaviour as those on the other two tabs.
        /// </summary>
        private POSFlowLayoutPanel pnlOtherReports;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCustomerEvaluationRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCallCenterOrderBranches;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCashier;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSales7;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnProfitLossReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSales8;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnInventoryCnt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnInvUsageReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnModifierInvUsageRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnInvUsageSummaryRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnExpenseReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnInvProfitLossRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnModifierUsageSumRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnModifierUsageDetailsRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnOrderDetailsAudit;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesDetailsAudit;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnAccountingInvoiceAudit;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnMenuRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnServiceProviderBalSumRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSProviderBalanceDetailsRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnStaffBankReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnInvAdjustRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnUnsettledDeletedOrdersRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTableServerChangeReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTableAccessByDifferentServer;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnExpenseLogsRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPayInOutLogsRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDataInitializationLogs;
        private FlowLayoutPanel flowLayoutPanel14;
        private POSLabel label24;
        private POSLabel label25;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnVouchersGenRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDetailSalesVouchersRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPayInRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPayOutRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesByItems;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnVendorPaymentRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCouponsRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCreditNotesRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnInvTransBranches;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnMoveTableChargeRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesEmpTotal;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTransferredOrdersRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPendingCateringOrders;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCateringSalesDetails;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesBusinessHoursDetailsRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDetailSalesAnalysis;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnHappyTimesSalesDetails;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCompItemsReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnBeginningInventoryRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPurchaseReturnRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCouponNotesRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnGiftCardsRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTaxSummery;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTaxDetails;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesTaxSummery;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesTaxDetails;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTaxTotalRpt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalePurchaseCompareSummery;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnLegacySalesTaxReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnTaxSales;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesByDineInSectionsDetails;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnEmaarLogs;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnKitchenPrintLogs;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPurchaseDetailsLeg;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnDialySalesAdvanced;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnJournal;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnSalesCommissionPayment;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnInventoryTransactions;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnGratuityLogs;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnCashierOvershortReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnKsaEinvoice;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnEgyptEReceipt;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnItemPointsReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnPriceChangeReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnRejectedOrders;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnMraEInvoice;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnBundleBuilderReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnAboDhabiETourismReport;
        private RENRAVEL.CustomControl.Buttons.PBImgButton btnBahrainETourismReport;
        /// <summary>
        /// readonly fixes only the list reference; code holding the control can still add or remove
        /// entries.
        /// </summary>
        public readonly System.Collections.Generic.List<string> listReports = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Building the control does nothing beyond the designer setup. All run-time adjustments
        /// wait for the Load event, when ParentForm and the caller's flag are available.
        /// </summary>
        public TabReports()
        {
            // Creates the panels and buttons that TabReports_Load later walks, so it must run
            // before Load fires.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, before the control is first displayed. It performs three independent steps in
        /// order: optional click rewiring, search wiring to the host form, and showing the
        /// e-invoice buttons. None of the steps depends on another, so a host that is not an
        /// F_OPERATION_N3 still gets the rewiring and the e-invoice visibility.
        /// </summary>
        private void TabReports_Load(object sender, EventArgs e)
        {
            // When false, the buttons keep the click handlers attached at design time and each one
            // opens its report after the permission check.
            if (selectAndDisableClick)
            {
                // Controls lists only the panel's direct children, and OfType skips anything that
                // is not a PBImgButton. Buttons nested inside another container in the panel are
                // therefore not rewired.
                foreach (var a in pnlSalesReports.Controls.OfType<RENRAVEL.CustomControl.Buttons.PBImgButton>())
                {
                    // Existing handlers are cleared first so the report-opening handler stops
                    // firing. If SelectButton were only added, a click would run both handlers and
                    // still open the report dialog.
                    a.RemoveMouseClickHandlers();
                    a.MouseClick += SelectButton;
                }

                foreach (var a in pnlPurchaseReports.Controls.OfType<RENRAVEL.CustomControl.Buttons.PBImgButton>())
                {
                    a.RemoveMouseClickHandlers();
                    a.MouseClick += SelectButton;
                }

                foreach (var a in pnlOtherReports.Controls.OfType<RENRAVEL.CustomControl.Buttons.PBImgButton>())
                {
                    a.RemoveMouseClickHandlers();
                    a.MouseClick += SelectButton;
                }
            }

            // ParentForm is null while the control is not yet placed on a form. In that case the
            // search wiring below is skipped.
            var parent = ParentForm;

            // The type test already fails for null, so only an F_OPERATION_N3 host gets searchable
            // panels.
            if (parent != null && parent is F_OPERATION_N3)
            {
                // Takes the first TextBox that FindAllChildrenByType returns on the host form. If
                // the form has no text box, tb is null and the panels stay non-searchable.
                var tb = (parent as F_OPERATION_N3)?.FindAllChildrenByType<TextBox>().FirstOrDefault();
                if (tb != null)
                {
                    // The chained assignments give all three panels the same Searchable flag and
                    // the same search text box. Typing in that box therefore applies to the
                    // buttons on every tab, not only the one in view.
                    pnlSalesReports.Searchable = pnlPurchaseReports.Searchable = pnlOtherReports.Searchable = true;
                    pnlSalesReports.SearchControl = pnlPurchaseReports.SearchControl = pnlOtherReports.SearchControl = tb;
                }
            }

            // These checks only switch visibility on. When a check is false, the button keeps
            // whatever visibility it already had; nothing here hides it.
            if (Util.IsEGYPTInvoiceEnabled())
                btnEgyptEReceipt.Visible = true;
            if (Util.IsMRAInvoiceEnabled())
                btnMraEInvoice.Visible = true;
        }

        private void SelectButton(object sender, MouseEventArgs e)
        {
            var btn = (RENRAVEL.CustomControl.Buttons.PBImgButton)sender;
        }

        /// <summary>
        /// Every report handler follows this pattern. A failed permission check simply returns
        /// without opening anything. A passed check creates the form and shows it modally, so the
        /// click handler blocks until the report window closes.
        /// </summary>
        private void btnSales_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(607))
            {
                // The using block disposes the form once ShowDialog returns. Each click therefore
                // builds a fresh report form and keeps no state from the previous opening.
                using (var frm = new F_REP_TOTAL_SALES_N())
                    frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// ShowDialog without an argument lets WinForms pick the currently active window as owner.
        /// Handlers that pass this instead make the form containing this control the owner.
        /// </summary>
        private void btnTotalPaidSales_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(608))
            {
                using (var frm = new F_REP_TOTAL_SALES_ORDERS_N())
                    frm.ShowDialog();
            }
        }

        private void btnSales0_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(613))
            {
                using (var frm = new F_REP_DETAIL_N())
                    frm.ShowDialog();
            }
        }

        private void btnSales1_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(614))
            {
                using (var frm = new F_REP_DAILY_N())
                    frm.ShowDialog();
            }
        }

        private void btnSales6_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(619))
            {
                using (var frm = new F_REP_CARDTYPES_N())
                    frm.ShowDialog();
            }
        }

        /// <summary>
        /// The if has no braces, so the whole try/catch is its body and runs only when permission
        /// is granted.
        /// </summary>
        private void btnSalesByServer_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(626))
                try
                {
                    // Exceptions thrown while constructing or showing F_REP_SALES_SERVER are
                    // caught below instead of reaching the click event.
                    using (var frm = new F_REP_SALES_SERVER())
                        frm.ShowDialog();
                }

                catch (Exception ex)
                {
                    // Shows the exception's Message in F_BAS_MESSAGE with the title Error. The
                    // message box is itself modal and disposed, and the exception is not rethrown.
                    using (var f = new F_BAS_MESSAGE("Error", ex.Message))
                        f.ShowDialog();
                }
        }

        private void btnSalesByCashiers_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(680))
            {
                using (var frm = new F_REP_SALES_CASHIERS())
                    frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens F_REP_TIP_EMP_N owned by this control's form, like btnSales_MouseClick, behind
        /// permission code 627.
        /// </summary>
        private void btnSalesEmp_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(627))
            {
                using (var frm = new F_REP_TIP_EMP_N())
                    frm.ShowDialog(this);
            }
        }

        private void btnSales4_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(617))
            {
                using (var frm = new F_REP_ACCOUNTTYPE_N())
                    frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same error handling as btnSalesByServer_MouseClick, but with explicit braces. A failure
        /// inside F_REP_DELIVERY becomes a message box rather than an unhandled exception.
        /// </summary>
        private void btnDeliveryReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(628))
            {
                try
                {
                    using (var frm = new F_REP_DELIVERY())
                        frm.ShowDialog();
                }

                catch (Exception ex)
                {
                    using (var f = new F_BAS_MESSAGE("Error", ex.Message))
                        f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Unlike the delivery report above, there is no try/catch here. Any exception from
        /// F_REP_DELIVERY_DETAILS propagates out of the click handler.
        /// </summary>
        private void btnDeliveryDetailsRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(634))
            {
                using (var f = new F_REP_DELIVERY_DETAILS())
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// F_REP_CANCEL_N is shown with this as owner, so it stays above the form hosting these
        /// tabs.
        /// </summary>
        private void btnCancelReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(610))
            {
                using (var frm = new F_REP_CANCEL_N())
                    frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// F_REP_DISCOUNT_NEW is also shown with an explicit owner, behind permission code 635.
        /// </summary>
        private void btnDiscountReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(635))
            {
                using (var f = new F_REP_DISCOUNT_NEW())
                    f.ShowDialog(this);
            }
        }

        private void btnSalesOrderSource_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(636))
            {
                using (var frm = new F_REP_SOURCETYPE())
                    frm.ShowDialog();
            }
        }

        private void btnSales5_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(618))
            {
                using (var frm = new F_REP_TOPITEM_N())
                    frm.ShowDialog();
            }
        }

        private void btnTopLowSalesItemRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(683))
            {
                using (var frm = new F_REP_TOP_LOW_SALES_ITEM_N())
                    frm.ShowDialog();
            }
        }

        private void btnSales2_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(615))
            {
                using (var frm = new F_REP_HOURS_N())
                    frm.ShowDialog();
            }
        }

        private void btnSales3_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(616))
            {
                using (var frm = new F_REP_ITEMTYPE_N())
                    frm.ShowDialog();
            }
        }

        private void btnSales9_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(622))
            {
                using (var frm = new F_REP_CUSTOMER_N())
                    frm.ShowDialog();
            }
        }
        /// <summary>
        /// Reuses the same F_REP_DETAIL_N form class as btnSales0_MouseClick. Here it is
        /// constructed with OrderTypeEnum.DriveThru and guarded by its own permission code, 640
        /// instead of 613. Access to one does not imply access to the other.
        /// </summary>
        private void btnDriveThruSalesRep_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(640))
            {
                using (var f = new F_REP_DETAIL_N(Models.Order.OrderTypeEnum.DriveThru))
                    f.ShowDialog();
            }
        }
        private void btnPromotionsRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(641))
            {
                using (var f = new F_REP_PROMOTION_N())
                    f.ShowDialog();
            }
        }
        private void btnStaffMealsRep_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(642))
            {
                using (var f = new F_REP_STAFF_MEAL())
                    f.ShowDialog();
            }
        }
        private void btnProviderReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(643))
            {
                using (var f = new F_REP_SERVICE_PROVIDER())
                    f.ShowDialog();
            }
        }
        private void btnSProviderSalesSumRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(644))
            {
                using (var f = new F_REP_SALES_SPROVIDER_SUM())
                    f.ShowDialog();
            }
        }
        private void btnSProviderSalesDetailRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(645))
            {
                using (var f = new F_REP_SALES_SPROVIDER_DETAILS())
                    f.ShowDialog();
            }
        }
        /// <summary>
        /// F_REP_COMPLIMENTARY_N opens with no arguments after permission code 646 passes, and has
        /// no error handling.
        /// </summary>
        private void btnComplimentaryRep_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(646))
            {
                using (var f = new F_REP_COMPLIMENTARY_N())
                    f.ShowDialog();
            }
        }
        private void btnDetailSalesByForeignCurrenciesRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(647))
            {
                using (var f = new F_REP_DETAIL_SALES_FOREIGN_CURRENCY())
                    f.ShowDialog();
            }
        }
        private void btnSalesOfDayByForeignCurrenciesRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(648))
            {
                using (var f = new F_REP_FOREIGN_CURRENCY_DAY_N())
                    f.ShowDialog();
            }
        }
        private void btnSalesByDineInSection_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(649))
            {
                using (var f = new F_REP_SALES_DINEIN_SECTIONS())
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Each handler checks its own code, so granting one report never opens another. Codes here
        /// are not in button order; this one is 675, between the 650s.
        /// </summary>
        private void btnStaffBankReport_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(675))
            {
                using (var f = new F_REP_STAFFBANK())
                    f.ShowDialog();
            }
        }

        private void btnDriverCommissionRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(650))
            {
                using (var f = new F_REP_DRIVER_COMMISSION())
                    f.ShowDialog();
            }
        }

        private void btnTableChargeBySections_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(651))
            {
                using (var f = new F_REP_TABLE_CHARGES_BY_SECTIONS())
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens F_REP_SALES_BUSINESS_HOURS after permission code 652. Exceptions from it propagate
        /// to the caller.
        /// </summary>
        private void btnSalesBusinessHoursRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(652))
            {
                using (var f = new F_REP_SALES_BUSINESS_HOURS())
                    f.ShowDialog();
            }
        }

        private void btnSalesEwallet_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(653))
            {
                using (var f = new F_REP_SALES_EWALLET())
                    f.ShowDialog();
            }
        }
        /// <summary>
        /// Permission code 684 guards F_REP_SALES_COMMISSION; the form is disposed when its dialog
        /// returns.
        /// </summary>
        private void btnSalesCommissionRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(684))
            {
                using (var f = new F_REP_SALES_COMMISSION())
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// F_REP_TAX_SUMMERY receives OpenReportTypeEnum.Purchase through its constructor, so the
        /// report kind is fixed when the form is created.
        /// </summary>
        private void btnPurchaseTax_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(654))
            {
                using (var frm = new F_REP_TAX_SUMMERY(OpenReportTypeEnum.Purchase))
                    frm.ShowDialog();
            }
        }

        /// <summary>
        /// Mirrors the summary handler above. F_REP_TAX_DETAILS also receives
        /// OpenReportTypeEnum.Purchase, under the separate code 655.
        /// </summary>
        private void btnPurchaseTaxDetails_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(655))
            {
                using (var frm = new F_REP_TAX_DETAILS(OpenReportTypeEnum.Purchase))
                    frm.ShowDialog();
            }
        }

        /// <summary>
        /// F_REP_PUR_TAX_VEN takes no constructor argument, unlike the two tax forms above.
        /// </summary>
        private void btnPurTaxVen_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(656))
            {
                using (var f = new F_REP_PUR_TAX_VEN())
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// F_REP_TAX_COMP opens after permission code 657, with no owner argument and no error
        /// handling.
        /// </summary>
        private void btnReportCompare_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(657))
            {
                using (var f = new F_REP_TAX_COMP())
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Permission code 658 guards F_REP_TAX_SUMMERY_COMPARE, which opens with no owner
        /// argument.
        /// </summary>
        private void btnTaxTotalRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(658))
            {
                using (var f = new F_REP_TAX_SUMMERY_COMPARE())
                    f.ShowDialog();
            }
        }

        /// <summary>
        /// Last purchase handler. It follows the same check-then-modal pattern, with code 659 and
        /// F_REP_PUR_AUTO_ORD, and lets exceptions propagate.
        /// </summary>
        private void btnAutoOrderRpt_MouseClick(object sender, MouseEventArgs e)
        {
            if (CLS_COMMON.FN_Security(659))
            {
                using (var f = new F_REP_PUR_AUTO_ORD())
                    f.ShowDialog();
            }
        }
    }
}
