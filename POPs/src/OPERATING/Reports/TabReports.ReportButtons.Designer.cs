using System.Windows.Forms;
using C1.Win.C1Chart;
using RENRAVEL.CustomControl.Buttons;

namespace POPs.OPERATING.Reports
{
    public partial class TabReports
    {
        private void InitializeComponentPart2()
        {
            btnSalesCustomer.Size = new System.Drawing.Size(195, 63);
            btnSalesCustomer.TabIndex = 442;
            btnSalesCustomer.Tag = "REP_SalesByCustomer";
            btnSalesCustomer.Text = "Sales By Customer";
            btnSalesCustomer.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalesCustomer.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalesCustomer.TextPosition = new System.Drawing.Point(8, 8);
            btnSalesCustomer.MouseClick += new MouseEventHandler(btnSales9_MouseClick);
            // 
            // btnTaxSales
            // 
            btnTaxSales.BackColor = System.Drawing.Color.White;
            btnTaxSales.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnTaxSales.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnTaxSales.ForeColor = System.Drawing.Color.DimGray;
            btnTaxSales.Image = IconResource.Tax;
            btnTaxSales.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnTaxSales.LanguageID = "6286";
            btnTaxSales.Location = new System.Drawing.Point(25, 390);
            btnTaxSales.Margin = new Padding(5);
            btnTaxSales.Name = "btnTaxSales";
            btnTaxSales.Radius = 2;
            btnTaxSales.Size = new System.Drawing.Size(195, 63);
            btnTaxSales.TabIndex = 6862;
            btnTaxSales.Tag = "REP_SalesTaxDetail";
            btnTaxSales.Text = "Sales Tax Report";
            btnTaxSales.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnTaxSales.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnTaxSales.TextPosition = new System.Drawing.Point(8, 8);
            btnTaxSales.MouseClick += new MouseEventHandler(btnTaxSales_MouseClick);
            // 
            // btnSalesTaxSummery
            // 
            btnSalesTaxSummery.BackColor = System.Drawing.Color.White;
            btnSalesTaxSummery.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSalesTaxSummery.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSalesTaxSummery.ForeColor = System.Drawing.Color.DimGray;
            btnSalesTaxSummery.Image = IconResource.Icon_Tax_Define;
            btnSalesTaxSummery.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSalesTaxSummery.LanguageID = "6341";
            btnSalesTaxSummery.Location = new System.Drawing.Point(230, 390);
            btnSalesTaxSummery.Margin = new Padding(5);
            btnSalesTaxSummery.Name = "btnSalesTaxSummery";
            btnSalesTaxSummery.Radius = 2;
            btnSalesTaxSummery.Size = new System.Drawing.Size(195, 63);
            btnSalesTaxSummery.TabIndex = 6859;
            btnSalesTaxSummery.Tag = "REP_TAX_SUMMERY";
            btnSalesTaxSummery.Text = "Sales Tax Summary";
            btnSalesTaxSummery.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalesTaxSummery.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalesTaxSummery.TextPosition = new System.Drawing.Point(8, 8);
            btnSalesTaxSummery.MouseClick += new MouseEventHandler(btnSalesTaxSummery_MouseClick);
            // 
            // btnSalesTaxDetails
            // 
            btnSalesTaxDetails.BackColor = System.Drawing.Color.White;
            btnSalesTaxDetails.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSalesTaxDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSalesTaxDetails.ForeColor = System.Drawing.Color.DimGray;
            btnSalesTaxDetails.Image = IconResource.Icon_Tax_Define;
            btnSalesTaxDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSalesTaxDetails.LanguageID = "8131";
            btnSalesTaxDetails.Location = new System.Drawing.Point(435, 390);
            btnSalesTaxDetails.Margin = new Padding(5);
            btnSalesTaxDetails.Name = "btnSalesTaxDetails";
            btnSalesTaxDetails.Radius = 2;
            btnSalesTaxDetails.Size = new System.Drawing.Size(195, 63);
            btnSalesTaxDetails.TabIndex = 6860;
            btnSalesTaxDetails.Tag = "REP_TAX_DETAILS";
            btnSalesTaxDetails.Text = "Sales Tax Details";
            btnSalesTaxDetails.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalesTaxDetails.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalesTaxDetails.TextPosition = new System.Drawing.Point(8, 8);
            btnSalesTaxDetails.MouseClick += new MouseEventHandler(btnSalesTaxDetails_MouseClick);
            // 
            // btnSalePurchaseCompareSummery
            // 
            btnSalePurchaseCompareSummery.BackColor = System.Drawing.Color.White;
            btnSalePurchaseCompareSummery.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSalePurchaseCompareSummery.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSalePurchaseCompareSummery.ForeColor = System.Drawing.Color.DimGray;
            btnSalePurchaseCompareSummery.Image = IconResource.Icon_Tax_Define;
            btnSalePurchaseCompareSummery.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSalePurchaseCompareSummery.LanguageID = "8159";
            btnSalePurchaseCompareSummery.Location = new System.Drawing.Point(640, 390);
            btnSalePurchaseCompareSummery.Margin = new Padding(5);
            btnSalePurchaseCompareSummery.Name = "btnSalePurchaseCompareSummery";
            btnSalePurchaseCompareSummery.Radius = 2;
            btnSalePurchaseCompareSummery.Size = new System.Drawing.Size(195, 63);
            btnSalePurchaseCompareSummery.TabIndex = 15;
            btnSalePurchaseCompareSummery.Tag = "REP_TAXCompareTotal";
            btnSalePurchaseCompareSummery.Text = "Sales and Purchase Tax";
            btnSalePurchaseCompareSummery.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalePurchaseCompareSummery.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalePurchaseCompareSummery.TextPosition = new System.Drawing.Point(8, 8);
            btnSalePurchaseCompareSummery.MouseClick += new MouseEventHandler(btnSalePurchaseCompareSummery_MouseClick);
            // 
            // btnDriveThruSalesRep
            // 
            btnDriveThruSalesRep.BackColor = System.Drawing.Color.White;
            btnDriveThruSalesRep.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnDriveThruSalesRep.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnDriveThruSalesRep.ForeColor = System.Drawing.Color.DimGray;
            btnDriveThruSalesRep.Image = IconResource.BL199_accent;
            btnDriveThruSalesRep.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnDriveThruSalesRep.LanguageID = "6432";
            btnDriveThruSalesRep.Location = new System.Drawing.Point(25, 463);
            btnDriveThruSalesRep.Margin = new Padding(5);
            btnDriveThruSalesRep.Name = "btnDriveThruSalesRep";
            btnDriveThruSalesRep.Radius = 2;
            btnDriveThruSalesRep.Size = new System.Drawing.Size(195, 63);
            btnDriveThruSalesRep.TabIndex = 450;
            btnDriveThruSalesRep.Tag = "REP_SalesDetail2_Header|REP_SalesDetail2_Details";
            btnDriveThruSalesRep.Text = "Drive-Thru Sales Report";
            btnDriveThruSalesRep.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnDriveThruSalesRep.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnDriveThruSalesRep.TextPosition = new System.Drawing.Point(8, 8);
            btnDriveThruSalesRep.MouseClick += new MouseEventHandler(btnDriveThruSalesRep_MouseClick);
            // 
            // btnPromotionsRpt
            // 
            btnPromotionsRpt.BackColor = System.Drawing.Color.White;
            btnPromotionsRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnPromotionsRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnPromotionsRpt.ForeColor = System.Drawing.Color.DimGray;
            btnPromotionsRpt.Image = IconResource.promotionIcon;
            btnPromotionsRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPromotionsRpt.LanguageID = "6643";
            btnPromotionsRpt.Location = new System.Drawing.Point(230, 463);
            btnPromotionsRpt.Margin = new Padding(5);
            btnPromotionsRpt.Name = "btnPromotionsRpt";
            btnPromotionsRpt.Radius = 2;
            btnPromotionsRpt.Size = new System.Drawing.Size(195, 63);
            btnPromotionsRpt.TabIndex = 451;
            btnPromotionsRpt.Tag = "REP_PROMOTIONS";
            btnPromotionsRpt.Text = "Promotions Report";
            btnPromotionsRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnPromotionsRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnPromotionsRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnPromotionsRpt.MouseClick += new MouseEventHandler(btnPromotionsRpt_MouseClick);
            // 
            // btnStaffMealsRpt
            // 
            btnStaffMealsRpt.BackColor = System.Drawing.Color.White;
            btnStaffMealsRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnStaffMealsRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnStaffMealsRpt.ForeColor = System.Drawing.Color.DimGray;
            btnStaffMealsRpt.Image = IconResource.Icon_staff_meal;
            btnStaffMealsRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnStaffMealsRpt.LanguageID = "6648";
            btnStaffMealsRpt.Location = new System.Drawing.Point(435, 463);
            btnStaffMealsRpt.Margin = new Padding(5);
            btnStaffMealsRpt.Name = "btnStaffMealsRpt";
            btnStaffMealsRpt.Radius = 2;
            btnStaffMealsRpt.Size = new System.Drawing.Size(195, 63);
            btnStaffMealsRpt.TabIndex = 452;
            btnStaffMealsRpt.Tag = "REP_StaffMeals";
            btnStaffMealsRpt.Text = "Staff Meals Report";
            btnStaffMealsRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnStaffMealsRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnStaffMealsRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnStaffMealsRpt.MouseClick += new MouseEventHandler(btnStaffMealsRep_MouseClick);
            // 
            // btnProviderReport
            // 
            btnProviderReport.BackColor = System.Drawing.Color.White;
            btnProviderReport.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnProviderReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnProviderReport.ForeColor = System.Drawing.Color.DimGray;
            btnProviderReport.Image = IconResource.mic;
            btnProviderReport.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnProviderReport.LanguageID = "6103";
            btnProviderReport.Location = new System.Drawing.Point(640, 463);
            btnProviderReport.Margin = new Padding(5);
            btnProviderReport.Name = "btnProviderReport";
            btnProviderReport.Radius = 2;
            btnProviderReport.Size = new System.Drawing.Size(195, 63);
            btnProviderReport.TabIndex = 436;
            btnProviderReport.Tag = "REP_ServiceProvider";
            btnProviderReport.Text = "Sales Report By Service Provider";
            btnProviderReport.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnProviderReport.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnProviderReport.TextPosition = new System.Drawing.Point(8, 8);
            btnProviderReport.MouseClick += new MouseEventHandler(btnProviderReport_MouseClick);
            // 
            // btnSProviderSalesSumRpt
            // 
            btnSProviderSalesSumRpt.BackColor = System.Drawing.Color.White;
            btnSProviderSalesSumRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSProviderSalesSumRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSProviderSalesSumRpt.ForeColor = System.Drawing.Color.DimGray;
            btnSProviderSalesSumRpt.Image = IconResource.mic;
            btnSProviderSalesSumRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSProviderSalesSumRpt.LanguageID = "6671";
            btnSProviderSalesSumRpt.Location = new System.Drawing.Point(25, 536);
            btnSProviderSalesSumRpt.Margin = new Padding(5);
            btnSProviderSalesSumRpt.Name = "btnSProviderSalesSumRpt";
            btnSProviderSalesSumRpt.Radius = 2;
            btnSProviderSalesSumRpt.Size = new System.Drawing.Size(195, 63);
            btnSProviderSalesSumRpt.TabIndex = 454;
            btnSProviderSalesSumRpt.Tag = "REP_SProviderSalesSum";
            btnSProviderSalesSumRpt.Text = "Service Provider Sales summary";
            btnSProviderSalesSumRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSProviderSalesSumRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSProviderSalesSumRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnSProviderSalesSumRpt.MouseClick += new MouseEventHandler(btnSProviderSalesSumRpt_MouseClick);
            // 
            // btnSProviderSalesDetailRpt
            // 
            btnSProviderSalesDetailRpt.BackColor = System.Drawing.Color.White;
            btnSProviderSalesDetailRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSProviderSalesDetailRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSProviderSalesDetailRpt.ForeColor = System.Drawing.Color.DimGray;
            btnSProviderSalesDetailRpt.Image = IconResource.mic;
            btnSProviderSalesDetailRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSProviderSalesDetailRpt.LanguageID = "6674";
            btnSProviderSalesDetailRpt.Location = new System.Drawing.Point(230, 536);
            btnSProviderSalesDetailRpt.Margin = new Padding(5);
            btnSProviderSalesDetailRpt.Name = "btnSProviderSalesDetailRpt";
            btnSProviderSalesDetailRpt.Radius = 2;
            btnSProviderSalesDetailRpt.Size = new System.Drawing.Size(195, 63);
            btnSProviderSalesDetailRpt.TabIndex = 455;
            btnSProviderSalesDetailRpt.Tag = "REP_SProviderSalesDetails";
            btnSProviderSalesDetailRpt.Text = "Service provider sales details";
            btnSProviderSalesDetailRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSProviderSalesDetailRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSProviderSalesDetailRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnSProviderSalesDetailRpt.MouseClick += new MouseEventHandler(btnSProviderSalesDetailRpt_MouseClick);
            // 
            // btnComplimentaryRep
            // 
            btnComplimentaryRep.BackColor = System.Drawing.Color.White;
            btnComplimentaryRep.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnComplimentaryRep.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnComplimentaryRep.ForeColor = System.Drawing.Color.DimGray;
            btnComplimentaryRep.Image = IconResource.Icon_Top_sales_item_report;
            btnComplimentaryRep.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnComplimentaryRep.LanguageID = "6705";
            btnComplimentaryRep.Location = new System.Drawing.Point(435, 536);
            btnComplimentaryRep.Margin = new Padding(5);
            btnComplimentaryRep.Name = "btnComplimentaryRep";
            btnComplimentaryRep.Radius = 2;
            btnComplimentaryRep.Size = new System.Drawing.Size(195, 63);
            btnComplimentaryRep.TabIndex = 456;
            btnComplimentaryRep.Tag = "REP_SalesDetail2_Header|REP_SalesDetail2_Details";
            btnComplimentaryRep.Text = "Sales Complimentary Report";
            btnComplimentaryRep.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnComplimentaryRep.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnComplimentaryRep.TextPosition = new System.Drawing.Point(8, 8);
            btnComplimentaryRep.MouseClick += new MouseEventHandler(btnComplimentaryRep_MouseClick);
            // 
            // btnCompItemsReport
            // 
            btnCompItemsReport.BackColor = System.Drawing.Color.White;
            btnCompItemsReport.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnCompItemsReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnCompItemsReport.ForeColor = System.Drawing.Color.DimGray;
            btnCompItemsReport.Image = IconResource.Icon_Top_sales_item_report;
            btnCompItemsReport.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnCompItemsReport.LanguageID = "7920";
            btnCompItemsReport.Location = new System.Drawing.Point(640, 536);
            btnCompItemsReport.Margin = new Padding(5);
            btnCompItemsReport.Name = "btnCompItemsReport";
            btnCompItemsReport.Radius = 2;
            btnCompItemsReport.Size = new System.Drawing.Size(195, 63);
            btnCompItemsReport.TabIndex = 6858;
            btnCompItemsReport.Tag = "REP_SalesDetail2_Header|REP_SalesDetail2_Details";
            btnCompItemsReport.Text = "Complimentary Items Report";
            btnCompItemsReport.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnCompItemsReport.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCompItemsReport.TextPosition = new System.Drawing.Point(8, 8);
            btnCompItemsReport.MouseClick += new MouseEventHandler(btnCompItemsReport_MouseClick);
            // 
            // btnDetailSalesByForeignCurrenciesRpt
            // 
            btnDetailSalesByForeignCurrenciesRpt.BackColor = System.Drawing.Color.White;
            btnDetailSalesByForeignCurrenciesRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnDetailSalesByForeignCurrenciesRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnDetailSalesByForeignCurrenciesRpt.ForeColor = System.Drawing.Color.DimGray;
            btnDetailSalesByForeignCurrenciesRpt.Image = IconResource.Icon_sales_foreign_currencies;
            btnDetailSalesByForeignCurrenciesRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnDetailSalesByForeignCurrenciesRpt.LanguageID = "6708";
            btnDetailSalesByForeignCurrenciesRpt.Location = new System.Drawing.Point(25, 609);
            btnDetailSalesByForeignCurrenciesRpt.Margin = new Padding(5);
            btnDetailSalesByForeignCurrenciesRpt.Name = "btnDetailSalesByForeignCurrenciesRpt";
            btnDetailSalesByForeignCurrenciesRpt.Radius = 2;
            btnDetailSalesByForeignCurrenciesRpt.Size = new System.Drawing.Size(195, 63);
            btnDetailSalesByForeignCurrenciesRpt.TabIndex = 457;
            btnDetailSalesByForeignCurrenciesRpt.Tag = "REP_DetailSalesByForeignCurrencies";
            btnDetailSalesByForeignCurrenciesRpt.Text = "Detail Sales by Foreign Currencies";
            btnDetailSalesByForeignCurrenciesRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnDetailSalesByForeignCurrenciesRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnDetailSalesByForeignCurrenciesRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnDetailSalesByForeignCurrenciesRpt.MouseClick += new MouseEventHandler(btnDetailSalesByForeignCurrenciesRpt_MouseClick);
            // 
            // btnSalesOfDayByForeignCurrenciesRpt
            // 
            btnSalesOfDayByForeignCurrenciesRpt.BackColor = System.Drawing.Color.White;
            btnSalesOfDayByForeignCurrenciesRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSalesOfDayByForeignCurrenciesRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSalesOfDayByForeignCurrenciesRpt.ForeColor = System.Drawing.Color.DimGray;
            btnSalesOfDayByForeignCurrenciesRpt.Image = IconResource.Icon_sales_foreign_currencies;
            btnSalesOfDayByForeignCurrenciesRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSalesOfDayByForeignCurrenciesRpt.LanguageID = "6711";
            btnSalesOfDayByForeignCurrenciesRpt.Location = new System.Drawing.Point(230, 609);
            btnSalesOfDayByForeignCurrenciesRpt.Margin = new Padding(5);
            btnSalesOfDayByForeignCurrenciesRpt.Name = "btnSalesOfDayByForeignCurrenciesRpt";
            btnSalesOfDayByForeignCurrenciesRpt.Radius = 2;
            btnSalesOfDayByForeignCurrenciesRpt.Size = new System.Drawing.Size(195, 63);
            btnSalesOfDayByForeignCurrenciesRpt.TabIndex = 458;
            btnSalesOfDayByForeignCurrenciesRpt.Tag = "REP_FOREIGN_CURRENCY_SALES_BY_DAY";
            btnSalesOfDayByForeignCurrenciesRpt.Text = "Sales of the Day by Foreign Currencies";
            btnSalesOfDayByForeignCurrenciesRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalesOfDayByForeignCurrenciesRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalesOfDayByForeignCurrenciesRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnSalesOfDayByForeignCurrenciesRpt.MouseClick += new MouseEventHandler(btnSalesOfDayByForeignCurrenciesRpt_MouseClick);
            // 
            // btnSalesByDineInSection
            // 
            btnSalesByDineInSection.BackColor = System.Drawing.Color.White;
            btnSalesByDineInSection.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSalesByDineInSection.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSalesByDineInSection.ForeColor = System.Drawing.Color.DimGray;
            btnSalesByDineInSection.Image = IconResource.Icon_Table_Design;
            btnSalesByDineInSection.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSalesByDineInSection.LanguageID = "6765";
            btnSalesByDineInSection.Location = new System.Drawing.Point(435, 609);
            btnSalesByDineInSection.Margin = new Padding(5);
            btnSalesByDineInSection.Name = "btnSalesByDineInSection";
            btnSalesByDineInSection.Radius = 2;
            btnSalesByDineInSection.Size = new System.Drawing.Size(195, 63);
            btnSalesByDineInSection.TabIndex = 459;
            btnSalesByDineInSection.Tag = "REP_SalesByDineInSections";
            btnSalesByDineInSection.Text = "Sales by Dine In Sections";
            btnSalesByDineInSection.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalesByDineInSection.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalesByDineInSection.TextPosition = new System.Drawing.Point(8, 8);
            btnSalesByDineInSection.MouseClick += new MouseEventHandler(btnSalesByDineInSection_MouseClick);
            // 
            // btnSalesByDineInSectionsDetails
            // 
            btnSalesByDineInSectionsDetails.BackColor = System.Drawing.Color.White;
            btnSalesByDineInSectionsDetails.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSalesByDineInSectionsDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSalesByDineInSectionsDetails.ForeColor = System.Drawing.Color.DimGray;
            btnSalesByDineInSectionsDetails.Image = IconResource.Icon_Table_Design;
            btnSalesByDineInSectionsDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSalesByDineInSectionsDetails.LanguageID = "8206";
            btnSalesByDineInSectionsDetails.Location = new System.Drawing.Point(640, 609);
            btnSalesByDineInSectionsDetails.Margin = new Padding(5);
            btnSalesByDineInSectionsDetails.Name = "btnSalesByDineInSectionsDetails";
            btnSalesByDineInSectionsDetails.Radius = 2;
            btnSalesByDineInSectionsDetails.Size = new System.Drawing.Size(195, 63);
            btnSalesByDineInSectionsDetails.TabIndex = 6862;
            btnSalesByDineInSectionsDetails.Tag = "REP_SalesByDineInSections";
            btnSalesByDineInSectionsDetails.Text = "Sales By Dine In Section Details Report";
            btnSalesByDineInSectionsDetails.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalesByDineInSectionsDetails.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalesByDineInSectionsDetails.TextPosition = new System.Drawing.Point(8, 8);
            btnSalesByDineInSectionsDetails.MouseClick += new MouseEventHandler(btnSalesByDineInSectionsDetails_MouseClick);
            // 
            // btnDriverCommissionRpt
            // 
            btnDriverCommissionRpt.BackColor = System.Drawing.Color.White;
            btnDriverCommissionRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnDriverCommissionRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnDriverCommissionRpt.ForeColor = System.Drawing.Color.DimGray;
            btnDriverCommissionRpt.Image = IconResource.Icon_Sales_Report_by_Server;
            btnDriverCommissionRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnDriverCommissionRpt.LanguageID = "6786";
            btnDriverCommissionRpt.Location = new System.Drawing.Point(25, 682);
            btnDriverCommissionRpt.Margin = new Padding(5);
            btnDriverCommissionRpt.Name = "btnDriverCommissionRpt";
            btnDriverCommissionRpt.Radius = 2;
            btnDriverCommissionRpt.Size = new System.Drawing.Size(195, 63);
            btnDriverCommissionRpt.TabIndex = 460;
            btnDriverCommissionRpt.Tag = "REP_DriverCommission";
            btnDriverCommissionRpt.Text = "Driver Commission Report";
            btnDriverCommissionRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnDriverCommissionRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnDriverCommissionRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnDriverCommissionRpt.MouseClick += new MouseEventHandler(btnDriverCommissionRpt_MouseClick);
            // 
            // btnTableChargeBySections
            // 
            btnTableChargeBySections.BackColor = System.Drawing.Color.White;
            btnTableChargeBySections.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnTableChargeBySections.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnTableChargeBySections.ForeColor = System.Drawing.Color.DimGray;
            btnTableChargeBySections.Image = IconResource.Icon_Table_Design;
            btnTableChargeBySections.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnTableChargeBySections.LanguageID = "6830";
            btnTableChargeBySections.Location = new System.Drawing.Point(230, 682);
            btnTableChargeBySections.Margin = new Padding(5);
            btnTableChargeBySections.Name = "btnTableChargeBySections";
            btnTableChargeBySections.Radius = 2;
            btnTableChargeBySections.Size = new System.Drawing.Size(195, 63);
            btnTableChargeBySections.TabIndex = 462;
            btnTableChargeBySections.Tag = "REP_TableChargesBySections";
            btnTableChargeBySections.Text = "Table Charges by Sections";
            btnTableChargeBySections.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnTableChargeBySections.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnTableChargeBySections.TextPosition = new System.Drawing.Point(8, 8);
            btnTableChargeBySections.MouseClick += new MouseEventHandler(btnTableChargeBySections_MouseClick);
            // 
            // btnMoveTableChargeRpt
            // 
            btnMoveTableChargeRpt.BackColor = System.Drawing.Color.White;
            btnMoveTableChargeRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnMoveTableChargeRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnMoveTableChargeRpt.ForeColor = System.Drawing.Color.DimGray;
            btnMoveTableChargeRpt.Image = IconResource.Icon_Table_Design;
            btnMoveTableChargeRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnMoveTableChargeRpt.LanguageID = "7515";
            btnMoveTableChargeRpt.Location = new System.Drawing.Point(435, 682);
            btnMoveTableChargeRpt.Margin = new Padding(5);
            btnMoveTableChargeRpt.Name = "btnMoveTableChargeRpt";
            btnMoveTableChargeRpt.Radius = 2;
            btnMoveTableChargeRpt.Size = new System.Drawing.Size(195, 63);
            btnMoveTableChargeRpt.TabIndex = 6851;
            btnMoveTableChargeRpt.Tag = "REP_TableChargesBySections";
            btnMoveTableChargeRpt.Text = "Table Charge Move Report";
            btnMoveTableChargeRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnMoveTableChargeRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnMoveTableChargeRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnMoveTableChargeRpt.MouseClick += new MouseEventHandler(BtnMoveTableChargeRpt_MouseClick);
            // 
            // btnSalesBusinessHoursRpt
            // 
            btnSalesBusinessHoursRpt.BackColor = System.Drawing.Color.White;
            btnSalesBusinessHoursRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSalesBusinessHoursRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSalesBusinessHoursRpt.ForeColor = System.Drawing.Color.DimGray;
            btnSalesBusinessHoursRpt.Image = IconResource.Icon_Sales_by_business_hours;
            btnSalesBusinessHoursRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSalesBusinessHoursRpt.LanguageID = "6730";
            btnSalesBusinessHoursRpt.Location = new System.Drawing.Point(640, 682);
            btnSalesBusinessHoursRpt.Margin = new Padding(5);
            btnSalesBusinessHoursRpt.Name = "btnSalesBusinessHoursRpt";
            btnSalesBusinessHoursRpt.Radius = 2;
            btnSalesBusinessHoursRpt.Size = new System.Drawing.Size(195, 63);
            btnSalesBusinessHoursRpt.TabIndex = 453;
            btnSalesBusinessHoursRpt.Tag = "REP_BusinessHoursSalesReport";
            btnSalesBusinessHoursRpt.Text = "Business Hours Sales Report";
            btnSalesBusinessHoursRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalesBusinessHoursRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalesBusinessHoursRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnSalesBusinessHoursRpt.Visible = false;
            btnSalesBusinessHoursRpt.MouseClick += new MouseEventHandler(btnSalesBusinessHoursRpt_MouseClick);
            // 
            // btnSalesBusinessHoursDetailsRpt
            // 
            btnSalesBusinessHoursDetailsRpt.BackColor = System.Drawing.Color.White;
            btnSalesBusinessHoursDetailsRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSalesBusinessHoursDetailsRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSalesBusinessHoursDetailsRpt.ForeColor = System.Drawing.Color.DimGray;
            btnSalesBusinessHoursDetailsRpt.Image = IconResource.Icon_Sales_by_business_hours;
            btnSalesBusinessHoursDetailsRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSalesBusinessHoursDetailsRpt.LanguageID = "7750";
            btnSalesBusinessHoursDetailsRpt.Location = new System.Drawing.Point(25, 755);
            btnSalesBusinessHoursDetailsRpt.Margin = new Padding(5);
            btnSalesBusinessHoursDetailsRpt.Name = "btnSalesBusinessHoursDetailsRpt";
            btnSalesBusinessHoursDetailsRpt.Radius = 2;
            btnSalesBusinessHoursDetailsRpt.Size = new System.Drawing.Size(195, 63);
            btnSalesBusinessHoursDetailsRpt.TabIndex = 6856;
            btnSalesBusinessHoursDetailsRpt.Tag = "REP_BusinessHoursSalesReport";
            btnSalesBusinessHoursDetailsRpt.Text = "Business Hours Detail Sales Report";
            btnSalesBusinessHoursDetailsRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalesBusinessHoursDetailsRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalesBusinessHoursDetailsRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnSalesBusinessHoursDetailsRpt.MouseClick += new MouseEventHandler(btnSalesBusinessHoursDetailsRpt_MouseClick);
            // 
            // btnSalesEwallet
            // 
            btnSalesEwallet.BackColor = System.Drawing.Color.White;
            btnSalesEwallet.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSalesEwallet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSalesEwallet.ForeColor = System.Drawing.Color.DimGray;
            btnSalesEwallet.Image = IconResource.icon_sales_wallet;
            btnSalesEwallet.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSalesEwallet.LanguageID = "6910";
            btnSalesEwallet.Location = new System.Drawing.Point(230, 755);
            btnSalesEwallet.Margin = new Padding(5);
            btnSalesEwallet.Name = "btnSalesEwallet";
            btnSalesEwallet.Padding = new Padding(5, 0, 0, 2);
            btnSalesEwallet.Radius = 2;
            btnSalesEwallet.Size = new System.Drawing.Size(195, 63);
            btnSalesEwallet.TabIndex = 6844;
            btnSalesEwallet.Tag = "REP_SalesByEWallet_Header|REP_SalesByEWallet_Details";
            btnSalesEwallet.Text = "Sales By E-Wallet";
            btnSalesEwallet.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalesEwallet.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalesEwallet.TextPosition = new System.Drawing.Point(8, 8);
            btnSalesEwallet.MouseClick += new MouseEventHandler(btnSalesEwallet_MouseClick);
            // 
            // btnSalesCommissionRpt
            // 
            btnSalesCommissionRpt.BackColor = System.Drawing.Color.White;
            btnSalesCommissionRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSalesCommissionRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSalesCommissionRpt.ForeColor = System.Drawing.Color.DimGray;
            btnSalesCommissionRpt.Image = IconResource.Icon_Pay_Employee;
            btnSalesCommissionRpt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnSalesCommissionRpt.LanguageID = "7063";
            btnSalesCommissionRpt.Location = new System.Drawing.Point(435, 755);
            btnSalesCommissionRpt.Margin = new Padding(5);
            btnSalesCommissionRpt.Name = "btnSalesCommissionRpt";
            btnSalesCommissionRpt.Radius = 2;
            btnSalesCommissionRpt.Size = new System.Drawing.Size(195, 63);
            btnSalesCommissionRpt.TabIndex = 6847;
            btnSalesCommissionRpt.Tag = "REP_SalesCommission";
            btnSalesCommissionRpt.Text = "Sales Commission Report";
            btnSalesCommissionRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalesCommissionRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalesCommissionRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnSalesCommissionRpt.MouseClick += new MouseEventHandler(btnSalesCommissionRpt_MouseClick);
            // 
            // btnVouchersGenRpt
            // 
            btnVouchersGenRpt.BackColor = System.Drawing.Color.White;
            btnVouchersGenRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnVouchersGenRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnVouchersGenRpt.ForeColor = System.Drawing.Color.DimGray;
            btnVouchersGenRpt.Image = IconResource.Icon_Detail_sales_report;
            btnVouchersGenRpt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnVouchersGenRpt.LanguageID = "7225";
            btnVouchersGenRpt.Location = new System.Drawing.Point(640, 755);
            btnVouchersGenRpt.Margin = new Padding(5);
            btnVouchersGenRpt.Name = "btnVouchersGenRpt";
            btnVouchersGenRpt.Radius = 2;
            btnVouchersGenRpt.Size = new System.Drawing.Size(195, 63);
            btnVouchersGenRpt.TabIndex = 6848;
            btnVouchersGenRpt.Tag = "REP_SalesCommission";
            btnVouchersGenRpt.Text = "Vouchers Generated By Sales";
            btnVouchersGenRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnVouchersGenRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnVouchersGenRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnVouchersGenRpt.MouseClick += new MouseEventHandler(btnVouchersGenRpt_MouseClick);
            // 
            // btnDetailSalesVouchersRpt
            // 
            btnDetailSalesVouchersRpt.BackColor = System.Drawing.Color.White;
            btnDetailSalesVouchersRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnDetailSalesVouchersRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnDetailSalesVouchersRpt.ForeColor = System.Drawing.Color.DimGray;
            btnDetailSalesVouchersRpt.Image = IconResource.Icon_Detail_sales_report;
            btnDetailSalesVouchersRpt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnDetailSalesVouchersRpt.LanguageID = "7228";
            btnDetailSalesVouchersRpt.Location = new System.Drawing.Point(25, 828);
            btnDetailSalesVouchersRpt.Margin = new Padding(5);
            btnDetailSalesVouchersRpt.Name = "btnDetailSalesVouchersRpt";
            btnDetailSalesVouchersRpt.Radius = 2;
            btnDetailSalesVouchersRpt.Size = new System.Drawing.Size(195, 63);
            btnDetailSalesVouchersRpt.TabIndex = 6849;
            btnDetailSalesVouchersRpt.Tag = "REP_SalesCommission";
            btnDetailSalesVouchersRpt.Text = "Detail Sales By Vouchers";
            btnDetailSalesVouchersRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnDetailSalesVouchersRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnDetailSalesVouchersRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnDetailSalesVouchersRpt.MouseClick += new MouseEventHandler(btnDetailSalesVouchersRpt_MouseClick);
            // 
            // btnSalesByItems
            // 
            btnSalesByItems.BackColor = System.Drawing.Color.White;
            btnSalesByItems.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnSalesByItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnSalesByItems.ForeColor = System.Drawing.Color.DimGray;
            btnSalesByItems.Image = IconResource.Icon_Sales_items;
            btnSalesByItems.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnSalesByItems.LanguageID = "7260";
            btnSalesByItems.Location = new System.Drawing.Point(230, 828);
            btnSalesByItems.Margin = new Padding(5);
            btnSalesByItems.Name = "btnSalesByItems";
            btnSalesByItems.Radius = 2;
            btnSalesByItems.Size = new System.Drawing.Size(195, 63);
            btnSalesByItems.TabIndex = 6850;
            btnSalesByItems.Tag = "REP_SALES_ITEMS";
            btnSalesByItems.Text = "Sales by Items";
            btnSalesByItems.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalesByItems.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSalesByItems.TextPosition = new System.Drawing.Point(8, 8);
            btnSalesByItems.MouseClick += new MouseEventHandler(btnSalesByItems_MouseClick);
            // 
            // btnTransferredOrdersRpt
            // 
            btnTransferredOrdersRpt.BackColor = System.Drawing.Color.White;
            btnTransferredOrdersRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnTransferredOrdersRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnTransferredOrdersRpt.ForeColor = System.Drawing.Color.DimGray;
            btnTransferredOrdersRpt.Image = IconResource.Icon_Detail_sales_report;
            btnTransferredOrdersRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnTransferredOrdersRpt.LanguageID = "7596";
            btnTransferredOrdersRpt.Location = new System.Drawing.Point(435, 828);
            btnTransferredOrdersRpt.Margin = new Padding(5);
            btnTransferredOrdersRpt.Name = "btnTransferredOrdersRpt";
            btnTransferredOrdersRpt.Radius = 2;
            btnTransferredOrdersRpt.Size = new System.Drawing.Size(195, 63);
            btnTransferredOrdersRpt.TabIndex = 6853;
            btnTransferredOrdersRpt.Tag = "";
            btnTransferredOrdersRpt.Text = "Transferred Orders Report";
            btnTransferredOrdersRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnTransferredOrdersRpt.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnTransferredOrdersRpt.TextPosition = new System.Drawing.Point(8, 8);
            btnTransferredOrdersRpt.MouseClick += new MouseEventHandler(btnTransferredOrdersRpt_MouseClick);
            // 
            // btnPendingCateringOrders
            // 
            btnPendingCateringOrders.BackColor = System.Drawing.Color.White;
            btnPendingCateringOrders.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
            btnPendingCateringOrders.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            btnPendingCateringOrders.ForeColor = System.Drawing.Color.DimGray;
            btnPendingCateringOrders.Image = IconResource.Icon_Detail_sales_report;
            btnPendingCateringOrders.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPendingCateringOrders.LanguageID = "7727";
            btnPendingCateringOrders.Location = new System.Drawing.Point(640, 828);
            btnPendingCateringOrders.Margin = new Padding(5);
            btnPendingCateringOrders.Name = "btnPendingCateringOrders";
            btnPendingCateringOrders.Radius = 2;
        }
    }
}
