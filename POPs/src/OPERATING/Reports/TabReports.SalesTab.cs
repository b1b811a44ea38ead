/*
 * Sets layout, styling, tags and click handlers for the report buttons, panels and header labels
 * on the tabs.
 */
using System.Windows.Forms;

namespace POPs.OPERATING.Reports;

public partial class TabReports : UserControl
{
    /// <summary>
    /// Some button images are read from the TabReports resources instead of IconResource.
    /// </summary>
    private void InitializeComponentPart3()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabReports));
        btnPendingCateringOrders.Size = new System.Drawing.Size(195, 63);
        btnPendingCateringOrders.TabIndex = 6854;
        btnPendingCateringOrders.Tag = "REP_SalesDetail2_Header|REP_SalesDetail2_Details";
        btnPendingCateringOrders.Text = "Pending Catering Orders";
        btnPendingCateringOrders.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnPendingCateringOrders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnPendingCateringOrders.TextPosition = new System.Drawing.Point(8, 8);
        btnPendingCateringOrders.Visible = false;
        btnPendingCateringOrders.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPendingCateringOrders_MouseClick);
        // 
        // btnCateringSalesDetails
        // 
        btnCateringSalesDetails.BackColor = System.Drawing.Color.White;
        btnCateringSalesDetails.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnCateringSalesDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnCateringSalesDetails.ForeColor = System.Drawing.Color.DimGray;
        btnCateringSalesDetails.Image = IconResource.Icon_Detail_sales_report;
        btnCateringSalesDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnCateringSalesDetails.LanguageID = "7730";
        btnCateringSalesDetails.Location = new System.Drawing.Point(25, 901);
        btnCateringSalesDetails.Margin = new System.Windows.Forms.Padding(5);
        btnCateringSalesDetails.Name = "btnCateringSalesDetails";
        btnCateringSalesDetails.Radius = 2;
        btnCateringSalesDetails.Size = new System.Drawing.Size(195, 63);
        btnCateringSalesDetails.TabIndex = 6855;
        btnCateringSalesDetails.Tag = "REP_SalesDetail2_Header|REP_SalesDetail2_Details";
        btnCateringSalesDetails.Text = "Catering Sales Details";
        btnCateringSalesDetails.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnCateringSalesDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnCateringSalesDetails.TextPosition = new System.Drawing.Point(8, 8);
        btnCateringSalesDetails.Visible = false;
        btnCateringSalesDetails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCateringSalesDetails_MouseClick);
        // 
        // btnDetailSalesAnalysis
        // 
        btnDetailSalesAnalysis.BackColor = System.Drawing.Color.White;
        btnDetailSalesAnalysis.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnDetailSalesAnalysis.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnDetailSalesAnalysis.ForeColor = System.Drawing.Color.DimGray;
        btnDetailSalesAnalysis.Image = IconResource.Icon_Detail_sales_report;
        btnDetailSalesAnalysis.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnDetailSalesAnalysis.LanguageID = "7862";
        btnDetailSalesAnalysis.Location = new System.Drawing.Point(230, 901);
        btnDetailSalesAnalysis.Margin = new System.Windows.Forms.Padding(5);
        btnDetailSalesAnalysis.Name = "btnDetailSalesAnalysis";
        btnDetailSalesAnalysis.Radius = 2;
        btnDetailSalesAnalysis.Size = new System.Drawing.Size(195, 63);
        btnDetailSalesAnalysis.TabIndex = 6857;
        btnDetailSalesAnalysis.Tag = "REP_SalesByCustomer";
        btnDetailSalesAnalysis.Text = "Detail Sales Analysis";
        btnDetailSalesAnalysis.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnDetailSalesAnalysis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnDetailSalesAnalysis.TextPosition = new System.Drawing.Point(8, 8);
        btnDetailSalesAnalysis.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDetailSalesAnalysis_MouseClick);
        // 
        // btnHappyTimesSalesDetails
        // 
        btnHappyTimesSalesDetails.BackColor = System.Drawing.Color.White;
        btnHappyTimesSalesDetails.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnHappyTimesSalesDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnHappyTimesSalesDetails.ForeColor = System.Drawing.Color.DimGray;
        btnHappyTimesSalesDetails.Image = IconResource.Icon_Sales_items;
        btnHappyTimesSalesDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnHappyTimesSalesDetails.LanguageID = "7914";
        btnHappyTimesSalesDetails.Location = new System.Drawing.Point(435, 901);
        btnHappyTimesSalesDetails.Margin = new System.Windows.Forms.Padding(5);
        btnHappyTimesSalesDetails.Name = "btnHappyTimesSalesDetails";
        btnHappyTimesSalesDetails.Radius = 2;
        btnHappyTimesSalesDetails.Size = new System.Drawing.Size(195, 63);
        btnHappyTimesSalesDetails.TabIndex = 6858;
        btnHappyTimesSalesDetails.Tag = "REP_SALES_ITEMS";
        btnHappyTimesSalesDetails.Text = "Happy Times Sales Details";
        btnHappyTimesSalesDetails.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnHappyTimesSalesDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnHappyTimesSalesDetails.TextPosition = new System.Drawing.Point(8, 8);
        btnHappyTimesSalesDetails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnHappyTimesSalesDetails_MouseClick);
        // 
        // btnLegacySalesTaxReport
        // 
        btnLegacySalesTaxReport.BackColor = System.Drawing.Color.White;
        btnLegacySalesTaxReport.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnLegacySalesTaxReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnLegacySalesTaxReport.ForeColor = System.Drawing.Color.DimGray;
        btnLegacySalesTaxReport.Image = IconResource.Tax;
        btnLegacySalesTaxReport.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnLegacySalesTaxReport.LanguageID = "8160";
        btnLegacySalesTaxReport.Location = new System.Drawing.Point(640, 901);
        btnLegacySalesTaxReport.Margin = new System.Windows.Forms.Padding(5);
        btnLegacySalesTaxReport.Name = "btnLegacySalesTaxReport";
        btnLegacySalesTaxReport.Radius = 2;
        btnLegacySalesTaxReport.Size = new System.Drawing.Size(195, 63);
        btnLegacySalesTaxReport.TabIndex = 6861;
        btnLegacySalesTaxReport.Tag = "REP_SalesTaxDetail_old";
        btnLegacySalesTaxReport.Text = "Sales Tax Report (Legacy)";
        btnLegacySalesTaxReport.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnLegacySalesTaxReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnLegacySalesTaxReport.TextPosition = new System.Drawing.Point(8, 8);
        btnLegacySalesTaxReport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLegacySalesTaxReport_MouseClick);
        // 
        // btnDialySalesAdvanced
        // 
        btnDialySalesAdvanced.BackColor = System.Drawing.Color.White;
        btnDialySalesAdvanced.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnDialySalesAdvanced.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnDialySalesAdvanced.ForeColor = System.Drawing.Color.DimGray;
        btnDialySalesAdvanced.Image = IconResource.Icon_Sales_report_for_the_day;
        btnDialySalesAdvanced.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnDialySalesAdvanced.LanguageID = "8355";
        btnDialySalesAdvanced.Location = new System.Drawing.Point(25, 974);
        btnDialySalesAdvanced.Margin = new System.Windows.Forms.Padding(5, 5, 5, 40);
        btnDialySalesAdvanced.Name = "btnDialySalesAdvanced";
        btnDialySalesAdvanced.Radius = 2;
        btnDialySalesAdvanced.Size = new System.Drawing.Size(195, 63);
        btnDialySalesAdvanced.TabIndex = 6863;
        btnDialySalesAdvanced.Tag = "REP_AdvancedDialyReport";
        btnDialySalesAdvanced.Text = "Advanced Daily Sales Report";
        btnDialySalesAdvanced.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnDialySalesAdvanced.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnDialySalesAdvanced.TextPosition = new System.Drawing.Point(8, 8);
        btnDialySalesAdvanced.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDialySalesAdvanced_MouseClick);
        // 
        // btnRejectedOrders
        // 
        btnRejectedOrders.BackColor = System.Drawing.Color.White;
        btnRejectedOrders.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnRejectedOrders.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnRejectedOrders.ForeColor = System.Drawing.Color.DimGray;
        btnRejectedOrders.Image = IconResource.Icon_Cancelled_order_history;
        btnRejectedOrders.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnRejectedOrders.LanguageID = "8917";
        btnRejectedOrders.Location = new System.Drawing.Point(230, 974);
        btnRejectedOrders.Margin = new System.Windows.Forms.Padding(5);
        btnRejectedOrders.Name = "btnRejectedOrders";
        btnRejectedOrders.Radius = 2;
        btnRejectedOrders.Size = new System.Drawing.Size(195, 63);
        btnRejectedOrders.TabIndex = 6864;
        btnRejectedOrders.Tag = "REP_SalesDetail2_Header|REP_SalesDetail2_Details";
        btnRejectedOrders.Text = "Rejected Orders History";
        btnRejectedOrders.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnRejectedOrders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnRejectedOrders.TextPosition = new System.Drawing.Point(8, 8);
        btnRejectedOrders.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRejectedOrders_MouseClick);
        // 
        // pnlSalesHeader
        // 
        pnlSalesHeader.BackgroundImage = O_Resource.operation_box_center_top;
        pnlSalesHeader.Controls.Add(this.flowLayoutPanel12);
        pnlSalesHeader.Dock = System.Windows.Forms.DockStyle.Fill;
        pnlSalesHeader.Location = new System.Drawing.Point(3, 3);
        pnlSalesHeader.Margin = new System.Windows.Forms.Padding(0);
        pnlSalesHeader.Name = "pnlSalesHeader";
        pnlSalesHeader.Size = new System.Drawing.Size(875, 496);
        pnlSalesHeader.TabIndex = 406;
        // 
        // flowLayoutPanel12
        // 
        flowLayoutPanel12.BackColor = System.Drawing.Color.Transparent;
        flowLayoutPanel12.Controls.Add(this.label20);
        flowLayoutPanel12.Controls.Add(this.label21);
        flowLayoutPanel12.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
        flowLayoutPanel12.Location = new System.Drawing.Point(15, 7);
        flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
        flowLayoutPanel12.Name = "flowLayoutPanel12";
        flowLayoutPanel12.Size = new System.Drawing.Size(826, 26);
        flowLayoutPanel12.TabIndex = 417;
        // 
        // label20
        // 
        label20.AutoSize = true;
        label20.BackColor = System.Drawing.Color.Transparent;
        label20.Export = false;
        label20.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label20.ForeColor = System.Drawing.Color.DarkGray;
        label20.IsFlexible = false;
        label20.Location = new System.Drawing.Point(0, 7);
        label20.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
        label20.Name = "label20";
        label20.Size = new System.Drawing.Size(121, 19);
        label20.TabIndex = 409;
        label20.Tag = "1789";
        label20.Text = "Sales Reports";
        label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label21
        // 
        label21.AutoSize = true;
        label21.BackColor = System.Drawing.Color.Transparent;
        label21.Export = false;
        label21.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label21.ForeColor = System.Drawing.Color.DarkGray;
        label21.IsFlexible = false;
        label21.Location = new System.Drawing.Point(126, 10);
        label21.Margin = new System.Windows.Forms.Padding(0);
        label21.Name = "label21";
        label21.Size = new System.Drawing.Size(71, 16);
        label21.TabIndex = 410;
        label21.Tag = "5830";
        label21.Text = "Description";
        label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        label21.Visible = false;
        // 
        // tabPurchase
        // 
        tabPurchase.Controls.Add(this.pnlPurchaseHeader);
        tabPurchase.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        tabPurchase.Location = new System.Drawing.Point(4, 44);
        tabPurchase.Name = "tabPurchase";
        tabPurchase.Padding = new System.Windows.Forms.Padding(3);
        tabPurchase.Size = new System.Drawing.Size(881, 502);
        tabPurchase.TabIndex = 1;
        tabPurchase.Tag = "1065";
        tabPurchase.Text = "Purchase Reports";
        tabPurchase.UseVisualStyleBackColor = true;
        // 
        // pnlPurchaseHeader
        // 
        pnlPurchaseHeader.BackgroundImage = O_Resource.operation_box_center_top;
        pnlPurchaseHeader.Controls.Add(this.pnlPurchaseReports);
        pnlPurchaseHeader.Controls.Add(this.flowLayoutPanel13);
        pnlPurchaseHeader.Dock = System.Windows.Forms.DockStyle.Fill;
        pnlPurchaseHeader.Location = new System.Drawing.Point(3, 3);
        pnlPurchaseHeader.Margin = new System.Windows.Forms.Padding(0);
        pnlPurchaseHeader.Name = "pnlPurchaseHeader";
        pnlPurchaseHeader.Size = new System.Drawing.Size(875, 496);
        pnlPurchaseHeader.TabIndex = 407;
        // 
        // pnlPurchaseReports
        // 
        pnlPurchaseReports.AutoScroll = true;
        pnlPurchaseReports.BackColor = System.Drawing.Color.White;
        pnlPurchaseReports.Controls.Add(this.btnPurchaseTax);
        pnlPurchaseReports.Controls.Add(this.btnPurchaseTaxDetails);
        pnlPurchaseReports.Controls.Add(this.btnPurTaxVen);
        pnlPurchaseReports.Controls.Add(this.btnTaxTotalRpt);
        pnlPurchaseReports.Controls.Add(this.btnAutoOrderRpt);
        pnlPurchaseReports.Controls.Add(this.btnPurchaseReturnRpt);
        pnlPurchaseReports.Controls.Add(this.btnPurchaseDetailsLeg);
        pnlPurchaseReports.Location = new System.Drawing.Point(1, 42);
        pnlPurchaseReports.Margin = new System.Windows.Forms.Padding(0);
        pnlPurchaseReports.Name = "pnlPurchaseReports";
        pnlPurchaseReports.Padding = new System.Windows.Forms.Padding(20, 20, 10, 20);
        pnlPurchaseReports.Searchable = true;
        pnlPurchaseReports.SearchControl = null;
        pnlPurchaseReports.Size = new System.Drawing.Size(878, 464);
        pnlPurchaseReports.TabIndex = 418;
        // 
        // btnPurchaseTax
        // 
        btnPurchaseTax.BackColor = System.Drawing.Color.White;
        btnPurchaseTax.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnPurchaseTax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnPurchaseTax.ForeColor = System.Drawing.Color.DimGray;
        btnPurchaseTax.Image = IconResource.Icon_Tax_Define;
        btnPurchaseTax.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnPurchaseTax.LanguageID = "6185";
        btnPurchaseTax.Location = new System.Drawing.Point(25, 25);
        btnPurchaseTax.Margin = new System.Windows.Forms.Padding(5);
        btnPurchaseTax.Name = "btnPurchaseTax";
        btnPurchaseTax.Radius = 2;
        btnPurchaseTax.Size = new System.Drawing.Size(195, 63);
        btnPurchaseTax.TabIndex = 415;
        btnPurchaseTax.Tag = "REP_TAX_SUMMERY";
        btnPurchaseTax.Text = "Purchase Tax Summary";
        btnPurchaseTax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnPurchaseTax.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnPurchaseTax.TextPosition = new System.Drawing.Point(8, 8);
        btnPurchaseTax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPurchaseTax_MouseClick);
        // 
        // btnPurchaseTaxDetails
        // 
        btnPurchaseTaxDetails.BackColor = System.Drawing.Color.White;
        btnPurchaseTaxDetails.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnPurchaseTaxDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnPurchaseTaxDetails.ForeColor = System.Drawing.Color.DimGray;
        btnPurchaseTaxDetails.Image = IconResource.Icon_Tax_Define;
        btnPurchaseTaxDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnPurchaseTaxDetails.LanguageID = "6181";
        btnPurchaseTaxDetails.Location = new System.Drawing.Point(230, 25);
        btnPurchaseTaxDetails.Margin = new System.Windows.Forms.Padding(5);
        btnPurchaseTaxDetails.Name = "btnPurchaseTaxDetails";
        btnPurchaseTaxDetails.Radius = 2;
        btnPurchaseTaxDetails.Size = new System.Drawing.Size(195, 63);
        btnPurchaseTaxDetails.TabIndex = 417;
        btnPurchaseTaxDetails.Tag = "REP_TAX_DETAILS";
        btnPurchaseTaxDetails.Text = "Purchase Tax Details";
        btnPurchaseTaxDetails.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnPurchaseTaxDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnPurchaseTaxDetails.TextPosition = new System.Drawing.Point(8, 8);
        btnPurchaseTaxDetails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPurchaseTaxDetails_MouseClick);
        // 
        // btnPurTaxVen
        // 
        btnPurTaxVen.BackColor = System.Drawing.Color.White;
        btnPurTaxVen.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnPurTaxVen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnPurTaxVen.ForeColor = System.Drawing.Color.DimGray;
        btnPurTaxVen.Image = IconResource.Icon_Tax_Define;
        btnPurTaxVen.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnPurTaxVen.LanguageID = "6182";
        btnPurTaxVen.Location = new System.Drawing.Point(435, 25);
        btnPurTaxVen.Margin = new System.Windows.Forms.Padding(5);
        btnPurTaxVen.Name = "btnPurTaxVen";
        btnPurTaxVen.Radius = 2;
        btnPurTaxVen.Size = new System.Drawing.Size(195, 63);
        btnPurTaxVen.TabIndex = 416;
        btnPurTaxVen.Tag = "REP_PurchaseTaxVendor";
        btnPurTaxVen.Text = "Purchase Tax By Vendor";
        btnPurTaxVen.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnPurTaxVen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnPurTaxVen.TextPosition = new System.Drawing.Point(8, 8);
        btnPurTaxVen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPurTaxVen_MouseClick);
        // 
        // btnTaxTotalRpt
        // 
        btnTaxTotalRpt.BackColor = System.Drawing.Color.White;
        btnTaxTotalRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnTaxTotalRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnTaxTotalRpt.ForeColor = System.Drawing.Color.DimGray;
        btnTaxTotalRpt.Image = IconResource.Icon_Tax_Define;
        btnTaxTotalRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnTaxTotalRpt.LanguageID = "6482";
        btnTaxTotalRpt.Location = new System.Drawing.Point(640, 25);
        btnTaxTotalRpt.Margin = new System.Windows.Forms.Padding(5);
        btnTaxTotalRpt.Name = "btnTaxTotalRpt";
        btnTaxTotalRpt.Radius = 2;
        btnTaxTotalRpt.Size = new System.Drawing.Size(195, 63);
        btnTaxTotalRpt.TabIndex = 420;
        btnTaxTotalRpt.Tag = "REP_TAXCompareTotal";
        btnTaxTotalRpt.Text = "Sales and Purchase Tax";
        btnTaxTotalRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnTaxTotalRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnTaxTotalRpt.TextPosition = new System.Drawing.Point(8, 8);
        btnTaxTotalRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTaxTotalRpt_MouseClick);
        // 
        // btnAutoOrderRpt
        // 
        btnAutoOrderRpt.BackColor = System.Drawing.Color.White;
        btnAutoOrderRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnAutoOrderRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnAutoOrderRpt.ForeColor = System.Drawing.Color.DimGray;
        btnAutoOrderRpt.Image = IconResource.Icon_Tax_Define;
        btnAutoOrderRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnAutoOrderRpt.LanguageID = "6650";
        btnAutoOrderRpt.Location = new System.Drawing.Point(25, 98);
        btnAutoOrderRpt.Margin = new System.Windows.Forms.Padding(5);
        btnAutoOrderRpt.Name = "btnAutoOrderRpt";
        btnAutoOrderRpt.Radius = 2;
        btnAutoOrderRpt.Size = new System.Drawing.Size(195, 63);
        btnAutoOrderRpt.TabIndex = 421;
        btnAutoOrderRpt.Tag = "REP_AUTOPURCHASEORDER";
        btnAutoOrderRpt.Text = "Purchase Order Auto Generation";
        btnAutoOrderRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnAutoOrderRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnAutoOrderRpt.TextPosition = new System.Drawing.Point(8, 8);
        btnAutoOrderRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAutoOrderRpt_MouseClick);
        // 
        // btnPurchaseReturnRpt
        // 
        btnPurchaseReturnRpt.BackColor = System.Drawing.Color.White;
        btnPurchaseReturnRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnPurchaseReturnRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnPurchaseReturnRpt.ForeColor = System.Drawing.Color.DimGray;
        btnPurchaseReturnRpt.Image = IconResource.Icon_Tax_Define;
        btnPurchaseReturnRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnPurchaseReturnRpt.LanguageID = "7943";
        btnPurchaseReturnRpt.Location = new System.Drawing.Point(230, 98);
        btnPurchaseReturnRpt.Margin = new System.Windows.Forms.Padding(5);
        btnPurchaseReturnRpt.Name = "btnPurchaseReturnRpt";
        btnPurchaseReturnRpt.Radius = 2;
        btnPurchaseReturnRpt.Size = new System.Drawing.Size(195, 63);
        btnPurchaseReturnRpt.TabIndex = 422;
        btnPurchaseReturnRpt.Tag = "REP_AUTOPURCHASEORDER";
        btnPurchaseReturnRpt.Text = "Purchase Return";
        btnPurchaseReturnRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnPurchaseReturnRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnPurchaseReturnRpt.TextPosition = new System.Drawing.Point(8, 8);
        btnPurchaseReturnRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPurchaseReturnRpt_MouseClick);
        // 
        // btnPurchaseDetailsLeg
        // 
        btnPurchaseDetailsLeg.BackColor = System.Drawing.Color.White;
        btnPurchaseDetailsLeg.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnPurchaseDetailsLeg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnPurchaseDetailsLeg.ForeColor = System.Drawing.Color.DimGray;
        btnPurchaseDetailsLeg.Image = IconResource.Icon_Tax_Define;
        btnPurchaseDetailsLeg.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnPurchaseDetailsLeg.LanguageID = "";
        btnPurchaseDetailsLeg.Location = new System.Drawing.Point(435, 98);
        btnPurchaseDetailsLeg.Margin = new System.Windows.Forms.Padding(5);
        btnPurchaseDetailsLeg.Name = "btnPurchaseDetailsLeg";
        btnPurchaseDetailsLeg.Radius = 2;
        btnPurchaseDetailsLeg.Size = new System.Drawing.Size(195, 63);
        btnPurchaseDetailsLeg.TabIndex = 423;
        btnPurchaseDetailsLeg.Tag = "REP_PurchaseTaxDetail";
        btnPurchaseDetailsLeg.Text = "Purchase Tax Details (Legacy)";
        btnPurchaseDetailsLeg.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnPurchaseDetailsLeg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnPurchaseDetailsLeg.TextPosition = new System.Drawing.Point(8, 8);
        btnPurchaseDetailsLeg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPurchaseDetailsLeg_MouseClick);
        // 
        // flowLayoutPanel13
        // 
        flowLayoutPanel13.BackColor = System.Drawing.Color.Transparent;
        flowLayoutPanel13.Controls.Add(this.label22);
        flowLayoutPanel13.Controls.Add(this.label23);
        flowLayoutPanel13.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
        flowLayoutPanel13.Location = new System.Drawing.Point(15, 7);
        flowLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
        flowLayoutPanel13.Name = "flowLayoutPanel13";
        flowLayoutPanel13.Size = new System.Drawing.Size(826, 26);
        flowLayoutPanel13.TabIndex = 417;
        // 
        // label22
        // 
        label22.AutoSize = true;
        label22.BackColor = System.Drawing.Color.Transparent;
        label22.Export = false;
        label22.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label22.ForeColor = System.Drawing.Color.DarkGray;
        label22.IsFlexible = false;
        label22.Location = new System.Drawing.Point(0, 7);
        label22.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
        label22.Name = "label22";
        label22.Size = new System.Drawing.Size(113, 19);
        label22.TabIndex = 409;
        label22.Tag = "1065";
        label22.Text = "Sales Report";
        label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label23
        // 
        label23.AutoSize = true;
        label23.BackColor = System.Drawing.Color.Transparent;
        label23.Export = false;
        label23.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label23.ForeColor = System.Drawing.Color.DarkGray;
        label23.IsFlexible = false;
        label23.Location = new System.Drawing.Point(118, 10);
        label23.Margin = new System.Windows.Forms.Padding(0);
        label23.Name = "label23";
        label23.Size = new System.Drawing.Size(71, 16);
        label23.TabIndex = 410;
        label23.Tag = "5830";
        label23.Text = "Description";
        label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        label23.Visible = false;
        // 
        // tabOthers
        // 
        tabOthers.Controls.Add(this.pnlOtherHeader);
        tabOthers.Location = new System.Drawing.Point(4, 44);
        tabOthers.Name = "tabOthers";
        tabOthers.Padding = new System.Windows.Forms.Padding(3);
        tabOthers.Size = new System.Drawing.Size(881, 502);
        tabOthers.TabIndex = 2;
        tabOthers.Tag = "6365";
        tabOthers.Text = "Other Reports";
        tabOthers.UseVisualStyleBackColor = true;
        // 
        // pnlOtherHeader
        // 
        pnlOtherHeader.BackgroundImage = O_Resource.operation_box_center_top;
        pnlOtherHeader.Controls.Add(this.pnlOtherReports);
        pnlOtherHeader.Controls.Add(this.flowLayoutPanel14);
        pnlOtherHeader.Dock = System.Windows.Forms.DockStyle.Fill;
        pnlOtherHeader.Location = new System.Drawing.Point(3, 3);
        pnlOtherHeader.Margin = new System.Windows.Forms.Padding(0);
        pnlOtherHeader.Name = "pnlOtherHeader";
        pnlOtherHeader.Size = new System.Drawing.Size(875, 496);
        pnlOtherHeader.TabIndex = 408;
        // 
        // pnlOtherReports
        // 
        pnlOtherReports.AutoScroll = true;
        pnlOtherReports.BackColor = System.Drawing.Color.White;
        pnlOtherReports.Controls.Add(this.btnCustomerEvaluationRpt);
        pnlOtherReports.Controls.Add(this.btnCallCenterOrderBranches);
        pnlOtherReports.Controls.Add(this.btnCashier);
        pnlOtherReports.Controls.Add(this.btnCashierOvershortReport);
        pnlOtherReports.Controls.Add(this.btnSales7);
        pnlOtherReports.Controls.Add(this.btnProfitLossReport);
        pnlOtherReports.Controls.Add(this.btnSales8);
        pnlOtherReports.Controls.Add(this.btnInventoryCnt);
        pnlOtherReports.Controls.Add(this.btnBeginningInventoryRpt);
        pnlOtherReports.Controls.Add(this.btnInvUsageReport);
        pnlOtherReports.Controls.Add(this.btnModifierInvUsageRpt);
        pnlOtherReports.Controls.Add(this.btnInvUsageSummaryRpt);
        pnlOtherReports.Controls.Add(this.btnExpenseReport);
        pnlOtherReports.Controls.Add(this.btnInvProfitLossRpt);
        pnlOtherReports.Controls.Add(this.btnModifierUsageSumRpt);
        pnlOtherReports.Controls.Add(this.btnModifierUsageDetailsRpt);
        pnlOtherReports.Controls.Add(this.btnOrderDetailsAudit);
        pnlOtherReports.Controls.Add(this.btnSalesDetailsAudit);
        pnlOtherReports.Controls.Add(this.btnAccountingInvoiceAudit);
        pnlOtherReports.Controls.Add(this.btnMenuRpt);
        pnlOtherReports.Controls.Add(this.btnServiceProviderBalSumRpt);
        pnlOtherReports.Controls.Add(this.btnSProviderBalanceDetailsRpt);
        pnlOtherReports.Controls.Add(this.btnStaffBankReport);
        pnlOtherReports.Controls.Add(this.btnInvAdjustRpt);
        pnlOtherReports.Controls.Add(this.btnUnsettledDeletedOrdersRpt);
        pnlOtherReports.Controls.Add(this.btnTableServerChangeReport);
        pnlOtherReports.Controls.Add(this.btnTableAccessByDifferentServer);
        pnlOtherReports.Controls.Add(this.btnExpenseLogsRpt);
        pnlOtherReports.Controls.Add(this.btnPayInOutLogsRpt);
        pnlOtherReports.Controls.Add(this.btnDataInitializationLogs);
        pnlOtherReports.Controls.Add(this.btnPayInRpt);
        pnlOtherReports.Controls.Add(this.btnPayOutRpt);
        pnlOtherReports.Controls.Add(this.btnVendorPaymentRpt);
        pnlOtherReports.Controls.Add(this.btnCouponsRpt);
        pnlOtherReports.Controls.Add(this.btnCouponNotesRpt);
        pnlOtherReports.Controls.Add(this.btnCreditNotesRpt);
        pnlOtherReports.Controls.Add(this.btnInvTransBranches);
        pnlOtherReports.Controls.Add(this.btnGiftCardsRpt);
        pnlOtherReports.Controls.Add(this.btnTaxSummery);
        pnlOtherReports.Controls.Add(this.btnTaxDetails);
        pnlOtherReports.Controls.Add(this.btnEmaarLogs);
        pnlOtherReports.Controls.Add(this.btnKitchenPrintLogs);
        pnlOtherReports.Controls.Add(this.btnJournal);
        pnlOtherReports.Controls.Add(this.btnSalesCommissionPayment);
        pnlOtherReports.Controls.Add(this.btnItemPointsReport);
        pnlOtherReports.Controls.Add(this.btnInventoryTransactions);
        pnlOtherReports.Controls.Add(this.btnGratuityLogs);
        pnlOtherReports.Controls.Add(this.btnKsaEinvoice);
        pnlOtherReports.Controls.Add(this.btnEgyptEReceipt);
        pnlOtherReports.Controls.Add(this.btnPriceChangeReport);
        pnlOtherReports.Controls.Add(this.btnMraEInvoice);
        pnlOtherReports.Controls.Add(this.btnBundleBuilderReport);
        pnlOtherReports.Controls.Add(this.btnAboDhabiETourismReport);
        pnlOtherReports.Controls.Add(this.btnBahrainETourismReport);
        pnlOtherReports.Location = new System.Drawing.Point(1, 42);
        pnlOtherReports.Margin = new System.Windows.Forms.Padding(0);
        pnlOtherReports.Name = "pnlOtherReports";
        pnlOtherReports.Padding = new System.Windows.Forms.Padding(20, 20, 10, 20);
        pnlOtherReports.Searchable = true;
        pnlOtherReports.SearchControl = null;
        pnlOtherReports.Size = new System.Drawing.Size(877, 454);
        pnlOtherReports.TabIndex = 418;
        // 
        // btnCustomerEvaluationRpt
        // 
        btnCustomerEvaluationRpt.BackColor = System.Drawing.Color.White;
        btnCustomerEvaluationRpt.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnCustomerEvaluationRpt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnCustomerEvaluationRpt.ForeColor = System.Drawing.Color.DimGray;
        btnCustomerEvaluationRpt.Image = IconResource.Icon_Evaluation;
        btnCustomerEvaluationRpt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnCustomerEvaluationRpt.LanguageID = "6367";
        btnCustomerEvaluationRpt.Location = new System.Drawing.Point(25, 25);
        btnCustomerEvaluationRpt.Margin = new System.Windows.Forms.Padding(5);
        btnCustomerEvaluationRpt.Name = "btnCustomerEvaluationRpt";
        btnCustomerEvaluationRpt.Radius = 2;
        btnCustomerEvaluationRpt.Size = new System.Drawing.Size(195, 63);
        btnCustomerEvaluationRpt.TabIndex = 415;
        btnCustomerEvaluationRpt.Tag = "F_REP_OTHER_CUSTEVALUATION";
        btnCustomerEvaluationRpt.Text = "Customer Evaluation Report";
        btnCustomerEvaluationRpt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnCustomerEvaluationRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnCustomerEvaluationRpt.TextPosition = new System.Drawing.Point(8, 8);
        btnCustomerEvaluationRpt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCustomerEvaluationRpt_MouseClick);
        // 
        // btnCallCenterOrderBranches
        // 
        btnCallCenterOrderBranches.BackColor = System.Drawing.Color.White;
        btnCallCenterOrderBranches.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnCallCenterOrderBranches.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnCallCenterOrderBranches.ForeColor = System.Drawing.Color.DimGray;
        btnCallCenterOrderBranches.Image = IconResource.icons8_compare_git_43;
        btnCallCenterOrderBranches.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnCallCenterOrderBranches.LanguageID = "6420";
        btnCallCenterOrderBranches.Location = new System.Drawing.Point(230, 25);
        btnCallCenterOrderBranches.Margin = new System.Windows.Forms.Padding(5);
        btnCallCenterOrderBranches.Name = "btnCallCenterOrderBranches";
        btnCallCenterOrderBranches.Radius = 2;
        btnCallCenterOrderBranches.Size = new System.Drawing.Size(195, 63);
        btnCallCenterOrderBranches.TabIndex = 450;
        btnCallCenterOrderBranches.Tag = "REB_ORDERBYBRANCH";
        btnCallCenterOrderBranches.Text = "Call center orders by branch";
        btnCallCenterOrderBranches.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnCallCenterOrderBranches.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnCallCenterOrderBranches.TextPosition = new System.Drawing.Point(8, 8);
        btnCallCenterOrderBranches.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCallCenterOrderBranches_MouseClick);
        // 
        // btnCashier
        // 
        btnCashier.BackColor = System.Drawing.Color.White;
        btnCashier.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnCashier.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnCashier.ForeColor = System.Drawing.Color.DimGray;
        btnCashier.Image = IconResource.Icon_Cashier_out_report;
        btnCashier.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnCashier.LanguageID = "5393";
        btnCashier.Location = new System.Drawing.Point(435, 25);
        btnCashier.Margin = new System.Windows.Forms.Padding(5);
        btnCashier.Name = "btnCashier";
        btnCashier.Radius = 2;
        btnCashier.Size = new System.Drawing.Size(195, 63);
        btnCashier.TabIndex = 451;
        btnCashier.Tag = "";
        btnCashier.Text = "Cashier Out Report";
        btnCashier.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnCashier.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnCashier.TextPosition = new System.Drawing.Point(8, 8);
        btnCashier.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCashier_MouseClick);
        // 
        // btnCashierOvershortReport
        // 
        btnCashierOvershortReport.BackColor = System.Drawing.Color.White;
        btnCashierOvershortReport.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnCashierOvershortReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnCashierOvershortReport.ForeColor = System.Drawing.Color.DimGray;
        btnCashierOvershortReport.Image = (System.Drawing.Image)resources.GetObject("btnCashierOvershortReport.Image");
        btnCashierOvershortReport.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnCashierOvershortReport.LanguageID = "8545";
        btnCashierOvershortReport.Location = new System.Drawing.Point(640, 25);
        btnCashierOvershortReport.Margin = new System.Windows.Forms.Padding(5);
        btnCashierOvershortReport.Name = "btnCashierOvershortReport";
        btnCashierOvershortReport.Radius = 2;
        btnCashierOvershortReport.Size = new System.Drawing.Size(195, 63);
        btnCashierOvershortReport.TabIndex = 8581;
        btnCashierOvershortReport.Tag = "REP_SalesByEmployee";
        btnCashierOvershortReport.Text = "Cashier Overshort Report";
        btnCashierOvershortReport.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnCashierOvershortReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnCashierOvershortReport.TextPosition = new System.Drawing.Point(8, 8);
        btnCashierOvershortReport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCashierOvershortReport_MouseClick);
        // 
        // btnSales7
        // 
        btnSales7.BackColor = System.Drawing.Color.White;
        btnSales7.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnSales7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnSales7.ForeColor = System.Drawing.Color.DimGray;
        btnSales7.Image = (System.Drawing.Image)resources.GetObject("btnSales7.Image");
        btnSales7.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnSales7.LanguageID = "5193";
        btnSales7.Location = new System.Drawing.Point(25, 98);
        btnSales7.Margin = new System.Windows.Forms.Padding(5);
        btnSales7.Name = "btnSales7";
        btnSales7.Radius = 2;
        btnSales7.Size = new System.Drawing.Size(195, 63);
        btnSales7.TabIndex = 452;
        btnSales7.Tag = "REP_CashInOut";
        btnSales7.Text = "Cash-In/Out Report";
        btnSales7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnSales7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnSales7.TextPosition = new System.Drawing.Point(8, 8);
        btnSales7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSales7_MouseClick);
        // 
        // btnProfitLossReport
        // 
        btnProfitLossReport.BackColor = System.Drawing.Color.White;
        btnProfitLossReport.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnProfitLossReport.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnProfitLossReport.ForeColor = System.Drawing.Color.DimGray;
        btnProfitLossReport.Image = IconResource.Icon_Profit_Loss_Report;
        btnProfitLossReport.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        btnProfitLossReport.LanguageID = "5897";
        btnProfitLossReport.Location = new System.Drawing.Point(230, 98);
        btnProfitLossReport.Margin = new System.Windows.Forms.Padding(5);
        btnProfitLossReport.Name = "btnProfitLossReport";
        btnProfitLossReport.Radius = 2;
        btnProfitLossReport.Size = new System.Drawing.Size(195, 63);
        btnProfitLossReport.TabIndex = 456;
        btnProfitLossReport.Tag = "REP_PROFIT_LOSS_REPORT";
        btnProfitLossReport.Text = "Profit/Loss Report";
        btnProfitLossReport.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        btnProfitLossReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        btnProfitLossReport.TextPosition = new System.Drawing.Point(8, 8);
        btnProfitLossReport.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnProfitLossReport_MouseClick);
        // 
        // btnSales8
        // 
        btnSales8.BackColor = System.Drawing.Color.White;
        btnSales8.BaseColor = System.Drawing.Color.FromArgb(237, 237, 237);
        btnSales8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        btnSales8.ForeColor = System.Drawing.Color.DimGray;
    }
}
