using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using C1.Win.C1Input;
using ZENMETOR.Util;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_METAWHATSAPP_OPTIONS : POSForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_SET_METAWHATSAPP_OPTIONS));
            this.pnlCenter = new POSPanel();
            this.btnGenerateDefaultTemplates = new PBBImgButton();
            this.btnRefresh = new PBBImgButton();
            this.tbControl = new TabControl();
            this.tabDineIn = new TabPage();
            this.btnDineInCustomerOrderTemplateExample = new PBBImgButton();
            this.btnDineInReceiptTemplateExample = new PBBImgButton();
            this.posLabel3 = new POSLabel();
            this.posLabel4 = new POSLabel();
            this.pbLinePanel2 = new PBLinePanel();
            this.posLabel23 = new POSLabel();
            this.posLabel24 = new POSLabel();
            this.rtbDineInCustomerOrderTemplateView = new POSTextBox();
            this.cboDineInCustomerOrderTemplates = new POSComboBox();
            this.chkSendCustomerOrderDineIn = new PBIconCheckedButton();
            this.tbDineInCustomerOrderParams = new POSTextBox();
            this.pbLinePanel3 = new PBLinePanel();
            this.posLabel21 = new POSLabel();
            this.posLabel22 = new POSLabel();
            this.rtbDineInReceiptTemplateView = new POSTextBox();
            this.cboDineInReceiptTemplates = new POSComboBox();
            this.chkSendReceiptDineIn = new PBIconCheckedButton();
            this.tbDineInReceiptParams = new POSTextBox();
            this.posLabel5 = new POSLabel();
            this.posLabel6 = new POSLabel();
            this.tabQuickServe = new TabPage();
            this.btnQServeCustomerOrderTemplateExample = new PBBImgButton();
            this.btnQServeReceiptTemplateExample = new PBBImgButton();
            this.posLabel7 = new POSLabel();
            this.posLabel8 = new POSLabel();
            this.posLabel9 = new POSLabel();
            this.posLabel10 = new POSLabel();
            this.pbLinePanel5 = new PBLinePanel();
            this.posLabel27 = new POSLabel();
            this.posLabel28 = new POSLabel();
            this.rtbQServeCustomerOrderTemplateView = new POSTextBox();
            this.cboQServeCustomerOrderTemplates = new POSComboBox();
            this.chkSendCustomerOrderQServe = new PBIconCheckedButton();
            this.tbQServeCustomerOrderParams = new POSTextBox();
            this.pbLinePanel6 = new PBLinePanel();
            this.posLabel25 = new POSLabel();
            this.posLabel26 = new POSLabel();
            this.rtbQServeReceiptTemplateView = new POSTextBox();
            this.cboQServeReceiptTemplates = new POSComboBox();
            this.chkSendReceiptQServe = new PBIconCheckedButton();
            this.tbQServeReceiptParams = new POSTextBox();
            this.tabDriveThru = new TabPage();
            this.btnDriveThruCustomerOrderTemplateExample = new PBBImgButton();
            this.btnDriveThruReceiptTemplateExample = new PBBImgButton();
            this.posLabel1 = new POSLabel();
            this.posLabel2 = new POSLabel();
            this.posLabel15 = new POSLabel();
            this.posLabel16 = new POSLabel();
            this.pbLinePanel1 = new PBLinePanel();
            this.posLabel31 = new POSLabel();
            this.posLabel32 = new POSLabel();
            this.rtbDriveThruCustomerOrderTemplateView = new POSTextBox();
            this.cboDriveThruCustomerOrderTemplates = new POSComboBox();
            this.chkSendCustomerOrderDriveThru = new PBIconCheckedButton();
            this.tbDriveThruCustomerOrderParams = new POSTextBox();
            this.pbLinePanel4 = new PBLinePanel();
            this.posLabel29 = new POSLabel();
            this.posLabel30 = new POSLabel();
            this.rtbDriveThruReceiptTemplateView = new POSTextBox();
            this.cboDriveThruReceiptTemplates = new POSComboBox();
            this.chkSendReceiptDriveThru = new PBIconCheckedButton();
            this.tbDriveThruReceiptParams = new POSTextBox();
            this.tabDelivery = new TabPage();
            this.btnDeliveryCustomerOrderTemplateExample = new PBBImgButton();
            this.btnDeliveryReceiptTemplateExample = new PBBImgButton();
            this.posLabel11 = new POSLabel();
            this.posLabel12 = new POSLabel();
            this.posLabel13 = new POSLabel();
            this.posLabel14 = new POSLabel();
            this.pbLinePanel7 = new PBLinePanel();
            this.posLabel35 = new POSLabel();
            this.posLabel36 = new POSLabel();
            this.rtbDeliveryCustomerOrderTemplateView = new POSTextBox();
            this.cboDeliveryCustomerOrderTemplates = new POSComboBox();
            this.chkSendCustomerOrderDelivery = new PBIconCheckedButton();
            this.tbDeliveryCustomerOrderParams = new POSTextBox();
            this.pbLinePanel8 = new PBLinePanel();
            this.posLabel33 = new POSLabel();
            this.posLabel34 = new POSLabel();
            this.rtbDeliveryReceiptTemplateView = new POSTextBox();
            this.cboDeliveryReceiptTemplates = new POSComboBox();
            this.chkSendReceiptDelivery = new PBIconCheckedButton();
            this.tbDeliveryReceiptParams = new POSTextBox();
            this.tabDeliveryNofications = new TabPage();
            this.btnArrivalTemplateExample = new PBBImgButton();
            this.btnDepartureTemplateExample = new PBBImgButton();
            this.posLabel17 = new POSLabel();
            this.posLabel18 = new POSLabel();
            this.posLabel19 = new POSLabel();
            this.posLabel20 = new POSLabel();
            this.pbLinePanel9 = new PBLinePanel();
            this.posLabel39 = new POSLabel();
            this.posLabel40 = new POSLabel();
            this.rtbArrivalTemplateView = new POSTextBox();
            this.cboArrivalTemplates = new POSComboBox();
            this.chkSendArrival = new PBIconCheckedButton();
            this.tbArrivalParams = new POSTextBox();
            this.pbLinePanel10 = new PBLinePanel();
            this.posLabel37 = new POSLabel();
            this.posLabel38 = new POSLabel();
            this.rtbDepartureTemplateView = new POSTextBox();
            this.cboDepartureTemplates = new POSComboBox();
            this.chkSendDeparture = new PBIconCheckedButton();
            this.tbDepartureParams = new POSTextBox();
            this.tabWaitingListNotification = new TabPage();
            this.btnWaitingListTemplateExample = new PBBImgButton();
            this.pbLinePanel11 = new PBLinePanel();
            this.posLabel41 = new POSLabel();
            this.posLabel42 = new POSLabel();
            this.rtbWaitingListTemplateView = new POSTextBox();
            this.cboWaitingListTemplates = new POSComboBox();
            this.chkSendWaitingList = new PBIconCheckedButton();
            this.tbWaitingListParams = new POSTextBox();
            this.posLabel43 = new POSLabel();
            this.posLabel44 = new POSLabel();
            this.tabCatalog = new TabPage();
            this.posPanel1 = new POSPanel();
            this.posPanel2 = new POSPanel();
            this.cboBranchCity = new POSComboBox();
            this.posLabel58 = new POSLabel();
            this.posLabel60 = new POSLabel();
            this.posLabel59 = new POSLabel();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.posLabel57 = new POSLabel();
            this.tbBranchNameAR = new System.Windows.Forms.TextBox();
            this.posLabel56 = new POSLabel();
            this.posLabel55 = new POSLabel();
            this.btnStatus = new PBIconCheckedButton();
            this.posLabel53 = new POSLabel();
            this.tbBranchNameEN = new System.Windows.Forms.TextBox();
            this.posLabel54 = new POSLabel();
            this.pnlBusinessManager = new POSPanel();
            this.btnGetCatalogs = new PBBImgButton();
            this.posLabel48 = new POSLabel();
            this.tbBusinessManagerId = new System.Windows.Forms.TextBox();
            this.posLabel47 = new POSLabel();
            this.pnlCatalogSettings = new POSPanel();
            this.pnlOrderOptions = new POSPanel();
            this.pnlOrderType = new POSPanel();
            this.chkAlwaysDelivery = new PBIconCheckedButton();
            this.chkAlwaysDriveThru = new PBIconCheckedButton();
            this.chkAlwaysTakeOut = new PBIconCheckedButton();
            this.chkAlwaysReceiveOrdersAsType = new PBIconCheckedButton();
            this.chkNewCatalog = new PBIconCheckedButton();
            this.pnlNewCatalog = new POSPanel();
            this.posLabel51 = new POSLabel();
            this.posLabel52 = new POSLabel();
            this.btnCreateCatalog = new PBBImgButton();
            this.tbNewCatalogName = new System.Windows.Forms.TextBox();
            this.posLabel49 = new POSLabel();
            this.posLabel50 = new POSLabel();
            this.cboActiveCatalog = new POSComboBox();
            this.pnlMetaProducts = new POSPanel();
            this.btnUploadMetaMenu = new PBBImgButton();
            this.chkCatalog = new PBIconCheckedButton();
            this.posLabel45 = new POSLabel();
            this.posLabel46 = new POSLabel();
            this.btnMetaSave = new PBBImgButton();
            this.label1 = new POSLabel();
            this.tip = new System.Windows.Forms.ToolTip(this.components);
            this.btnClose = new PBIconButton();
            this.pnlCenter.SuspendLayout();
            this.tbControl.SuspendLayout();
            this.tabDineIn.SuspendLayout();
            this.pbLinePanel2.SuspendLayout();
            this.pbLinePanel3.SuspendLayout();
            this.tabQuickServe.SuspendLayout();
            this.pbLinePanel5.SuspendLayout();
            this.pbLinePanel6.SuspendLayout();
            this.tabDriveThru.SuspendLayout();
            this.pbLinePanel1.SuspendLayout();
            this.pbLinePanel4.SuspendLayout();
            this.tabDelivery.SuspendLayout();
            this.pbLinePanel7.SuspendLayout();
            this.pbLinePanel8.SuspendLayout();
            this.tabDeliveryNofications.SuspendLayout();
            this.pbLinePanel9.SuspendLayout();
            this.pbLinePanel10.SuspendLayout();
            this.tabWaitingListNotification.SuspendLayout();
            this.pbLinePanel11.SuspendLayout();
            this.tabCatalog.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.posPanel2.SuspendLayout();
            this.pnlBusinessManager.SuspendLayout();
            this.pnlCatalogSettings.SuspendLayout();
            this.pnlOrderOptions.SuspendLayout();
            this.pnlOrderType.SuspendLayout();
            this.pnlNewCatalog.SuspendLayout();
            this.pnlMetaProducts.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnGenerateDefaultTemplates);
            this.pnlCenter.Controls.Add(this.btnRefresh);
            this.pnlCenter.Controls.Add(this.tbControl);
            this.pnlCenter.Controls.Add(this.btnMetaSave);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(10, 50);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(545, 526);
            this.pnlCenter.TabIndex = 337;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnGenerateDefaultTemplates
            // 
            this.btnGenerateDefaultTemplates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerateDefaultTemplates.BackColor = System.Drawing.Color.Transparent;
            this.btnGenerateDefaultTemplates.BackgroundImage = NResource._1btnON_116x58;
            this.btnGenerateDefaultTemplates.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGenerateDefaultTemplates.DisableForeColor = System.Drawing.Color.White;
            this.btnGenerateDefaultTemplates.DisableImage = NResource._1btnOFF_116x58;
            this.btnGenerateDefaultTemplates.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGenerateDefaultTemplates.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnGenerateDefaultTemplates.LanguageID = "9046";
            this.btnGenerateDefaultTemplates.Location = new System.Drawing.Point(221, 483);
            this.btnGenerateDefaultTemplates.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGenerateDefaultTemplates.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnGenerateDefaultTemplates.Name = "btnGenerateDefaultTemplates";
            this.btnGenerateDefaultTemplates.Size = new System.Drawing.Size(129, 40);
            this.btnGenerateDefaultTemplates.TabIndex = 20113;
            this.btnGenerateDefaultTemplates.Tag = "";
            this.btnGenerateDefaultTemplates.Text = "Generate Default Templates";
            this.btnGenerateDefaultTemplates.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGenerateDefaultTemplates.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGenerateDefaultTemplates_MouseClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BackgroundImage = NResource._1btnON_116x58;
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefresh.DisableForeColor = System.Drawing.Color.White;
            this.btnRefresh.DisableImage = NResource._1btnOFF_116x58;
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnRefresh.LanguageID = "1282";
            this.btnRefresh.Location = new System.Drawing.Point(356, 483);
            this.btnRefresh.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRefresh.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 40);
            this.btnRefresh.TabIndex = 20112;
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRefresh_MouseClick);
            // 
            // tbControl
            // 
            this.tbControl.Controls.Add(this.tabDineIn);
            this.tbControl.Controls.Add(this.tabQuickServe);
            this.tbControl.Controls.Add(this.tabDriveThru);
            this.tbControl.Controls.Add(this.tabDelivery);
            this.tbControl.Controls.Add(this.tabDeliveryNofications);
            this.tbControl.Controls.Add(this.tabWaitingListNotification);
            this.tbControl.Controls.Add(this.tabCatalog);
            this.tbControl.Location = new System.Drawing.Point(7, 0);
            this.tbControl.Name = "tbControl";
            this.tbControl.SelectedIndex = 0;
            this.tbControl.Size = new System.Drawing.Size(535, 477);
            this.tbControl.TabIndex = 20111;
            this.tbControl.SelectedIndexChanged += new System.EventHandler(this.tbControl_SelectedIndexChanged);
            // 
            // tabDineIn
            // 
            this.tabDineIn.Controls.Add(this.btnDineInCustomerOrderTemplateExample);
            this.tabDineIn.Controls.Add(this.btnDineInReceiptTemplateExample);
            this.tabDineIn.Controls.Add(this.posLabel3);
            this.tabDineIn.Controls.Add(this.posLabel4);
            this.tabDineIn.Controls.Add(this.pbLinePanel2);
            this.tabDineIn.Controls.Add(this.pbLinePanel3);
            this.tabDineIn.Controls.Add(this.posLabel5);
            this.tabDineIn.Controls.Add(this.posLabel6);
            this.tabDineIn.Location = new System.Drawing.Point(4, 23);
            this.tabDineIn.Name = "tabDineIn";
            this.tabDineIn.Padding = new System.Windows.Forms.Padding(3);
            this.tabDineIn.Size = new System.Drawing.Size(527, 450);
            this.tabDineIn.TabIndex = 0;
            this.tabDineIn.Tag = "1134";
            this.tabDineIn.Text = "Dine-In";
            this.tabDineIn.UseVisualStyleBackColor = true;
            // 
            // btnDineInCustomerOrderTemplateExample
            // 
            this.btnDineInCustomerOrderTemplateExample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDineInCustomerOrderTemplateExample.BackColor = System.Drawing.Color.Transparent;
            this.btnDineInCustomerOrderTemplateExample.BackgroundImage = NResource._1btnON_116x58;
            this.btnDineInCustomerOrderTemplateExample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDineInCustomerOrderTemplateExample.DisableForeColor = System.Drawing.Color.White;
            this.btnDineInCustomerOrderTemplateExample.DisableImage = NResource._1btnOFF_116x58;
            this.btnDineInCustomerOrderTemplateExample.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDineInCustomerOrderTemplateExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDineInCustomerOrderTemplateExample.LanguageID = "9055";
            this.btnDineInCustomerOrderTemplateExample.Location = new System.Drawing.Point(407, 410);
            this.btnDineInCustomerOrderTemplateExample.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDineInCustomerOrderTemplateExample.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDineInCustomerOrderTemplateExample.Name = "btnDineInCustomerOrderTemplateExample";
            this.btnDineInCustomerOrderTemplateExample.Size = new System.Drawing.Size(105, 34);
            this.btnDineInCustomerOrderTemplateExample.TabIndex = 20124;
            this.btnDineInCustomerOrderTemplateExample.Tag = "";
            this.btnDineInCustomerOrderTemplateExample.Text = "Show Example";
            this.btnDineInCustomerOrderTemplateExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDineInCustomerOrderTemplateExample.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDineInCustomerOrderTemplateExample_MouseClick);
            // 
            // btnDineInReceiptTemplateExample
            // 
            this.btnDineInReceiptTemplateExample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDineInReceiptTemplateExample.BackColor = System.Drawing.Color.Transparent;
            this.btnDineInReceiptTemplateExample.BackgroundImage = NResource._1btnON_116x58;
            this.btnDineInReceiptTemplateExample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDineInReceiptTemplateExample.DisableForeColor = System.Drawing.Color.White;
            this.btnDineInReceiptTemplateExample.DisableImage = NResource._1btnOFF_116x58;
            this.btnDineInReceiptTemplateExample.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDineInReceiptTemplateExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDineInReceiptTemplateExample.LanguageID = "9055";
            this.btnDineInReceiptTemplateExample.Location = new System.Drawing.Point(407, 203);
            this.btnDineInReceiptTemplateExample.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDineInReceiptTemplateExample.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDineInReceiptTemplateExample.Name = "btnDineInReceiptTemplateExample";
            this.btnDineInReceiptTemplateExample.Size = new System.Drawing.Size(105, 34);
            this.btnDineInReceiptTemplateExample.TabIndex = 20123;
            this.btnDineInReceiptTemplateExample.Tag = "";
            this.btnDineInReceiptTemplateExample.Text = "Show Example";
            this.btnDineInReceiptTemplateExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDineInReceiptTemplateExample.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDineInReceiptTemplateExample_MouseClick);
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(13, 224);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20122;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(18, 215);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(200, 21);
            this.posLabel4.TabIndex = 20121;
            this.posLabel4.Tag = "1740";
            this.posLabel4.Text = "Customer Order";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbLinePanel2
            // 
            this.pbLinePanel2.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel2.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel2.Controls.Add(this.posLabel23);
            this.pbLinePanel2.Controls.Add(this.posLabel24);
            this.pbLinePanel2.Controls.Add(this.rtbDineInCustomerOrderTemplateView);
            this.pbLinePanel2.Controls.Add(this.cboDineInCustomerOrderTemplates);
            this.pbLinePanel2.Controls.Add(this.chkSendCustomerOrderDineIn);
            this.pbLinePanel2.Controls.Add(this.tbDineInCustomerOrderParams);
            this.pbLinePanel2.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel2.LineWidth = 1F;
            this.pbLinePanel2.Location = new System.Drawing.Point(12, 241);
            this.pbLinePanel2.Name = "pbLinePanel2";
            this.pbLinePanel2.Radius = 8;
            this.pbLinePanel2.Size = new System.Drawing.Size(503, 163);
            this.pbLinePanel2.TabIndex = 20120;
            // 
            // posLabel23
            // 
            this.posLabel23.AutoSize = true;
            this.posLabel23.Export = false;
            this.posLabel23.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel23.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel23.IsFlexible = false;
            this.posLabel23.Location = new System.Drawing.Point(16, 75);
            this.posLabel23.Name = "posLabel23";
            this.posLabel23.Size = new System.Drawing.Size(212, 18);
            this.posLabel23.TabIndex = 20119;
            this.posLabel23.Tag = "9056";
            this.posLabel23.Text = "Additional Text Parameters";
            this.posLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel24
            // 
            this.posLabel24.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel24.Export = false;
            this.posLabel24.IsFlexible = false;
            this.posLabel24.Location = new System.Drawing.Point(11, 84);
            this.posLabel24.Name = "posLabel24";
            this.posLabel24.Size = new System.Drawing.Size(4, 4);
            this.posLabel24.TabIndex = 20120;
            // 
            // rtbDineInCustomerOrderTemplateView
            // 
            this.rtbDineInCustomerOrderTemplateView.BASDCODE = "";
            this.rtbDineInCustomerOrderTemplateView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rtbDineInCustomerOrderTemplateView.Location = new System.Drawing.Point(273, 15);
            this.rtbDineInCustomerOrderTemplateView.MaxLength = 300;
            this.rtbDineInCustomerOrderTemplateView.Multiline = true;
            this.rtbDineInCustomerOrderTemplateView.Name = "rtbDineInCustomerOrderTemplateView";
            this.rtbDineInCustomerOrderTemplateView.NoEnter = false;
            this.rtbDineInCustomerOrderTemplateView.ReadOnly = true;
            this.rtbDineInCustomerOrderTemplateView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtbDineInCustomerOrderTemplateView.Size = new System.Drawing.Size(227, 142);
            this.rtbDineInCustomerOrderTemplateView.TabIndex = 552;
            // 
            // cboDineInCustomerOrderTemplates
            // 
            this.cboDineInCustomerOrderTemplates.BackColor = System.Drawing.Color.White;
            this.cboDineInCustomerOrderTemplates.CODE = "";
            this.cboDineInCustomerOrderTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDineInCustomerOrderTemplates.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDineInCustomerOrderTemplates.FormatString = "D";
            this.cboDineInCustomerOrderTemplates.FormattingEnabled = true;
            this.cboDineInCustomerOrderTemplates.Location = new System.Drawing.Point(9, 40);
            this.cboDineInCustomerOrderTemplates.Name = "cboDineInCustomerOrderTemplates";
            this.cboDineInCustomerOrderTemplates.Size = new System.Drawing.Size(258, 26);
            this.cboDineInCustomerOrderTemplates.SQL = "";
            this.cboDineInCustomerOrderTemplates.TabIndex = 551;
            this.cboDineInCustomerOrderTemplates.SelectedValueChanged += new System.EventHandler(this.cboDineInCustomerOrderTemplates_SelectedValueChanged);
            // 
            // chkSendCustomerOrderDineIn
            // 
            this.chkSendCustomerOrderDineIn.BackColor = System.Drawing.Color.Transparent;
            this.chkSendCustomerOrderDineIn.Checked = false;
            this.chkSendCustomerOrderDineIn.CheckedBackgroundImage = null;
            this.chkSendCustomerOrderDineIn.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendCustomerOrderDineIn.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendCustomerOrderDineIn.DisableImage = null;
            this.chkSendCustomerOrderDineIn.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSendCustomerOrderDineIn.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkSendCustomerOrderDineIn.Icon = NResource.ChkBtn_off;
            this.chkSendCustomerOrderDineIn.LanguageID = "8825";
            this.chkSendCustomerOrderDineIn.Location = new System.Drawing.Point(3, 9);
            this.chkSendCustomerOrderDineIn.Name = "chkSendCustomerOrderDineIn";
            this.chkSendCustomerOrderDineIn.Size = new System.Drawing.Size(264, 24);
            this.chkSendCustomerOrderDineIn.TabIndex = 549;
            this.chkSendCustomerOrderDineIn.TabStop = false;
            this.chkSendCustomerOrderDineIn.TagEx = null;
            this.chkSendCustomerOrderDineIn.Text = "Send Customer Order";
            this.chkSendCustomerOrderDineIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDineInCustomerOrderParams
            // 
            this.tbDineInCustomerOrderParams.BASDCODE = "";
            this.tbDineInCustomerOrderParams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbDineInCustomerOrderParams.Location = new System.Drawing.Point(3, 99);
            this.tbDineInCustomerOrderParams.MaxLength = 300;
            this.tbDineInCustomerOrderParams.Multiline = true;
            this.tbDineInCustomerOrderParams.Name = "tbDineInCustomerOrderParams";
            this.tbDineInCustomerOrderParams.NoEnter = false;
            this.tbDineInCustomerOrderParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDineInCustomerOrderParams.Size = new System.Drawing.Size(264, 58);
            this.tbDineInCustomerOrderParams.TabIndex = 548;
            this.tbDineInCustomerOrderParams.TextChanged += new System.EventHandler(this.tbDineInCustomerOrderParams_TextChanged);
            this.tbDineInCustomerOrderParams.MouseHover += new System.EventHandler(this.tbDineInCustomerOrderParams_MouseHover);
            // 
            // pbLinePanel3
            // 
            this.pbLinePanel3.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel3.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel3.Controls.Add(this.posLabel21);
            this.pbLinePanel3.Controls.Add(this.posLabel22);
            this.pbLinePanel3.Controls.Add(this.rtbDineInReceiptTemplateView);
            this.pbLinePanel3.Controls.Add(this.cboDineInReceiptTemplates);
            this.pbLinePanel3.Controls.Add(this.chkSendReceiptDineIn);
            this.pbLinePanel3.Controls.Add(this.tbDineInReceiptParams);
            this.pbLinePanel3.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel3.LineWidth = 1F;
            this.pbLinePanel3.Location = new System.Drawing.Point(12, 34);
            this.pbLinePanel3.Name = "pbLinePanel3";
            this.pbLinePanel3.Radius = 8;
            this.pbLinePanel3.Size = new System.Drawing.Size(503, 163);
            this.pbLinePanel3.TabIndex = 20114;
            // 
            // posLabel21
            // 
            this.posLabel21.AutoSize = true;
            this.posLabel21.Export = false;
            this.posLabel21.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel21.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel21.IsFlexible = false;
            this.posLabel21.Location = new System.Drawing.Point(16, 75);
            this.posLabel21.Name = "posLabel21";
            this.posLabel21.Size = new System.Drawing.Size(212, 18);
            this.posLabel21.TabIndex = 20117;
            this.posLabel21.Tag = "9056";
            this.posLabel21.Text = "Additional Text Parameters";
            this.posLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel22
            // 
            this.posLabel22.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel22.Export = false;
            this.posLabel22.IsFlexible = false;
            this.posLabel22.Location = new System.Drawing.Point(11, 84);
            this.posLabel22.Name = "posLabel22";
            this.posLabel22.Size = new System.Drawing.Size(4, 4);
            this.posLabel22.TabIndex = 20118;
            // 
            // rtbDineInReceiptTemplateView
            // 
            this.rtbDineInReceiptTemplateView.BASDCODE = "";
            this.rtbDineInReceiptTemplateView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rtbDineInReceiptTemplateView.Location = new System.Drawing.Point(273, 15);
            this.rtbDineInReceiptTemplateView.MaxLength = 300;
            this.rtbDineInReceiptTemplateView.Multiline = true;
            this.rtbDineInReceiptTemplateView.Name = "rtbDineInReceiptTemplateView";
            this.rtbDineInReceiptTemplateView.NoEnter = false;
            this.rtbDineInReceiptTemplateView.ReadOnly = true;
            this.rtbDineInReceiptTemplateView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtbDineInReceiptTemplateView.Size = new System.Drawing.Size(227, 142);
            this.rtbDineInReceiptTemplateView.TabIndex = 551;
            // 
            // cboDineInReceiptTemplates
            // 
            this.cboDineInReceiptTemplates.BackColor = System.Drawing.Color.White;
            this.cboDineInReceiptTemplates.CODE = "";
            this.cboDineInReceiptTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDineInReceiptTemplates.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDineInReceiptTemplates.FormatString = "D";
            this.cboDineInReceiptTemplates.FormattingEnabled = true;
            this.cboDineInReceiptTemplates.Location = new System.Drawing.Point(9, 40);
            this.cboDineInReceiptTemplates.Name = "cboDineInReceiptTemplates";
            this.cboDineInReceiptTemplates.Size = new System.Drawing.Size(258, 26);
            this.cboDineInReceiptTemplates.SQL = "";
            this.cboDineInReceiptTemplates.TabIndex = 550;
            this.cboDineInReceiptTemplates.SelectedValueChanged += new System.EventHandler(this.cboDineInReceiptTemplates_SelectedValueChanged);
            // 
            // chkSendReceiptDineIn
            // 
            this.chkSendReceiptDineIn.BackColor = System.Drawing.Color.Transparent;
            this.chkSendReceiptDineIn.Checked = false;
            this.chkSendReceiptDineIn.CheckedBackgroundImage = null;
            this.chkSendReceiptDineIn.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendReceiptDineIn.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendReceiptDineIn.DisableImage = null;
            this.chkSendReceiptDineIn.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSendReceiptDineIn.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkSendReceiptDineIn.Icon = NResource.ChkBtn_off;
            this.chkSendReceiptDineIn.LanguageID = "8823";
            this.chkSendReceiptDineIn.Location = new System.Drawing.Point(3, 9);
            this.chkSendReceiptDineIn.Name = "chkSendReceiptDineIn";
            this.chkSendReceiptDineIn.Size = new System.Drawing.Size(264, 24);
            this.chkSendReceiptDineIn.TabIndex = 549;
            this.chkSendReceiptDineIn.TabStop = false;
            this.chkSendReceiptDineIn.TagEx = null;
            this.chkSendReceiptDineIn.Text = "Send Receipt";
            this.chkSendReceiptDineIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDineInReceiptParams
            // 
            this.tbDineInReceiptParams.BASDCODE = "";
            this.tbDineInReceiptParams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbDineInReceiptParams.Location = new System.Drawing.Point(3, 99);
            this.tbDineInReceiptParams.MaxLength = 300;
            this.tbDineInReceiptParams.Multiline = true;
            this.tbDineInReceiptParams.Name = "tbDineInReceiptParams";
            this.tbDineInReceiptParams.NoEnter = false;
            this.tbDineInReceiptParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDineInReceiptParams.Size = new System.Drawing.Size(264, 58);
            this.tbDineInReceiptParams.TabIndex = 548;
            this.tbDineInReceiptParams.TextChanged += new System.EventHandler(this.tbDineInReceiptParams_TextChanged);
            this.tbDineInReceiptParams.MouseHover += new System.EventHandler(this.tbDineInReceiptParams_MouseHover);
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(17, 10);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(200, 21);
            this.posLabel5.TabIndex = 20115;
            this.posLabel5.Tag = "1443";
            this.posLabel5.Text = "Receipt";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(12, 19);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20116;
            // 
            // tabQuickServe
            // 
            this.tabQuickServe.Controls.Add(this.btnQServeCustomerOrderTemplateExample);
            this.tabQuickServe.Controls.Add(this.btnQServeReceiptTemplateExample);
            this.tabQuickServe.Controls.Add(this.posLabel7);
            this.tabQuickServe.Controls.Add(this.posLabel8);
            this.tabQuickServe.Controls.Add(this.posLabel9);
            this.tabQuickServe.Controls.Add(this.posLabel10);
            this.tabQuickServe.Controls.Add(this.pbLinePanel5);
            this.tabQuickServe.Controls.Add(this.pbLinePanel6);
            this.tabQuickServe.Location = new System.Drawing.Point(4, 23);
            this.tabQuickServe.Name = "tabQuickServe";
            this.tabQuickServe.Padding = new System.Windows.Forms.Padding(3);
            this.tabQuickServe.Size = new System.Drawing.Size(527, 450);
            this.tabQuickServe.TabIndex = 1;
            this.tabQuickServe.Tag = "1135";
            this.tabQuickServe.Text = "Quick Serve";
            this.tabQuickServe.UseVisualStyleBackColor = true;
            // 
            // btnQServeCustomerOrderTemplateExample
            // 
            this.btnQServeCustomerOrderTemplateExample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQServeCustomerOrderTemplateExample.BackColor = System.Drawing.Color.Transparent;
            this.btnQServeCustomerOrderTemplateExample.BackgroundImage = NResource._1btnON_116x58;
            this.btnQServeCustomerOrderTemplateExample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQServeCustomerOrderTemplateExample.DisableForeColor = System.Drawing.Color.White;
            this.btnQServeCustomerOrderTemplateExample.DisableImage = NResource._1btnOFF_116x58;
            this.btnQServeCustomerOrderTemplateExample.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnQServeCustomerOrderTemplateExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnQServeCustomerOrderTemplateExample.LanguageID = "9055";
            this.btnQServeCustomerOrderTemplateExample.Location = new System.Drawing.Point(407, 410);
            this.btnQServeCustomerOrderTemplateExample.MouseDownForeColor = System.Drawing.Color.White;
            this.btnQServeCustomerOrderTemplateExample.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnQServeCustomerOrderTemplateExample.Name = "btnQServeCustomerOrderTemplateExample";
            this.btnQServeCustomerOrderTemplateExample.Size = new System.Drawing.Size(105, 34);
            this.btnQServeCustomerOrderTemplateExample.TabIndex = 20130;
            this.btnQServeCustomerOrderTemplateExample.Tag = "";
            this.btnQServeCustomerOrderTemplateExample.Text = "Show Example";
            this.btnQServeCustomerOrderTemplateExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQServeCustomerOrderTemplateExample.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnQServeCustomerOrderTemplateExample_MouseClick);
            // 
            // btnQServeReceiptTemplateExample
            // 
            this.btnQServeReceiptTemplateExample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQServeReceiptTemplateExample.BackColor = System.Drawing.Color.Transparent;
            this.btnQServeReceiptTemplateExample.BackgroundImage = NResource._1btnON_116x58;
            this.btnQServeReceiptTemplateExample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQServeReceiptTemplateExample.DisableForeColor = System.Drawing.Color.White;
            this.btnQServeReceiptTemplateExample.DisableImage = NResource._1btnOFF_116x58;
            this.btnQServeReceiptTemplateExample.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnQServeReceiptTemplateExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnQServeReceiptTemplateExample.LanguageID = "9055";
            this.btnQServeReceiptTemplateExample.Location = new System.Drawing.Point(407, 203);
            this.btnQServeReceiptTemplateExample.MouseDownForeColor = System.Drawing.Color.White;
            this.btnQServeReceiptTemplateExample.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnQServeReceiptTemplateExample.Name = "btnQServeReceiptTemplateExample";
            this.btnQServeReceiptTemplateExample.Size = new System.Drawing.Size(105, 34);
            this.btnQServeReceiptTemplateExample.TabIndex = 20129;
            this.btnQServeReceiptTemplateExample.Tag = "";
            this.btnQServeReceiptTemplateExample.Text = "Show Example";
            this.btnQServeReceiptTemplateExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQServeReceiptTemplateExample.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnQServeReceiptTemplateExample_MouseClick);
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel7.Export = false;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(13, 224);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(4, 4);
            this.posLabel7.TabIndex = 20128;
            // 
            // posLabel8
            // 
            this.posLabel8.Export = false;
            this.posLabel8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel8.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(18, 215);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(200, 21);
            this.posLabel8.TabIndex = 20127;
            this.posLabel8.Tag = "1740";
            this.posLabel8.Text = "Customer Order";
            this.posLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel9
            // 
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(17, 10);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(200, 21);
            this.posLabel9.TabIndex = 20124;
            this.posLabel9.Tag = "1443";
            this.posLabel9.Text = "Receipt";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel10
            // 
            this.posLabel10.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel10.Export = false;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(12, 19);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(4, 4);
            this.posLabel10.TabIndex = 20125;
            // 
            // pbLinePanel5
            // 
            this.pbLinePanel5.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel5.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel5.Controls.Add(this.posLabel27);
            this.pbLinePanel5.Controls.Add(this.posLabel28);
            this.pbLinePanel5.Controls.Add(this.rtbQServeCustomerOrderTemplateView);
            this.pbLinePanel5.Controls.Add(this.cboQServeCustomerOrderTemplates);
            this.pbLinePanel5.Controls.Add(this.chkSendCustomerOrderQServe);
            this.pbLinePanel5.Controls.Add(this.tbQServeCustomerOrderParams);
            this.pbLinePanel5.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel5.LineWidth = 1F;
            this.pbLinePanel5.Location = new System.Drawing.Point(12, 241);
            this.pbLinePanel5.Name = "pbLinePanel5";
            this.pbLinePanel5.Radius = 8;
            this.pbLinePanel5.Size = new System.Drawing.Size(503, 163);
            this.pbLinePanel5.TabIndex = 20126;
            // 
            // posLabel27
            // 
            this.posLabel27.AutoSize = true;
            this.posLabel27.Export = false;
            this.posLabel27.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel27.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel27.IsFlexible = false;
            this.posLabel27.Location = new System.Drawing.Point(16, 75);
            this.posLabel27.Name = "posLabel27";
            this.posLabel27.Size = new System.Drawing.Size(212, 18);
            this.posLabel27.TabIndex = 20119;
            this.posLabel27.Tag = "9056";
            this.posLabel27.Text = "Additional Text Parameters";
            this.posLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel28
            // 
            this.posLabel28.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel28.Export = false;
            this.posLabel28.IsFlexible = false;
            this.posLabel28.Location = new System.Drawing.Point(11, 84);
            this.posLabel28.Name = "posLabel28";
            this.posLabel28.Size = new System.Drawing.Size(4, 4);
            this.posLabel28.TabIndex = 20120;
            // 
            // rtbQServeCustomerOrderTemplateView
            // 
            this.rtbQServeCustomerOrderTemplateView.BASDCODE = "";
            this.rtbQServeCustomerOrderTemplateView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rtbQServeCustomerOrderTemplateView.Location = new System.Drawing.Point(273, 15);
            this.rtbQServeCustomerOrderTemplateView.MaxLength = 300;
            this.rtbQServeCustomerOrderTemplateView.Multiline = true;
            this.rtbQServeCustomerOrderTemplateView.Name = "rtbQServeCustomerOrderTemplateView";
            this.rtbQServeCustomerOrderTemplateView.NoEnter = false;
            this.rtbQServeCustomerOrderTemplateView.ReadOnly = true;
            this.rtbQServeCustomerOrderTemplateView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtbQServeCustomerOrderTemplateView.Size = new System.Drawing.Size(227, 142);
            this.rtbQServeCustomerOrderTemplateView.TabIndex = 552;
            // 
            // cboQServeCustomerOrderTemplates
            // 
            this.cboQServeCustomerOrderTemplates.BackColor = System.Drawing.Color.White;
            this.cboQServeCustomerOrderTemplates.CODE = "";
            this.cboQServeCustomerOrderTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQServeCustomerOrderTemplates.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboQServeCustomerOrderTemplates.FormatString = "D";
            this.cboQServeCustomerOrderTemplates.FormattingEnabled = true;
            this.cboQServeCustomerOrderTemplates.Location = new System.Drawing.Point(9, 40);
            this.cboQServeCustomerOrderTemplates.Name = "cboQServeCustomerOrderTemplates";
            this.cboQServeCustomerOrderTemplates.Size = new System.Drawing.Size(258, 26);
            this.cboQServeCustomerOrderTemplates.SQL = "";
            this.cboQServeCustomerOrderTemplates.TabIndex = 551;
            this.cboQServeCustomerOrderTemplates.SelectedValueChanged += new System.EventHandler(this.cboQServeCustomerOrderTemplates_SelectedValueChanged);
            // 
            // chkSendCustomerOrderQServe
            // 
            this.chkSendCustomerOrderQServe.BackColor = System.Drawing.Color.Transparent;
            this.chkSendCustomerOrderQServe.Checked = false;
            this.chkSendCustomerOrderQServe.CheckedBackgroundImage = null;
            this.chkSendCustomerOrderQServe.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendCustomerOrderQServe.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendCustomerOrderQServe.DisableImage = null;
            this.chkSendCustomerOrderQServe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSendCustomerOrderQServe.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkSendCustomerOrderQServe.Icon = NResource.ChkBtn_off;
            this.chkSendCustomerOrderQServe.LanguageID = "8825";
            this.chkSendCustomerOrderQServe.Location = new System.Drawing.Point(3, 9);
            this.chkSendCustomerOrderQServe.Name = "chkSendCustomerOrderQServe";
            this.chkSendCustomerOrderQServe.Size = new System.Drawing.Size(264, 24);
            this.chkSendCustomerOrderQServe.TabIndex = 549;
            this.chkSendCustomerOrderQServe.TabStop = false;
            this.chkSendCustomerOrderQServe.TagEx = null;
            this.chkSendCustomerOrderQServe.Text = "Send Customer Order";
            this.chkSendCustomerOrderQServe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbQServeCustomerOrderParams
            // 
            this.tbQServeCustomerOrderParams.BASDCODE = "";
            this.tbQServeCustomerOrderParams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbQServeCustomerOrderParams.Location = new System.Drawing.Point(3, 99);
            this.tbQServeCustomerOrderParams.MaxLength = 300;
            this.tbQServeCustomerOrderParams.Multiline = true;
            this.tbQServeCustomerOrderParams.Name = "tbQServeCustomerOrderParams";
            this.tbQServeCustomerOrderParams.NoEnter = false;
            this.tbQServeCustomerOrderParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbQServeCustomerOrderParams.Size = new System.Drawing.Size(264, 58);
            this.tbQServeCustomerOrderParams.TabIndex = 548;
            this.tbQServeCustomerOrderParams.TextChanged += new System.EventHandler(this.tbQServeCustomerOrderParams_TextChanged);
            this.tbQServeCustomerOrderParams.MouseHover += new System.EventHandler(this.tbQServeCustomerOrderParams_MouseHover);
            // 
            // pbLinePanel6
            // 
            this.pbLinePanel6.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel6.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel6.Controls.Add(this.posLabel25);
            this.pbLinePanel6.Controls.Add(this.posLabel26);
            this.pbLinePanel6.Controls.Add(this.rtbQServeReceiptTemplateView);
            this.pbLinePanel6.Controls.Add(this.cboQServeReceiptTemplates);
            this.pbLinePanel6.Controls.Add(this.chkSendReceiptQServe);
            this.pbLinePanel6.Controls.Add(this.tbQServeReceiptParams);
            this.pbLinePanel6.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel6.LineWidth = 1F;
            this.pbLinePanel6.Location = new System.Drawing.Point(12, 34);
            this.pbLinePanel6.Name = "pbLinePanel6";
            this.pbLinePanel6.Radius = 8;
            this.pbLinePanel6.Size = new System.Drawing.Size(503, 163);
            this.pbLinePanel6.TabIndex = 20123;
            // 
            // posLabel25
            // 
            this.posLabel25.AutoSize = true;
            this.posLabel25.Export = false;
            this.posLabel25.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel25.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel25.IsFlexible = false;
            this.posLabel25.Location = new System.Drawing.Point(16, 75);
            this.posLabel25.Name = "posLabel25";
            this.posLabel25.Size = new System.Drawing.Size(212, 18);
            this.posLabel25.TabIndex = 20119;
            this.posLabel25.Tag = "9056";
            this.posLabel25.Text = "Additional Text Parameters";
            this.posLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel26
            // 
            this.posLabel26.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel26.Export = false;
            this.posLabel26.IsFlexible = false;
            this.posLabel26.Location = new System.Drawing.Point(11, 84);
            this.posLabel26.Name = "posLabel26";
            this.posLabel26.Size = new System.Drawing.Size(4, 4);
            this.posLabel26.TabIndex = 20120;
            // 
            // rtbQServeReceiptTemplateView
            // 
            this.rtbQServeReceiptTemplateView.BASDCODE = "";
            this.rtbQServeReceiptTemplateView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rtbQServeReceiptTemplateView.Location = new System.Drawing.Point(273, 15);
            this.rtbQServeReceiptTemplateView.MaxLength = 300;
            this.rtbQServeReceiptTemplateView.Multiline = true;
            this.rtbQServeReceiptTemplateView.Name = "rtbQServeReceiptTemplateView";
            this.rtbQServeReceiptTemplateView.NoEnter = false;
            this.rtbQServeReceiptTemplateView.ReadOnly = true;
            this.rtbQServeReceiptTemplateView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtbQServeReceiptTemplateView.Size = new System.Drawing.Size(227, 142);
            this.rtbQServeReceiptTemplateView.TabIndex = 551;
            // 
            // cboQServeReceiptTemplates
            // 
            this.cboQServeReceiptTemplates.BackColor = System.Drawing.Color.White;
            this.cboQServeReceiptTemplates.CODE = "";
            this.cboQServeReceiptTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQServeReceiptTemplates.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboQServeReceiptTemplates.FormatString = "D";
            this.cboQServeReceiptTemplates.FormattingEnabled = true;
            this.cboQServeReceiptTemplates.Location = new System.Drawing.Point(9, 40);
            this.cboQServeReceiptTemplates.Name = "cboQServeReceiptTemplates";
            this.cboQServeReceiptTemplates.Size = new System.Drawing.Size(258, 26);
            this.cboQServeReceiptTemplates.SQL = "";
            this.cboQServeReceiptTemplates.TabIndex = 550;
            this.cboQServeReceiptTemplates.SelectedValueChanged += new System.EventHandler(this.cboQServeReceiptTemplates_SelectedValueChanged);
            // 
            // chkSendReceiptQServe
            // 
            this.chkSendReceiptQServe.BackColor = System.Drawing.Color.Transparent;
            this.chkSendReceiptQServe.Checked = false;
            this.chkSendReceiptQServe.CheckedBackgroundImage = null;
            this.chkSendReceiptQServe.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendReceiptQServe.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendReceiptQServe.DisableImage = null;
            this.chkSendReceiptQServe.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSendReceiptQServe.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkSendReceiptQServe.Icon = NResource.ChkBtn_off;
            this.chkSendReceiptQServe.LanguageID = "8823";
            this.chkSendReceiptQServe.Location = new System.Drawing.Point(3, 9);
            this.chkSendReceiptQServe.Name = "chkSendReceiptQServe";
            this.chkSendReceiptQServe.Size = new System.Drawing.Size(264, 24);
            this.chkSendReceiptQServe.TabIndex = 549;
            this.chkSendReceiptQServe.TabStop = false;
            this.chkSendReceiptQServe.TagEx = null;
            this.chkSendReceiptQServe.Text = "Send Receipt";
            this.chkSendReceiptQServe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbQServeReceiptParams
            // 
            this.tbQServeReceiptParams.BASDCODE = "";
            this.tbQServeReceiptParams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbQServeReceiptParams.Location = new System.Drawing.Point(3, 99);
            this.tbQServeReceiptParams.MaxLength = 300;
            this.tbQServeReceiptParams.Multiline = true;
            this.tbQServeReceiptParams.Name = "tbQServeReceiptParams";
            this.tbQServeReceiptParams.NoEnter = false;
            this.tbQServeReceiptParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbQServeReceiptParams.Size = new System.Drawing.Size(264, 58);
            this.tbQServeReceiptParams.TabIndex = 548;
            this.tbQServeReceiptParams.TextChanged += new System.EventHandler(this.tbQServeReceiptParams_TextChanged);
            this.tbQServeReceiptParams.MouseHover += new System.EventHandler(this.tbQServeReceiptParams_MouseHover);
            // 
            // tabDriveThru
            // 
            this.tabDriveThru.Controls.Add(this.btnDriveThruCustomerOrderTemplateExample);
            this.tabDriveThru.Controls.Add(this.btnDriveThruReceiptTemplateExample);
            this.tabDriveThru.Controls.Add(this.posLabel1);
            this.tabDriveThru.Controls.Add(this.posLabel2);
            this.tabDriveThru.Controls.Add(this.posLabel15);
            this.tabDriveThru.Controls.Add(this.posLabel16);
            this.tabDriveThru.Controls.Add(this.pbLinePanel1);
            this.tabDriveThru.Controls.Add(this.pbLinePanel4);
            this.tabDriveThru.Location = new System.Drawing.Point(4, 23);
            this.tabDriveThru.Name = "tabDriveThru";
            this.tabDriveThru.Padding = new System.Windows.Forms.Padding(3);
            this.tabDriveThru.Size = new System.Drawing.Size(527, 450);
            this.tabDriveThru.TabIndex = 3;
            this.tabDriveThru.Tag = "1136";
            this.tabDriveThru.Text = "Drive-Thru";
            this.tabDriveThru.UseVisualStyleBackColor = true;
            // 
            // btnDriveThruCustomerOrderTemplateExample
            // 
            this.btnDriveThruCustomerOrderTemplateExample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDriveThruCustomerOrderTemplateExample.BackColor = System.Drawing.Color.Transparent;
            this.btnDriveThruCustomerOrderTemplateExample.BackgroundImage = NResource._1btnON_116x58;
            this.btnDriveThruCustomerOrderTemplateExample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDriveThruCustomerOrderTemplateExample.DisableForeColor = System.Drawing.Color.White;
            this.btnDriveThruCustomerOrderTemplateExample.DisableImage = NResource._1btnOFF_116x58;
            this.btnDriveThruCustomerOrderTemplateExample.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDriveThruCustomerOrderTemplateExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDriveThruCustomerOrderTemplateExample.LanguageID = "9055";
            this.btnDriveThruCustomerOrderTemplateExample.Location = new System.Drawing.Point(407, 410);
            this.btnDriveThruCustomerOrderTemplateExample.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDriveThruCustomerOrderTemplateExample.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDriveThruCustomerOrderTemplateExample.Name = "btnDriveThruCustomerOrderTemplateExample";
            this.btnDriveThruCustomerOrderTemplateExample.Size = new System.Drawing.Size(105, 34);
            this.btnDriveThruCustomerOrderTemplateExample.TabIndex = 20130;
            this.btnDriveThruCustomerOrderTemplateExample.Tag = "";
            this.btnDriveThruCustomerOrderTemplateExample.Text = "Show Example";
            this.btnDriveThruCustomerOrderTemplateExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDriveThruCustomerOrderTemplateExample.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDriveThruCustomerOrderTemplateExample_MouseClick);
            // 
            // btnDriveThruReceiptTemplateExample
            // 
            this.btnDriveThruReceiptTemplateExample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDriveThruReceiptTemplateExample.BackColor = System.Drawing.Color.Transparent;
            this.btnDriveThruReceiptTemplateExample.BackgroundImage = NResource._1btnON_116x58;
            this.btnDriveThruReceiptTemplateExample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDriveThruReceiptTemplateExample.DisableForeColor = System.Drawing.Color.White;
            this.btnDriveThruReceiptTemplateExample.DisableImage = NResource._1btnOFF_116x58;
            this.btnDriveThruReceiptTemplateExample.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDriveThruReceiptTemplateExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDriveThruReceiptTemplateExample.LanguageID = "9055";
            this.btnDriveThruReceiptTemplateExample.Location = new System.Drawing.Point(407, 203);
            this.btnDriveThruReceiptTemplateExample.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDriveThruReceiptTemplateExample.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDriveThruReceiptTemplateExample.Name = "btnDriveThruReceiptTemplateExample";
            this.btnDriveThruReceiptTemplateExample.Size = new System.Drawing.Size(105, 34);
            this.btnDriveThruReceiptTemplateExample.TabIndex = 20129;
            this.btnDriveThruReceiptTemplateExample.Tag = "";
            this.btnDriveThruReceiptTemplateExample.Text = "Show Example";
            this.btnDriveThruReceiptTemplateExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDriveThruReceiptTemplateExample.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDriveThruReceiptTemplateExample_MouseClick);
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel1.Export = false;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(13, 224);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20128;
            // 
            // posLabel2
            // 
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(18, 215);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(200, 21);
            this.posLabel2.TabIndex = 20127;
            this.posLabel2.Tag = "1740";
            this.posLabel2.Text = "Customer Order";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel15
            // 
            this.posLabel15.Export = false;
            this.posLabel15.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel15.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel15.IsFlexible = false;
            this.posLabel15.Location = new System.Drawing.Point(17, 10);
            this.posLabel15.Name = "posLabel15";
            this.posLabel15.Size = new System.Drawing.Size(200, 21);
            this.posLabel15.TabIndex = 20124;
            this.posLabel15.Tag = "1443";
            this.posLabel15.Text = "Receipt";
            this.posLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel16
            // 
            this.posLabel16.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel16.Export = false;
            this.posLabel16.IsFlexible = false;
            this.posLabel16.Location = new System.Drawing.Point(12, 19);
            this.posLabel16.Name = "posLabel16";
            this.posLabel16.Size = new System.Drawing.Size(4, 4);
            this.posLabel16.TabIndex = 20125;
            // 
            // pbLinePanel1
            // 
            this.pbLinePanel1.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel1.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel1.Controls.Add(this.posLabel31);
            this.pbLinePanel1.Controls.Add(this.posLabel32);
            this.pbLinePanel1.Controls.Add(this.rtbDriveThruCustomerOrderTemplateView);
            this.pbLinePanel1.Controls.Add(this.cboDriveThruCustomerOrderTemplates);
            this.pbLinePanel1.Controls.Add(this.chkSendCustomerOrderDriveThru);
            this.pbLinePanel1.Controls.Add(this.tbDriveThruCustomerOrderParams);
            this.pbLinePanel1.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel1.LineWidth = 1F;
            this.pbLinePanel1.Location = new System.Drawing.Point(12, 241);
            this.pbLinePanel1.Name = "pbLinePanel1";
            this.pbLinePanel1.Radius = 8;
            this.pbLinePanel1.Size = new System.Drawing.Size(503, 163);
            this.pbLinePanel1.TabIndex = 20126;
            // 
            // posLabel31
            // 
            this.posLabel31.AutoSize = true;
            this.posLabel31.Export = false;
            this.posLabel31.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel31.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel31.IsFlexible = false;
            this.posLabel31.Location = new System.Drawing.Point(16, 75);
            this.posLabel31.Name = "posLabel31";
            this.posLabel31.Size = new System.Drawing.Size(212, 18);
            this.posLabel31.TabIndex = 20121;
            this.posLabel31.Tag = "9056";
            this.posLabel31.Text = "Additional Text Parameters";
            this.posLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel32
            // 
            this.posLabel32.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel32.Export = false;
            this.posLabel32.IsFlexible = false;
            this.posLabel32.Location = new System.Drawing.Point(11, 84);
            this.posLabel32.Name = "posLabel32";
            this.posLabel32.Size = new System.Drawing.Size(4, 4);
            this.posLabel32.TabIndex = 20122;
            // 
            // rtbDriveThruCustomerOrderTemplateView
            // 
            this.rtbDriveThruCustomerOrderTemplateView.BASDCODE = "";
            this.rtbDriveThruCustomerOrderTemplateView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rtbDriveThruCustomerOrderTemplateView.Location = new System.Drawing.Point(273, 15);
            this.rtbDriveThruCustomerOrderTemplateView.MaxLength = 300;
            this.rtbDriveThruCustomerOrderTemplateView.Multiline = true;
            this.rtbDriveThruCustomerOrderTemplateView.Name = "rtbDriveThruCustomerOrderTemplateView";
            this.rtbDriveThruCustomerOrderTemplateView.NoEnter = false;
            this.rtbDriveThruCustomerOrderTemplateView.ReadOnly = true;
            this.rtbDriveThruCustomerOrderTemplateView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtbDriveThruCustomerOrderTemplateView.Size = new System.Drawing.Size(227, 142);
            this.rtbDriveThruCustomerOrderTemplateView.TabIndex = 552;
            // 
            // cboDriveThruCustomerOrderTemplates
            // 
            this.cboDriveThruCustomerOrderTemplates.BackColor = System.Drawing.Color.White;
            this.cboDriveThruCustomerOrderTemplates.CODE = "";
            this.cboDriveThruCustomerOrderTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDriveThruCustomerOrderTemplates.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDriveThruCustomerOrderTemplates.FormatString = "D";
            this.cboDriveThruCustomerOrderTemplates.FormattingEnabled = true;
            this.cboDriveThruCustomerOrderTemplates.Location = new System.Drawing.Point(9, 40);
            this.cboDriveThruCustomerOrderTemplates.Name = "cboDriveThruCustomerOrderTemplates";
            this.cboDriveThruCustomerOrderTemplates.Size = new System.Drawing.Size(258, 26);
            this.cboDriveThruCustomerOrderTemplates.SQL = "";
            this.cboDriveThruCustomerOrderTemplates.TabIndex = 551;
            this.cboDriveThruCustomerOrderTemplates.SelectedValueChanged += new System.EventHandler(this.cboDriveThruCustomerOrderTemplates_SelectedValueChanged);
            // 
            // chkSendCustomerOrderDriveThru
            // 
            this.chkSendCustomerOrderDriveThru.BackColor = System.Drawing.Color.Transparent;
            this.chkSendCustomerOrderDriveThru.Checked = false;
            this.chkSendCustomerOrderDriveThru.CheckedBackgroundImage = null;
            this.chkSendCustomerOrderDriveThru.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendCustomerOrderDriveThru.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendCustomerOrderDriveThru.DisableImage = null;
            this.chkSendCustomerOrderDriveThru.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSendCustomerOrderDriveThru.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkSendCustomerOrderDriveThru.Icon = NResource.ChkBtn_off;
            this.chkSendCustomerOrderDriveThru.LanguageID = "8825";
            this.chkSendCustomerOrderDriveThru.Location = new System.Drawing.Point(3, 9);
            this.chkSendCustomerOrderDriveThru.Name = "chkSendCustomerOrderDriveThru";
            this.chkSendCustomerOrderDriveThru.Size = new System.Drawing.Size(264, 24);
            this.chkSendCustomerOrderDriveThru.TabIndex = 549;
            this.chkSendCustomerOrderDriveThru.TabStop = false;
            this.chkSendCustomerOrderDriveThru.TagEx = null;
            this.chkSendCustomerOrderDriveThru.Text = "Send Customer Order";
            this.chkSendCustomerOrderDriveThru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDriveThruCustomerOrderParams
            // 
            this.tbDriveThruCustomerOrderParams.BASDCODE = "";
            this.tbDriveThruCustomerOrderParams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbDriveThruCustomerOrderParams.Location = new System.Drawing.Point(3, 99);
            this.tbDriveThruCustomerOrderParams.MaxLength = 300;
            this.tbDriveThruCustomerOrderParams.Multiline = true;
            this.tbDriveThruCustomerOrderParams.Name = "tbDriveThruCustomerOrderParams";
            this.tbDriveThruCustomerOrderParams.NoEnter = false;
            this.tbDriveThruCustomerOrderParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDriveThruCustomerOrderParams.Size = new System.Drawing.Size(264, 58);
            this.tbDriveThruCustomerOrderParams.TabIndex = 548;
            this.tbDriveThruCustomerOrderParams.TextChanged += new System.EventHandler(this.tbDriveThruCustomerOrderParams_TextChanged);
            this.tbDriveThruCustomerOrderParams.MouseHover += new System.EventHandler(this.tbDriveThruCustomerOrderParams_MouseHover);
            // 
            // pbLinePanel4
            // 
            this.pbLinePanel4.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel4.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel4.Controls.Add(this.posLabel29);
            this.pbLinePanel4.Controls.Add(this.posLabel30);
            this.pbLinePanel4.Controls.Add(this.rtbDriveThruReceiptTemplateView);
            this.pbLinePanel4.Controls.Add(this.cboDriveThruReceiptTemplates);
            this.pbLinePanel4.Controls.Add(this.chkSendReceiptDriveThru);
            this.pbLinePanel4.Controls.Add(this.tbDriveThruReceiptParams);
            this.pbLinePanel4.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel4.LineWidth = 1F;
            this.pbLinePanel4.Location = new System.Drawing.Point(12, 34);
            this.pbLinePanel4.Name = "pbLinePanel4";
            this.pbLinePanel4.Radius = 8;
            this.pbLinePanel4.Size = new System.Drawing.Size(503, 163);
            this.pbLinePanel4.TabIndex = 20123;
            // 
            // posLabel29
            // 
            this.posLabel29.AutoSize = true;
            this.posLabel29.Export = false;
            this.posLabel29.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel29.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel29.IsFlexible = false;
            this.posLabel29.Location = new System.Drawing.Point(16, 75);
            this.posLabel29.Name = "posLabel29";
            this.posLabel29.Size = new System.Drawing.Size(212, 18);
            this.posLabel29.TabIndex = 20121;
            this.posLabel29.Tag = "9056";
            this.posLabel29.Text = "Additional Text Parameters";
            this.posLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel30
            // 
            this.posLabel30.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel30.Export = false;
            this.posLabel30.IsFlexible = false;
            this.posLabel30.Location = new System.Drawing.Point(11, 84);
            this.posLabel30.Name = "posLabel30";
            this.posLabel30.Size = new System.Drawing.Size(4, 4);
            this.posLabel30.TabIndex = 20122;
            // 
            // rtbDriveThruReceiptTemplateView
            // 
            this.rtbDriveThruReceiptTemplateView.BASDCODE = "";
            this.rtbDriveThruReceiptTemplateView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rtbDriveThruReceiptTemplateView.Location = new System.Drawing.Point(273, 15);
            this.rtbDriveThruReceiptTemplateView.MaxLength = 300;
            this.rtbDriveThruReceiptTemplateView.Multiline = true;
            this.rtbDriveThruReceiptTemplateView.Name = "rtbDriveThruReceiptTemplateView";
            this.rtbDriveThruReceiptTemplateView.NoEnter = false;
            this.rtbDriveThruReceiptTemplateView.ReadOnly = true;
            this.rtbDriveThruReceiptTemplateView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtbDriveThruReceiptTemplateView.Size = new System.Drawing.Size(227, 142);
            this.rtbDriveThruReceiptTemplateView.TabIndex = 551;
            // 
            // cboDriveThruReceiptTemplates
            // 
            this.cboDriveThruReceiptTemplates.BackColor = System.Drawing.Color.White;
            this.cboDriveThruReceiptTemplates.CODE = "";
            this.cboDriveThruReceiptTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDriveThruReceiptTemplates.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDriveThruReceiptTemplates.FormatString = "D";
            this.cboDriveThruReceiptTemplates.FormattingEnabled = true;
            this.cboDriveThruReceiptTemplates.Location = new System.Drawing.Point(9, 40);
            this.cboDriveThruReceiptTemplates.Name = "cboDriveThruReceiptTemplates";
            this.cboDriveThruReceiptTemplates.Size = new System.Drawing.Size(258, 26);
            this.cboDriveThruReceiptTemplates.SQL = "";
            this.cboDriveThruReceiptTemplates.TabIndex = 550;
            this.cboDriveThruReceiptTemplates.SelectedValueChanged += new System.EventHandler(this.cboDriveThruReceiptTemplates_SelectedValueChanged);
            // 
            // chkSendReceiptDriveThru
            // 
            this.chkSendReceiptDriveThru.BackColor = System.Drawing.Color.Transparent;
            this.chkSendReceiptDriveThru.Checked = false;
            this.chkSendReceiptDriveThru.CheckedBackgroundImage = null;
            this.chkSendReceiptDriveThru.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendReceiptDriveThru.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendReceiptDriveThru.DisableImage = null;
            this.chkSendReceiptDriveThru.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSendReceiptDriveThru.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkSendReceiptDriveThru.Icon = NResource.ChkBtn_off;
            this.chkSendReceiptDriveThru.LanguageID = "8823";
            this.chkSendReceiptDriveThru.Location = new System.Drawing.Point(3, 9);
            this.chkSendReceiptDriveThru.Name = "chkSendReceiptDriveThru";
            this.chkSendReceiptDriveThru.Size = new System.Drawing.Size(264, 24);
            this.chkSendReceiptDriveThru.TabIndex = 549;
            this.chkSendReceiptDriveThru.TabStop = false;
            this.chkSendReceiptDriveThru.TagEx = null;
            this.chkSendReceiptDriveThru.Text = "Send Receipt";
            this.chkSendReceiptDriveThru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDriveThruReceiptParams
            // 
            this.tbDriveThruReceiptParams.BASDCODE = "";
            this.tbDriveThruReceiptParams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbDriveThruReceiptParams.Location = new System.Drawing.Point(3, 99);
            this.tbDriveThruReceiptParams.MaxLength = 300;
            this.tbDriveThruReceiptParams.Multiline = true;
            this.tbDriveThruReceiptParams.Name = "tbDriveThruReceiptParams";
            this.tbDriveThruReceiptParams.NoEnter = false;
            this.tbDriveThruReceiptParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDriveThruReceiptParams.Size = new System.Drawing.Size(264, 58);
            this.tbDriveThruReceiptParams.TabIndex = 548;
            this.tbDriveThruReceiptParams.TextChanged += new System.EventHandler(this.tbDriveThruReceiptParams_TextChanged);
            this.tbDriveThruReceiptParams.MouseHover += new System.EventHandler(this.tbDriveThruReceiptParams_MouseHover);
            // 
            // tabDelivery
            // 
            this.tabDelivery.Controls.Add(this.btnDeliveryCustomerOrderTemplateExample);
            this.tabDelivery.Controls.Add(this.btnDeliveryReceiptTemplateExample);
            this.tabDelivery.Controls.Add(this.posLabel11);
            this.tabDelivery.Controls.Add(this.posLabel12);
            this.tabDelivery.Controls.Add(this.posLabel13);
            this.tabDelivery.Controls.Add(this.posLabel14);
            this.tabDelivery.Controls.Add(this.pbLinePanel7);
            this.tabDelivery.Controls.Add(this.pbLinePanel8);
            this.tabDelivery.Location = new System.Drawing.Point(4, 23);
            this.tabDelivery.Name = "tabDelivery";
            this.tabDelivery.Padding = new System.Windows.Forms.Padding(3);
            this.tabDelivery.Size = new System.Drawing.Size(527, 450);
            this.tabDelivery.TabIndex = 2;
            this.tabDelivery.Tag = "1137";
            this.tabDelivery.Text = "Delivery";
            this.tabDelivery.UseVisualStyleBackColor = true;
            // 
            // btnDeliveryCustomerOrderTemplateExample
            // 
            this.btnDeliveryCustomerOrderTemplateExample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeliveryCustomerOrderTemplateExample.BackColor = System.Drawing.Color.Transparent;
            this.btnDeliveryCustomerOrderTemplateExample.BackgroundImage = NResource._1btnON_116x58;
            this.btnDeliveryCustomerOrderTemplateExample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeliveryCustomerOrderTemplateExample.DisableForeColor = System.Drawing.Color.White;
            this.btnDeliveryCustomerOrderTemplateExample.DisableImage = NResource._1btnOFF_116x58;
            this.btnDeliveryCustomerOrderTemplateExample.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDeliveryCustomerOrderTemplateExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDeliveryCustomerOrderTemplateExample.LanguageID = "9055";
            this.btnDeliveryCustomerOrderTemplateExample.Location = new System.Drawing.Point(407, 410);
            this.btnDeliveryCustomerOrderTemplateExample.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeliveryCustomerOrderTemplateExample.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDeliveryCustomerOrderTemplateExample.Name = "btnDeliveryCustomerOrderTemplateExample";
            this.btnDeliveryCustomerOrderTemplateExample.Size = new System.Drawing.Size(105, 34);
            this.btnDeliveryCustomerOrderTemplateExample.TabIndex = 20130;
            this.btnDeliveryCustomerOrderTemplateExample.Tag = "";
            this.btnDeliveryCustomerOrderTemplateExample.Text = "Show Example";
            this.btnDeliveryCustomerOrderTemplateExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeliveryCustomerOrderTemplateExample.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeliveryCustomerOrderTemplateExample_MouseClick);
            // 
            // btnDeliveryReceiptTemplateExample
            // 
            this.btnDeliveryReceiptTemplateExample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeliveryReceiptTemplateExample.BackColor = System.Drawing.Color.Transparent;
            this.btnDeliveryReceiptTemplateExample.BackgroundImage = NResource._1btnON_116x58;
            this.btnDeliveryReceiptTemplateExample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeliveryReceiptTemplateExample.DisableForeColor = System.Drawing.Color.White;
            this.btnDeliveryReceiptTemplateExample.DisableImage = NResource._1btnOFF_116x58;
            this.btnDeliveryReceiptTemplateExample.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDeliveryReceiptTemplateExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDeliveryReceiptTemplateExample.LanguageID = "9055";
            this.btnDeliveryReceiptTemplateExample.Location = new System.Drawing.Point(407, 203);
            this.btnDeliveryReceiptTemplateExample.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeliveryReceiptTemplateExample.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDeliveryReceiptTemplateExample.Name = "btnDeliveryReceiptTemplateExample";
            this.btnDeliveryReceiptTemplateExample.Size = new System.Drawing.Size(105, 34);
            this.btnDeliveryReceiptTemplateExample.TabIndex = 20129;
            this.btnDeliveryReceiptTemplateExample.Tag = "";
            this.btnDeliveryReceiptTemplateExample.Text = "Show Example";
            this.btnDeliveryReceiptTemplateExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeliveryReceiptTemplateExample.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeliveryReceiptTemplateExample_MouseClick);
            // 
            // posLabel11
            // 
            this.posLabel11.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel11.Export = false;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(13, 224);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(4, 4);
            this.posLabel11.TabIndex = 20128;
            // 
            // posLabel12
            // 
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel12.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(18, 215);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(200, 21);
            this.posLabel12.TabIndex = 20127;
            this.posLabel12.Tag = "1740";
            this.posLabel12.Text = "Customer Order";
            this.posLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel13
            // 
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel13.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(17, 10);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(200, 21);
            this.posLabel13.TabIndex = 20124;
            this.posLabel13.Tag = "1443";
            this.posLabel13.Text = "Receipt";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel14.Export = false;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(12, 19);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(4, 4);
            this.posLabel14.TabIndex = 20125;
            // 
            // pbLinePanel7
            // 
            this.pbLinePanel7.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel7.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel7.Controls.Add(this.posLabel35);
            this.pbLinePanel7.Controls.Add(this.posLabel36);
            this.pbLinePanel7.Controls.Add(this.rtbDeliveryCustomerOrderTemplateView);
            this.pbLinePanel7.Controls.Add(this.cboDeliveryCustomerOrderTemplates);
            this.pbLinePanel7.Controls.Add(this.chkSendCustomerOrderDelivery);
            this.pbLinePanel7.Controls.Add(this.tbDeliveryCustomerOrderParams);
            this.pbLinePanel7.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel7.LineWidth = 1F;
            this.pbLinePanel7.Location = new System.Drawing.Point(12, 241);
            this.pbLinePanel7.Name = "pbLinePanel7";
            this.pbLinePanel7.Radius = 8;
            this.pbLinePanel7.Size = new System.Drawing.Size(503, 163);
            this.pbLinePanel7.TabIndex = 20126;
            // 
            // posLabel35
            // 
            this.posLabel35.AutoSize = true;
            this.posLabel35.Export = false;
            this.posLabel35.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel35.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel35.IsFlexible = false;
            this.posLabel35.Location = new System.Drawing.Point(16, 75);
            this.posLabel35.Name = "posLabel35";
            this.posLabel35.Size = new System.Drawing.Size(212, 18);
            this.posLabel35.TabIndex = 20123;
            this.posLabel35.Tag = "9056";
            this.posLabel35.Text = "Additional Text Parameters";
            this.posLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel36
            // 
            this.posLabel36.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel36.Export = false;
            this.posLabel36.IsFlexible = false;
            this.posLabel36.Location = new System.Drawing.Point(11, 84);
            this.posLabel36.Name = "posLabel36";
            this.posLabel36.Size = new System.Drawing.Size(4, 4);
            this.posLabel36.TabIndex = 20124;
            // 
            // rtbDeliveryCustomerOrderTemplateView
            // 
            this.rtbDeliveryCustomerOrderTemplateView.BASDCODE = "";
            this.rtbDeliveryCustomerOrderTemplateView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rtbDeliveryCustomerOrderTemplateView.Location = new System.Drawing.Point(273, 15);
            this.rtbDeliveryCustomerOrderTemplateView.MaxLength = 300;
            this.rtbDeliveryCustomerOrderTemplateView.Multiline = true;
            this.rtbDeliveryCustomerOrderTemplateView.Name = "rtbDeliveryCustomerOrderTemplateView";
            this.rtbDeliveryCustomerOrderTemplateView.NoEnter = false;
            this.rtbDeliveryCustomerOrderTemplateView.ReadOnly = true;
            this.rtbDeliveryCustomerOrderTemplateView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtbDeliveryCustomerOrderTemplateView.Size = new System.Drawing.Size(227, 142);
            this.rtbDeliveryCustomerOrderTemplateView.TabIndex = 552;
            // 
            // cboDeliveryCustomerOrderTemplates
            // 
            this.cboDeliveryCustomerOrderTemplates.BackColor = System.Drawing.Color.White;
            this.cboDeliveryCustomerOrderTemplates.CODE = "";
            this.cboDeliveryCustomerOrderTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeliveryCustomerOrderTemplates.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDeliveryCustomerOrderTemplates.FormatString = "D";
            this.cboDeliveryCustomerOrderTemplates.FormattingEnabled = true;
            this.cboDeliveryCustomerOrderTemplates.Location = new System.Drawing.Point(9, 40);
            this.cboDeliveryCustomerOrderTemplates.Name = "cboDeliveryCustomerOrderTemplates";
            this.cboDeliveryCustomerOrderTemplates.Size = new System.Drawing.Size(258, 26);
            this.cboDeliveryCustomerOrderTemplates.SQL = "";
            this.cboDeliveryCustomerOrderTemplates.TabIndex = 551;
            this.cboDeliveryCustomerOrderTemplates.SelectedValueChanged += new System.EventHandler(this.cboDeliveryCustomerOrderTemplates_SelectedValueChanged);
            // 
            // chkSendCustomerOrderDelivery
            // 
            this.chkSendCustomerOrderDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkSendCustomerOrderDelivery.Checked = false;
            this.chkSendCustomerOrderDelivery.CheckedBackgroundImage = null;
            this.chkSendCustomerOrderDelivery.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendCustomerOrderDelivery.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendCustomerOrderDelivery.DisableImage = null;
            this.chkSendCustomerOrderDelivery.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSendCustomerOrderDelivery.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkSendCustomerOrderDelivery.Icon = NResource.ChkBtn_off;
            this.chkSendCustomerOrderDelivery.LanguageID = "8825";
            this.chkSendCustomerOrderDelivery.Location = new System.Drawing.Point(3, 9);
            this.chkSendCustomerOrderDelivery.Name = "chkSendCustomerOrderDelivery";
            this.chkSendCustomerOrderDelivery.Size = new System.Drawing.Size(264, 24);
            this.chkSendCustomerOrderDelivery.TabIndex = 549;
            this.chkSendCustomerOrderDelivery.TabStop = false;
            this.chkSendCustomerOrderDelivery.TagEx = null;
            this.chkSendCustomerOrderDelivery.Text = "Send Customer Order";
            this.chkSendCustomerOrderDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDeliveryCustomerOrderParams
            // 
            this.tbDeliveryCustomerOrderParams.BASDCODE = "";
            this.tbDeliveryCustomerOrderParams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbDeliveryCustomerOrderParams.Location = new System.Drawing.Point(3, 99);
            this.tbDeliveryCustomerOrderParams.MaxLength = 300;
            this.tbDeliveryCustomerOrderParams.Multiline = true;
            this.tbDeliveryCustomerOrderParams.Name = "tbDeliveryCustomerOrderParams";
            this.tbDeliveryCustomerOrderParams.NoEnter = false;
            this.tbDeliveryCustomerOrderParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDeliveryCustomerOrderParams.Size = new System.Drawing.Size(264, 58);
            this.tbDeliveryCustomerOrderParams.TabIndex = 548;
            this.tbDeliveryCustomerOrderParams.TextChanged += new System.EventHandler(this.tbDeliveryCustomerOrderParams_TextChanged);
            this.tbDeliveryCustomerOrderParams.MouseHover += new System.EventHandler(this.tbDeliveryCustomerOrderParams_MouseHover);
            // 
            // pbLinePanel8
            // 
            this.pbLinePanel8.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel8.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel8.Controls.Add(this.posLabel33);
            this.pbLinePanel8.Controls.Add(this.posLabel34);
            this.pbLinePanel8.Controls.Add(this.rtbDeliveryReceiptTemplateView);
            this.pbLinePanel8.Controls.Add(this.cboDeliveryReceiptTemplates);
            this.pbLinePanel8.Controls.Add(this.chkSendReceiptDelivery);
            this.pbLinePanel8.Controls.Add(this.tbDeliveryReceiptParams);
            this.pbLinePanel8.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel8.LineWidth = 1F;
            this.pbLinePanel8.Location = new System.Drawing.Point(12, 34);
            this.pbLinePanel8.Name = "pbLinePanel8";
            this.pbLinePanel8.Radius = 8;
            this.pbLinePanel8.Size = new System.Drawing.Size(503, 163);
            this.pbLinePanel8.TabIndex = 20123;
            // 
            // posLabel33
            // 
            this.posLabel33.AutoSize = true;
            this.posLabel33.Export = false;
            this.posLabel33.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel33.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel33.IsFlexible = false;
            this.posLabel33.Location = new System.Drawing.Point(16, 75);
            this.posLabel33.Name = "posLabel33";
            this.posLabel33.Size = new System.Drawing.Size(212, 18);
            this.posLabel33.TabIndex = 20121;
            this.posLabel33.Tag = "9056";
            this.posLabel33.Text = "Additional Text Parameters";
            this.posLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel34
            // 
            this.posLabel34.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel34.Export = false;
            this.posLabel34.IsFlexible = false;
            this.posLabel34.Location = new System.Drawing.Point(11, 84);
            this.posLabel34.Name = "posLabel34";
            this.posLabel34.Size = new System.Drawing.Size(4, 4);
            this.posLabel34.TabIndex = 20122;
            // 
            // rtbDeliveryReceiptTemplateView
            // 
            this.rtbDeliveryReceiptTemplateView.BASDCODE = "";
            this.rtbDeliveryReceiptTemplateView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rtbDeliveryReceiptTemplateView.Location = new System.Drawing.Point(273, 15);
            this.rtbDeliveryReceiptTemplateView.MaxLength = 300;
            this.rtbDeliveryReceiptTemplateView.Multiline = true;
            this.rtbDeliveryReceiptTemplateView.Name = "rtbDeliveryReceiptTemplateView";
            this.rtbDeliveryReceiptTemplateView.NoEnter = false;
            this.rtbDeliveryReceiptTemplateView.ReadOnly = true;
            this.rtbDeliveryReceiptTemplateView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtbDeliveryReceiptTemplateView.Size = new System.Drawing.Size(227, 142);
            this.rtbDeliveryReceiptTemplateView.TabIndex = 551;
            // 
            // cboDeliveryReceiptTemplates
            // 
            this.cboDeliveryReceiptTemplates.BackColor = System.Drawing.Color.White;
            this.cboDeliveryReceiptTemplates.CODE = "";
            this.cboDeliveryReceiptTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeliveryReceiptTemplates.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDeliveryReceiptTemplates.FormatString = "D";
            this.cboDeliveryReceiptTemplates.FormattingEnabled = true;
            this.cboDeliveryReceiptTemplates.Location = new System.Drawing.Point(9, 40);
            this.cboDeliveryReceiptTemplates.Name = "cboDeliveryReceiptTemplates";
            this.cboDeliveryReceiptTemplates.Size = new System.Drawing.Size(258, 26);
            this.cboDeliveryReceiptTemplates.SQL = "";
            this.cboDeliveryReceiptTemplates.TabIndex = 550;
            this.cboDeliveryReceiptTemplates.SelectedValueChanged += new System.EventHandler(this.cboDeliveryReceiptTemplates_SelectedValueChanged);
            // 
            // chkSendReceiptDelivery
            // 
            this.chkSendReceiptDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkSendReceiptDelivery.Checked = false;
            this.chkSendReceiptDelivery.CheckedBackgroundImage = null;
            this.chkSendReceiptDelivery.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendReceiptDelivery.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendReceiptDelivery.DisableImage = null;
            this.chkSendReceiptDelivery.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSendReceiptDelivery.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkSendReceiptDelivery.Icon = NResource.ChkBtn_off;
            this.chkSendReceiptDelivery.LanguageID = "8823";
            this.chkSendReceiptDelivery.Location = new System.Drawing.Point(3, 9);
            this.chkSendReceiptDelivery.Name = "chkSendReceiptDelivery";
            this.chkSendReceiptDelivery.Size = new System.Drawing.Size(264, 24);
            this.chkSendReceiptDelivery.TabIndex = 549;
            this.chkSendReceiptDelivery.TabStop = false;
            this.chkSendReceiptDelivery.TagEx = null;
            this.chkSendReceiptDelivery.Text = "Send Receipt";
            this.chkSendReceiptDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDeliveryReceiptParams
            // 
            this.tbDeliveryReceiptParams.BASDCODE = "";
            this.tbDeliveryReceiptParams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbDeliveryReceiptParams.Location = new System.Drawing.Point(3, 99);
            this.tbDeliveryReceiptParams.MaxLength = 300;
            this.tbDeliveryReceiptParams.Multiline = true;
            this.tbDeliveryReceiptParams.Name = "tbDeliveryReceiptParams";
            this.tbDeliveryReceiptParams.NoEnter = false;
            this.tbDeliveryReceiptParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDeliveryReceiptParams.Size = new System.Drawing.Size(264, 58);
            this.tbDeliveryReceiptParams.TabIndex = 548;
            this.tbDeliveryReceiptParams.TextChanged += new System.EventHandler(this.tbDeliveryReceiptParams_TextChanged);
            this.tbDeliveryReceiptParams.MouseHover += new System.EventHandler(this.tbDeliveryReceiptParams_MouseHover);
            // 
            // tabDeliveryNofications
            // 
            this.tabDeliveryNofications.Controls.Add(this.btnArrivalTemplateExample);
            this.tabDeliveryNofications.Controls.Add(this.btnDepartureTemplateExample);
            this.tabDeliveryNofications.Controls.Add(this.posLabel17);
            this.tabDeliveryNofications.Controls.Add(this.posLabel18);
            this.tabDeliveryNofications.Controls.Add(this.posLabel19);
            this.tabDeliveryNofications.Controls.Add(this.posLabel20);
            this.tabDeliveryNofications.Controls.Add(this.pbLinePanel9);
            this.tabDeliveryNofications.Controls.Add(this.pbLinePanel10);
            this.tabDeliveryNofications.Location = new System.Drawing.Point(4, 23);
            this.tabDeliveryNofications.Name = "tabDeliveryNofications";
            this.tabDeliveryNofications.Padding = new System.Windows.Forms.Padding(3);
            this.tabDeliveryNofications.Size = new System.Drawing.Size(527, 450);
            this.tabDeliveryNofications.TabIndex = 4;
            this.tabDeliveryNofications.Tag = "9047";
            this.tabDeliveryNofications.Text = "Delivery Notifications";
            this.tabDeliveryNofications.UseVisualStyleBackColor = true;
            // 
            // btnArrivalTemplateExample
            // 
            this.btnArrivalTemplateExample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnArrivalTemplateExample.BackColor = System.Drawing.Color.Transparent;
            this.btnArrivalTemplateExample.BackgroundImage = NResource._1btnON_116x58;
            this.btnArrivalTemplateExample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnArrivalTemplateExample.DisableForeColor = System.Drawing.Color.White;
            this.btnArrivalTemplateExample.DisableImage = NResource._1btnOFF_116x58;
            this.btnArrivalTemplateExample.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnArrivalTemplateExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnArrivalTemplateExample.LanguageID = "9055";
            this.btnArrivalTemplateExample.Location = new System.Drawing.Point(407, 410);
            this.btnArrivalTemplateExample.MouseDownForeColor = System.Drawing.Color.White;
            this.btnArrivalTemplateExample.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnArrivalTemplateExample.Name = "btnArrivalTemplateExample";
            this.btnArrivalTemplateExample.Size = new System.Drawing.Size(105, 34);
            this.btnArrivalTemplateExample.TabIndex = 20130;
            this.btnArrivalTemplateExample.Tag = "";
            this.btnArrivalTemplateExample.Text = "Show Example";
            this.btnArrivalTemplateExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnArrivalTemplateExample.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnArrivalTemplateExample_MouseClick);
            // 
            // btnDepartureTemplateExample
            // 
            this.btnDepartureTemplateExample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDepartureTemplateExample.BackColor = System.Drawing.Color.Transparent;
            this.btnDepartureTemplateExample.BackgroundImage = NResource._1btnON_116x58;
            this.btnDepartureTemplateExample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDepartureTemplateExample.DisableForeColor = System.Drawing.Color.White;
            this.btnDepartureTemplateExample.DisableImage = NResource._1btnOFF_116x58;
            this.btnDepartureTemplateExample.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnDepartureTemplateExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDepartureTemplateExample.LanguageID = "9055";
            this.btnDepartureTemplateExample.Location = new System.Drawing.Point(407, 203);
            this.btnDepartureTemplateExample.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDepartureTemplateExample.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDepartureTemplateExample.Name = "btnDepartureTemplateExample";
            this.btnDepartureTemplateExample.Size = new System.Drawing.Size(105, 34);
            this.btnDepartureTemplateExample.TabIndex = 20129;
            this.btnDepartureTemplateExample.Tag = "";
            this.btnDepartureTemplateExample.Text = "Show Example";
            this.btnDepartureTemplateExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDepartureTemplateExample.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDepartureTemplateExample_MouseClick);
            // 
            // posLabel17
            // 
            this.posLabel17.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel17.Export = false;
            this.posLabel17.IsFlexible = false;
            this.posLabel17.Location = new System.Drawing.Point(13, 224);
            this.posLabel17.Name = "posLabel17";
            this.posLabel17.Size = new System.Drawing.Size(4, 4);
            this.posLabel17.TabIndex = 20128;
            // 
            // posLabel18
            // 
            this.posLabel18.Export = false;
            this.posLabel18.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel18.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel18.IsFlexible = false;
            this.posLabel18.Location = new System.Drawing.Point(18, 215);
            this.posLabel18.Name = "posLabel18";
            this.posLabel18.Size = new System.Drawing.Size(200, 21);
            this.posLabel18.TabIndex = 20127;
            this.posLabel18.Tag = "5522";
            this.posLabel18.Text = "Arrival";
            this.posLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel19
            // 
            this.posLabel19.Export = false;
            this.posLabel19.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel19.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel19.IsFlexible = false;
            this.posLabel19.Location = new System.Drawing.Point(17, 10);
            this.posLabel19.Name = "posLabel19";
            this.posLabel19.Size = new System.Drawing.Size(200, 21);
            this.posLabel19.TabIndex = 20124;
            this.posLabel19.Tag = "5515";
            this.posLabel19.Text = "Departure";
            this.posLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel20
            // 
            this.posLabel20.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel20.Export = false;
            this.posLabel20.IsFlexible = false;
            this.posLabel20.Location = new System.Drawing.Point(12, 19);
            this.posLabel20.Name = "posLabel20";
            this.posLabel20.Size = new System.Drawing.Size(4, 4);
            this.posLabel20.TabIndex = 20125;
            // 
            // pbLinePanel9
            // 
            this.pbLinePanel9.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel9.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel9.Controls.Add(this.posLabel39);
            this.pbLinePanel9.Controls.Add(this.posLabel40);
            this.pbLinePanel9.Controls.Add(this.rtbArrivalTemplateView);
            this.pbLinePanel9.Controls.Add(this.cboArrivalTemplates);
            this.pbLinePanel9.Controls.Add(this.chkSendArrival);
            this.pbLinePanel9.Controls.Add(this.tbArrivalParams);
            this.pbLinePanel9.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel9.LineWidth = 1F;
            this.pbLinePanel9.Location = new System.Drawing.Point(12, 241);
            this.pbLinePanel9.Name = "pbLinePanel9";
            this.pbLinePanel9.Radius = 8;
            this.pbLinePanel9.Size = new System.Drawing.Size(503, 163);
            this.pbLinePanel9.TabIndex = 20126;
            // 
            // posLabel39
            // 
            this.posLabel39.AutoSize = true;
            this.posLabel39.Export = false;
            this.posLabel39.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel39.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel39.IsFlexible = false;
            this.posLabel39.Location = new System.Drawing.Point(16, 75);
            this.posLabel39.Name = "posLabel39";
            this.posLabel39.Size = new System.Drawing.Size(212, 18);
            this.posLabel39.TabIndex = 20123;
            this.posLabel39.Tag = "9056";
            this.posLabel39.Text = "Additional Text Parameters";
            this.posLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel40
            // 
            this.posLabel40.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel40.Export = false;
            this.posLabel40.IsFlexible = false;
            this.posLabel40.Location = new System.Drawing.Point(11, 84);
            this.posLabel40.Name = "posLabel40";
            this.posLabel40.Size = new System.Drawing.Size(4, 4);
            this.posLabel40.TabIndex = 20124;
            // 
            // rtbArrivalTemplateView
            // 
            this.rtbArrivalTemplateView.BASDCODE = "";
            this.rtbArrivalTemplateView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rtbArrivalTemplateView.Location = new System.Drawing.Point(273, 15);
            this.rtbArrivalTemplateView.MaxLength = 300;
            this.rtbArrivalTemplateView.Multiline = true;
            this.rtbArrivalTemplateView.Name = "rtbArrivalTemplateView";
            this.rtbArrivalTemplateView.NoEnter = false;
            this.rtbArrivalTemplateView.ReadOnly = true;
            this.rtbArrivalTemplateView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtbArrivalTemplateView.Size = new System.Drawing.Size(227, 142);
            this.rtbArrivalTemplateView.TabIndex = 552;
            // 
            // cboArrivalTemplates
            // 
            this.cboArrivalTemplates.BackColor = System.Drawing.Color.White;
            this.cboArrivalTemplates.CODE = "";
            this.cboArrivalTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArrivalTemplates.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboArrivalTemplates.FormatString = "D";
            this.cboArrivalTemplates.FormattingEnabled = true;
            this.cboArrivalTemplates.Location = new System.Drawing.Point(9, 40);
            this.cboArrivalTemplates.Name = "cboArrivalTemplates";
            this.cboArrivalTemplates.Size = new System.Drawing.Size(258, 26);
            this.cboArrivalTemplates.SQL = "";
            this.cboArrivalTemplates.TabIndex = 551;
            this.cboArrivalTemplates.SelectedValueChanged += new System.EventHandler(this.cboArrivalTemplates_SelectedValueChanged);
            // 
            // chkSendArrival
            // 
            this.chkSendArrival.BackColor = System.Drawing.Color.Transparent;
            this.chkSendArrival.Checked = false;
            this.chkSendArrival.CheckedBackgroundImage = null;
            this.chkSendArrival.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendArrival.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendArrival.DisableImage = null;
            this.chkSendArrival.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSendArrival.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkSendArrival.Icon = NResource.ChkBtn_off;
            this.chkSendArrival.LanguageID = "9048";
            this.chkSendArrival.Location = new System.Drawing.Point(3, 9);
            this.chkSendArrival.Name = "chkSendArrival";
            this.chkSendArrival.Size = new System.Drawing.Size(264, 24);
            this.chkSendArrival.TabIndex = 549;
            this.chkSendArrival.TabStop = false;
            this.chkSendArrival.TagEx = null;
            this.chkSendArrival.Text = "Send Message";
            this.chkSendArrival.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbArrivalParams
            // 
            this.tbArrivalParams.BASDCODE = "";
            this.tbArrivalParams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbArrivalParams.Location = new System.Drawing.Point(3, 99);
            this.tbArrivalParams.MaxLength = 300;
            this.tbArrivalParams.Multiline = true;
            this.tbArrivalParams.Name = "tbArrivalParams";
            this.tbArrivalParams.NoEnter = false;
            this.tbArrivalParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbArrivalParams.Size = new System.Drawing.Size(264, 58);
            this.tbArrivalParams.TabIndex = 548;
            this.tbArrivalParams.TextChanged += new System.EventHandler(this.tbArrivalParams_TextChanged);
            // 
            // pbLinePanel10
            // 
            this.pbLinePanel10.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel10.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel10.Controls.Add(this.posLabel37);
            this.pbLinePanel10.Controls.Add(this.posLabel38);
            this.pbLinePanel10.Controls.Add(this.rtbDepartureTemplateView);
            this.pbLinePanel10.Controls.Add(this.cboDepartureTemplates);
            this.pbLinePanel10.Controls.Add(this.chkSendDeparture);
            this.pbLinePanel10.Controls.Add(this.tbDepartureParams);
            this.pbLinePanel10.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel10.LineWidth = 1F;
            this.pbLinePanel10.Location = new System.Drawing.Point(12, 34);
            this.pbLinePanel10.Name = "pbLinePanel10";
            this.pbLinePanel10.Radius = 8;
            this.pbLinePanel10.Size = new System.Drawing.Size(503, 163);
            this.pbLinePanel10.TabIndex = 20123;
            // 
            // posLabel37
            // 
            this.posLabel37.AutoSize = true;
            this.posLabel37.Export = false;
            this.posLabel37.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel37.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel37.IsFlexible = false;
            this.posLabel37.Location = new System.Drawing.Point(16, 75);
            this.posLabel37.Name = "posLabel37";
            this.posLabel37.Size = new System.Drawing.Size(212, 18);
            this.posLabel37.TabIndex = 20121;
            this.posLabel37.Tag = "9056";
            this.posLabel37.Text = "Additional Text Parameters";
            this.posLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel38
            // 
            this.posLabel38.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel38.Export = false;
            this.posLabel38.IsFlexible = false;
            this.posLabel38.Location = new System.Drawing.Point(11, 84);
            this.posLabel38.Name = "posLabel38";
            this.posLabel38.Size = new System.Drawing.Size(4, 4);
            this.posLabel38.TabIndex = 20122;
            // 
            // rtbDepartureTemplateView
            // 
            this.rtbDepartureTemplateView.BASDCODE = "";
            this.rtbDepartureTemplateView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rtbDepartureTemplateView.Location = new System.Drawing.Point(273, 15);
            this.rtbDepartureTemplateView.MaxLength = 300;
            this.rtbDepartureTemplateView.Multiline = true;
            this.rtbDepartureTemplateView.Name = "rtbDepartureTemplateView";
            this.rtbDepartureTemplateView.NoEnter = false;
            this.rtbDepartureTemplateView.ReadOnly = true;
            this.rtbDepartureTemplateView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtbDepartureTemplateView.Size = new System.Drawing.Size(227, 142);
            this.rtbDepartureTemplateView.TabIndex = 551;
            // 
            // cboDepartureTemplates
            // 
            this.cboDepartureTemplates.BackColor = System.Drawing.Color.White;
            this.cboDepartureTemplates.CODE = "";
            this.cboDepartureTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartureTemplates.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDepartureTemplates.FormatString = "D";
            this.cboDepartureTemplates.FormattingEnabled = true;
            this.cboDepartureTemplates.Location = new System.Drawing.Point(9, 40);
            this.cboDepartureTemplates.Name = "cboDepartureTemplates";
            this.cboDepartureTemplates.Size = new System.Drawing.Size(258, 26);
            this.cboDepartureTemplates.SQL = "";
            this.cboDepartureTemplates.TabIndex = 550;
            this.cboDepartureTemplates.SelectedValueChanged += new System.EventHandler(this.cboDepartureTemplates_SelectedValueChanged);
            // 
            // chkSendDeparture
            // 
            this.chkSendDeparture.BackColor = System.Drawing.Color.Transparent;
            this.chkSendDeparture.Checked = false;
            this.chkSendDeparture.CheckedBackgroundImage = null;
            this.chkSendDeparture.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendDeparture.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendDeparture.DisableImage = null;
            this.chkSendDeparture.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSendDeparture.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkSendDeparture.Icon = NResource.ChkBtn_off;
            this.chkSendDeparture.LanguageID = "9048";
            this.chkSendDeparture.Location = new System.Drawing.Point(3, 9);
            this.chkSendDeparture.Name = "chkSendDeparture";
            this.chkSendDeparture.Size = new System.Drawing.Size(264, 24);
            this.chkSendDeparture.TabIndex = 549;
            this.chkSendDeparture.TabStop = false;
            this.chkSendDeparture.TagEx = null;
            this.chkSendDeparture.Text = "Send Message";
            this.chkSendDeparture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDepartureParams
            // 
            this.tbDepartureParams.BASDCODE = "";
            this.tbDepartureParams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbDepartureParams.Location = new System.Drawing.Point(3, 99);
            this.tbDepartureParams.MaxLength = 300;
            this.tbDepartureParams.Multiline = true;
            this.tbDepartureParams.Name = "tbDepartureParams";
            this.tbDepartureParams.NoEnter = false;
            this.tbDepartureParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDepartureParams.Size = new System.Drawing.Size(264, 58);
            this.tbDepartureParams.TabIndex = 548;
            this.tbDepartureParams.TextChanged += new System.EventHandler(this.tbDepartureParams_TextChanged);
            // 
            // tabWaitingListNotification
            // 
            this.tabWaitingListNotification.Controls.Add(this.btnWaitingListTemplateExample);
            this.tabWaitingListNotification.Controls.Add(this.pbLinePanel11);
            this.tabWaitingListNotification.Controls.Add(this.posLabel43);
            this.tabWaitingListNotification.Controls.Add(this.posLabel44);
            this.tabWaitingListNotification.Location = new System.Drawing.Point(4, 23);
            this.tabWaitingListNotification.Name = "tabWaitingListNotification";
            this.tabWaitingListNotification.Size = new System.Drawing.Size(527, 450);
            this.tabWaitingListNotification.TabIndex = 5;
            this.tabWaitingListNotification.Text = "WaitingList Notification";
            this.tabWaitingListNotification.UseVisualStyleBackColor = true;
            // 
            // btnWaitingListTemplateExample
            // 
            this.btnWaitingListTemplateExample.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWaitingListTemplateExample.BackColor = System.Drawing.Color.Transparent;
            this.btnWaitingListTemplateExample.BackgroundImage = NResource._1btnON_116x58;
            this.btnWaitingListTemplateExample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWaitingListTemplateExample.DisableForeColor = System.Drawing.Color.White;
            this.btnWaitingListTemplateExample.DisableImage = NResource._1btnOFF_116x58;
            this.btnWaitingListTemplateExample.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnWaitingListTemplateExample.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnWaitingListTemplateExample.LanguageID = "9055";
            this.btnWaitingListTemplateExample.Location = new System.Drawing.Point(407, 203);
            this.btnWaitingListTemplateExample.MouseDownForeColor = System.Drawing.Color.White;
            this.btnWaitingListTemplateExample.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnWaitingListTemplateExample.Name = "btnWaitingListTemplateExample";
            this.btnWaitingListTemplateExample.Size = new System.Drawing.Size(105, 34);
            this.btnWaitingListTemplateExample.TabIndex = 20133;
            this.btnWaitingListTemplateExample.Tag = "";
            this.btnWaitingListTemplateExample.Text = "Show Example";
            this.btnWaitingListTemplateExample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWaitingListTemplateExample.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnWaitingListTemplateExample_MouseClick);
            // 
            // pbLinePanel11
            // 
            this.pbLinePanel11.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePanel11.BaseColor = System.Drawing.Color.Transparent;
            this.pbLinePanel11.Controls.Add(this.posLabel41);
            this.pbLinePanel11.Controls.Add(this.posLabel42);
            this.pbLinePanel11.Controls.Add(this.rtbWaitingListTemplateView);
            this.pbLinePanel11.Controls.Add(this.cboWaitingListTemplates);
            this.pbLinePanel11.Controls.Add(this.chkSendWaitingList);
            this.pbLinePanel11.Controls.Add(this.tbWaitingListParams);
            this.pbLinePanel11.LineColor = System.Drawing.Color.Black;
            this.pbLinePanel11.LineWidth = 1F;
            this.pbLinePanel11.Location = new System.Drawing.Point(12, 34);
            this.pbLinePanel11.Name = "pbLinePanel11";
            this.pbLinePanel11.Radius = 8;
            this.pbLinePanel11.Size = new System.Drawing.Size(503, 163);
            this.pbLinePanel11.TabIndex = 20130;
            // 
            // posLabel41
            // 
            this.posLabel41.AutoSize = true;
            this.posLabel41.Export = false;
            this.posLabel41.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel41.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel41.IsFlexible = false;
            this.posLabel41.Location = new System.Drawing.Point(16, 75);
            this.posLabel41.Name = "posLabel41";
            this.posLabel41.Size = new System.Drawing.Size(212, 18);
            this.posLabel41.TabIndex = 20121;
            this.posLabel41.Tag = "9056";
            this.posLabel41.Text = "Additional Text Parameters";
            this.posLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel42
            // 
            this.posLabel42.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel42.Export = false;
            this.posLabel42.IsFlexible = false;
            this.posLabel42.Location = new System.Drawing.Point(11, 84);
            this.posLabel42.Name = "posLabel42";
            this.posLabel42.Size = new System.Drawing.Size(4, 4);
            this.posLabel42.TabIndex = 20122;
            // 
            // rtbWaitingListTemplateView
            // 
            this.rtbWaitingListTemplateView.BASDCODE = "";
            this.rtbWaitingListTemplateView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rtbWaitingListTemplateView.Location = new System.Drawing.Point(273, 15);
            this.rtbWaitingListTemplateView.MaxLength = 300;
            this.rtbWaitingListTemplateView.Multiline = true;
            this.rtbWaitingListTemplateView.Name = "rtbWaitingListTemplateView";
            this.rtbWaitingListTemplateView.NoEnter = false;
            this.rtbWaitingListTemplateView.ReadOnly = true;
            this.rtbWaitingListTemplateView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtbWaitingListTemplateView.Size = new System.Drawing.Size(227, 142);
            this.rtbWaitingListTemplateView.TabIndex = 551;
            // 
            // cboWaitingListTemplates
            // 
            this.cboWaitingListTemplates.BackColor = System.Drawing.Color.White;
            this.cboWaitingListTemplates.CODE = "";
            this.cboWaitingListTemplates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaitingListTemplates.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboWaitingListTemplates.FormatString = "D";
            this.cboWaitingListTemplates.FormattingEnabled = true;
            this.cboWaitingListTemplates.Location = new System.Drawing.Point(9, 40);
            this.cboWaitingListTemplates.Name = "cboWaitingListTemplates";
            this.cboWaitingListTemplates.Size = new System.Drawing.Size(258, 26);
            this.cboWaitingListTemplates.SQL = "";
            this.cboWaitingListTemplates.TabIndex = 550;
            this.cboWaitingListTemplates.SelectedValueChanged += new System.EventHandler(this.cboWaitingListTemplates_SelectedValueChanged);
            // 
            // chkSendWaitingList
            // 
            this.chkSendWaitingList.BackColor = System.Drawing.Color.Transparent;
            this.chkSendWaitingList.Checked = false;
            this.chkSendWaitingList.CheckedBackgroundImage = null;
            this.chkSendWaitingList.CheckedIcon = NResource.ChkBtn_on;
            this.chkSendWaitingList.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSendWaitingList.DisableImage = null;
            this.chkSendWaitingList.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkSendWaitingList.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkSendWaitingList.Icon = NResource.ChkBtn_off;
            this.chkSendWaitingList.LanguageID = "9048";
            this.chkSendWaitingList.Location = new System.Drawing.Point(3, 9);
            this.chkSendWaitingList.Name = "chkSendWaitingList";
            this.chkSendWaitingList.Size = new System.Drawing.Size(264, 24);
            this.chkSendWaitingList.TabIndex = 549;
            this.chkSendWaitingList.TabStop = false;
            this.chkSendWaitingList.Tag = "";
            this.chkSendWaitingList.TagEx = null;
            this.chkSendWaitingList.Text = "Send Message";
            this.chkSendWaitingList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWaitingListParams
            // 
            this.tbWaitingListParams.BASDCODE = "";
            this.tbWaitingListParams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.tbWaitingListParams.Location = new System.Drawing.Point(3, 99);
            this.tbWaitingListParams.MaxLength = 300;
            this.tbWaitingListParams.Multiline = true;
            this.tbWaitingListParams.Name = "tbWaitingListParams";
            this.tbWaitingListParams.NoEnter = false;
            this.tbWaitingListParams.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbWaitingListParams.Size = new System.Drawing.Size(264, 58);
            this.tbWaitingListParams.TabIndex = 548;
            this.tbWaitingListParams.TextChanged += new System.EventHandler(this.tbWaitingListParams_TextChanged);
            // 
            // posLabel43
            // 
            this.posLabel43.Export = false;
            this.posLabel43.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel43.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel43.IsFlexible = false;
            this.posLabel43.Location = new System.Drawing.Point(17, 10);
            this.posLabel43.Name = "posLabel43";
            this.posLabel43.Size = new System.Drawing.Size(200, 21);
            this.posLabel43.TabIndex = 20131;
            this.posLabel43.Tag = "1821";
            this.posLabel43.Text = "Waiting List";
            this.posLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel44
            // 
            this.posLabel44.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel44.Export = false;
            this.posLabel44.IsFlexible = false;
            this.posLabel44.Location = new System.Drawing.Point(12, 19);
            this.posLabel44.Name = "posLabel44";
            this.posLabel44.Size = new System.Drawing.Size(4, 4);
            this.posLabel44.TabIndex = 20132;
            // 
            // tabCatalog
            // 
            this.tabCatalog.Controls.Add(this.posPanel1);
            this.tabCatalog.Controls.Add(this.chkCatalog);
            this.tabCatalog.Controls.Add(this.posLabel45);
            this.tabCatalog.Controls.Add(this.posLabel46);
            this.tabCatalog.Location = new System.Drawing.Point(4, 23);
            this.tabCatalog.Name = "tabCatalog";
            this.tabCatalog.Padding = new System.Windows.Forms.Padding(3);
            this.tabCatalog.Size = new System.Drawing.Size(527, 450);
            this.tabCatalog.TabIndex = 6;
            this.tabCatalog.Text = "Catalog";
            this.tabCatalog.UseVisualStyleBackColor = true;
            // 
            // posPanel1
            // 
            this.posPanel1.AutoScroll = true;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.posPanel2);
            this.posPanel1.Controls.Add(this.pnlBusinessManager);
            this.posPanel1.Controls.Add(this.pnlCatalogSettings);
            this.posPanel1.Controls.Add(this.pnlMetaProducts);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(3, 77);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(521, 370);
            this.posPanel1.TabIndex = 20154;
            this.posPanel1.WidthPercent = 0;
            // 
            // posPanel2
            // 
            this.posPanel2.ColumnsPerRow = 0;
            this.posPanel2.Controls.Add(this.cboBranchCity);
            this.posPanel2.Controls.Add(this.posLabel58);
            this.posPanel2.Controls.Add(this.posLabel60);
            this.posPanel2.Controls.Add(this.posLabel59);
            this.posPanel2.Controls.Add(this.dtpFrom);
            this.posPanel2.Controls.Add(this.dtpTo);
            this.posPanel2.Controls.Add(this.posLabel57);
            this.posPanel2.Controls.Add(this.tbBranchNameAR);
            this.posPanel2.Controls.Add(this.posLabel56);
            this.posPanel2.Controls.Add(this.posLabel55);
            this.posPanel2.Controls.Add(this.btnStatus);
            this.posPanel2.Controls.Add(this.posLabel53);
            this.posPanel2.Controls.Add(this.tbBranchNameEN);
            this.posPanel2.Controls.Add(this.posLabel54);
            this.posPanel2.Export = false;
            this.posPanel2.Location = new System.Drawing.Point(3, 81);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Row = 0;
            this.posPanel2.Size = new System.Drawing.Size(497, 240);
            this.posPanel2.TabIndex = 20160;
            this.posPanel2.WidthPercent = 0;
            // 
            // cboBranchCity
            // 
            this.cboBranchCity.BackColor = System.Drawing.Color.White;
            this.cboBranchCity.CODE = "";
            this.cboBranchCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranchCity.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboBranchCity.FormatString = "D";
            this.cboBranchCity.FormattingEnabled = true;
            this.cboBranchCity.Location = new System.Drawing.Point(14, 197);
            this.cboBranchCity.Name = "cboBranchCity";
            this.cboBranchCity.Size = new System.Drawing.Size(197, 31);
            this.cboBranchCity.SQL = "";
            this.cboBranchCity.TabIndex = 20166;
            this.cboBranchCity.Visible = false;
            // 
            // posLabel58
            // 
            this.posLabel58.Export = false;
            this.posLabel58.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel58.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel58.IsFlexible = false;
            this.posLabel58.Location = new System.Drawing.Point(12, 173);
            this.posLabel58.Name = "posLabel58";
            this.posLabel58.Size = new System.Drawing.Size(267, 21);
            this.posLabel58.TabIndex = 20165;
            this.posLabel58.Tag = "1264";
            this.posLabel58.Text = "City";
            this.posLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.posLabel58.Visible = false;
            // 
            // posLabel60
            // 
            this.posLabel60.AutoSize = true;
            this.posLabel60.Export = false;
            this.posLabel60.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel60.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel60.IsFlexible = false;
            this.posLabel60.Location = new System.Drawing.Point(368, 127);
            this.posLabel60.Name = "posLabel60";
            this.posLabel60.Size = new System.Drawing.Size(103, 18);
            this.posLabel60.TabIndex = 20163;
            this.posLabel60.Tag = "1384";
            this.posLabel60.Text = "Closing Time";
            this.posLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel59
            // 
            this.posLabel59.AutoSize = true;
            this.posLabel59.Export = false;
            this.posLabel59.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel59.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel59.IsFlexible = false;
            this.posLabel59.Location = new System.Drawing.Point(368, 66);
            this.posLabel59.Name = "posLabel59";
            this.posLabel59.Size = new System.Drawing.Size(106, 18);
            this.posLabel59.TabIndex = 20162;
            this.posLabel59.Tag = "5775";
            this.posLabel59.Text = "OpeningTime";
            this.posLabel59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "HH:mm";
            this.dtpFrom.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpFrom.Location = new System.Drawing.Point(371, 87);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.ShowUpDown = true;
            this.dtpFrom.Size = new System.Drawing.Size(102, 23);
            this.dtpFrom.TabIndex = 20161;
            this.dtpFrom.Value = new System.DateTime(2024, 3, 13, 10, 43, 0, 0);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "HH:mm";
            this.dtpTo.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTo.Location = new System.Drawing.Point(371, 148);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.ShowUpDown = true;
            this.dtpTo.Size = new System.Drawing.Size(102, 23);
            this.dtpTo.TabIndex = 20160;
            this.dtpTo.Value = new System.DateTime(2024, 3, 13, 10, 43, 0, 0);
            // 
            // posLabel57
            // 
            this.posLabel57.Export = false;
            this.posLabel57.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel57.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel57.IsFlexible = false;
            this.posLabel57.Location = new System.Drawing.Point(12, 103);
            this.posLabel57.Name = "posLabel57";
            this.posLabel57.Size = new System.Drawing.Size(267, 21);
            this.posLabel57.TabIndex = 20157;
            this.posLabel57.Tag = "9133";
            this.posLabel57.Text = "Branch Name (Arabic)";
            this.posLabel57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBranchNameAR
            // 
            this.tbBranchNameAR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBranchNameAR.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBranchNameAR.Location = new System.Drawing.Point(9, 127);
            this.tbBranchNameAR.MaxLength = 100;
            this.tbBranchNameAR.Name = "tbBranchNameAR";
            this.tbBranchNameAR.Size = new System.Drawing.Size(310, 30);
            this.tbBranchNameAR.TabIndex = 20156;
            // 
            // posLabel56
            // 
            this.posLabel56.Export = false;
            this.posLabel56.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel56.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel56.IsFlexible = false;
            this.posLabel56.Location = new System.Drawing.Point(12, 42);
            this.posLabel56.Name = "posLabel56";
            this.posLabel56.Size = new System.Drawing.Size(267, 21);
            this.posLabel56.TabIndex = 20155;
            this.posLabel56.Tag = "9132";
            this.posLabel56.Text = "Branch Name (English)";
            this.posLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel55
            // 
            this.posLabel55.Export = false;
            this.posLabel55.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel55.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel55.IsFlexible = false;
            this.posLabel55.Location = new System.Drawing.Point(360, 5);
            this.posLabel55.Name = "posLabel55";
            this.posLabel55.Size = new System.Drawing.Size(131, 21);
            this.posLabel55.TabIndex = 20154;
            this.posLabel55.Tag = "1107";
            this.posLabel55.Text = "Status";
            this.posLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStatus
            // 
            this.btnStatus.BackColor = System.Drawing.Color.LimeGreen;
            this.btnStatus.Checked = false;
            this.btnStatus.CheckedBackgroundImage = null;
            this.btnStatus.CheckedIcon = null;
            this.btnStatus.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnStatus.DisableImage = null;
            this.btnStatus.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnStatus.Icon = null;
            this.btnStatus.LanguageID = "";
            this.btnStatus.Location = new System.Drawing.Point(361, 29);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.Size = new System.Drawing.Size(130, 29);
            this.btnStatus.TabIndex = 20153;
            this.btnStatus.TagEx = null;
            this.btnStatus.Text = "Active";
            this.btnStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStatus.CheckedChanged += new System.EventHandler(this.btnStatus_CheckedChanged);
            // 
            // posLabel53
            // 
            this.posLabel53.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel53.Export = false;
            this.posLabel53.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel53.IsFlexible = false;
            this.posLabel53.Location = new System.Drawing.Point(6, 14);
            this.posLabel53.Name = "posLabel53";
            this.posLabel53.Size = new System.Drawing.Size(4, 4);
            this.posLabel53.TabIndex = 20151;
            // 
            // tbBranchNameEN
            // 
            this.tbBranchNameEN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBranchNameEN.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBranchNameEN.Location = new System.Drawing.Point(9, 66);
            this.tbBranchNameEN.MaxLength = 100;
            this.tbBranchNameEN.Name = "tbBranchNameEN";
            this.tbBranchNameEN.Size = new System.Drawing.Size(310, 30);
            this.tbBranchNameEN.TabIndex = 20152;
            // 
            // posLabel54
            // 
            this.posLabel54.Export = false;
            this.posLabel54.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel54.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel54.IsFlexible = false;
            this.posLabel54.Location = new System.Drawing.Point(11, 5);
            this.posLabel54.Name = "posLabel54";
            this.posLabel54.Size = new System.Drawing.Size(267, 21);
            this.posLabel54.TabIndex = 20150;
            this.posLabel54.Tag = "";
            this.posLabel54.Text = "Branch Settings";
            this.posLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBusinessManager
            // 
            this.pnlBusinessManager.ColumnsPerRow = 0;
            this.pnlBusinessManager.Controls.Add(this.btnGetCatalogs);
            this.pnlBusinessManager.Controls.Add(this.posLabel48);
            this.pnlBusinessManager.Controls.Add(this.tbBusinessManagerId);
            this.pnlBusinessManager.Controls.Add(this.posLabel47);
            this.pnlBusinessManager.Export = false;
            this.pnlBusinessManager.Location = new System.Drawing.Point(3, 2);
            this.pnlBusinessManager.Name = "pnlBusinessManager";
            this.pnlBusinessManager.Row = 0;
            this.pnlBusinessManager.Size = new System.Drawing.Size(500, 73);
            this.pnlBusinessManager.TabIndex = 20159;
            this.pnlBusinessManager.WidthPercent = 0;
            // 
            // btnGetCatalogs
            // 
            this.btnGetCatalogs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetCatalogs.BackColor = System.Drawing.Color.Transparent;
            this.btnGetCatalogs.BackgroundImage = NResource._1btnON_116x58;
            this.btnGetCatalogs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGetCatalogs.DisableForeColor = System.Drawing.Color.White;
            this.btnGetCatalogs.DisableImage = NResource._1btnOFF_116x58;
            this.btnGetCatalogs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnGetCatalogs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnGetCatalogs.LanguageID = "9099";
            this.btnGetCatalogs.Location = new System.Drawing.Point(341, 29);
            this.btnGetCatalogs.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGetCatalogs.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnGetCatalogs.Name = "btnGetCatalogs";
            this.btnGetCatalogs.Size = new System.Drawing.Size(130, 30);
            this.btnGetCatalogs.TabIndex = 20153;
            this.btnGetCatalogs.Tag = "";
            this.btnGetCatalogs.Text = "Get Catalogs";
            this.btnGetCatalogs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGetCatalogs.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGetCatalogs_MouseClick);
            // 
            // posLabel48
            // 
            this.posLabel48.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel48.Export = false;
            this.posLabel48.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel48.IsFlexible = false;
            this.posLabel48.Location = new System.Drawing.Point(6, 14);
            this.posLabel48.Name = "posLabel48";
            this.posLabel48.Size = new System.Drawing.Size(4, 4);
            this.posLabel48.TabIndex = 20151;
            // 
            // tbBusinessManagerId
            // 
            this.tbBusinessManagerId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBusinessManagerId.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBusinessManagerId.Location = new System.Drawing.Point(9, 29);
            this.tbBusinessManagerId.MaxLength = 64;
            this.tbBusinessManagerId.Name = "tbBusinessManagerId";
            this.tbBusinessManagerId.Size = new System.Drawing.Size(313, 30);
            this.tbBusinessManagerId.TabIndex = 20152;
            this.tbBusinessManagerId.TextChanged += new System.EventHandler(this.tbBusinessManagerId_TextChanged);
            // 
            // posLabel47
            // 
            this.posLabel47.Export = false;
            this.posLabel47.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel47.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel47.IsFlexible = false;
            this.posLabel47.Location = new System.Drawing.Point(11, 5);
            this.posLabel47.Name = "posLabel47";
            this.posLabel47.Size = new System.Drawing.Size(267, 21);
            this.posLabel47.TabIndex = 20150;
            this.posLabel47.Tag = "";
            this.posLabel47.Text = "Business Manager Id";
            this.posLabel47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCatalogSettings
            // 
            this.pnlCatalogSettings.ColumnsPerRow = 0;
            this.pnlCatalogSettings.Controls.Add(this.pnlOrderOptions);
            this.pnlCatalogSettings.Controls.Add(this.chkNewCatalog);
            this.pnlCatalogSettings.Controls.Add(this.pnlNewCatalog);
            this.pnlCatalogSettings.Controls.Add(this.posLabel49);
            this.pnlCatalogSettings.Controls.Add(this.posLabel50);
            this.pnlCatalogSettings.Controls.Add(this.cboActiveCatalog);
            this.pnlCatalogSettings.Export = false;
            this.pnlCatalogSettings.Location = new System.Drawing.Point(3, 327);
            this.pnlCatalogSettings.Name = "pnlCatalogSettings";
            this.pnlCatalogSettings.Row = 0;
            this.pnlCatalogSettings.Size = new System.Drawing.Size(497, 205);
            this.pnlCatalogSettings.TabIndex = 20160;
            this.pnlCatalogSettings.Visible = false;
            this.pnlCatalogSettings.WidthPercent = 0;
            // 
            // pnlOrderOptions
            // 
            this.pnlOrderOptions.ColumnsPerRow = 0;
            this.pnlOrderOptions.Controls.Add(this.pnlOrderType);
            this.pnlOrderOptions.Controls.Add(this.chkAlwaysReceiveOrdersAsType);
            this.pnlOrderOptions.Export = false;
            this.pnlOrderOptions.Location = new System.Drawing.Point(235, 70);
            this.pnlOrderOptions.Name = "pnlOrderOptions";
            this.pnlOrderOptions.Row = 0;
            this.pnlOrderOptions.Size = new System.Drawing.Size(259, 132);
            this.pnlOrderOptions.TabIndex = 20158;
            this.pnlOrderOptions.WidthPercent = 0;
            // 
            // pnlOrderType
            // 
            this.pnlOrderType.ColumnsPerRow = 0;
            this.pnlOrderType.Controls.Add(this.chkAlwaysDelivery);
            this.pnlOrderType.Controls.Add(this.chkAlwaysDriveThru);
            this.pnlOrderType.Controls.Add(this.chkAlwaysTakeOut);
            this.pnlOrderType.Export = false;
            this.pnlOrderType.Location = new System.Drawing.Point(0, 32);
            this.pnlOrderType.Name = "pnlOrderType";
            this.pnlOrderType.Row = 0;
            this.pnlOrderType.Size = new System.Drawing.Size(262, 97);
            this.pnlOrderType.TabIndex = 20159;
            this.pnlOrderType.WidthPercent = 0;
            // 
            // chkAlwaysDelivery
            // 
            this.chkAlwaysDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkAlwaysDelivery.Checked = false;
            this.chkAlwaysDelivery.CheckedBackgroundImage = null;
            this.chkAlwaysDelivery.CheckedIcon = NResource.ChkBtn_on;
            this.chkAlwaysDelivery.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAlwaysDelivery.DisableImage = null;
            this.chkAlwaysDelivery.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkAlwaysDelivery.ForeColor = System.Drawing.Color.Navy;
            this.chkAlwaysDelivery.Icon = NResource.ChkBtn_off;
            this.chkAlwaysDelivery.LanguageID = "";
            this.chkAlwaysDelivery.Location = new System.Drawing.Point(3, 66);
            this.chkAlwaysDelivery.Name = "chkAlwaysDelivery";
            this.chkAlwaysDelivery.Size = new System.Drawing.Size(256, 24);
            this.chkAlwaysDelivery.TabIndex = 20161;
            this.chkAlwaysDelivery.TabStop = false;
            this.chkAlwaysDelivery.Tag = "";
            this.chkAlwaysDelivery.TagEx = null;
            this.chkAlwaysDelivery.Text = "Delivery";
            this.chkAlwaysDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAlwaysDelivery.CheckedChanged += new System.EventHandler(this.chkOrderType_CheckedChanged);
            // 
            // chkAlwaysDriveThru
            // 
            this.chkAlwaysDriveThru.BackColor = System.Drawing.Color.Transparent;
            this.chkAlwaysDriveThru.Checked = false;
            this.chkAlwaysDriveThru.CheckedBackgroundImage = null;
            this.chkAlwaysDriveThru.CheckedIcon = NResource.ChkBtn_on;
            this.chkAlwaysDriveThru.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAlwaysDriveThru.DisableImage = null;
            this.chkAlwaysDriveThru.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkAlwaysDriveThru.ForeColor = System.Drawing.Color.Navy;
            this.chkAlwaysDriveThru.Icon = NResource.ChkBtn_off;
            this.chkAlwaysDriveThru.LanguageID = "";
            this.chkAlwaysDriveThru.Location = new System.Drawing.Point(3, 36);
            this.chkAlwaysDriveThru.Name = "chkAlwaysDriveThru";
            this.chkAlwaysDriveThru.Size = new System.Drawing.Size(256, 24);
            this.chkAlwaysDriveThru.TabIndex = 20160;
            this.chkAlwaysDriveThru.TabStop = false;
            this.chkAlwaysDriveThru.Tag = "";
            this.chkAlwaysDriveThru.TagEx = null;
            this.chkAlwaysDriveThru.Text = "Drive-Thru";
            this.chkAlwaysDriveThru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAlwaysDriveThru.CheckedChanged += new System.EventHandler(this.chkOrderType_CheckedChanged);
            // 
            // chkAlwaysTakeOut
            // 
            this.chkAlwaysTakeOut.BackColor = System.Drawing.Color.Transparent;
            this.chkAlwaysTakeOut.Checked = true;
            this.chkAlwaysTakeOut.CheckedBackgroundImage = null;
            this.chkAlwaysTakeOut.CheckedIcon = NResource.ChkBtn_on;
            this.chkAlwaysTakeOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAlwaysTakeOut.DisableImage = null;
            this.chkAlwaysTakeOut.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.chkAlwaysTakeOut.ForeColor = System.Drawing.Color.Navy;
            this.chkAlwaysTakeOut.Icon = NResource.ChkBtn_off;
            this.chkAlwaysTakeOut.LanguageID = "";
            this.chkAlwaysTakeOut.Location = new System.Drawing.Point(3, 7);
            this.chkAlwaysTakeOut.Name = "chkAlwaysTakeOut";
            this.chkAlwaysTakeOut.Size = new System.Drawing.Size(256, 24);
            this.chkAlwaysTakeOut.TabIndex = 20159;
            this.chkAlwaysTakeOut.TabStop = false;
            this.chkAlwaysTakeOut.Tag = "";
            this.chkAlwaysTakeOut.TagEx = null;
            this.chkAlwaysTakeOut.Text = "TakeOut";
            this.chkAlwaysTakeOut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAlwaysTakeOut.CheckedChanged += new System.EventHandler(this.chkOrderType_CheckedChanged);
            // 
            // chkAlwaysReceiveOrdersAsType
            // 
            this.chkAlwaysReceiveOrdersAsType.BackColor = System.Drawing.Color.Transparent;
            this.chkAlwaysReceiveOrdersAsType.Checked = false;
            this.chkAlwaysReceiveOrdersAsType.CheckedBackgroundImage = null;
            this.chkAlwaysReceiveOrdersAsType.CheckedIcon = NResource.ChkBtn_on;
            this.chkAlwaysReceiveOrdersAsType.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkAlwaysReceiveOrdersAsType.DisableImage = null;
            this.chkAlwaysReceiveOrdersAsType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkAlwaysReceiveOrdersAsType.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkAlwaysReceiveOrdersAsType.Icon = NResource.ChkBtn_off;
            this.chkAlwaysReceiveOrdersAsType.LanguageID = "";
            this.chkAlwaysReceiveOrdersAsType.Location = new System.Drawing.Point(3, 9);
            this.chkAlwaysReceiveOrdersAsType.Name = "chkAlwaysReceiveOrdersAsType";
            this.chkAlwaysReceiveOrdersAsType.Size = new System.Drawing.Size(253, 24);
            this.chkAlwaysReceiveOrdersAsType.TabIndex = 20158;
            this.chkAlwaysReceiveOrdersAsType.TabStop = false;
            this.chkAlwaysReceiveOrdersAsType.Tag = "";
            this.chkAlwaysReceiveOrdersAsType.TagEx = null;
            this.chkAlwaysReceiveOrdersAsType.Text = "Always Receive Orders As:";
            this.chkAlwaysReceiveOrdersAsType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkAlwaysReceiveOrdersAsType.CheckedChanged += new System.EventHandler(this.chkAlwaysReceiveOrdersAsType_CheckedChanged);
            // 
            // chkNewCatalog
            // 
            this.chkNewCatalog.BackColor = System.Drawing.Color.Transparent;
            this.chkNewCatalog.Checked = false;
            this.chkNewCatalog.CheckedBackgroundImage = null;
            this.chkNewCatalog.CheckedIcon = NResource.ChkBtn_on;
            this.chkNewCatalog.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkNewCatalog.DisableImage = null;
            this.chkNewCatalog.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkNewCatalog.ForeColor = System.Drawing.Color.Navy;
            this.chkNewCatalog.Icon = NResource.ChkBtn_off;
            this.chkNewCatalog.LanguageID = "";
            this.chkNewCatalog.Location = new System.Drawing.Point(235, 44);
            this.chkNewCatalog.Name = "chkNewCatalog";
            this.chkNewCatalog.Size = new System.Drawing.Size(225, 24);
            this.chkNewCatalog.TabIndex = 20157;
            this.chkNewCatalog.TabStop = false;
            this.chkNewCatalog.Tag = "";
            this.chkNewCatalog.TagEx = null;
            this.chkNewCatalog.Text = "New";
            this.chkNewCatalog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkNewCatalog.CheckedChanged += new System.EventHandler(this.chkNewCatalog_CheckedChanged);
            // 
            // pnlNewCatalog
            // 
            this.pnlNewCatalog.ColumnsPerRow = 0;
            this.pnlNewCatalog.Controls.Add(this.posLabel51);
            this.pnlNewCatalog.Controls.Add(this.posLabel52);
            this.pnlNewCatalog.Controls.Add(this.btnCreateCatalog);
            this.pnlNewCatalog.Controls.Add(this.tbNewCatalogName);
            this.pnlNewCatalog.Export = false;
            this.pnlNewCatalog.Location = new System.Drawing.Point(3, 70);
            this.pnlNewCatalog.Name = "pnlNewCatalog";
            this.pnlNewCatalog.Row = 0;
            this.pnlNewCatalog.Size = new System.Drawing.Size(226, 132);
            this.pnlNewCatalog.TabIndex = 20156;
            this.pnlNewCatalog.Visible = false;
            this.pnlNewCatalog.WidthPercent = 0;
            // 
            // posLabel51
            // 
            this.posLabel51.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel51.Export = false;
            this.posLabel51.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel51.IsFlexible = false;
            this.posLabel51.Location = new System.Drawing.Point(4, 18);
            this.posLabel51.Name = "posLabel51";
            this.posLabel51.Size = new System.Drawing.Size(4, 4);
            this.posLabel51.TabIndex = 20157;
            // 
            // posLabel52
            // 
            this.posLabel52.Export = false;
            this.posLabel52.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel52.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel52.IsFlexible = false;
            this.posLabel52.Location = new System.Drawing.Point(9, 9);
            this.posLabel52.Name = "posLabel52";
            this.posLabel52.Size = new System.Drawing.Size(214, 21);
            this.posLabel52.TabIndex = 20156;
            this.posLabel52.Tag = "";
            this.posLabel52.Text = "Catalog Name";
            this.posLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCreateCatalog
            // 
            this.btnCreateCatalog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateCatalog.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateCatalog.BackgroundImage = NResource._1btnON_116x58;
            this.btnCreateCatalog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCreateCatalog.DisableForeColor = System.Drawing.Color.White;
            this.btnCreateCatalog.DisableImage = NResource._1btnOFF_116x58;
            this.btnCreateCatalog.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCreateCatalog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnCreateCatalog.LanguageID = "";
            this.btnCreateCatalog.Location = new System.Drawing.Point(6, 99);
            this.btnCreateCatalog.MouseDownForeColor = System.Drawing.Color.White;
            this.btnCreateCatalog.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnCreateCatalog.Name = "btnCreateCatalog";
            this.btnCreateCatalog.Size = new System.Drawing.Size(88, 30);
            this.btnCreateCatalog.TabIndex = 20155;
            this.btnCreateCatalog.Tag = "";
            this.btnCreateCatalog.Text = "Create";
            this.btnCreateCatalog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCreateCatalog.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCreateCatalog_MouseClick);
            // 
            // tbNewCatalogName
            // 
            this.tbNewCatalogName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNewCatalogName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbNewCatalogName.Location = new System.Drawing.Point(6, 44);
            this.tbNewCatalogName.MaxLength = 64;
            this.tbNewCatalogName.Name = "tbNewCatalogName";
            this.tbNewCatalogName.Size = new System.Drawing.Size(217, 30);
            this.tbNewCatalogName.TabIndex = 20154;
            // 
            // posLabel49
            // 
            this.posLabel49.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel49.Export = false;
            this.posLabel49.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel49.IsFlexible = false;
            this.posLabel49.Location = new System.Drawing.Point(6, 14);
            this.posLabel49.Name = "posLabel49";
            this.posLabel49.Size = new System.Drawing.Size(4, 4);
            this.posLabel49.TabIndex = 20153;
            // 
            // posLabel50
            // 
            this.posLabel50.Export = false;
            this.posLabel50.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.posLabel50.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel50.IsFlexible = false;
            this.posLabel50.Location = new System.Drawing.Point(11, 5);
            this.posLabel50.Name = "posLabel50";
            this.posLabel50.Size = new System.Drawing.Size(235, 21);
            this.posLabel50.TabIndex = 20152;
            this.posLabel50.Tag = "";
            this.posLabel50.Text = "Available Catalogs";
            this.posLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboActiveCatalog
            // 
            this.cboActiveCatalog.BackColor = System.Drawing.Color.White;
            this.cboActiveCatalog.CODE = "";
            this.cboActiveCatalog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActiveCatalog.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cboActiveCatalog.FormatString = "D";
            this.cboActiveCatalog.FormattingEnabled = true;
            this.cboActiveCatalog.Location = new System.Drawing.Point(9, 42);
            this.cboActiveCatalog.Name = "cboActiveCatalog";
            this.cboActiveCatalog.Size = new System.Drawing.Size(220, 26);
            this.cboActiveCatalog.SQL = "";
            this.cboActiveCatalog.TabIndex = 551;
            this.cboActiveCatalog.SelectedIndexChanged += new System.EventHandler(this.cboActiveCatalog_SelectedIndexChanged);
            // 
            // pnlMetaProducts
            // 
            this.pnlMetaProducts.ColumnsPerRow = 0;
            this.pnlMetaProducts.Controls.Add(this.btnUploadMetaMenu);
            this.pnlMetaProducts.Export = false;
            this.pnlMetaProducts.Location = new System.Drawing.Point(0, 538);
            this.pnlMetaProducts.Name = "pnlMetaProducts";
            this.pnlMetaProducts.Row = 0;
            this.pnlMetaProducts.Size = new System.Drawing.Size(500, 49);
            this.pnlMetaProducts.TabIndex = 20161;
            this.pnlMetaProducts.Visible = false;
            this.pnlMetaProducts.WidthPercent = 0;
            // 
            // btnUploadMetaMenu
            // 
            this.btnUploadMetaMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUploadMetaMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadMetaMenu.BackgroundImage = NResource._1btnON_116x58;
            this.btnUploadMetaMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUploadMetaMenu.DisableForeColor = System.Drawing.Color.White;
            this.btnUploadMetaMenu.DisableImage = NResource._1btnOFF_116x58;
            this.btnUploadMetaMenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnUploadMetaMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnUploadMetaMenu.LanguageID = "";
            this.btnUploadMetaMenu.Location = new System.Drawing.Point(189, 4);
            this.btnUploadMetaMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUploadMetaMenu.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUploadMetaMenu.Name = "btnUploadMetaMenu";
            this.btnUploadMetaMenu.Size = new System.Drawing.Size(122, 40);
            this.btnUploadMetaMenu.TabIndex = 20157;
            this.btnUploadMetaMenu.Tag = "";
            this.btnUploadMetaMenu.Text = "Upload Menu";
            this.btnUploadMetaMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUploadMetaMenu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUploadMetaMenu_MouseClick);
            // 
            // chkCatalog
            // 
            this.chkCatalog.BackColor = System.Drawing.Color.Transparent;
            this.chkCatalog.Checked = false;
            this.chkCatalog.CheckedBackgroundImage = null;
            this.chkCatalog.CheckedIcon = NResource.ChkBtn_on;
            this.chkCatalog.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkCatalog.DisableImage = null;
            this.chkCatalog.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.chkCatalog.ForeColor = System.Drawing.Color.OrangeRed;
            this.chkCatalog.Icon = NResource.ChkBtn_off;
            this.chkCatalog.LanguageID = "";
            this.chkCatalog.Location = new System.Drawing.Point(3, 46);
            this.chkCatalog.Name = "chkCatalog";
            this.chkCatalog.Size = new System.Drawing.Size(264, 24);
            this.chkCatalog.TabIndex = 20153;
            this.chkCatalog.TabStop = false;
            this.chkCatalog.Tag = "";
            this.chkCatalog.TagEx = null;
            this.chkCatalog.Text = "Enable Catalog";
            this.chkCatalog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkCatalog.CheckedChanged += new System.EventHandler(this.chkCatalog_CheckedChanged);
            // 
            // posLabel45
            // 
            this.posLabel45.Export = false;
            this.posLabel45.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel45.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel45.IsFlexible = false;
            this.posLabel45.Location = new System.Drawing.Point(17, 10);
            this.posLabel45.Name = "posLabel45";
            this.posLabel45.Size = new System.Drawing.Size(200, 21);
            this.posLabel45.TabIndex = 20133;
            this.posLabel45.Tag = "";
            this.posLabel45.Text = "Catalog";
            this.posLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel46
            // 
            this.posLabel46.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel46.Export = false;
            this.posLabel46.IsFlexible = false;
            this.posLabel46.Location = new System.Drawing.Point(12, 19);
            this.posLabel46.Name = "posLabel46";
            this.posLabel46.Size = new System.Drawing.Size(4, 4);
            this.posLabel46.TabIndex = 20134;
            // 
            // btnMetaSave
            // 
            this.btnMetaSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMetaSave.BackColor = System.Drawing.Color.Transparent;
            this.btnMetaSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnMetaSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMetaSave.DisableForeColor = System.Drawing.Color.White;
            this.btnMetaSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnMetaSave.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnMetaSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnMetaSave.LanguageID = "1006";
            this.btnMetaSave.Location = new System.Drawing.Point(452, 483);
            this.btnMetaSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMetaSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnMetaSave.Name = "btnMetaSave";
            this.btnMetaSave.Size = new System.Drawing.Size(90, 40);
            this.btnMetaSave.TabIndex = 20104;
            this.btnMetaSave.Tag = "";
            this.btnMetaSave.Text = "Save";
            this.btnMetaSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMetaSave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMetaSave_MouseClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(418, 32);
            this.label1.TabIndex = 335;
            this.label1.Tag = "8832";
            this.label1.Text = "WhatsApp Options";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tip
            // 
            this.tip.AutoPopDelay = 5000;
            this.tip.InitialDelay = 500;
            this.tip.ReshowDelay = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(502, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 336;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // F_SET_METAWHATSAPP_OPTIONS
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.ClientSize = new System.Drawing.Size(565, 586);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_METAWHATSAPP_OPTIONS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_METAWHATSAPP_OPTIONS_Load);
            this.Shown += new System.EventHandler(this.F_SET_METAWHATSAPP_OPTIONS_Shown);
            this.pnlCenter.ResumeLayout(false);
            this.tbControl.ResumeLayout(false);
            this.tabDineIn.ResumeLayout(false);
            this.pbLinePanel2.ResumeLayout(false);
            this.pbLinePanel2.PerformLayout();
            this.pbLinePanel3.ResumeLayout(false);
            this.pbLinePanel3.PerformLayout();
            this.tabQuickServe.ResumeLayout(false);
            this.pbLinePanel5.ResumeLayout(false);
            this.pbLinePanel5.PerformLayout();
            this.pbLinePanel6.ResumeLayout(false);
            this.pbLinePanel6.PerformLayout();
            this.tabDriveThru.ResumeLayout(false);
            this.pbLinePanel1.ResumeLayout(false);
            this.pbLinePanel1.PerformLayout();
            this.pbLinePanel4.ResumeLayout(false);
            this.pbLinePanel4.PerformLayout();
            this.tabDelivery.ResumeLayout(false);
            this.pbLinePanel7.ResumeLayout(false);
            this.pbLinePanel7.PerformLayout();
            this.pbLinePanel8.ResumeLayout(false);
            this.pbLinePanel8.PerformLayout();
            this.tabDeliveryNofications.ResumeLayout(false);
            this.pbLinePanel9.ResumeLayout(false);
            this.pbLinePanel9.PerformLayout();
            this.pbLinePanel10.ResumeLayout(false);
            this.pbLinePanel10.PerformLayout();
            this.tabWaitingListNotification.ResumeLayout(false);
            this.pbLinePanel11.ResumeLayout(false);
            this.pbLinePanel11.PerformLayout();
            this.tabCatalog.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.posPanel2.ResumeLayout(false);
            this.posPanel2.PerformLayout();
            this.pnlBusinessManager.ResumeLayout(false);
            this.pnlBusinessManager.PerformLayout();
            this.pnlCatalogSettings.ResumeLayout(false);
            this.pnlOrderOptions.ResumeLayout(false);
            this.pnlOrderType.ResumeLayout(false);
            this.pnlNewCatalog.ResumeLayout(false);
            this.pnlNewCatalog.PerformLayout();
            this.pnlMetaProducts.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
