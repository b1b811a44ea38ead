using POPs.ETC;
namespace POPs.OPERATING.Reports
{
    public partial class TabReports : System.Windows.Forms.UserControl
    {
        private void btnCustomerEvaluationRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(660))
            {
                using (POPs.OPERATING.Operations.F_REP_OTHER_CUSTEVALUATION child = new POPs.OPERATING.Operations.F_REP_OTHER_CUSTEVALUATION())
                    child.ShowDialog();
            }
        }

        private void btnCallCenterOrderBranches_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(661))
            {
                using (F_REP_ORDERBYBRANCH child = new F_REP_ORDERBYBRANCH())
                    child.ShowDialog();
            }
        }
        private void btnCashier_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(609))
            {
                using (F_REP_CASHIER_N child = new F_REP_CASHIER_N())
                    child.ShowDialog(this);
            }
        }

        private void btnSales7_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(620))
            {
                using (F_REP_CASHINOUT_N child = new F_REP_CASHINOUT_N())
                    child.ShowDialog();
            }
        }
        private void btnProfitLossReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(629))
            {
                try
                {
                    using (F_REP_PROFITLOSS child = new F_REP_PROFITLOSS())
                        child.ShowDialog();
                }
                catch (System.Exception ex)
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE child = new ZENMETOR.Util.F_BAS_MESSAGE("Error", ex.Message))
                        child.ShowDialog();
                }
            }
        }

        private void btnSales8_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(621))
            {
                using (F_REP_DRAWEROPEN_N child = new F_REP_DRAWEROPEN_N())
                    child.ShowDialog();
            }
        }
        private void btnInventoryCnt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(630))
            {
                try
                {
                    using (F_REP_INVENTORYCNT child = new F_REP_INVENTORYCNT())
                        child.ShowDialog();
                }
                catch (System.Exception ex)
                {
                    using (ZENMETOR.Util.F_BAS_MESSAGE child = new ZENMETOR.Util.F_BAS_MESSAGE("Error", ex.Message))
                        child.ShowDialog();
                }
            }
        }

        private void btnInvUsageReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(662))
            {
                using (F_REP_INV_USAGE child = new F_REP_INV_USAGE())
                    child.ShowDialog();
            }
        }

        private void btnModifierInvUsageRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(663))
            {
                using (F_REP_MODIFIER_INV_USAGE child = new F_REP_MODIFIER_INV_USAGE())
                    child.ShowDialog();
            }
        }

        private void btnInvUsageSummaryRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(664))
            {
                using (F_REP_INV_USAGE_SUM child = new F_REP_INV_USAGE_SUM())
                    child.ShowDialog();
            }
        }
        private void btnExpenseReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(665))
            {
                using (F_REP_EXPENSES child = new F_REP_EXPENSES())
                    child.ShowDialog();
            }
        }

        private void btnInvProfitLossRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(666))
            {
                using (F_REP_INV_PROFITLOSS child = new F_REP_INV_PROFITLOSS())
                    child.ShowDialog();
            }
        }

        private void btnModifierUsageSumRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(667))
            {
                using (F_REP_MODIFIER_USAGE child = new F_REP_MODIFIER_USAGE())
                    child.ShowDialog();
            }
        }
        private void btnModifierUsageDetailsRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(668))
            {
                using (F_REP_MODIFIER_USAGE_DETAIL child = new F_REP_MODIFIER_USAGE_DETAIL())
                    child.ShowDialog();
            }
        }
        private void btnOrderDetailsAudit_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(669))
            {
                using (F_REP_AUDIT_ORDER child = new F_REP_AUDIT_ORDER())
                    child.ShowDialog();
            }
        }
        private void btnSalesDetailsAudit_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(670))
            {
                using (F_REP_AUDIT_SALE child = new F_REP_AUDIT_SALE())
                    child.ShowDialog();
            }
        }
        private void btnAccountingInvoiceAudit_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(671))
            {
                using (F_REP_AUDIT_ACCOUNTING child = new F_REP_AUDIT_ACCOUNTING())
                    child.ShowDialog();
            }
        }

        private void btnMenuRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(672))
            {
                using (F_REP_MENU child = new F_REP_MENU())
                    child.ShowDialog();
            }
        }

        private void btnServiceProviderBalSumRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(673))
            {
                using (F_REP_OTHER_SPROVIDERBAL_SUM child = new F_REP_OTHER_SPROVIDERBAL_SUM())
                    child.ShowDialog();
            }
        }

        private void btnSProviderBalanceDetailsRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(674))
            {
                using (F_REP_OTHER_SPROVIDERBAL_DETAIL child = new F_REP_OTHER_SPROVIDERBAL_DETAIL())
                    child.ShowDialog();
            }
        }
        private void btnInvAdjustRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(676))
            {
                using (F_REP_INV_ADJUST child = new F_REP_INV_ADJUST())
                    child.ShowDialog();
            }
        }

        private void btnUnsettledDeletedOrdersRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(677))
            {
                using (F_REP_UNSETLLED_DELETED_N child = new F_REP_UNSETLLED_DELETED_N())
                    child.ShowDialog();
            }
        }

        private void btnTableServerChangeReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(678))
            {
                using (F_REP_TABLE_SERVER_CHANGE child = new F_REP_TABLE_SERVER_CHANGE())
                    child.ShowDialog();
            }
        }

        private void btnTableAccessByDifferentServer_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(679))
            {
                using (F_REP_TABLE_ACCESS_BY_DIFFERENT_SERVER child = new F_REP_TABLE_ACCESS_BY_DIFFERENT_SERVER())
                    child.ShowDialog();
            }
        }
        private void btnExpenseLogsRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(686))
            {
                using (F_REP_EXPENSES_LOG child = new F_REP_EXPENSES_LOG())
                    child.ShowDialog();
            }
        }
        private void btnPayInOutLogsRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(685))
            {
                using (F_REP_PAYINOUT_LOGS child = new F_REP_PAYINOUT_LOGS())
                    child.ShowDialog();
            }
        }
        private void btnDataInitializationLogs_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(682))
            {
                using (F_REP_DATA_INITIALIZATION_LOGS child = new F_REP_DATA_INITIALIZATION_LOGS())
                    child.ShowDialog();
            }
        }

        private void btnVouchersGenRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(689))
            {
                using (F_REP_SALES_GEN_VOUCHER_N child = new F_REP_SALES_GEN_VOUCHER_N())
                    child.ShowDialog();
            }
        }

        private void btnDetailSalesVouchersRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(690))
            {
                using (F_REP_DETAIL_BY_VOUCHER child = new F_REP_DETAIL_BY_VOUCHER())
                    child.ShowDialog();
            }
        }

        private void BtnPayInRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(692))
            {
                using (F_REP_PAYIN child = new F_REP_PAYIN())
                    child.ShowDialog();
            }
        }

        private void BtnPayOutRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(693))
            {
                using (F_REP_PAYOUT child = new F_REP_PAYOUT())
                    child.ShowDialog();
            }
        }

        private void btnSalesByItems_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(694))
            {
                using (F_REP_SALES_ITEMS child = new F_REP_SALES_ITEMS())
                    child.ShowDialog();
            }
        }

        private void BtnVendorPaymentRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(695))
            {
                using (F_REP_VENDOR_PAYMENT child = new F_REP_VENDOR_PAYMENT())
                    child.ShowDialog();
            }
        }

        private void BtnCouponsRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(698))
            {
                using (F_REP_COUPONS child = new F_REP_COUPONS())
                    child.ShowDialog();
            }
        }
        private void BtnCreditNotesRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(699))
            {
                using (F_REP_CREDIT_NOTES child = new F_REP_CREDIT_NOTES())
                    child.ShowDialog();
            }
        }
        private void btnInvTransBranches_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            {
                using (F_REP_INV_CLOUD_TRANS child = new F_REP_INV_CLOUD_TRANS())
                    child.ShowDialog();
            }
        }

        private void BtnMoveTableChargeRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(704))
            {
                using (F_REP_TABLE_CHARGE_MOVE child = new F_REP_TABLE_CHARGE_MOVE())
                    child.ShowDialog();
            }
        }
        private void btnSalesEmpTotal_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(705))
            {
                using (F_REP_SALES_SERVER_DETAILS child = new F_REP_SALES_SERVER_DETAILS())
                    child.ShowDialog();
            }
        }

        private void btnTransferredOrdersRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(706))
            {
                using (F_REP_TRANSFERRED_ORDERS child = new F_REP_TRANSFERRED_ORDERS())
                    child.ShowDialog();
            }
        }

        private void btnPendingCateringOrders_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(710))
            {
                using (F_REP_CATERING_PENDING child = new F_REP_CATERING_PENDING())
                    child.ShowDialog();
            }
        }

        private void btnCateringSalesDetails_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(711))
            {

                using (F_REP_DETAIL_N child = new F_REP_DETAIL_N(Models.Order.OrderTypeEnum.Catering))
                    child.ShowDialog();
            }
        }
        private void btnSalesBusinessHoursDetailsRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(713))
            {
                using (F_REP_DETAIL_BUSINESS_HOURS child = new F_REP_DETAIL_BUSINESS_HOURS())
                    child.ShowDialog();
            }
        }
        private void btnDetailSalesAnalysis_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(716))
            {
                using (F_REP_DETAIL_SALES_ANALYSIS child = new F_REP_DETAIL_SALES_ANALYSIS())
                    child.ShowDialog();
            }
        }
        private void btnHappyTimesSalesDetails_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_REP_HAPPY_HOURS_SALES child = new F_REP_HAPPY_HOURS_SALES())
                child.ShowDialog();
        }
        private void btnCompItemsReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(717))
            {
                using (F_REP_COMPLIMENTARY_ITEMS_N CtrlCompItem = new F_REP_COMPLIMENTARY_ITEMS_N())
                    CtrlCompItem.ShowDialog();
            }
        }
        private void btnBeginningInventoryRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(721))
            {
                using (F_REP_INV_BEG child = new F_REP_INV_BEG())
                    child.ShowDialog();
            }
        }
        private void btnPurchaseReturnRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(724))
            {
                using (F_REP_PUR_RETURN child = new F_REP_PUR_RETURN())
                    child.ShowDialog();
            }
        }

        private void btnCouponNotesRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(720))
            {
                using (F_REP_COUPON_NOTES child = new F_REP_COUPON_NOTES())
                    child.ShowDialog();
            }
        }
        private void btnGiftCardsRpt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(720))
            {
                using (F_REP_GIFT_CARDS child = new F_REP_GIFT_CARDS())
                    child.ShowDialog();
            }
        }

        private void btnTaxSummery_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            {
                using (F_REP_TAX_SUMMERY child = new F_REP_TAX_SUMMERY(OpenReportTypeEnum.Other))
                    child.ShowDialog();
            }
        }

        private void btnTaxDetails_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            {
                using (F_REP_TAX_DETAILS child = new F_REP_TAX_DETAILS(OpenReportTypeEnum.Other))
                    child.ShowDialog();
            }
        }
        private void btnSalesTaxSummery_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(639))
            {
                using (F_REP_TAX_SUMMERY child = new F_REP_TAX_SUMMERY(OpenReportTypeEnum.Sales))
                    child.ShowDialog();
            }
        }

        private void btnSalesTaxDetails_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(639))
            {
                using (F_REP_TAX_DETAILS child = new F_REP_TAX_DETAILS(OpenReportTypeEnum.Sales))
                    child.ShowDialog();
            }
        }
        private void btnSalePurchaseCompareSummery_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(658))
            {
                using (F_REP_TAX_SUMMERY_COMPARE child = new F_REP_TAX_SUMMERY_COMPARE())
                    child.ShowDialog();
            }
        }
        private void btnLegacySalesTaxReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(638))
            {
                using (POPs.OPERATING.Operations.F_REP_SALE_TAX_DETAIL_old child = new POPs.OPERATING.Operations.F_REP_SALE_TAX_DETAIL_old())
                    child.ShowDialog();
            }
        }
        private void btnTaxSales_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(638))
            {
                using (POPs.OPERATING.Operations.F_REP_SALE_TAX_DETAIL child = new POPs.OPERATING.Operations.F_REP_SALE_TAX_DETAIL())
                    child.ShowDialog();
            }
        }
        private void btnSalesByDineInSectionsDetails_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(649))
            {
                using (F_REP_DINE_DETAIL_N CtrlDineInSalesRpt = new F_REP_DINE_DETAIL_N())
                    CtrlDineInSalesRpt.ShowDialog();
            }
        }

        private void btnEmaarLogs_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(649))
            {
                using (F_REP_EMAAR_PROCESSES CtrlEmaarLogs = new F_REP_EMAAR_PROCESSES())
                    CtrlEmaarLogs.ShowDialog();
            }
        }
        private void btnKitchenPrintLogs_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_REP_KITCHEN_ORDERS CtrlKitchenPrintLogs = new F_REP_KITCHEN_ORDERS())
                CtrlKitchenPrintLogs.ShowDialog();
        }
        private void btnPurchaseDetailsLeg_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (POPs.OPERATING.Operations.F_REP_PUR_TAX_DETAIL child = new POPs.OPERATING.Operations.F_REP_PUR_TAX_DETAIL())
                child.ShowDialog();
        }

        private void btnDialySalesAdvanced_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(614))
            {
                using (F_REP_ADVANCED_DIALY_REPORT child = new F_REP_ADVANCED_DIALY_REPORT())
                    child.ShowDialog();
            }
        }

        private void btnCashierOvershortReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (DorteRel.Common.CLS_COMMON.FN_Security(751))
            {
                using (F_REP_CASHIER_OVERSHORT child = new F_REP_CASHIER_OVERSHORT())
                    child.ShowDialog();
            }
        }

        private void btnJournal_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            {
                using (F_REP_JOURNAL child = new F_REP_JOURNAL())
                    child.ShowDialog();
            }
        }

        private void btnSalesCommissionPayment_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_REP_SALES_COMMISSION_PAYMENT child = new F_REP_SALES_COMMISSION_PAYMENT())
                child.ShowDialog();
        }

        private void btnItemPointsReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_REP_ITEMS_POINTS child = new F_REP_ITEMS_POINTS())
                child.ShowDialog();
        }
        private void btnInventoryTransactions_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_REP_INV_TRANS child = new F_REP_INV_TRANS())
                child.ShowDialog();
        }
        private void btnGratuityLogs_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_REP_GRATUITY_LOGS child = new F_REP_GRATUITY_LOGS())
                child.ShowDialog();
        }

        private void btnKsaEinvoice_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            {
                using (F_REP_KSAEINVOICE rep = new F_REP_KSAEINVOICE())
                    rep.ShowDialog();
            }
        }

        private void btnEgyptEReceipt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            {
                using (F_REP_EGYPTERECEIPT rep = new F_REP_EGYPTERECEIPT())
                    rep.ShowDialog();
            }
        }

        private void btnPriceChangeReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            {
                using (F_REP_PRICE_CHANGE rep = new F_REP_PRICE_CHANGE())
                    rep.ShowDialog();
            }
        }

        private void btnRejectedOrders_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_REP_REJECTED_ORDERS_N child = new F_REP_REJECTED_ORDERS_N())
                child.ShowDialog();
        }

        private void btnMraEInvoice_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            {
                using (F_REP_MRAEINVOICE rep = new F_REP_MRAEINVOICE())
                    rep.ShowDialog();
            }
        }

        private void btnBundleBuilderReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_REP_BUNDLE_ITEM bundleBuilder = new F_REP_BUNDLE_ITEM())
                bundleBuilder.ShowDialog();
        }
        private void btnDUBAIETourismReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_REP_ABU_DHABI_ETOURISM dUBAIETourism = new F_REP_ABU_DHABI_ETOURISM())
                dUBAIETourism.ShowDialog();
        }
        private void btnBahrainETourismReport_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            using (F_REP_BAHRAIN_ETOURISM dUBAIETourism = new F_REP_BAHRAIN_ETOURISM())
                dUBAIETourism.ShowDialog();
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
