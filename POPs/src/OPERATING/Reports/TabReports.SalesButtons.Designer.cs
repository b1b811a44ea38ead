namespace POPs.OPERATING.Reports
{
    public partial class TabReports : System.Windows.Forms.UserControl
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabReports));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSales = new System.Windows.Forms.TabPage();
            this.pnlSalesReports = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.btnSales = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTotalPaidSales = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSales0 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSales1 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSales6 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesEmpTotal = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesWaiter = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesByCashiers = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesTipEmp = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSales4 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDeliveryReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDeliveryDetailsRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCancelReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDiscountReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesOrderSource = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTopSalesItems = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTopLowSalesItemRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesHours = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesMenuCategoryType = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesCustomer = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTaxSales = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesTaxSummery = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesTaxDetails = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalePurchaseCompareSummery = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDriveThruSalesRep = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPromotionsRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnStaffMealsRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnProviderReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSProviderSalesSumRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSProviderSalesDetailRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnComplimentaryRep = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCompItemsReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDetailSalesByForeignCurrenciesRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesOfDayByForeignCurrenciesRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesByDineInSection = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesByDineInSectionsDetails = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDriverCommissionRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTableChargeBySections = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnMoveTableChargeRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesBusinessHoursRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesBusinessHoursDetailsRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesEwallet = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesCommissionRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnVouchersGenRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDetailSalesVouchersRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesByItems = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTransferredOrdersRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPendingCateringOrders = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCateringSalesDetails = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDetailSalesAnalysis = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnHappyTimesSalesDetails = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnLegacySalesTaxReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDialySalesAdvanced = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnRejectedOrders = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.pnlSalesHeader = new System.Windows.Forms.Panel();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.tabPurchase = new System.Windows.Forms.TabPage();
            this.pnlPurchaseHeader = new System.Windows.Forms.Panel();
            this.pnlPurchaseReports = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.btnPurchaseTax = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPurchaseTaxDetails = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPurTaxVen = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTaxTotalRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnAutoOrderRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPurchaseReturnRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPurchaseDetailsLeg = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.label22 = new ZENMETOR.Util.POSLabel();
            this.label23 = new ZENMETOR.Util.POSLabel();
            this.tabOthers = new System.Windows.Forms.TabPage();
            this.pnlOtherHeader = new System.Windows.Forms.Panel();
            this.pnlOtherReports = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.btnCustomerEvaluationRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCallCenterOrderBranches = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCashier = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCashierOvershortReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSales7 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnProfitLossReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSales8 = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnInventoryCnt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnBeginningInventoryRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnInvUsageReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnModifierInvUsageRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnInvUsageSummaryRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnExpenseReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnInvProfitLossRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnModifierUsageSumRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnModifierUsageDetailsRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnOrderDetailsAudit = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesDetailsAudit = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnAccountingInvoiceAudit = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnMenuRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnServiceProviderBalSumRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSProviderBalanceDetailsRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnStaffBankReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnInvAdjustRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnUnsettledDeletedOrdersRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTableServerChangeReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTableAccessByDifferentServer = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnExpenseLogsRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPayInOutLogsRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnDataInitializationLogs = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPayInRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPayOutRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnVendorPaymentRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCouponsRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCouponNotesRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnCreditNotesRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnInvTransBranches = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnGiftCardsRpt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTaxSummery = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnTaxDetails = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnEmaarLogs = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnKitchenPrintLogs = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnJournal = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnSalesCommissionPayment = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnItemPointsReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnInventoryTransactions = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnGratuityLogs = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnKsaEinvoice = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnEgyptEReceipt = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnPriceChangeReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnMraEInvoice = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnBundleBuilderReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.btnAboDhabiETourismReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.flowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
            this.label24 = new ZENMETOR.Util.POSLabel();
            this.label25 = new ZENMETOR.Util.POSLabel();
            this.btnBahrainETourismReport = new RENRAVEL.CustomControl.Buttons.PBImgButton();
            this.tabControl1.SuspendLayout();
            this.tabSales.SuspendLayout();
            this.pnlSalesReports.SuspendLayout();
            this.pnlSalesHeader.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.tabPurchase.SuspendLayout();
            this.pnlPurchaseHeader.SuspendLayout();
            this.pnlPurchaseReports.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.tabOthers.SuspendLayout();
            this.pnlOtherHeader.SuspendLayout();
            this.pnlOtherReports.SuspendLayout();
            this.flowLayoutPanel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSales);
            this.tabControl1.Controls.Add(this.tabPurchase);
            this.tabControl1.Controls.Add(this.tabOthers);
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(220, 40);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(889, 550);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 418;
            this.tabControl1.Tag = "6651";
            // 
            // tabSales
            // 
            this.tabSales.Controls.Add(this.pnlSalesReports);
            this.tabSales.Controls.Add(this.pnlSalesHeader);
            this.tabSales.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSales.Location = new System.Drawing.Point(4, 44);
            this.tabSales.Name = "tabSales";
            this.tabSales.Padding = new System.Windows.Forms.Padding(3);
            this.tabSales.Size = new System.Drawing.Size(881, 502);
            this.tabSales.TabIndex = 0;
            this.tabSales.Tag = "1789";
            this.tabSales.Text = "Sales Reports";
            this.tabSales.UseVisualStyleBackColor = true;
            // 
            // pnlSalesReports
            // 
            this.pnlSalesReports.AutoScroll = true;
            this.pnlSalesReports.BackColor = System.Drawing.Color.White;
            this.pnlSalesReports.Controls.Add(this.btnSales);
            this.pnlSalesReports.Controls.Add(this.btnTotalPaidSales);
            this.pnlSalesReports.Controls.Add(this.btnSales0);
            this.pnlSalesReports.Controls.Add(this.btnSales1);
            this.pnlSalesReports.Controls.Add(this.btnSales6);
            this.pnlSalesReports.Controls.Add(this.btnSalesEmpTotal);
            this.pnlSalesReports.Controls.Add(this.btnSalesWaiter);
            this.pnlSalesReports.Controls.Add(this.btnSalesByCashiers);
            this.pnlSalesReports.Controls.Add(this.btnSalesTipEmp);
            this.pnlSalesReports.Controls.Add(this.btnSales4);
            this.pnlSalesReports.Controls.Add(this.btnDeliveryReport);
            this.pnlSalesReports.Controls.Add(this.btnDeliveryDetailsRpt);
            this.pnlSalesReports.Controls.Add(this.btnCancelReport);
            this.pnlSalesReports.Controls.Add(this.btnDiscountReport);
            this.pnlSalesReports.Controls.Add(this.btnSalesOrderSource);
            this.pnlSalesReports.Controls.Add(this.btnTopSalesItems);
            this.pnlSalesReports.Controls.Add(this.btnTopLowSalesItemRpt);
            this.pnlSalesReports.Controls.Add(this.btnSalesHours);
            this.pnlSalesReports.Controls.Add(this.btnSalesMenuCategoryType);
            this.pnlSalesReports.Controls.Add(this.btnSalesCustomer);
            this.pnlSalesReports.Controls.Add(this.btnTaxSales);
            this.pnlSalesReports.Controls.Add(this.btnSalesTaxSummery);
            this.pnlSalesReports.Controls.Add(this.btnSalesTaxDetails);
            this.pnlSalesReports.Controls.Add(this.btnSalePurchaseCompareSummery);
            this.pnlSalesReports.Controls.Add(this.btnDriveThruSalesRep);
            this.pnlSalesReports.Controls.Add(this.btnPromotionsRpt);
            this.pnlSalesReports.Controls.Add(this.btnStaffMealsRpt);
            this.pnlSalesReports.Controls.Add(this.btnProviderReport);
            this.pnlSalesReports.Controls.Add(this.btnSProviderSalesSumRpt);
            this.pnlSalesReports.Controls.Add(this.btnSProviderSalesDetailRpt);
            this.pnlSalesReports.Controls.Add(this.btnComplimentaryRep);
            this.pnlSalesReports.Controls.Add(this.btnCompItemsReport);
            this.pnlSalesReports.Controls.Add(this.btnDetailSalesByForeignCurrenciesRpt);
            this.pnlSalesReports.Controls.Add(this.btnSalesOfDayByForeignCurrenciesRpt);
            this.pnlSalesReports.Controls.Add(this.btnSalesByDineInSection);
            this.pnlSalesReports.Controls.Add(this.btnSalesByDineInSectionsDetails);
            this.pnlSalesReports.Controls.Add(this.btnDriverCommissionRpt);
            this.pnlSalesReports.Controls.Add(this.btnTableChargeBySections);
            this.pnlSalesReports.Controls.Add(this.btnMoveTableChargeRpt);
            this.pnlSalesReports.Controls.Add(this.btnSalesBusinessHoursRpt);
            this.pnlSalesReports.Controls.Add(this.btnSalesBusinessHoursDetailsRpt);
            this.pnlSalesReports.Controls.Add(this.btnSalesEwallet);
            this.pnlSalesReports.Controls.Add(this.btnSalesCommissionRpt);
            this.pnlSalesReports.Controls.Add(this.btnVouchersGenRpt);
            this.pnlSalesReports.Controls.Add(this.btnDetailSalesVouchersRpt);
            this.pnlSalesReports.Controls.Add(this.btnSalesByItems);
            this.pnlSalesReports.Controls.Add(this.btnTransferredOrdersRpt);
            this.pnlSalesReports.Controls.Add(this.btnPendingCateringOrders);
            this.pnlSalesReports.Controls.Add(this.btnCateringSalesDetails);
            this.pnlSalesReports.Controls.Add(this.btnDetailSalesAnalysis);
            this.pnlSalesReports.Controls.Add(this.btnHappyTimesSalesDetails);
            this.pnlSalesReports.Controls.Add(this.btnLegacySalesTaxReport);
            this.pnlSalesReports.Controls.Add(this.btnDialySalesAdvanced);
            this.pnlSalesReports.Controls.Add(this.btnRejectedOrders);
            this.pnlSalesReports.Location = new System.Drawing.Point(1, 42);
            this.pnlSalesReports.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSalesReports.Name = "pnlSalesReports";
            this.pnlSalesReports.Padding = new System.Windows.Forms.Padding(20, 20, 10, 20);
            this.pnlSalesReports.Searchable = true;
            this.pnlSalesReports.SearchControl = null;
            this.pnlSalesReports.Size = new System.Drawing.Size(877, 454);
            this.pnlSalesReports.TabIndex = 0;
            // 
            // btnSales
            // 
            this.btnSales.BackColor = System.Drawing.Color.White;
            this.btnSales.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSales.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSales.ForeColor = System.Drawing.Color.DimGray;
            this.btnSales.Image = IconResource.Icon_Sales_total;
            this.btnSales.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSales.LanguageID = "6060";
            this.btnSales.Location = new System.Drawing.Point(25, 25);
            this.btnSales.Margin = new System.Windows.Forms.Padding(5);
            this.btnSales.Name = "btnSales";
            this.btnSales.Radius = 2;
            this.btnSales.Size = new System.Drawing.Size(195, 63);
            this.btnSales.TabIndex = 6060;
            this.btnSales.Tag = "Rep_Total_Paid_sales";
            this.btnSales.Text = "Total Sales";
            this.btnSales.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSales.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSales.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSales_MouseClick);
            // 
            // btnTotalPaidSales
            // 
            this.btnTotalPaidSales.BackColor = System.Drawing.Color.White;
            this.btnTotalPaidSales.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnTotalPaidSales.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTotalPaidSales.ForeColor = System.Drawing.Color.DimGray;
            this.btnTotalPaidSales.Image = IconResource.Icon_Sales_total;
            this.btnTotalPaidSales.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTotalPaidSales.LanguageID = "6918";
            this.btnTotalPaidSales.Location = new System.Drawing.Point(230, 25);
            this.btnTotalPaidSales.Margin = new System.Windows.Forms.Padding(5);
            this.btnTotalPaidSales.Name = "btnTotalPaidSales";
            this.btnTotalPaidSales.Radius = 2;
            this.btnTotalPaidSales.Size = new System.Drawing.Size(195, 63);
            this.btnTotalPaidSales.TabIndex = 6843;
            this.btnTotalPaidSales.Tag = "Rep_Sales_Total_Sections";
            this.btnTotalPaidSales.Text = "Total Sales and Orders";
            this.btnTotalPaidSales.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTotalPaidSales.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTotalPaidSales.TextPosition = new System.Drawing.Point(8, 8);
            this.btnTotalPaidSales.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTotalPaidSales_MouseClick);
            // 
            // btnSales0
            // 
            this.btnSales0.BackColor = System.Drawing.Color.White;
            this.btnSales0.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSales0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSales0.ForeColor = System.Drawing.Color.DimGray;
            this.btnSales0.Image = IconResource.Icon_Detail_sales_report;
            this.btnSales0.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSales0.LanguageID = "1079";
            this.btnSales0.Location = new System.Drawing.Point(435, 25);
            this.btnSales0.Margin = new System.Windows.Forms.Padding(5);
            this.btnSales0.Name = "btnSales0";
            this.btnSales0.Radius = 2;
            this.btnSales0.Size = new System.Drawing.Size(195, 63);
            this.btnSales0.TabIndex = 421;
            this.btnSales0.Tag = "REP_SalesDetail2_Header|REP_SalesDetail2_Details";
            this.btnSales0.Text = "Detail Sales Report";
            this.btnSales0.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSales0.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSales0.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSales0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSales0_MouseClick);
            // 
            // btnSales1
            // 
            this.btnSales1.BackColor = System.Drawing.Color.White;
            this.btnSales1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSales1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSales1.ForeColor = System.Drawing.Color.DimGray;
            this.btnSales1.Image = IconResource.Icon_Sales_report_for_the_day;
            this.btnSales1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSales1.LanguageID = "1875";
            this.btnSales1.Location = new System.Drawing.Point(640, 25);
            this.btnSales1.Margin = new System.Windows.Forms.Padding(5);
            this.btnSales1.Name = "btnSales1";
            this.btnSales1.Radius = 2;
            this.btnSales1.Size = new System.Drawing.Size(195, 63);
            this.btnSales1.TabIndex = 422;
            this.btnSales1.Tag = "REP_DailySales";
            this.btnSales1.Text = "Sales Report for the Day";
            this.btnSales1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSales1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSales1.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSales1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSales1_MouseClick);
            // 
            // btnSales6
            // 
            this.btnSales6.BackColor = System.Drawing.Color.White;
            this.btnSales6.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSales6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSales6.ForeColor = System.Drawing.Color.DimGray;
            this.btnSales6.Image = IconResource.Icon_Sales_report_by_card_types;
            this.btnSales6.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSales6.LanguageID = "1083";
            this.btnSales6.Location = new System.Drawing.Point(25, 98);
            this.btnSales6.Margin = new System.Windows.Forms.Padding(5);
            this.btnSales6.Name = "btnSales6";
            this.btnSales6.Radius = 2;
            this.btnSales6.Size = new System.Drawing.Size(195, 63);
            this.btnSales6.TabIndex = 427;
            this.btnSales6.Tag = "REP_SalesByCardTypes";
            this.btnSales6.Text = "Sales Report By Card Types";
            this.btnSales6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSales6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSales6.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSales6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSales6_MouseClick);
            // 
            // btnSalesEmpTotal
            // 
            this.btnSalesEmpTotal.BackColor = System.Drawing.Color.White;
            this.btnSalesEmpTotal.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSalesEmpTotal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalesEmpTotal.ForeColor = System.Drawing.Color.DimGray;
            this.btnSalesEmpTotal.Image = ((System.Drawing.Image)(resources.GetObject("btnSalesEmpTotal.Image")));
            this.btnSalesEmpTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalesEmpTotal.LanguageID = "7554";
            this.btnSalesEmpTotal.Location = new System.Drawing.Point(230, 98);
            this.btnSalesEmpTotal.Margin = new System.Windows.Forms.Padding(5);
            this.btnSalesEmpTotal.Name = "btnSalesEmpTotal";
            this.btnSalesEmpTotal.Radius = 2;
            this.btnSalesEmpTotal.Size = new System.Drawing.Size(195, 63);
            this.btnSalesEmpTotal.TabIndex = 6852;
            this.btnSalesEmpTotal.Tag = "REP_SalesByEmployee";
            this.btnSalesEmpTotal.Text = "Employee Operations Details Report";
            this.btnSalesEmpTotal.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalesEmpTotal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalesEmpTotal.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSalesEmpTotal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSalesEmpTotal_MouseClick);
            // 
            // btnSalesWaiter
            // 
            this.btnSalesWaiter.BackColor = System.Drawing.Color.White;
            this.btnSalesWaiter.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSalesWaiter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalesWaiter.ForeColor = System.Drawing.Color.DimGray;
            this.btnSalesWaiter.Image = ((System.Drawing.Image)(resources.GetObject("btnSalesWaiter.Image")));
            this.btnSalesWaiter.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalesWaiter.LanguageID = "5802";
            this.btnSalesWaiter.Location = new System.Drawing.Point(435, 98);
            this.btnSalesWaiter.Margin = new System.Windows.Forms.Padding(5);
            this.btnSalesWaiter.Name = "btnSalesWaiter";
            this.btnSalesWaiter.Radius = 2;
            this.btnSalesWaiter.Size = new System.Drawing.Size(195, 63);
            this.btnSalesWaiter.TabIndex = 432;
            this.btnSalesWaiter.Tag = "REP_SalesByEmployee";
            this.btnSalesWaiter.Text = "Sales Report By Waiter";
            this.btnSalesWaiter.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalesWaiter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalesWaiter.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSalesWaiter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSalesByServer_MouseClick);
            // 
            // btnSalesByCashiers
            // 
            this.btnSalesByCashiers.BackColor = System.Drawing.Color.White;
            this.btnSalesByCashiers.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSalesByCashiers.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalesByCashiers.ForeColor = System.Drawing.Color.DimGray;
            this.btnSalesByCashiers.Image = ((System.Drawing.Image)(resources.GetObject("btnSalesByCashiers.Image")));
            this.btnSalesByCashiers.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalesByCashiers.LanguageID = "7041";
            this.btnSalesByCashiers.Location = new System.Drawing.Point(640, 98);
            this.btnSalesByCashiers.Margin = new System.Windows.Forms.Padding(5);
            this.btnSalesByCashiers.Name = "btnSalesByCashiers";
            this.btnSalesByCashiers.Radius = 2;
            this.btnSalesByCashiers.Size = new System.Drawing.Size(195, 63);
            this.btnSalesByCashiers.TabIndex = 6845;
            this.btnSalesByCashiers.Tag = "REP_SalesByEmployee";
            this.btnSalesByCashiers.Text = "Sales Report By Cashiers";
            this.btnSalesByCashiers.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalesByCashiers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalesByCashiers.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSalesByCashiers.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSalesByCashiers_MouseClick);
            // 
            // btnSalesTipEmp
            // 
            this.btnSalesTipEmp.BackColor = System.Drawing.Color.White;
            this.btnSalesTipEmp.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSalesTipEmp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalesTipEmp.ForeColor = System.Drawing.Color.DimGray;
            this.btnSalesTipEmp.Image = IconResource.Icon_Sales_gratuity_by_employee;
            this.btnSalesTipEmp.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalesTipEmp.LanguageID = "2450";
            this.btnSalesTipEmp.Location = new System.Drawing.Point(25, 171);
            this.btnSalesTipEmp.Margin = new System.Windows.Forms.Padding(5);
            this.btnSalesTipEmp.Name = "btnSalesTipEmp";
            this.btnSalesTipEmp.Radius = 2;
            this.btnSalesTipEmp.Size = new System.Drawing.Size(195, 63);
            this.btnSalesTipEmp.TabIndex = 420;
            this.btnSalesTipEmp.Tag = "REP_GratuityReport";
            this.btnSalesTipEmp.Text = "Gratuity Report";
            this.btnSalesTipEmp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalesTipEmp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalesTipEmp.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSalesTipEmp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSalesEmp_MouseClick);
            // 
            // btnSales4
            // 
            this.btnSales4.BackColor = System.Drawing.Color.White;
            this.btnSales4.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSales4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSales4.ForeColor = System.Drawing.Color.DimGray;
            this.btnSales4.Image = IconResource.Icon_Sales_volume_by_account_type;
            this.btnSales4.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSales4.LanguageID = "2339";
            this.btnSales4.Location = new System.Drawing.Point(230, 171);
            this.btnSales4.Margin = new System.Windows.Forms.Padding(5);
            this.btnSales4.Name = "btnSales4";
            this.btnSales4.Radius = 2;
            this.btnSales4.Size = new System.Drawing.Size(195, 63);
            this.btnSales4.TabIndex = 439;
            this.btnSales4.Tag = "REP_SalesByAccountType";
            this.btnSales4.Text = "Sales By User Defined Type";
            this.btnSales4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSales4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSales4.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSales4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSales4_MouseClick);
            // 
            // btnDeliveryReport
            // 
            this.btnDeliveryReport.BackColor = System.Drawing.Color.White;
            this.btnDeliveryReport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnDeliveryReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeliveryReport.ForeColor = System.Drawing.Color.DimGray;
            this.btnDeliveryReport.Image = IconResource.Icon_Delivery_Report;
            this.btnDeliveryReport.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeliveryReport.LanguageID = "5907";
            this.btnDeliveryReport.Location = new System.Drawing.Point(435, 171);
            this.btnDeliveryReport.Margin = new System.Windows.Forms.Padding(5);
            this.btnDeliveryReport.Name = "btnDeliveryReport";
            this.btnDeliveryReport.Radius = 2;
            this.btnDeliveryReport.Size = new System.Drawing.Size(195, 63);
            this.btnDeliveryReport.TabIndex = 434;
            this.btnDeliveryReport.Tag = "REP_DeliveryReport";
            this.btnDeliveryReport.Text = "Delivery Report";
            this.btnDeliveryReport.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeliveryReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeliveryReport.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDeliveryReport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeliveryReport_MouseClick);
            // 
            // btnDeliveryDetailsRpt
            // 
            this.btnDeliveryDetailsRpt.BackColor = System.Drawing.Color.White;
            this.btnDeliveryDetailsRpt.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnDeliveryDetailsRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeliveryDetailsRpt.ForeColor = System.Drawing.Color.DimGray;
            this.btnDeliveryDetailsRpt.Image = IconResource.Icon_Delivery_Report;
            this.btnDeliveryDetailsRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeliveryDetailsRpt.LanguageID = "6789";
            this.btnDeliveryDetailsRpt.Location = new System.Drawing.Point(640, 171);
            this.btnDeliveryDetailsRpt.Margin = new System.Windows.Forms.Padding(5);
            this.btnDeliveryDetailsRpt.Name = "btnDeliveryDetailsRpt";
            this.btnDeliveryDetailsRpt.Radius = 2;
            this.btnDeliveryDetailsRpt.Size = new System.Drawing.Size(195, 63);
            this.btnDeliveryDetailsRpt.TabIndex = 461;
            this.btnDeliveryDetailsRpt.Tag = "REP_DeliveryDetails";
            this.btnDeliveryDetailsRpt.Text = "Delivery Details Report";
            this.btnDeliveryDetailsRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeliveryDetailsRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeliveryDetailsRpt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDeliveryDetailsRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeliveryDetailsRpt_MouseClick);
            // 
            // btnCancelReport
            // 
            this.btnCancelReport.BackColor = System.Drawing.Color.White;
            this.btnCancelReport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCancelReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancelReport.ForeColor = System.Drawing.Color.DimGray;
            this.btnCancelReport.Image = IconResource.Icon_Cancelled_order_history;
            this.btnCancelReport.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelReport.LanguageID = "6069";
            this.btnCancelReport.Location = new System.Drawing.Point(25, 244);
            this.btnCancelReport.Margin = new System.Windows.Forms.Padding(5);
            this.btnCancelReport.Name = "btnCancelReport";
            this.btnCancelReport.Radius = 2;
            this.btnCancelReport.Size = new System.Drawing.Size(195, 63);
            this.btnCancelReport.TabIndex = 418;
            this.btnCancelReport.Tag = "REP_CancelledOrderHistory";
            this.btnCancelReport.Text = "Cancelled Order History";
            this.btnCancelReport.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelReport.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCancelReport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCancelReport_MouseClick);
            // 
            // btnDiscountReport
            // 
            this.btnDiscountReport.BackColor = System.Drawing.Color.White;
            this.btnDiscountReport.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnDiscountReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDiscountReport.ForeColor = System.Drawing.Color.DimGray;
            this.btnDiscountReport.Image = global::POPs.Properties.Resources.percent__1_;
            this.btnDiscountReport.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDiscountReport.LanguageID = "6038";
            this.btnDiscountReport.Location = new System.Drawing.Point(230, 244);
            this.btnDiscountReport.Margin = new System.Windows.Forms.Padding(5);
            this.btnDiscountReport.Name = "btnDiscountReport";
            this.btnDiscountReport.Radius = 2;
            this.btnDiscountReport.Size = new System.Drawing.Size(195, 63);
            this.btnDiscountReport.TabIndex = 435;
            this.btnDiscountReport.Tag = "REP_DiscountReport";
            this.btnDiscountReport.Text = "Discount Report";
            this.btnDiscountReport.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDiscountReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDiscountReport.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDiscountReport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDiscountReport_MouseClick);
            // 
            // btnSalesOrderSource
            // 
            this.btnSalesOrderSource.BackColor = System.Drawing.Color.White;
            this.btnSalesOrderSource.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSalesOrderSource.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalesOrderSource.ForeColor = System.Drawing.Color.DimGray;
            this.btnSalesOrderSource.Image = IconResource.icons8_network_43;
            this.btnSalesOrderSource.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalesOrderSource.LanguageID = "6409";
            this.btnSalesOrderSource.Location = new System.Drawing.Point(435, 244);
            this.btnSalesOrderSource.Margin = new System.Windows.Forms.Padding(5);
            this.btnSalesOrderSource.Name = "btnSalesOrderSource";
            this.btnSalesOrderSource.Radius = 2;
            this.btnSalesOrderSource.Size = new System.Drawing.Size(195, 63);
            this.btnSalesOrderSource.TabIndex = 449;
            this.btnSalesOrderSource.Tag = "REP_SOURCETYPE";
            this.btnSalesOrderSource.Text = "Sales by Order Source";
            this.btnSalesOrderSource.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalesOrderSource.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalesOrderSource.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSalesOrderSource.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSalesOrderSource_MouseClick);
            // 
            // btnTopSalesItems
            // 
            this.btnTopSalesItems.BackColor = System.Drawing.Color.White;
            this.btnTopSalesItems.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnTopSalesItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTopSalesItems.ForeColor = System.Drawing.Color.DimGray;
            this.btnTopSalesItems.Image = IconResource.Icon_Top_sales_item_report;
            this.btnTopSalesItems.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTopSalesItems.LanguageID = "5121";
            this.btnTopSalesItems.Location = new System.Drawing.Point(640, 244);
            this.btnTopSalesItems.Margin = new System.Windows.Forms.Padding(5);
            this.btnTopSalesItems.Name = "btnTopSalesItems";
            this.btnTopSalesItems.Radius = 2;
            this.btnTopSalesItems.Size = new System.Drawing.Size(195, 63);
            this.btnTopSalesItems.TabIndex = 440;
            this.btnTopSalesItems.Tag = "REP_TOP_SALES_ITEM";
            this.btnTopSalesItems.Text = "Top Sales Item Report";
            this.btnTopSalesItems.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTopSalesItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTopSalesItems.TextPosition = new System.Drawing.Point(8, 8);
            this.btnTopSalesItems.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSales5_MouseClick);
            // 
            // btnTopLowSalesItemRpt
            // 
            this.btnTopLowSalesItemRpt.BackColor = System.Drawing.Color.White;
            this.btnTopLowSalesItemRpt.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnTopLowSalesItemRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTopLowSalesItemRpt.ForeColor = System.Drawing.Color.DimGray;
            this.btnTopLowSalesItemRpt.Image = IconResource.Icon_Top_sales_item_report;
            this.btnTopLowSalesItemRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTopLowSalesItemRpt.LanguageID = "7051";
            this.btnTopLowSalesItemRpt.Location = new System.Drawing.Point(25, 317);
            this.btnTopLowSalesItemRpt.Margin = new System.Windows.Forms.Padding(5);
            this.btnTopLowSalesItemRpt.Name = "btnTopLowSalesItemRpt";
            this.btnTopLowSalesItemRpt.Radius = 2;
            this.btnTopLowSalesItemRpt.Size = new System.Drawing.Size(195, 63);
            this.btnTopLowSalesItemRpt.TabIndex = 6846;
            this.btnTopLowSalesItemRpt.Tag = "REP_TOP_LOW_SALES_ITEM";
            this.btnTopLowSalesItemRpt.Text = "Top and Low Sales Items Report";
            this.btnTopLowSalesItemRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTopLowSalesItemRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTopLowSalesItemRpt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnTopLowSalesItemRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTopLowSalesItemRpt_MouseClick);
            // 
            // btnSalesHours
            // 
            this.btnSalesHours.BackColor = System.Drawing.Color.White;
            this.btnSalesHours.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSalesHours.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalesHours.ForeColor = System.Drawing.Color.DimGray;
            this.btnSalesHours.Image = IconResource.Icon_Sales_by_hours;
            this.btnSalesHours.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalesHours.LanguageID = "5180";
            this.btnSalesHours.Location = new System.Drawing.Point(230, 317);
            this.btnSalesHours.Margin = new System.Windows.Forms.Padding(5);
            this.btnSalesHours.Name = "btnSalesHours";
            this.btnSalesHours.Radius = 2;
            this.btnSalesHours.Size = new System.Drawing.Size(195, 63);
            this.btnSalesHours.TabIndex = 437;
            this.btnSalesHours.Tag = "REP_SALES_BY_HOUR";
            this.btnSalesHours.Text = "Sales by Hours";
            this.btnSalesHours.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalesHours.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalesHours.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSalesHours.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSales2_MouseClick);
            // 
            // btnSalesMenuCategoryType
            // 
            this.btnSalesMenuCategoryType.BackColor = System.Drawing.Color.White;
            this.btnSalesMenuCategoryType.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSalesMenuCategoryType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalesMenuCategoryType.ForeColor = System.Drawing.Color.DimGray;
            this.btnSalesMenuCategoryType.Image = IconResource.Icon_Sales_volume_by_item_type;
            this.btnSalesMenuCategoryType.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalesMenuCategoryType.LanguageID = "1876";
            this.btnSalesMenuCategoryType.Location = new System.Drawing.Point(435, 317);
            this.btnSalesMenuCategoryType.Margin = new System.Windows.Forms.Padding(5);
            this.btnSalesMenuCategoryType.Name = "btnSalesMenuCategoryType";
            this.btnSalesMenuCategoryType.Radius = 2;
            this.btnSalesMenuCategoryType.Size = new System.Drawing.Size(195, 63);
            this.btnSalesMenuCategoryType.TabIndex = 438;
            this.btnSalesMenuCategoryType.Tag = "F_REP_ITEMTYPE_N";
            this.btnSalesMenuCategoryType.Text = "Sales By Menu Category Type";
            this.btnSalesMenuCategoryType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalesMenuCategoryType.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSalesMenuCategoryType.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSalesMenuCategoryType.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSales3_MouseClick);
            // 
            // btnSalesCustomer
            // 
            this.btnSalesCustomer.BackColor = System.Drawing.Color.White;
            this.btnSalesCustomer.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSalesCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSalesCustomer.ForeColor = System.Drawing.Color.DimGray;
            this.btnSalesCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnSalesCustomer.Image")));
            this.btnSalesCustomer.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSalesCustomer.LanguageID = "5471";
            this.btnSalesCustomer.Location = new System.Drawing.Point(640, 317);
            this.btnSalesCustomer.Margin = new System.Windows.Forms.Padding(5);
            this.btnSalesCustomer.Name = "btnSalesCustomer";
            this.btnSalesCustomer.Radius = 2;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
