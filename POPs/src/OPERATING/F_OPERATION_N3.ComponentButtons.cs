/*
 * Sets layout, captions, images and click handlers for the back-office form's panels, labels and
 * tile buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.OPERATING {
    public partial class F_OPERATION_N3 : ZENMETOR.Util.POSForm,Models.Interface.ISettingsRefreshable {


        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POPs.OPERATING.F_OPERATION_N3));
            this.panel30.Margin = new System.Windows.Forms.Padding(0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(862, 40);
            this.panel30.TabIndex = 407;
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.panel35);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel34.Location = new System.Drawing.Point(0, 40);
            this.panel34.Margin = new System.Windows.Forms.Padding(0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(862, 260);
            this.panel34.TabIndex = 408;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.panel36);
            this.panel35.Controls.Add(this.panel37);
            this.panel35.Controls.Add(this.panel38);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel35.Location = new System.Drawing.Point(0, 256);
            this.panel35.Margin = new System.Windows.Forms.Padding(0);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(862, 4);
            this.panel35.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Controls.Add(this.lblDescription);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(56, 13);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(605, 26);
            this.flowLayoutPanel1.TabIndex = 416;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.25F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(0, 1);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(149, 25);
            this.lblTitle.TabIndex = 408;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "Management";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Export = false;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.ForeColor = System.Drawing.Color.DimGray;
            this.lblDescription.IsFlexible = false;
            this.lblDescription.Location = new System.Drawing.Point(154, 10);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 16);
            this.lblDescription.TabIndex = 409;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.panel5.Controls.Add(this.btnRefresh);
            this.panel5.Location = new System.Drawing.Point(87, 618);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(910, 75);
            this.panel5.TabIndex = 416;
            // 
            // flpTitleBar
            // 
            this.flpTitleBar.Controls.Add(this.rdoSearch);
            this.flpTitleBar.Controls.Add(this.rdoManagement);
            this.flpTitleBar.Controls.Add(this.rdoSalesReports);
            this.flpTitleBar.Controls.Add(this.rdoCustomer);
            this.flpTitleBar.Controls.Add(this.rdoMenu);
            this.flpTitleBar.Controls.Add(this.rdoEmployee);
            this.flpTitleBar.Controls.Add(this.rdoVendor);
            this.flpTitleBar.Controls.Add(this.rdoSettings);
            this.flpTitleBar.Controls.Add(this.rdoComponents);
            this.flpTitleBar.Controls.Add(this.rdoMarketplace);
            this.flpTitleBar.Location = new System.Drawing.Point(1, 65);
            this.flpTitleBar.Margin = new System.Windows.Forms.Padding(0);
            this.flpTitleBar.Name = "flpTitleBar";
            this.flpTitleBar.Size = new System.Drawing.Size(86, 628);
            this.flpTitleBar.TabIndex = 355;
            // 
            // btnPayInOutLogsRpt
            // 
            this.btnPayInOutLogsRpt.BackColor = System.Drawing.Color.Transparent;
            this.btnPayInOutLogsRpt.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPayInOutLogsRpt.LanguageID = "";
            this.btnPayInOutLogsRpt.Location = new System.Drawing.Point(0, 0);
            this.btnPayInOutLogsRpt.Name = "btnPayInOutLogsRpt";
            this.btnPayInOutLogsRpt.Size = new System.Drawing.Size(150, 150);
            this.btnPayInOutLogsRpt.TabIndex = 0;
            this.btnPayInOutLogsRpt.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnPayInOutLogsRpt.TextPosition = new System.Drawing.Point(8, 8);
            // 
            // btnDataInitializationLogs
            // 
            this.btnDataInitializationLogs.BackColor = System.Drawing.Color.Transparent;
            this.btnDataInitializationLogs.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDataInitializationLogs.LanguageID = "";
            this.btnDataInitializationLogs.Location = new System.Drawing.Point(0, 0);
            this.btnDataInitializationLogs.Name = "btnDataInitializationLogs";
            this.btnDataInitializationLogs.Size = new System.Drawing.Size(150, 150);
            this.btnDataInitializationLogs.TabIndex = 0;
            this.btnDataInitializationLogs.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnDataInitializationLogs.TextPosition = new System.Drawing.Point(8, 8);
            // 
            // lblBackOffice
            // 
            this.lblBackOffice.AutoSize = true;
            this.lblBackOffice.Export = false;
            this.lblBackOffice.Font = new System.Drawing.Font("Tahoma", 21F, System.Drawing.FontStyle.Bold);
            this.lblBackOffice.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblBackOffice.IsFlexible = false;
            this.lblBackOffice.Location = new System.Drawing.Point(60, 9);
            this.lblBackOffice.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblBackOffice.Name = "lblBackOffice";
            this.lblBackOffice.Size = new System.Drawing.Size(175, 34);
            this.lblBackOffice.TabIndex = 425;
            this.lblBackOffice.Tag = "2157";
            this.lblBackOffice.Text = "Back Office";
            this.lblBackOffice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(914, 11);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(35, 35);
            this.btnKeyboard.TabIndex = 435;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancel.Icon = ((System.Drawing.Image)(resources.GetObject("btnCancel.Icon")));
            this.btnCancel.LanguageID = "";
            this.btnCancel.Location = new System.Drawing.Point(961, 6);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 43);
            this.btnCancel.TabIndex = 424;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pbTitleImage
            // 
            this.pbTitleImage.BackColor = System.Drawing.Color.Transparent;
            this.pbTitleImage.Image = global::POPs.O_Resource.operation_normal;
            this.pbTitleImage.Location = new System.Drawing.Point(9, 9);
            this.pbTitleImage.Name = "pbTitleImage";
            this.pbTitleImage.Size = new System.Drawing.Size(44, 40);
            this.pbTitleImage.TabIndex = 423;
            this.pbTitleImage.TabStop = false;
            // 
            // panel113
            // 
            this.panel113.BackgroundImage = global::POPs.O_Resource.operation_box_center_top;
            this.panel113.Controls.Add(this.flowLayoutPanel11);
            this.panel113.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel113.Location = new System.Drawing.Point(5, 0);
            this.panel113.Margin = new System.Windows.Forms.Padding(0);
            this.panel113.Name = "panel113";
            this.panel113.Size = new System.Drawing.Size(854, 40);
            this.panel113.TabIndex = 405;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel11.Controls.Add(this.label14);
            this.flowLayoutPanel11.Controls.Add(this.label15);
            this.flowLayoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel11.TabIndex = 417;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Export = false;
            this.label14.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DarkGray;
            this.label14.IsFlexible = false;
            this.label14.Location = new System.Drawing.Point(0, 7);
            this.label14.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(157, 19);
            this.label14.TabIndex = 409;
            this.label14.Tag = "";
            this.label14.Text = "POPs Components";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Export = false;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.DarkGray;
            this.label15.IsFlexible = false;
            this.label15.Location = new System.Drawing.Point(162, 10);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 16);
            this.label15.TabIndex = 410;
            this.label15.Tag = "";
            this.label15.Text = "Applications";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label15.Visible = false;
            // 
            // panel114
            // 
            this.panel114.BackgroundImage = global::POPs.O_Resource.operation_box_right_top;
            this.panel114.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel114.Location = new System.Drawing.Point(859, 0);
            this.panel114.Margin = new System.Windows.Forms.Padding(0);
            this.panel114.Name = "panel114";
            this.panel114.Size = new System.Drawing.Size(3, 40);
            this.panel114.TabIndex = 406;
            // 
            // panel115
            // 
            this.panel115.BackgroundImage = global::POPs.O_Resource.operation_box_left_top;
            this.panel115.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel115.Location = new System.Drawing.Point(0, 0);
            this.panel115.Margin = new System.Windows.Forms.Padding(0);
            this.panel115.Name = "panel115";
            this.panel115.Size = new System.Drawing.Size(5, 40);
            this.panel115.TabIndex = 405;
            // 
            // panel118
            // 
            this.panel118.BackgroundImage = global::POPs.O_Resource.operation_box_center_bottom;
            this.panel118.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel118.Location = new System.Drawing.Point(5, 0);
            this.panel118.Margin = new System.Windows.Forms.Padding(0);
            this.panel118.Name = "panel118";
            this.panel118.Size = new System.Drawing.Size(854, 4);
            this.panel118.TabIndex = 406;
            // 
            // panel119
            // 
            this.panel119.BackgroundImage = global::POPs.O_Resource.operation_box_right_bottom;
            this.panel119.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel119.Location = new System.Drawing.Point(859, 0);
            this.panel119.Name = "panel119";
            this.panel119.Size = new System.Drawing.Size(3, 4);
            this.panel119.TabIndex = 2;
            // 
            // panel120
            // 
            this.panel120.BackgroundImage = global::POPs.O_Resource.operation_box_left_bottom;
            this.panel120.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel120.Location = new System.Drawing.Point(0, 0);
            this.panel120.Margin = new System.Windows.Forms.Padding(0);
            this.panel120.Name = "panel120";
            this.panel120.Size = new System.Drawing.Size(5, 4);
            this.panel120.TabIndex = 2;
            // 
            // pbQrCode
            // 
            this.pbQrCode.BackColor = System.Drawing.Color.White;
            this.pbQrCode.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.pbQrCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbQrCode.ForeColor = System.Drawing.Color.DimGray;
            this.pbQrCode.Image = global::POPs.IconResource.qr;
            this.pbQrCode.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbQrCode.LanguageID = "";
            this.pbQrCode.Location = new System.Drawing.Point(20, 25);
            this.pbQrCode.Margin = new System.Windows.Forms.Padding(5);
            this.pbQrCode.Name = "pbQrCode";
            this.pbQrCode.Radius = 2;
            this.pbQrCode.Size = new System.Drawing.Size(195, 63);
            this.pbQrCode.TabIndex = 414;
            this.pbQrCode.Tag = "";
            this.pbQrCode.Text = "POPs Management QR Code";
            this.pbQrCode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbQrCode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbQrCode.TextPosition = new System.Drawing.Point(8, 8);
            this.pbQrCode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbQrCode_MouseClick);
            // 
            // btnLicenses
            // 
            this.btnLicenses.BackColor = System.Drawing.Color.White;
            this.btnLicenses.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnLicenses.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnLicenses.ForeColor = System.Drawing.Color.DimGray;
            this.btnLicenses.Image = global::POPs.IconResource.license;
            this.btnLicenses.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLicenses.LanguageID = "";
            this.btnLicenses.Location = new System.Drawing.Point(225, 25);
            this.btnLicenses.Margin = new System.Windows.Forms.Padding(5);
            this.btnLicenses.Name = "btnLicenses";
            this.btnLicenses.Padding = new System.Windows.Forms.Padding(3);
            this.btnLicenses.Radius = 2;
            this.btnLicenses.Size = new System.Drawing.Size(195, 63);
            this.btnLicenses.TabIndex = 415;
            this.btnLicenses.Tag = "8164";
            this.btnLicenses.Text = "Licenses";
            this.btnLicenses.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLicenses.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLicenses.TextPosition = new System.Drawing.Point(8, 8);
            this.btnLicenses.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnLicenses_MouseClick);
            // 
            // btnPOPsCloudOptions
            // 
            this.btnPOPsCloudOptions.BackColor = System.Drawing.Color.White;
            this.btnPOPsCloudOptions.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnPOPsCloudOptions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPOPsCloudOptions.ForeColor = System.Drawing.Color.DimGray;
            this.btnPOPsCloudOptions.Image = global::POPs.IconResource.cloud;
            this.btnPOPsCloudOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPOPsCloudOptions.LanguageID = "7338";
            this.btnPOPsCloudOptions.Location = new System.Drawing.Point(430, 25);
            this.btnPOPsCloudOptions.Margin = new System.Windows.Forms.Padding(5);
            this.btnPOPsCloudOptions.Name = "btnPOPsCloudOptions";
            this.btnPOPsCloudOptions.Radius = 2;
            this.btnPOPsCloudOptions.Size = new System.Drawing.Size(195, 63);
            this.btnPOPsCloudOptions.TabIndex = 416;
            this.btnPOPsCloudOptions.Tag = "7338";
            this.btnPOPsCloudOptions.Text = "POPs Cloud Options";
            this.btnPOPsCloudOptions.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPOPsCloudOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPOPsCloudOptions.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPOPsCloudOptions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPOPsCloudOptions_MouseClick);
            // 
            // btnSDC
            // 
            this.btnSDC.BackColor = System.Drawing.Color.White;
            this.btnSDC.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnSDC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSDC.ForeColor = System.Drawing.Color.DimGray;
            this.btnSDC.Image = global::POPs.IconResource.sdcImg;
            this.btnSDC.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSDC.LanguageID = "";
            this.btnSDC.Location = new System.Drawing.Point(635, 25);
            this.btnSDC.Margin = new System.Windows.Forms.Padding(5);
            this.btnSDC.Name = "btnSDC";
            this.btnSDC.Radius = 2;
            this.btnSDC.Size = new System.Drawing.Size(195, 63);
            this.btnSDC.TabIndex = 417;
            this.btnSDC.Tag = "";
            this.btnSDC.Text = "POPs Sales Controller (SDC)";
            this.btnSDC.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSDC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSDC.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSDC.Click += new System.EventHandler(this.btnSDC_Click);
            // 
            // btnEmaarSettings
            // 
            this.btnEmaarSettings.BackColor = System.Drawing.Color.White;
            this.btnEmaarSettings.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnEmaarSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEmaarSettings.ForeColor = System.Drawing.Color.DimGray;
            this.btnEmaarSettings.Image = global::POPs.IconResource.Emaar_Properties_Logo_On;
            this.btnEmaarSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEmaarSettings.LanguageID = "8217";
            this.btnEmaarSettings.Location = new System.Drawing.Point(20, 98);
            this.btnEmaarSettings.Margin = new System.Windows.Forms.Padding(5);
            this.btnEmaarSettings.Name = "btnEmaarSettings";
            this.btnEmaarSettings.Radius = 2;
            this.btnEmaarSettings.Size = new System.Drawing.Size(195, 63);
            this.btnEmaarSettings.TabIndex = 435;
            this.btnEmaarSettings.Tag = "";
            this.btnEmaarSettings.Text = "Emaar API Settings";
            this.btnEmaarSettings.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEmaarSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEmaarSettings.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEmaarSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEmaarSettings_MouseClick);
            // 
            // btnBHETourismSettings
            // 
            this.btnBHETourismSettings.BackColor = System.Drawing.Color.White;
            this.btnBHETourismSettings.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnBHETourismSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnBHETourismSettings.ForeColor = System.Drawing.Color.DimGray;
            this.btnBHETourismSettings.Image = global::POPs.IconResource.bahrainetourism;
            this.btnBHETourismSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBHETourismSettings.LanguageID = "8473";
            this.btnBHETourismSettings.Location = new System.Drawing.Point(225, 98);
            this.btnBHETourismSettings.Margin = new System.Windows.Forms.Padding(5);
            this.btnBHETourismSettings.Name = "btnBHETourismSettings";
            this.btnBHETourismSettings.Radius = 2;
            this.btnBHETourismSettings.Size = new System.Drawing.Size(195, 63);
            this.btnBHETourismSettings.TabIndex = 437;
            this.btnBHETourismSettings.Tag = "";
            this.btnBHETourismSettings.Text = "Tourism Electronic Statistics System";
            this.btnBHETourismSettings.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBHETourismSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBHETourismSettings.TextPosition = new System.Drawing.Point(8, 8);
            this.btnBHETourismSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBHETourismSettings_MouseClick);
            // 
            // btnDeliverectSettings
            // 
            this.btnDeliverectSettings.BackColor = System.Drawing.Color.White;
            this.btnDeliverectSettings.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnDeliverectSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeliverectSettings.ForeColor = System.Drawing.Color.DimGray;
            this.btnDeliverectSettings.Image = global::POPs.IconResource.order_tracking;
            this.btnDeliverectSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeliverectSettings.LanguageID = "8326";
            this.btnDeliverectSettings.Location = new System.Drawing.Point(430, 98);
            this.btnDeliverectSettings.Margin = new System.Windows.Forms.Padding(5);
            this.btnDeliverectSettings.Name = "btnDeliverectSettings";
            this.btnDeliverectSettings.Radius = 2;
            this.btnDeliverectSettings.Size = new System.Drawing.Size(195, 63);
            this.btnDeliverectSettings.TabIndex = 436;
            this.btnDeliverectSettings.Text = "Deliverect Settings";
            this.btnDeliverectSettings.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeliverectSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeliverectSettings.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDeliverectSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeliverectSettings_MouseClick);
            // 
            // btnWhatsapp
            // 
            this.btnWhatsapp.BackColor = System.Drawing.Color.White;
            this.btnWhatsapp.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnWhatsapp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnWhatsapp.ForeColor = System.Drawing.Color.DimGray;
            this.btnWhatsapp.Image = global::POPs.IconResource.WhatsAppIcon;
            this.btnWhatsapp.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWhatsapp.LanguageID = "8831";
            this.btnWhatsapp.Location = new System.Drawing.Point(635, 98);
            this.btnWhatsapp.Margin = new System.Windows.Forms.Padding(5);
            this.btnWhatsapp.Name = "btnWhatsapp";
            this.btnWhatsapp.Radius = 2;
            this.btnWhatsapp.Size = new System.Drawing.Size(195, 63);
            this.btnWhatsapp.TabIndex = 438;
            this.btnWhatsapp.Tag = "8831";
            this.btnWhatsapp.Text = "WhatsApp Settings";
            this.btnWhatsapp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWhatsapp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWhatsapp.TextPosition = new System.Drawing.Point(8, 8);
            this.btnWhatsapp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnWhatsapp_MouseClick);
            // 
            // btnWelnetec
            // 
            this.btnWelnetec.BackColor = System.Drawing.Color.White;
            this.btnWelnetec.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnWelnetec.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnWelnetec.ForeColor = System.Drawing.Color.DimGray;
            this.btnWelnetec.Image = global::POPs.IconResource.welnetec;
            this.btnWelnetec.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnWelnetec.LanguageID = "8884";
            this.btnWelnetec.Location = new System.Drawing.Point(20, 171);
            this.btnWelnetec.Margin = new System.Windows.Forms.Padding(5);
            this.btnWelnetec.Name = "btnWelnetec";
            this.btnWelnetec.Radius = 2;
            this.btnWelnetec.Size = new System.Drawing.Size(195, 63);
            this.btnWelnetec.TabIndex = 440;
            this.btnWelnetec.Tag = "8884";
            this.btnWelnetec.Text = "Welnetec Settings";
            this.btnWelnetec.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWelnetec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWelnetec.TextPosition = new System.Drawing.Point(8, 8);
            this.btnWelnetec.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnWelnetec_MouseClick);
            // 
            // btnDUBAIETourismSettings
            // 
            this.btnDUBAIETourismSettings.BackColor = System.Drawing.Color.White;
            this.btnDUBAIETourismSettings.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnDUBAIETourismSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDUBAIETourismSettings.ForeColor = System.Drawing.Color.DimGray;
            this.btnDUBAIETourismSettings.Image = global::POPs.IconResource.AbuDhabiCultureTourism;
            this.btnDUBAIETourismSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDUBAIETourismSettings.LanguageID = "9134";
            this.btnDUBAIETourismSettings.Location = new System.Drawing.Point(225, 171);
            this.btnDUBAIETourismSettings.Margin = new System.Windows.Forms.Padding(5);
            this.btnDUBAIETourismSettings.Name = "btnDUBAIETourismSettings";
            this.btnDUBAIETourismSettings.Radius = 2;
            this.btnDUBAIETourismSettings.Size = new System.Drawing.Size(195, 63);
            this.btnDUBAIETourismSettings.TabIndex = 441;
            this.btnDUBAIETourismSettings.Tag = "";
            this.btnDUBAIETourismSettings.Text = "Abu Dhabi Culture And Tourism";
            this.btnDUBAIETourismSettings.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDUBAIETourismSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDUBAIETourismSettings.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDUBAIETourismSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDUBAIETourismSettings_MouseClick);
            // 
            // btnKangarooRewardsSettings
            // 
            this.btnKangarooRewardsSettings.BackColor = System.Drawing.Color.White;
            this.btnKangarooRewardsSettings.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnKangarooRewardsSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKangarooRewardsSettings.ForeColor = System.Drawing.Color.DimGray;
            this.btnKangarooRewardsSettings.Image = global::POPs.IconResource.KangarooRewards;
            this.btnKangarooRewardsSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKangarooRewardsSettings.LanguageID = "9192";
            this.btnKangarooRewardsSettings.Location = new System.Drawing.Point(430, 171);
            this.btnKangarooRewardsSettings.Margin = new System.Windows.Forms.Padding(5);
            this.btnKangarooRewardsSettings.Name = "btnKangarooRewardsSettings";
            this.btnKangarooRewardsSettings.Radius = 2;
            this.btnKangarooRewardsSettings.Size = new System.Drawing.Size(195, 63);
            this.btnKangarooRewardsSettings.TabIndex = 442;
            this.btnKangarooRewardsSettings.Tag = "";
            this.btnKangarooRewardsSettings.Text = "Kangaroo Rewards Settings";
            this.btnKangarooRewardsSettings.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKangarooRewardsSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKangarooRewardsSettings.TextPosition = new System.Drawing.Point(8, 8);
            this.btnKangarooRewardsSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKangarooRewardsSettings_MouseClick);
            // 
            // panel81
            // 
            this.panel81.BackgroundImage = global::POPs.O_Resource.operation_box_center_top;
            this.panel81.Controls.Add(this.flowLayoutPanel6);
            this.panel81.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel81.Location = new System.Drawing.Point(5, 0);
            this.panel81.Margin = new System.Windows.Forms.Padding(0);
            this.panel81.Name = "panel81";
            this.panel81.Size = new System.Drawing.Size(854, 40);
            this.panel81.TabIndex = 405;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel6.Controls.Add(this.label17);
            this.flowLayoutPanel6.Controls.Add(this.lblMenuSecondDescription);
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel6.TabIndex = 418;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Export = false;
            this.label17.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.DarkGray;
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(0, 7);
            this.label17.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(156, 19);
            this.label17.TabIndex = 409;
            this.label17.Tag = "1508";
            this.label17.Text = "Menu (Secondary)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMenuSecondDescription
            // 
            this.lblMenuSecondDescription.AutoSize = true;
            this.lblMenuSecondDescription.Export = false;
            this.lblMenuSecondDescription.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuSecondDescription.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblMenuSecondDescription.IsFlexible = false;
            this.lblMenuSecondDescription.Location = new System.Drawing.Point(161, 10);
            this.lblMenuSecondDescription.Margin = new System.Windows.Forms.Padding(0);
            this.lblMenuSecondDescription.Name = "lblMenuSecondDescription";
            this.lblMenuSecondDescription.Size = new System.Drawing.Size(70, 16);
            this.lblMenuSecondDescription.TabIndex = 409;
            this.lblMenuSecondDescription.Tag = "5830";
            this.lblMenuSecondDescription.Text = "Description";
            this.lblMenuSecondDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMenuSecondDescription.Visible = false;
            // 
            // panel82
            // 
            this.panel82.BackgroundImage = global::POPs.O_Resource.operation_box_right_top;
            this.panel82.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel82.Location = new System.Drawing.Point(859, 0);
            this.panel82.Margin = new System.Windows.Forms.Padding(0);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(3, 40);
            this.panel82.TabIndex = 406;
            // 
            // panel83
            // 
            this.panel83.BackgroundImage = global::POPs.O_Resource.operation_box_left_top;
            this.panel83.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel83.Location = new System.Drawing.Point(0, 0);
            this.panel83.Margin = new System.Windows.Forms.Padding(0);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(5, 40);
            this.panel83.TabIndex = 405;
            // 
            // btnPricingControls
            // 
            this.btnPricingControls.BackColor = System.Drawing.Color.White;
            this.btnPricingControls.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnPricingControls.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPricingControls.ForeColor = System.Drawing.Color.DimGray;
            this.btnPricingControls.Image = global::POPs.IconResource.Icon_Pricing_Controls;
            this.btnPricingControls.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPricingControls.LanguageID = "1016";
            this.btnPricingControls.Location = new System.Drawing.Point(20, 25);
            this.btnPricingControls.Margin = new System.Windows.Forms.Padding(5);
            this.btnPricingControls.Name = "btnPricingControls";
            this.btnPricingControls.Radius = 2;
            this.btnPricingControls.Size = new System.Drawing.Size(195, 63);
            this.btnPricingControls.TabIndex = 413;
            this.btnPricingControls.Tag = "";
            this.btnPricingControls.Text = "Pricing Controls";
            this.btnPricingControls.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPricingControls.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPricingControls.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPricingControls.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPricingControls_MouseClick);
            // 
            // btnMarket
            // 
            this.btnMarket.BackColor = System.Drawing.Color.White;
            this.btnMarket.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnMarket.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMarket.ForeColor = System.Drawing.Color.DimGray;
            this.btnMarket.Image = global::POPs.IconResource.Icon_Market_Price_Menu;
            this.btnMarket.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMarket.LanguageID = "1121";
            this.btnMarket.Location = new System.Drawing.Point(225, 25);
            this.btnMarket.Margin = new System.Windows.Forms.Padding(5);
            this.btnMarket.Name = "btnMarket";
            this.btnMarket.Radius = 2;
            this.btnMarket.Size = new System.Drawing.Size(195, 63);
            this.btnMarket.TabIndex = 419;
            this.btnMarket.Tag = "";
            this.btnMarket.Text = "Market Price Menu";
            this.btnMarket.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMarket.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMarket.TextPosition = new System.Drawing.Point(8, 8);
            this.btnMarket.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMarket_MouseClick);
            // 
            // pbImgButton1
            // 
            this.pbImgButton1.BackColor = System.Drawing.Color.White;
            this.pbImgButton1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.pbImgButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.pbImgButton1.ForeColor = System.Drawing.Color.DimGray;
            this.pbImgButton1.Image = global::POPs.IconResource.Icon_Kitchen_Printer;
            this.pbImgButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbImgButton1.LanguageID = "6042";
            this.pbImgButton1.Location = new System.Drawing.Point(430, 25);
            this.pbImgButton1.Margin = new System.Windows.Forms.Padding(5);
            this.pbImgButton1.Name = "pbImgButton1";
            this.pbImgButton1.Radius = 2;
            this.pbImgButton1.Size = new System.Drawing.Size(195, 63);
            this.pbImgButton1.TabIndex = 420;
            this.pbImgButton1.Tag = "";
            this.pbImgButton1.Text = "Kitchen Printer Assignment";
            this.pbImgButton1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.pbImgButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pbImgButton1.TextPosition = new System.Drawing.Point(8, 8);
            this.pbImgButton1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbImgButton1_MouseClick);
            // 
            // btnFloorKp
            // 
            this.btnFloorKp.BackColor = System.Drawing.Color.White;
            this.btnFloorKp.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnFloorKp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnFloorKp.ForeColor = System.Drawing.Color.DimGray;
            this.btnFloorKp.Image = global::POPs.IconResource.Icon_Kitchen_Print_floor;
            this.btnFloorKp.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFloorKp.LanguageID = "6942";
            this.btnFloorKp.Location = new System.Drawing.Point(635, 25);
            this.btnFloorKp.Margin = new System.Windows.Forms.Padding(5);
            this.btnFloorKp.Name = "btnFloorKp";
            this.btnFloorKp.Radius = 2;
            this.btnFloorKp.Size = new System.Drawing.Size(195, 63);
            this.btnFloorKp.TabIndex = 421;
            this.btnFloorKp.Tag = "";
            this.btnFloorKp.Text = "Floor Kitchen Printer Assignment";
            this.btnFloorKp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFloorKp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFloorKp.TextPosition = new System.Drawing.Point(8, 8);
            this.btnFloorKp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnFloorKp_MouseClick);
            // 
            // btnOtherBillItemAssignment
            // 
            this.btnOtherBillItemAssignment.BackColor = System.Drawing.Color.White;
            this.btnOtherBillItemAssignment.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnOtherBillItemAssignment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnOtherBillItemAssignment.ForeColor = System.Drawing.Color.DimGray;
            this.btnOtherBillItemAssignment.Image = global::POPs.IconResource.Icon_Printer;
            this.btnOtherBillItemAssignment.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOtherBillItemAssignment.LanguageID = "8458";
            this.btnOtherBillItemAssignment.Location = new System.Drawing.Point(20, 98);
            this.btnOtherBillItemAssignment.Margin = new System.Windows.Forms.Padding(5, 5, 5, 40);
            this.btnOtherBillItemAssignment.Name = "btnOtherBillItemAssignment";
            this.btnOtherBillItemAssignment.Radius = 2;
            this.btnOtherBillItemAssignment.Size = new System.Drawing.Size(195, 63);
            this.btnOtherBillItemAssignment.TabIndex = 423;
            this.btnOtherBillItemAssignment.Tag = "";
            this.btnOtherBillItemAssignment.Text = "Other Bill Items Assignments";
            this.btnOtherBillItemAssignment.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOtherBillItemAssignment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOtherBillItemAssignment.TextPosition = new System.Drawing.Point(8, 8);
            this.btnOtherBillItemAssignment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOtherBillItemAssignment_MouseClick);
            // 
            // btnCourses
            // 
            this.btnCourses.BackColor = System.Drawing.Color.White;
            this.btnCourses.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnCourses.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCourses.ForeColor = System.Drawing.Color.DimGray;
            this.btnCourses.Image = global::POPs.IconResource.diet;
            this.btnCourses.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCourses.LanguageID = "8808";
            this.btnCourses.Location = new System.Drawing.Point(225, 98);
            this.btnCourses.Margin = new System.Windows.Forms.Padding(5, 5, 5, 40);
            this.btnCourses.Name = "btnCourses";
            this.btnCourses.Radius = 2;
            this.btnCourses.Size = new System.Drawing.Size(195, 63);
            this.btnCourses.TabIndex = 424;
            this.btnCourses.Tag = "";
            this.btnCourses.Text = "Courses Definition";
            this.btnCourses.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCourses.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCourses.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCourses.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCourses_MouseClick);
            // 
            // panel86
            // 
            this.panel86.BackgroundImage = global::POPs.O_Resource.operation_box_center_bottom;
            this.panel86.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel86.Location = new System.Drawing.Point(5, 0);
            this.panel86.Margin = new System.Windows.Forms.Padding(0);
            this.panel86.Name = "panel86";
            this.panel86.Size = new System.Drawing.Size(854, 4);
            this.panel86.TabIndex = 406;
            // 
            // panel87
            // 
            this.panel87.BackgroundImage = global::POPs.O_Resource.operation_box_right_bottom;
            this.panel87.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel87.Location = new System.Drawing.Point(859, 0);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(3, 4);
            this.panel87.TabIndex = 2;
            // 
            // panel88
            // 
            this.panel88.BackgroundImage = global::POPs.O_Resource.operation_box_left_bottom;
            this.panel88.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel88.Location = new System.Drawing.Point(0, 0);
            this.panel88.Margin = new System.Windows.Forms.Padding(0);
            this.panel88.Name = "panel88";
            this.panel88.Size = new System.Drawing.Size(5, 4);
            this.panel88.TabIndex = 2;
            // 
            // panel69
            // 
            this.panel69.BackgroundImage = global::POPs.O_Resource.operation_box_center_top;
            this.panel69.Controls.Add(this.flowLayoutPanel5);
            this.panel69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel69.Location = new System.Drawing.Point(5, 0);
            this.panel69.Margin = new System.Windows.Forms.Padding(0);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(854, 40);
            this.panel69.TabIndex = 405;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel5.Controls.Add(this.label16);
            this.flowLayoutPanel5.Controls.Add(this.lblMenuMainDescription);
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(15, 7);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(826, 26);
            this.flowLayoutPanel5.TabIndex = 417;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Export = false;
            this.label16.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.DarkGray;
            this.label16.IsFlexible = false;
            this.label16.Location = new System.Drawing.Point(0, 7);
            this.label16.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(111, 19);
            this.label16.TabIndex = 410;
            this.label16.Tag = "1507";
            this.label16.Text = "Menu (Main)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMenuMainDescription
            // 
            this.lblMenuMainDescription.AutoSize = true;
            this.lblMenuMainDescription.Export = false;
            this.lblMenuMainDescription.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuMainDescription.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblMenuMainDescription.IsFlexible = false;
            this.lblMenuMainDescription.Location = new System.Drawing.Point(116, 10);
            this.lblMenuMainDescription.Margin = new System.Windows.Forms.Padding(0);
            this.lblMenuMainDescription.Name = "lblMenuMainDescription";
            this.lblMenuMainDescription.Size = new System.Drawing.Size(70, 16);
            this.lblMenuMainDescription.TabIndex = 409;
            this.lblMenuMainDescription.Tag = "5830";
            this.lblMenuMainDescription.Text = "Description";
            this.lblMenuMainDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMenuMainDescription.Visible = false;
            // 
            // panel70
            // 
            this.panel70.BackgroundImage = global::POPs.O_Resource.operation_box_right_top;
            this.panel70.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel70.Location = new System.Drawing.Point(859, 0);
            this.panel70.Margin = new System.Windows.Forms.Padding(0);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(3, 40);
            this.panel70.TabIndex = 406;
            // 
            // panel71
            // 
            this.panel71.BackgroundImage = global::POPs.O_Resource.operation_box_left_top;
            this.panel71.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel71.Location = new System.Drawing.Point(0, 0);
            this.panel71.Margin = new System.Windows.Forms.Padding(0);
            this.panel71.Name = "panel71";
            this.panel71.Size = new System.Drawing.Size(5, 40);
            this.panel71.TabIndex = 405;
            // 
            // btnMenuType
            // 
            this.btnMenuType.BackColor = System.Drawing.Color.White;
            this.btnMenuType.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(237)))));
            this.btnMenuType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMenuType.ForeColor = System.Drawing.Color.DimGray;
            this.btnMenuType.Image = global::POPs.IconResource.Icon_Menu_Category;
            this.btnMenuType.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuType.LanguageID = "7990";
            this.btnMenuType.Location = new System.Drawing.Point(20, 25);
            this.btnMenuType.Margin = new System.Windows.Forms.Padding(5);
            this.btnMenuType.Name = "btnMenuType";
            this.btnMenuType.Radius = 2;
            this.btnMenuType.Size = new System.Drawing.Size(195, 63);
            this.btnMenuType.TabIndex = 430;
            this.btnMenuType.Tag = "";
            this.btnMenuType.Text = "Menu Types";
            this.btnMenuType.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMenuType.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        }

    }

}
