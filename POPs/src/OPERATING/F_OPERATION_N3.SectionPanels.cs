/*
 * Builds the settings screen's section panels by adding each panel's buttons and setting its size
 * and position, with every searchable panel sharing txtSearch as its search control.
 */
using ZENMETOR.Util;
using System;
using Microsoft.Web.WebView2.Core;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using POPs.UTIL;
using DatabaseHelper;
using C1.Win.C1Chart;
using Models.Interface;
using Models;
using C1.Win.C1FlexGrid.Util;
using RENRAVEL.CustomControl;
using RENRAVEL;

using System.Xml.Serialization;


namespace POPs.OPERATING
{
    /// <summary>
    /// This is the New utilites UI
    /// </summary>
    public partial class F_OPERATION_N3 : POSForm, ISettingsRefreshable
    {
        #region Construction
        /// <summary>
        /// Every panel, label and button used here must already be created, since setting a
        /// property on a null field throws; in flowLayoutPanel16 the sections stack top-down in the
        /// order they are added.
        /// </summary>
        void InitializeComponentPart2()
        {
            
            pnlSystemCodes.Tag = "1044";
            pnlStore.AutoScroll = true;
            pnlStore.BackColor =Color.White;
            pnlStore.Controls.Add(this.btnStoreSetting);
            pnlStore.Controls.Add(this.btnStoreOperation);
            pnlStore.Controls.Add(this.btnTaxSetting);
            pnlStore.Controls.Add(this.btnPrintSetting);
            pnlStore.Controls.Add(this.btnDefaultLang);
            pnlStore.Controls.Add(this.btnUserDefined);
            pnlStore.Controls.Add(this.btnSurcharge);
            pnlStore.Controls.Add(this.btnTip);
            pnlStore.Controls.Add(this.btnBusinessHours);
            pnlStore.Controls.Add(this.btnCashDrawer);
            pnlStore.Controls.Add(this.btnPointSet);
            pnlStore.Controls.Add(this.btnPayrollCalculation);
            pnlStore.Controls.Add(this.btnUserDefine);
            pnlStore.Controls.Add(this.btnCityDefinitions);
            pnlStore.Controls.Add(this.btnAutoUpdate);
            pnlStore.Controls.Add(this.btnBackupSetting);
            pnlStore.Controls.Add(this.btnSendReports);
            pnlStore.Controls.Add(this.btnDeliveryCharge);
            pnlStore.Controls.Add(this.btnServiceProvider);
            pnlStore.Controls.Add(this.btnHelpRequest);
            pnlStore.Controls.Add(this.btnEwallet);
            pnlStore.Controls.Add(this.btnBackupRestore);
            pnlStore.Controls.Add(this.btnDataInitailize);
            pnlStore.Controls.Add(this.btnUpdateSoftware);
            //
            // pnlStore
            //
           
            this.pnlStore.Location = new System.Drawing.Point(5, 0  );
            this.pnlStore.Margin = new System.Windows.Forms.Padding(0);
            this.pnlStore.Name = "pnlStore";
            this.pnlStore.Padding = new System.Windows.Forms.Padding(10, 20, 5, 20);
            this.pnlStore.Searchable = true;
            this.pnlStore.SearchControl = this.txtSearch;
            this.pnlStore.Size = new System.Drawing.Size(854, 431);
            this.pnlStore.TabIndex = 0;
            this.pnlStore.Tag = "1090";
            //
            // pnlScreenDesign
            //
            pnlScreenDesign.BackColor = Color.White;
            this.pnlScreenDesign.Controls.Add(this.btnRegMenu);
            this.pnlScreenDesign.Controls.Add(this.btnButtonLayout);
            this.pnlScreenDesign.Controls.Add(this.btnFontColor);
            this.pnlScreenDesign.Controls.Add(this.btnPayInDesign);
            this.pnlScreenDesign.Controls.Add(this.btnPayOutDesign);
            this.pnlScreenDesign.Controls.Add(this.btnTableDesign);
            this.pnlScreenDesign.Controls.Add(this.btnTableLocation);
            this.pnlScreenDesign.Controls.Add(this.btnFuncButtonsText);
            this.pnlScreenDesign.Controls.Add(this.btnMainScreenButtonsIcons);
            //
            // pnlScreenDesign
            //
            this.pnlScreenDesign.Location = new System.Drawing.Point(5, 0 );
            this.pnlScreenDesign.Margin = new System.Windows.Forms.Padding(0);
            this.pnlScreenDesign.Name = "pnlScreenDesign";
            this.pnlScreenDesign.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.pnlScreenDesign.Searchable = true;
            this.pnlScreenDesign.SearchControl = this.txtSearch;
            this.pnlScreenDesign.Size = new System.Drawing.Size(854, 431);
            this.pnlScreenDesign.TabIndex = 426;
            this.pnlScreenDesign.Tag = "5689";
            //
            //pnlPOS
            //
            this.pnlPOS.AutoScroll = true;
            this.pnlPOS.BackColor = System.Drawing.Color.White;
            this.pnlPOS.Controls.Add(posPanel2);
            this.pnlPOS.Controls.Add(this.btnBasicSetting);
            this.pnlPOS.Controls.Add(this.btnPrinterSetting);
            this.pnlPOS.Controls.Add(this.btnOrderTypePrinters);
            this.pnlPOS.Controls.Add(this.btnCDPSetting);
            this.pnlPOS.Controls.Add(this.btnMSRSetting);
            this.pnlPOS.Controls.Add(this.btnPagerSetting);
            this.pnlPOS.Controls.Add(this.btnCIDSetting);
            this.pnlPOS.Controls.Add(this.btnScale);
            this.pnlPOS.Controls.Add(this.btnPBX);
            this.pnlPOS.Controls.Add(this.btnCustomPrint);
            this.pnlPOS.Controls.Add(this.btnEvaluationSetup);
            this.pnlPOS.Controls.Add(this.btnPaymentTerminal);
            this.pnlPOS.Controls.Add(this.btnBranches);
            this.pnlPOS.Controls.Add(posPanel1);
            this.pnlPOS.Controls.Add(this.btnPOSAdd);
            this.pnlPOS.Controls.Add(this.btnPOSClientLicense);
            //
            // pnlPOS
            //
            this.pnlPOS.Location = new System.Drawing.Point( 5, 0);
            this.pnlPOS.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPOS.Name = "pnlPOS";
            this.pnlPOS.Padding = new System.Windows.Forms.Padding(10, 20, 5, 20);
            this.pnlPOS.Searchable = true;
            this.pnlPOS.SearchControl = this.txtSearch;
            this.pnlPOS.Size = new System.Drawing.Size(854, 431);
            this.pnlPOS.TabIndex = 411;
            this.pnlPOS.Tag = "1091";
            // 
            // posPanel2
            // 
            this.posPanel2.BackColor = System.Drawing.Color.Transparent;
            this.posPanel2.ColumnsPerRow = 0;

            this.posPanel2.Controls.Add(this.lbPOSMessage1);
            this.posPanel2.Controls.Add(this.posLabel3);
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(10, 23);

            this.posPanel2.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(803, 37);
            this.posPanel2.TabIndex = 430;
            this.posPanel2.WidthPercent = 0;

            // 
            // lbPOSMessage1
            // 
            this.lbPOSMessage1.Export = false;
            this.lbPOSMessage1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPOSMessage1.ForeColor = System.Drawing.Color.DarkGray;
            this.lbPOSMessage1.IsFlexible = false;
            this.lbPOSMessage1.Location = new System.Drawing.Point(12, 0);
            this.lbPOSMessage1.Name = "lbPOSMessage1";
            this.lbPOSMessage1.Size = new System.Drawing.Size(667, 37);
            this.lbPOSMessage1.TabIndex = 411;
            this.lbPOSMessage1.Tag = "5727";
            this.lbPOSMessage1.Text = "Setting options for the POS devices and peripherals";
            this.lbPOSMessage1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.DarkGray;
            this.posLabel3.Export = false;
            this.posLabel3.ForeColor = System.Drawing.Color.DarkGray;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(4, 16);
            this.posLabel3.Margin = new System.Windows.Forms.Padding(22, 16, 0, 0);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 410;
            // 
            // posPanel1
            // 
            this.posPanel1.BackColor = System.Drawing.Color.Transparent;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.label19);
            this.posPanel1.Controls.Add(this.lbPOSMessage2);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(10, 358);
            this.posPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(786, 37);
            this.posPanel1.TabIndex = 429;
            this.posPanel1.WidthPercent = 0;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.DarkGray;
            this.label19.Export = false;
            this.label19.ForeColor = System.Drawing.Color.DarkGray;
            this.label19.IsFlexible = false;
            this.label19.Location = new System.Drawing.Point(4, 16);
            this.label19.Margin = new System.Windows.Forms.Padding(22, 16, 0, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(4, 4);
            this.label19.TabIndex = 410;
            // 
            // lbPOSMessage2
            // 
            this.lbPOSMessage2.Export = false;
            this.lbPOSMessage2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPOSMessage2.ForeColor = System.Drawing.Color.DarkGray;
            this.lbPOSMessage2.IsFlexible = false;
            this.lbPOSMessage2.Location = new System.Drawing.Point(11, 0);
            this.lbPOSMessage2.Name = "lbPOSMessage2";
            this.lbPOSMessage2.Size = new System.Drawing.Size(667, 37);
            this.lbPOSMessage2.TabIndex = 408;
            this.lbPOSMessage2.Tag = "5728";
            this.lbPOSMessage2.Text = "Setting options for register new POS and modify";
            this.lbPOSMessage2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // pnlSecurity
            //
            pnlSecurity.BackColor = System.Drawing.Color.White;
            this.pnlSecurity.Controls.Add(this.btnSecurityLevelList);
            this.pnlSecurity.Controls.Add(this.btnSecurityTasks);
            this.pnlSecurity.Controls.Add(this.btnSecurityLevel);
            this.pnlSecurity.Controls.Add(this.btnEmployeeSecurity);
            this.pnlSecurity.Controls.Add(this.btnAdminPassword);
            this.pnlSecurity.Controls.Add(this.btnDataInitVerfiyMethod);
            //
            // pnlSecurity
            //
            this.pnlSecurity.Location = new System.Drawing.Point( 5, 0);
            this.pnlSecurity.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.pnlSecurity.Searchable = true;
            this.pnlSecurity.SearchControl = this.txtSearch;
            this.pnlSecurity.Size = new System.Drawing.Size(854, 431);
            this.pnlSecurity.TabIndex = 426;
            this.pnlSecurity.Tag = "1092";
            //
            //Bottom.
            panel8.Controls.Add(this.pnlSettingCenterBottom);
            panel8.Controls.Add(this.pnlSettingCenterBottomRight);
            panel8.Controls.Add(this.pnlSettingCenterBottomLeft);
            //
            // panel8
            //
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 431);         
            this.panel8.Margin = new System.Windows.Forms.Padding(0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(862, 4);
            this.panel8.TabIndex = 1;
            // 
            //Header.
            // 
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.rdoReleaseKey);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.pbImgRadioButton1);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.rdoSecurity);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.rdoScreenDesign);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.rdoCodes);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.rdoPos);
            this.panel1.Controls.Add(this.setting_arrow0);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rdoStore);
            //
            // panel1
            //
            this.panel1.Location = new System.Drawing.Point(0, 0 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(864, 42);
            this.panel1.TabIndex = 406;

            //
            // tabReports1
            //
            this.tabReports1.Location = new System.Drawing.Point(9, 56);
            this.tabReports1.Name = "tabReports1";
            this.tabReports1.Size = new System.Drawing.Size(889, 550);
            this.tabReports1.TabIndex = 412;
            this.tabReports1.Tag = "6651";
            //
            // pnlMarketplace
            //
            this.pnlMarketplace.Controls.Add(this.flowLayoutPanel16);
            this.pnlMarketplace.Location = new System.Drawing.Point(21, 64 );
            this.pnlMarketplace.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMarketplace.Name = "pnlMarketplace";
            this.pnlMarketplace.Size = new System.Drawing.Size(877, 537);
            this.pnlMarketplace.TabIndex = 479;
            this.pnlMarketplace.Tag = "8834";
            // 
            // flowLayoutPanel16
            // 
            this.flowLayoutPanel16.AutoScroll = true;
            this.flowLayoutPanel16.Controls.Add(this.section_governemnt);
            this.flowLayoutPanel16.Controls.Add(this.section_finance);
            this.flowLayoutPanel16.Controls.Add(this.section_accounting);
            this.flowLayoutPanel16.Controls.Add(this.section_delivery);
            this.flowLayoutPanel16.Controls.Add(this.secttionAddons);
            this.flowLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel16.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel16.Name = "flowLayoutPanel16";
            this.flowLayoutPanel16.Size = new System.Drawing.Size(877, 537);
            this.flowLayoutPanel16.TabIndex = 411;
            this.flowLayoutPanel16.WrapContents = false;
            // 
            // section_governemnt
            // 
            this.section_governemnt.Controls.Add(this.panel58);
            this.section_governemnt.Controls.Add(this.panel62);
            this.section_governemnt.Location = new System.Drawing.Point(0, 0);
            this.section_governemnt.Margin = new System.Windows.Forms.Padding(0);
            this.section_governemnt.Name = "section_governemnt";
            this.section_governemnt.Size = new System.Drawing.Size(860, 165);
            this.section_governemnt.TabIndex = 410;
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.panel59);
            this.panel58.Controls.Add(this.panel60);
            this.panel58.Controls.Add(this.panel61);
            this.panel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel58.Location = new System.Drawing.Point(0, 0);
            this.panel58.Margin = new System.Windows.Forms.Padding(0);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(860, 40);
            this.panel58.TabIndex = 407;
            // 
            // panel62
            // 
            this.panel62.Controls.Add(this.panel63);
            this.panel62.Controls.Add(this.posFlowLayoutPanel2);
            this.panel62.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel62.Location = new System.Drawing.Point(0, -332);
            this.panel62.Margin = new System.Windows.Forms.Padding(0);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(860, 497);
            this.panel62.TabIndex = 408;
            // 
            // panel63
            // 
            this.panel63.Controls.Add(this.panel64);
            this.panel63.Controls.Add(this.panel65);
            this.panel63.Controls.Add(this.panel78);
            this.panel63.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel63.Location = new System.Drawing.Point(0, 493);
            this.panel63.Margin = new System.Windows.Forms.Padding(0);
            this.panel63.Name = "panel63";
            this.panel63.Size = new System.Drawing.Size(860, 4);
            this.panel63.TabIndex = 1;
            // 
            // posFlowLayoutPanel2
            // 
            this.posFlowLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.posFlowLayoutPanel2.Controls.Add(this.mkBtnBhElectorincStatSystem);
            this.posFlowLayoutPanel2.Controls.Add(this.mkZatchButton);
            this.posFlowLayoutPanel2.Controls.Add(this.pbImgButton8);
            this.posFlowLayoutPanel2.Controls.Add(this.pbImgButton2);
            this.posFlowLayoutPanel2.Location = new System.Drawing.Point(0, 368);
            this.posFlowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.posFlowLayoutPanel2.Name = "posFlowLayoutPanel2";
            this.posFlowLayoutPanel2.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.posFlowLayoutPanel2.Searchable = true;
            this.posFlowLayoutPanel2.SearchControl = this.txtSearch;
            this.posFlowLayoutPanel2.Size = new System.Drawing.Size(862, 125);
            this.posFlowLayoutPanel2.TabIndex = 0;
            // 
            // section_finance
            // 
            this.section_finance.Controls.Add(this.panel57);
            this.section_finance.Controls.Add(this.panel104);
            this.section_finance.Location = new System.Drawing.Point(0, 165);
            this.section_finance.Margin = new System.Windows.Forms.Padding(0);
            this.section_finance.Name = "section_finance";
            this.section_finance.Size = new System.Drawing.Size(860, 317);
            this.section_finance.TabIndex = 411;
            // 
            // panel57
            // 
            this.panel57.Controls.Add(this.panel79);
            this.panel57.Controls.Add(this.panel90);
            this.panel57.Controls.Add(this.panel91);
            this.panel57.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel57.Location = new System.Drawing.Point(0, 0);
            this.panel57.Margin = new System.Windows.Forms.Padding(0);
            this.panel57.Name = "panel57";
            this.panel57.Size = new System.Drawing.Size(860, 40);
            this.panel57.TabIndex = 407;
            // 
            // panel104
            // 
            this.panel104.Controls.Add(this.panel105);
            this.panel104.Controls.Add(this.posFlowLayoutPanel3);
            this.panel104.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel104.Location = new System.Drawing.Point(0, -180);
            this.panel104.Margin = new System.Windows.Forms.Padding(0);
            this.panel104.Name = "panel104";
            this.panel104.Size = new System.Drawing.Size(860, 497);
            this.panel104.TabIndex = 408;
            // 
            // panel105
            // 
            this.panel105.Controls.Add(this.panel108);
            this.panel105.Controls.Add(this.panel110);
            this.panel105.Controls.Add(this.panel122);
            this.panel105.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel105.Location = new System.Drawing.Point(0, 493);
            this.panel105.Margin = new System.Windows.Forms.Padding(0);
            this.panel105.Name = "panel105";
            this.panel105.Size = new System.Drawing.Size(860, 4);
            this.panel105.TabIndex = 1;
            // 
            // posFlowLayoutPanel3
            // 
            this.posFlowLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.posFlowLayoutPanel3.Controls.Add(this.mkBenefitButton);
            this.posFlowLayoutPanel3.Controls.Add(this.mkAFsButton);
            this.posFlowLayoutPanel3.Controls.Add(this.mkMadaButton);
            this.posFlowLayoutPanel3.Controls.Add(this.mkIngenco);
            this.posFlowLayoutPanel3.Controls.Add(this.mkStcPayButton);
            this.posFlowLayoutPanel3.Controls.Add(this.mkMuscatBankButton);
            this.posFlowLayoutPanel3.Controls.Add(this.mkPayTabsButton);
            this.posFlowLayoutPanel3.Controls.Add(this.mkTabsButton);
            this.posFlowLayoutPanel3.Controls.Add(this.mkPaymenntButton);
            this.posFlowLayoutPanel3.Controls.Add(this.mkThawaniBankButton);
            this.posFlowLayoutPanel3.Location = new System.Drawing.Point(0, 221);
            this.posFlowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.posFlowLayoutPanel3.Name = "posFlowLayoutPanel3";
            this.posFlowLayoutPanel3.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.posFlowLayoutPanel3.Searchable = true;
            this.posFlowLayoutPanel3.SearchControl = this.txtSearch;
            this.posFlowLayoutPanel3.Size = new System.Drawing.Size(862, 272);
            this.posFlowLayoutPanel3.TabIndex = 0;
            // 
            // section_accounting
            // 
            this.section_accounting.Controls.Add(this.panel123);
            this.section_accounting.Controls.Add(this.panel128);
            this.section_accounting.Location = new System.Drawing.Point(0, 482);
            this.section_accounting.Margin = new System.Windows.Forms.Padding(0);
            this.section_accounting.Name = "section_accounting";
            this.section_accounting.Size = new System.Drawing.Size(860, 229);
            this.section_accounting.TabIndex = 412;
            // 
            // panel123
            // 
            this.panel123.Controls.Add(this.panel124);
            this.panel123.Controls.Add(this.panel125);
            this.panel123.Controls.Add(this.panel126);
            this.panel123.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel123.Location = new System.Drawing.Point(0, 0);
            this.panel123.Margin = new System.Windows.Forms.Padding(0);
            this.panel123.Name = "panel123";
            this.panel123.Size = new System.Drawing.Size(860, 40);
            this.panel123.TabIndex = 407;
            // 
            // panel128
            // 
            this.panel128.Controls.Add(this.panel129);
            this.panel128.Controls.Add(this.posFlowLayoutPanel4);
            this.panel128.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel128.Location = new System.Drawing.Point(0, -268);
            this.panel128.Margin = new System.Windows.Forms.Padding(0);
            this.panel128.Name = "panel128";
            this.panel128.Size = new System.Drawing.Size(860, 497);
            this.panel128.TabIndex = 408;
            // 
            // panel129
            // 
            this.panel129.Controls.Add(this.panel130);
            this.panel129.Controls.Add(this.panel131);
            this.panel129.Controls.Add(this.panel132);
            this.panel129.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel129.Location = new System.Drawing.Point(0, 493);
            this.panel129.Margin = new System.Windows.Forms.Padding(0);
            this.panel129.Name = "panel129";
            this.panel129.Size = new System.Drawing.Size(860, 4);
            this.panel129.TabIndex = 1;
            // 
            // posFlowLayoutPanel4
            // 
            this.posFlowLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.posFlowLayoutPanel4.Controls.Add(this.pbImgButton5);
            this.posFlowLayoutPanel4.Controls.Add(this.pbImgButton25);
            this.posFlowLayoutPanel4.Controls.Add(this.pbImgButton24);
            this.posFlowLayoutPanel4.Controls.Add(this.pbImgButton10);
            this.posFlowLayoutPanel4.Controls.Add(this.pbImgButton9);
            this.posFlowLayoutPanel4.Location = new System.Drawing.Point(0, 309);
            this.posFlowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.posFlowLayoutPanel4.Name = "posFlowLayoutPanel4";
            this.posFlowLayoutPanel4.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.posFlowLayoutPanel4.Searchable = true;
            this.posFlowLayoutPanel4.SearchControl = this.txtSearch;
            this.posFlowLayoutPanel4.Size = new System.Drawing.Size(862, 184);
            this.posFlowLayoutPanel4.TabIndex = 0;
            // 
            // section_delivery
            // 
            this.section_delivery.Controls.Add(this.panel133);
            this.section_delivery.Controls.Add(this.panel137);
            this.section_delivery.Location = new System.Drawing.Point(0, 711);
            this.section_delivery.Margin = new System.Windows.Forms.Padding(0);
            this.section_delivery.Name = "section_delivery";
            this.section_delivery.Size = new System.Drawing.Size(860, 165);
            this.section_delivery.TabIndex = 413;
            // 
            // panel133
            // 
            this.panel133.Controls.Add(this.panel134);
            this.panel133.Controls.Add(this.panel135);
            this.panel133.Controls.Add(this.panel136);
            this.panel133.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel133.Location = new System.Drawing.Point(0, 0);
            this.panel133.Margin = new System.Windows.Forms.Padding(0);
            this.panel133.Name = "panel133";
            this.panel133.Size = new System.Drawing.Size(860, 40);
            this.panel133.TabIndex = 407;
            // 
            // panel137
            // 
            this.panel137.Controls.Add(this.panel138);
            this.panel137.Controls.Add(this.posFlowLayoutPanel5);
            this.panel137.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel137.Location = new System.Drawing.Point(0, -332);
            this.panel137.Margin = new System.Windows.Forms.Padding(0);
            this.panel137.Name = "panel137";
            this.panel137.Size = new System.Drawing.Size(860, 497);
            this.panel137.TabIndex = 408;
            // 
            // panel138
            // 
            this.panel138.Controls.Add(this.panel139);
            this.panel138.Controls.Add(this.panel141);
            this.panel138.Controls.Add(this.panel153);
            this.panel138.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel138.Location = new System.Drawing.Point(0, 493);
            this.panel138.Margin = new System.Windows.Forms.Padding(0);
            this.panel138.Name = "panel138";
            this.panel138.Size = new System.Drawing.Size(860, 4);
            this.panel138.TabIndex = 1;
            // 
            // posFlowLayoutPanel5
            // 
            this.posFlowLayoutPanel5.BackColor = System.Drawing.Color.White;
            this.posFlowLayoutPanel5.Controls.Add(this.mkParcelButton);
            this.posFlowLayoutPanel5.Controls.Add(this.mkDeliverect);
            this.posFlowLayoutPanel5.Controls.Add(this.mkGrubtech);
            this.posFlowLayoutPanel5.Location = new System.Drawing.Point(0, 368);
            this.posFlowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.posFlowLayoutPanel5.Name = "posFlowLayoutPanel5";
            this.posFlowLayoutPanel5.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.posFlowLayoutPanel5.Searchable = true;
            this.posFlowLayoutPanel5.SearchControl = this.txtSearch;
            this.posFlowLayoutPanel5.Size = new System.Drawing.Size(862, 125);
            this.posFlowLayoutPanel5.TabIndex = 0;
            // 
            // secttionAddons
            // 
            this.secttionAddons.Controls.Add(this.panel155);
            this.secttionAddons.Controls.Add(this.panel159);
            this.secttionAddons.Location = new System.Drawing.Point(0, 876);
            this.secttionAddons.Margin = new System.Windows.Forms.Padding(0);
            this.secttionAddons.Name = "secttionAddons";
            this.secttionAddons.Size = new System.Drawing.Size(860, 227);
            this.secttionAddons.TabIndex = 414;
            // 
            // panel155
            // 
            this.panel155.Controls.Add(this.panel156);
            this.panel155.Controls.Add(this.panel157);
            this.panel155.Controls.Add(this.panel158);
            this.panel155.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel155.Location = new System.Drawing.Point(0, 0);
            this.panel155.Margin = new System.Windows.Forms.Padding(0);
            this.panel155.Name = "panel155";
            this.panel155.Size = new System.Drawing.Size(860, 40);
            this.panel155.TabIndex = 407;
            // 
            // panel159
            // 
            this.panel159.Controls.Add(this.panel160);
            this.panel159.Controls.Add(this.posFlowLayoutPanel6);
            this.panel159.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel159.Location = new System.Drawing.Point(0, -270);
            this.panel159.Margin = new System.Windows.Forms.Padding(0);
            this.panel159.Name = "panel159";
            this.panel159.Size = new System.Drawing.Size(860, 497);
            this.panel159.TabIndex = 408;
            // 
            // panel160
            // 
            this.panel160.Controls.Add(this.panel161);
            this.panel160.Controls.Add(this.panel162);
            this.panel160.Controls.Add(this.panel163);
            this.panel160.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel160.Location = new System.Drawing.Point(0, 493);
            this.panel160.Margin = new System.Windows.Forms.Padding(0);
            this.panel160.Name = "panel160";
            this.panel160.Size = new System.Drawing.Size(860, 4);
            this.panel160.TabIndex = 1;
            // 
            // posFlowLayoutPanel6
            // 
            this.posFlowLayoutPanel6.BackColor = System.Drawing.Color.White;
            this.posFlowLayoutPanel6.Controls.Add(this.mkGoogleDriveButton);
            this.posFlowLayoutPanel6.Controls.Add(this.mkRestaurantPlus);
            this.posFlowLayoutPanel6.Controls.Add(this.mkPOPsManagement);
            this.posFlowLayoutPanel6.Controls.Add(this.mkPOPsCloud);
            this.posFlowLayoutPanel6.Controls.Add(this.mkA4Printing);
            this.posFlowLayoutPanel6.Location = new System.Drawing.Point(0, 312);
            this.posFlowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.posFlowLayoutPanel6.Name = "posFlowLayoutPanel6";
            this.posFlowLayoutPanel6.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.posFlowLayoutPanel6.Searchable = true;
            this.posFlowLayoutPanel6.SearchControl = this.txtSearch;
            this.posFlowLayoutPanel6.Size = new System.Drawing.Size(862, 181);
            this.posFlowLayoutPanel6.TabIndex = 0;
            // 
            // pnlManagement
            // 
            this.pnlManagement.Controls.Add(this.panel15);
            this.pnlManagement.Location = new System.Drawing.Point(21 , 64);
            this.pnlManagement.Margin = new System.Windows.Forms.Padding(0);
            this.pnlManagement.Name = "pnlManagement";
            this.pnlManagement.Size = new System.Drawing.Size(877, 537);
            this.pnlManagement.TabIndex = 411;
            this.pnlManagement.Tag = "5699";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.panel16);
            this.panel15.Controls.Add(this.panel20);
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Margin = new System.Windows.Forms.Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(862, 537);
            this.panel15.TabIndex = 410;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.panel18);
            this.panel16.Controls.Add(this.panel19);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Margin = new System.Windows.Forms.Padding(0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(862, 40);
            this.panel16.TabIndex = 407;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.panel21);
            this.panel20.Controls.Add(this.panel25);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel20.Location = new System.Drawing.Point(0, 40);
            this.panel20.Margin = new System.Windows.Forms.Padding(0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(862, 497);
            this.panel20.TabIndex = 408;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.panel22);
            this.panel21.Controls.Add(this.panel23);
            this.panel21.Controls.Add(this.panel24);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel21.Location = new System.Drawing.Point(0, 493);
            this.panel21.Margin = new System.Windows.Forms.Padding(0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(862, 4);
            this.panel21.TabIndex = 1;
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.White;
            this.panel25.Controls.Add(this.btnAnnouncement);
            this.panel25.Controls.Add(this.btnRENRAVELMSG);          
            this.panel25.Controls.Add(this.btnGiftcard);
            this.panel25.Controls.Add(this.btnHoldList);
            this.panel25.Controls.Add(this.btnInvAdjustReasons);
            this.panel25.Controls.Add(this.btnIVAdjust);
            this.panel25.Controls.Add(this.btnBeginInventory);
            this.panel25.Controls.Add(this.btnPurchaseOrderPolicy);
            this.panel25.Controls.Add(this.btnSendPurchaseOrder);
            this.panel25.Controls.Add(this.btnPurchaseReturn);
            this.panel25.Controls.Add(this.btnServiceProviderTender);
            this.panel25.Controls.Add(this.btnEditPayInOut);
            this.panel25.Controls.Add(this.btnStockRequestSender);
            this.panel25.Controls.Add(this.btnStockRequests);
            this.panel25.Controls.Add(this.btnToggleExpress);
            this.panel25.Controls.Add(this.btnTraining);
            this.panel25.Controls.Add(this.btnBundleBuilder);
            this.panel25.Location = new System.Drawing.Point(0, 0);
            this.panel25.Margin = new System.Windows.Forms.Padding(0);
            this.panel25.Name = "panel25";
            this.panel25.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.panel25.Searchable = true;
            this.panel25.SearchControl = this.txtSearch;
            this.panel25.Size = new System.Drawing.Size(862, 493);
            this.panel25.TabIndex = 0;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.panel26);
            this.pnlSearch.Location = new System.Drawing.Point(21, 64);
            this.pnlSearch.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(877, 537);
            this.pnlSearch.TabIndex = 478;
            this.pnlSearch.Tag = "1518";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Controls.Add(this.panel52);
            this.panel26.Location = new System.Drawing.Point(0, 0);
            this.panel26.Margin = new System.Windows.Forms.Padding(0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(862, 537);
            this.panel26.TabIndex = 410;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.panel39);
            this.panel27.Controls.Add(this.panel40);
            this.panel27.Controls.Add(this.panel41);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel27.Location = new System.Drawing.Point(0, 0);
            this.panel27.Margin = new System.Windows.Forms.Padding(0);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(862, 40);
            this.panel27.TabIndex = 407;
            // 
            // panel52
            // 
            this.panel52.Controls.Add(this.panel53);
            this.panel52.Controls.Add(this.posFlowLayoutPanel1);
            this.panel52.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel52.Location = new System.Drawing.Point(0, 40);
            this.panel52.Margin = new System.Windows.Forms.Padding(0);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(862, 497);
            this.panel52.TabIndex = 408;
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.panel54);
            this.panel53.Controls.Add(this.panel55);
            this.panel53.Controls.Add(this.panel56);
            this.panel53.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel53.Location = new System.Drawing.Point(0, 493);
            this.panel53.Margin = new System.Windows.Forms.Padding(0);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(862, 4);
            this.panel53.TabIndex = 1;
            // 
            // posFlowLayoutPanel1
            // 
            this.posFlowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.posFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.posFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.posFlowLayoutPanel1.Name = "posFlowLayoutPanel1";
            this.posFlowLayoutPanel1.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.posFlowLayoutPanel1.Searchable = true;
            this.posFlowLayoutPanel1.SearchControl = this.txtSearch;
            this.posFlowLayoutPanel1.Size = new System.Drawing.Size(862, 493);
            this.posFlowLayoutPanel1.TabIndex = 0;
            //
            //labelGlobal
            //
            labelGlobal.AutoSize = true;
            labelGlobal.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            labelGlobal.ForeColor = SystemColors.Highlight;
            labelGlobal.Location = new System.Drawing.Point(536, 18);
            labelGlobal.Name = "labelGlobal";
            labelGlobal.Size = new System.Drawing.Size(101, 17);
            labelGlobal.TabIndex = 410;
            labelGlobal.Tag = "7982";
            labelGlobal.Text = "Global Search";
            labelGlobal.Click += new System.EventHandler(labelGlobal_Click);

            // 
            // pnlCustomer
            // 
            this.pnlCustomer.Controls.Add(this.panel28);
            this.pnlCustomer.Location = new System.Drawing.Point(21 , 64);
            this.pnlCustomer.Margin = new System.Windows.Forms.Padding(0);
            this.pnlCustomer.Name = "pnlCustomer";
            this.pnlCustomer.Size = new System.Drawing.Size(877, 537);
            this.pnlCustomer.TabIndex = 413;
            this.pnlCustomer.Tag = "5163";
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.panel42);
            this.panel28.Controls.Add(this.panel46);
            this.panel28.Location = new System.Drawing.Point(0, 0);
            this.panel28.Margin = new System.Windows.Forms.Padding(0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(862, 535);
            this.panel28.TabIndex = 410;
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.panel43);
            this.panel42.Controls.Add(this.panel44);
            this.panel42.Controls.Add(this.panel45);
            this.panel42.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel42.Location = new System.Drawing.Point(0, 0);
            this.panel42.Margin = new System.Windows.Forms.Padding(0);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(862, 40);
            this.panel42.TabIndex = 407;
            // 
            // panel46
            // 
            this.panel46.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel46.Controls.Add(this.panel47);
            this.panel46.Controls.Add(this.panel51);
            this.panel46.Location = new System.Drawing.Point(0, -168);
            this.panel46.Margin = new System.Windows.Forms.Padding(0);
            this.panel46.Name = "panel46";
            this.panel46.Size = new System.Drawing.Size(862, 703);
            this.panel46.TabIndex = 408;
            // 
            // panel47
            // 
            this.panel47.Controls.Add(this.panel48);
            this.panel47.Controls.Add(this.panel49);
            this.panel47.Controls.Add(this.panel50);
            this.panel47.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel47.Location = new System.Drawing.Point(0, 699);
            this.panel47.Margin = new System.Windows.Forms.Padding(0);
            this.panel47.Name = "panel47";
            this.panel47.Size = new System.Drawing.Size(862, 4);
            this.panel47.TabIndex = 1;
            // 
            // panel51
            // 
            this.panel51.BackColor = System.Drawing.Color.White;
            this.panel51.Controls.Add(this.btnMemGroup);
            this.panel51.Controls.Add(this.btnMem);
            this.panel51.Controls.Add(this.btnCustomerPointHistory);
            this.panel51.Controls.Add(this.btnCustomerPoint);
            this.panel51.Controls.Add(this.btnHouseAccount);
            this.panel51.Controls.Add(this.btnHouseAccountHistory);
            this.panel51.Controls.Add(this.btnEmail);
            this.panel51.Controls.Add(this.btnSMSSender);
            this.panel51.Location = new System.Drawing.Point(0, 208);
            this.panel51.Margin = new System.Windows.Forms.Padding(0);
            this.panel51.Name = "panel51";
            this.panel51.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.panel51.Searchable = true;
            this.panel51.SearchControl = this.txtSearch;
            this.panel51.Size = new System.Drawing.Size(862, 495);
            this.panel51.TabIndex = 0;
            // 
            // pnlVendor
            // 
            this.pnlVendor.Controls.Add(this.panel142);
            this.pnlVendor.Location = new System.Drawing.Point(21, 64);
            this.pnlVendor.Margin = new System.Windows.Forms.Padding(0);
            this.pnlVendor.Name = "pnlVendor";
            this.pnlVendor.Size = new System.Drawing.Size(877, 537);
            this.pnlVendor.TabIndex = 418;
            this.pnlVendor.Tag = "1027";
            // 
            // panel142
            // 
            this.panel142.Controls.Add(this.panel143);
            this.panel142.Controls.Add(this.panel147);
            this.panel142.Location = new System.Drawing.Point(0, 0);
            this.panel142.Margin = new System.Windows.Forms.Padding(0);
            this.panel142.Name = "panel142";
            this.panel142.Size = new System.Drawing.Size(862, 537);
            this.panel142.TabIndex = 410;
            // 
            // panel143
            // 
            this.panel143.Controls.Add(this.panel144);
            this.panel143.Controls.Add(this.panel145);
            this.panel143.Controls.Add(this.panel146);
            this.panel143.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel143.Location = new System.Drawing.Point(0, 0);
            this.panel143.Margin = new System.Windows.Forms.Padding(0);
            this.panel143.Name = "panel143";
            this.panel143.Size = new System.Drawing.Size(862, 40);
            this.panel143.TabIndex = 407;
            // 
            // panel147
            // 
            this.panel147.Controls.Add(this.panel148);
            this.panel147.Controls.Add(this.panel152);
            this.panel147.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel147.Location = new System.Drawing.Point(0, 40);
            this.panel147.Margin = new System.Windows.Forms.Padding(0);
            this.panel147.Name = "panel147";
            this.panel147.Size = new System.Drawing.Size(862, 497);
            this.panel147.TabIndex = 408;
            // 
            // panel148
            // 
            this.panel148.Controls.Add(this.panel149);
            this.panel148.Controls.Add(this.panel150);
            this.panel148.Controls.Add(this.panel151);
            this.panel148.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel148.Location = new System.Drawing.Point(0, 493);
            this.panel148.Margin = new System.Windows.Forms.Padding(0);
            this.panel148.Name = "panel148";
            this.panel148.Size = new System.Drawing.Size(862, 4);
            this.panel148.TabIndex = 1;
            // 
            // panel152
            // 
            this.panel152.BackColor = System.Drawing.Color.White;
            this.panel152.Controls.Add(this.btnVendorGroup);
            this.panel152.Controls.Add(this.btnVendorManager);
            this.panel152.Controls.Add(this.btnVendorPayment);
            this.panel152.Location = new System.Drawing.Point(0, 0);
            this.panel152.Margin = new System.Windows.Forms.Padding(0);
            this.panel152.Name = "panel152";
            this.panel152.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.panel152.Searchable = true;
            this.panel152.SearchControl = this.txtSearch;
            this.panel152.Size = new System.Drawing.Size(862, 493);
            this.panel152.TabIndex = 0;
            // 
            // pnlEmployee
            // 
            this.pnlEmployee.Controls.Add(this.panel93);
            this.pnlEmployee.Location = new System.Drawing.Point(21, 64);
            this.pnlEmployee.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEmployee.Name = "pnlEmployee";
            this.pnlEmployee.Size = new System.Drawing.Size(877, 537);
            this.pnlEmployee.TabIndex = 415;
            this.pnlEmployee.Tag = "5161";
            // 
            // panel93
            // 
            this.panel93.Controls.Add(this.panel94);
            this.panel93.Controls.Add(this.panel98);
            this.panel93.Location = new System.Drawing.Point(0, 0);
            this.panel93.Margin = new System.Windows.Forms.Padding(0);
            this.panel93.Name = "panel93";
            this.panel93.Size = new System.Drawing.Size(862, 537);
            this.panel93.TabIndex = 410;
            // 
            // panel94
            // 
            this.panel94.Controls.Add(this.panel95);
            this.panel94.Controls.Add(this.panel96);
            this.panel94.Controls.Add(this.panel97);
            this.panel94.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel94.Location = new System.Drawing.Point(0, 0);
            this.panel94.Margin = new System.Windows.Forms.Padding(0);
            this.panel94.Name = "panel94";
            this.panel94.Size = new System.Drawing.Size(862, 40);
            this.panel94.TabIndex = 407;
            // 
            // panel98
            // 
            this.panel98.Controls.Add(this.panel99);
            this.panel98.Controls.Add(this.panel103);
            this.panel98.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel98.Location = new System.Drawing.Point(0, 40);
            this.panel98.Margin = new System.Windows.Forms.Padding(0);
            this.panel98.Name = "panel98";
            this.panel98.Size = new System.Drawing.Size(862, 497);
            this.panel98.TabIndex = 408;
            // 
            // panel99
            // 
            this.panel99.Controls.Add(this.panel100);
            this.panel99.Controls.Add(this.panel101);
            this.panel99.Controls.Add(this.panel102);
            this.panel99.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel99.Location = new System.Drawing.Point(0, 493);
            this.panel99.Margin = new System.Windows.Forms.Padding(0);
            this.panel99.Name = "panel99";
            this.panel99.Size = new System.Drawing.Size(862, 4);
            this.panel99.TabIndex = 1;
            // 
            // panel103
            // 
            this.panel103.BackColor = System.Drawing.Color.White;
            this.panel103.Controls.Add(this.btnEmployeeGroupManagement);
            this.panel103.Controls.Add(this.btnEmployeeManagement);
            this.panel103.Controls.Add(this.btnPayEmployee);
            this.panel103.Controls.Add(this.btnEmpSchedule);
            this.panel103.Controls.Add(this.btnEmployee);
            this.panel103.Controls.Add(this.btnPayrol);
            this.panel103.Controls.Add(this.btnHoliday);
            this.panel103.Controls.Add(this.btnAssignTables);
            this.panel103.Controls.Add(this.btnEmpDiscountLimit);
            this.panel103.Controls.Add(this.btnStaffMeal);
            this.panel103.Location = new System.Drawing.Point(0, 0);
            this.panel103.Margin = new System.Windows.Forms.Padding(0);
            this.panel103.Name = "panel103";
            this.panel103.Padding = new System.Windows.Forms.Padding(15, 20, 10, 20);
            this.panel103.Searchable = true;
            this.panel103.SearchControl = this.txtSearch;
            this.panel103.Size = new System.Drawing.Size(862, 493);
            this.panel103.TabIndex = 0;
            // 
            // pnlReport
            // 
            this.pnlReport.Controls.Add(this.panel6);
            this.pnlReport.Controls.Add(this.panel29);
            this.pnlReport.Location = new System.Drawing.Point(21, 64);
            this.pnlReport.Margin = new System.Windows.Forms.Padding(0);
            this.pnlReport.Name = "pnlReport";           
            this.pnlReport.Size = new System.Drawing.Size(877, 537);
            this.pnlReport.TabIndex = 412;
            this.pnlReport.Tag = "6651";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel9);
            this.panel6.Controls.Add(this.panel13);
            this.panel6.Location = new System.Drawing.Point(0, 320);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(862, 217);
            this.panel6.TabIndex = 411;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Controls.Add(this.panel12);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Margin = new System.Windows.Forms.Padding(0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(862, 40);
            this.panel9.TabIndex = 407;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.panel106);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Location = new System.Drawing.Point(0, 38);
            this.panel13.Margin = new System.Windows.Forms.Padding(0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(862, 179);
            this.panel13.TabIndex = 408;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.panel77);
            this.panel14.Controls.Add(this.panel89);
            this.panel14.Controls.Add(this.panel92);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(0, 175);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(862, 4);
            this.panel14.TabIndex = 1;
            // 
            // panel106
            // 
            this.panel106.BackColor = System.Drawing.Color.White;
            this.panel106.Controls.Add(this.panel107);
            this.panel106.Controls.Add(this.panel109);
            this.panel106.Location = new System.Drawing.Point(0, 0);
            this.panel106.Margin = new System.Windows.Forms.Padding(0);
            this.panel106.Name = "panel106";
            this.panel106.Size = new System.Drawing.Size(862, 176);
            this.panel106.TabIndex = 0;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.panel30);
            this.panel29.Controls.Add(this.panel34);
            this.panel29.Location = new System.Drawing.Point(0, 0);
            this.panel29.Margin = new System.Windows.Forms.Padding(0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(862, 300);
            this.panel29.TabIndex = 410;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.panel31);
            this.panel30.Controls.Add(this.panel32);
            this.panel30.Controls.Add(this.panel33);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(0, 0);
        }
        #endregion
    }
}
