namespace POPs.OPERATING
{
    public partial class F_OPERATION_N3
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPERATION_N3));
            // 
            // btnOccupation
            // 
            this.btnOccupation.TextPosition = new System.Drawing.Point(8, 8);
            this.btnOccupation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOccupation_MouseClick);
            // 
            // btnSmsSettings
            // 
            this.btnSmsSettings.BackColor = System.Drawing.Color.White;
            this.btnSmsSettings.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnSmsSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSmsSettings.ForeColor = System.Drawing.Color.DimGray;
            this.btnSmsSettings.Image = global::POPs.IconResource.Icon_EMailSender;
            this.btnSmsSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSmsSettings.LanguageID = "6200";
            this.btnSmsSettings.Location = new System.Drawing.Point(635, 98);
            this.btnSmsSettings.Margin = new System.Windows.Forms.Padding(5);
            this.btnSmsSettings.Name = "btnSmsSettings";
            this.btnSmsSettings.Radius = 2;
            this.btnSmsSettings.Size = new System.Drawing.Size(195, 63);
            this.btnSmsSettings.TabIndex = 414;
            this.btnSmsSettings.Tag = "";
            this.btnSmsSettings.Text = "SMS Settings";
            this.btnSmsSettings.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmsSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSmsSettings.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSmsSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSmsSettings_MouseClick);
            // 
            // btnTare
            // 
            this.btnTare.BackColor = System.Drawing.Color.White;
            this.btnTare.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnTare.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTare.ForeColor = System.Drawing.Color.DimGray;
            this.btnTare.Image = global::POPs.IconResource.Icon_Tare;
            this.btnTare.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTare.LanguageID = "2073";
            this.btnTare.Location = new System.Drawing.Point(20, 171);
            this.btnTare.Margin = new System.Windows.Forms.Padding(5);
            this.btnTare.Name = "btnTare";
            this.btnTare.Radius = 2;
            this.btnTare.Size = new System.Drawing.Size(195, 63);
            this.btnTare.TabIndex = 407;
            this.btnTare.Tag = "";
            this.btnTare.Text = "Tare";
            this.btnTare.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTare.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTare.TextPosition = new System.Drawing.Point(8, 8);
            this.btnTare.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTare_MouseClick);
            // 
            // btnKitchenMemoGrp
            // 
            this.btnKitchenMemoGrp.BackColor = System.Drawing.Color.White;
            this.btnKitchenMemoGrp.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnKitchenMemoGrp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKitchenMemoGrp.ForeColor = System.Drawing.Color.DimGray;
            this.btnKitchenMemoGrp.Image = global::POPs.IconResource.Icon_Kitchen_Memo_Group;
            this.btnKitchenMemoGrp.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKitchenMemoGrp.LanguageID = "1943";
            this.btnKitchenMemoGrp.Location = new System.Drawing.Point(225, 171);
            this.btnKitchenMemoGrp.Margin = new System.Windows.Forms.Padding(5);
            this.btnKitchenMemoGrp.Name = "btnKitchenMemoGrp";
            this.btnKitchenMemoGrp.Radius = 2;
            this.btnKitchenMemoGrp.Size = new System.Drawing.Size(195, 63);
            this.btnKitchenMemoGrp.TabIndex = 404;
            this.btnKitchenMemoGrp.Tag = "";
            this.btnKitchenMemoGrp.Text = "Kitchen Memo Group";
            this.btnKitchenMemoGrp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKitchenMemoGrp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKitchenMemoGrp.TextPosition = new System.Drawing.Point(8, 8);
            this.btnKitchenMemoGrp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKitchenMemoGrp_MouseClick);
            // 
            // btnKitchenMemo
            // 
            this.btnKitchenMemo.BackColor = System.Drawing.Color.White;
            this.btnKitchenMemo.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnKitchenMemo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKitchenMemo.ForeColor = System.Drawing.Color.DimGray;
            this.btnKitchenMemo.Image = global::POPs.IconResource.Icon_Kitchen_Memo;
            this.btnKitchenMemo.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKitchenMemo.LanguageID = "1023";
            this.btnKitchenMemo.Location = new System.Drawing.Point(430, 171);
            this.btnKitchenMemo.Margin = new System.Windows.Forms.Padding(5);
            this.btnKitchenMemo.Name = "btnKitchenMemo";
            this.btnKitchenMemo.Radius = 2;
            this.btnKitchenMemo.Size = new System.Drawing.Size(195, 63);
            this.btnKitchenMemo.TabIndex = 405;
            this.btnKitchenMemo.Tag = "";
            this.btnKitchenMemo.Text = "Kitchen Memo";
            this.btnKitchenMemo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKitchenMemo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKitchenMemo.TextPosition = new System.Drawing.Point(8, 8);
            this.btnKitchenMemo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKitchenMemo_MouseClick);
            // 
            // btnKitchenPrinter
            // 
            this.btnKitchenPrinter.BackColor = System.Drawing.Color.White;
            this.btnKitchenPrinter.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnKitchenPrinter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKitchenPrinter.ForeColor = System.Drawing.Color.DimGray;
            this.btnKitchenPrinter.Image = global::POPs.IconResource.Icon_Kitchen_Printer;
            this.btnKitchenPrinter.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKitchenPrinter.LanguageID = "1126";
            this.btnKitchenPrinter.Location = new System.Drawing.Point(635, 171);
            this.btnKitchenPrinter.Margin = new System.Windows.Forms.Padding(5);
            this.btnKitchenPrinter.Name = "btnKitchenPrinter";
            this.btnKitchenPrinter.Radius = 2;
            this.btnKitchenPrinter.Size = new System.Drawing.Size(195, 63);
            this.btnKitchenPrinter.TabIndex = 406;
            this.btnKitchenPrinter.Tag = "";
            this.btnKitchenPrinter.Text = "Kitchen Printer";
            this.btnKitchenPrinter.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKitchenPrinter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKitchenPrinter.TextPosition = new System.Drawing.Point(8, 8);
            this.btnKitchenPrinter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKitchenPrinter_MouseClick);
            // 
            // btnPacksUnits
            // 
            this.btnPacksUnits.BackColor = System.Drawing.Color.White;
            this.btnPacksUnits.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnPacksUnits.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPacksUnits.ForeColor = System.Drawing.Color.DimGray;
            this.btnPacksUnits.Image = global::POPs.IconResource.Icon_Scale;
            this.btnPacksUnits.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPacksUnits.LanguageID = "6659";
            this.btnPacksUnits.Location = new System.Drawing.Point(20, 244);
            this.btnPacksUnits.Margin = new System.Windows.Forms.Padding(5);
            this.btnPacksUnits.Name = "btnPacksUnits";
            this.btnPacksUnits.Radius = 2;
            this.btnPacksUnits.Size = new System.Drawing.Size(195, 63);
            this.btnPacksUnits.TabIndex = 415;
            this.btnPacksUnits.Tag = "";
            this.btnPacksUnits.Text = "Packs Units";
            this.btnPacksUnits.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPacksUnits.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPacksUnits.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPacksUnits.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMeasurUnits_MouseClick);
            // 
            // btnForeignCurrencies
            // 
            this.btnForeignCurrencies.BackColor = System.Drawing.Color.White;
            this.btnForeignCurrencies.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnForeignCurrencies.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnForeignCurrencies.ForeColor = System.Drawing.Color.DimGray;
            this.btnForeignCurrencies.Image = global::POPs.IconResource.Icon_Cash_Unit;
            this.btnForeignCurrencies.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnForeignCurrencies.LanguageID = "6698";
            this.btnForeignCurrencies.Location = new System.Drawing.Point(225, 244);
            this.btnForeignCurrencies.Margin = new System.Windows.Forms.Padding(5);
            this.btnForeignCurrencies.Name = "btnForeignCurrencies";
            this.btnForeignCurrencies.Radius = 2;
            this.btnForeignCurrencies.Size = new System.Drawing.Size(195, 63);
            this.btnForeignCurrencies.TabIndex = 416;
            this.btnForeignCurrencies.Tag = "";
            this.btnForeignCurrencies.Text = "Foreign Currencies";
            this.btnForeignCurrencies.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnForeignCurrencies.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnForeignCurrencies.TextPosition = new System.Drawing.Point(8, 8);
            this.btnForeignCurrencies.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnForeignCurrencies_MouseClick);
            // 
            // btnASI
            // 
            this.btnASI.BackColor = System.Drawing.Color.White;
            this.btnASI.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnASI.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnASI.ForeColor = System.Drawing.Color.DimGray;
            this.btnASI.Image = global::POPs.IconResource.icons8_accounting_43;
            this.btnASI.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnASI.LanguageID = "6447";
            this.btnASI.Location = new System.Drawing.Point(430, 244);
            this.btnASI.Margin = new System.Windows.Forms.Padding(5);
            this.btnASI.Name = "btnASI";
            this.btnASI.Radius = 2;
            this.btnASI.Size = new System.Drawing.Size(195, 63);
            this.btnASI.TabIndex = 416;
            this.btnASI.Tag = "";
            this.btnASI.Text = "Accounting System Integration";
            this.btnASI.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnASI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnASI.TextPosition = new System.Drawing.Point(8, 8);
            this.btnASI.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnASI_MouseClick);
            // 
            // btnMenuTreeSettings
            // 
            this.btnMenuTreeSettings.BackColor = System.Drawing.Color.White;
            this.btnMenuTreeSettings.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnMenuTreeSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMenuTreeSettings.ForeColor = System.Drawing.Color.DimGray;
            this.btnMenuTreeSettings.Image = global::POPs.IconResource.MenuTree_Icon;
            this.btnMenuTreeSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuTreeSettings.LanguageID = "7879";
            this.btnMenuTreeSettings.Location = new System.Drawing.Point(635, 244);
            this.btnMenuTreeSettings.Margin = new System.Windows.Forms.Padding(5);
            this.btnMenuTreeSettings.Name = "btnMenuTreeSettings";
            this.btnMenuTreeSettings.Radius = 2;
            this.btnMenuTreeSettings.Size = new System.Drawing.Size(195, 63);
            this.btnMenuTreeSettings.TabIndex = 417;
            this.btnMenuTreeSettings.Tag = "";
            this.btnMenuTreeSettings.Text = "MenuTree Integration Settings";
            this.btnMenuTreeSettings.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMenuTreeSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMenuTreeSettings.TextPosition = new System.Drawing.Point(8, 8);
            this.btnMenuTreeSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMenuTreeSettings_MouseClick);
            // 
            // btnDeliveryProviders
            // 
            this.btnDeliveryProviders.BackColor = System.Drawing.Color.White;
            this.btnDeliveryProviders.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnDeliveryProviders.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeliveryProviders.ForeColor = System.Drawing.Color.DimGray;
            this.btnDeliveryProviders.Image = global::POPs.IconResource.BL117_img;
            this.btnDeliveryProviders.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeliveryProviders.LanguageID = "8645";
            this.btnDeliveryProviders.Location = new System.Drawing.Point(20, 317);
            this.btnDeliveryProviders.Margin = new System.Windows.Forms.Padding(5);
            this.btnDeliveryProviders.Name = "btnDeliveryProviders";
            this.btnDeliveryProviders.Radius = 2;
            this.btnDeliveryProviders.Size = new System.Drawing.Size(195, 63);
            this.btnDeliveryProviders.TabIndex = 418;
            this.btnDeliveryProviders.Tag = "";
            this.btnDeliveryProviders.Text = "Delivery Providers";
            this.btnDeliveryProviders.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeliveryProviders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeliveryProviders.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDeliveryProviders.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDeliveryProviders_MouseClick);
            // 
            // btnProcessor
            // 
            this.btnProcessor.BackColor = System.Drawing.Color.White;
            this.btnProcessor.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnProcessor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnProcessor.ForeColor = System.Drawing.Color.DimGray;
            this.btnProcessor.Image = global::POPs.IconResource.Icon_Credit_Card_Company;
            this.btnProcessor.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnProcessor.LanguageID = "5665";
            this.btnProcessor.Location = new System.Drawing.Point(225, 317);
            this.btnProcessor.Margin = new System.Windows.Forms.Padding(5);
            this.btnProcessor.Name = "btnProcessor";
            this.btnProcessor.Radius = 2;
            this.btnProcessor.Size = new System.Drawing.Size(195, 63);
            this.btnProcessor.TabIndex = 411;
            this.btnProcessor.Tag = "";
            this.btnProcessor.Text = "Setting Card Processor";
            this.btnProcessor.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProcessor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProcessor.TextPosition = new System.Drawing.Point(8, 8);
            this.btnProcessor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnProcessor_MouseClick);
            // 
            // btnEInvoiceSetupEgpyt
            // 
            this.btnEInvoiceSetupEgpyt.BackColor = System.Drawing.Color.White;
            this.btnEInvoiceSetupEgpyt.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnEInvoiceSetupEgpyt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEInvoiceSetupEgpyt.ForeColor = System.Drawing.Color.DimGray;
            this.btnEInvoiceSetupEgpyt.Image = global::POPs.IconResource.order_tracking;
            this.btnEInvoiceSetupEgpyt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEInvoiceSetupEgpyt.LanguageID = "8691";
            this.btnEInvoiceSetupEgpyt.Location = new System.Drawing.Point(430, 317);
            this.btnEInvoiceSetupEgpyt.Margin = new System.Windows.Forms.Padding(5);
            this.btnEInvoiceSetupEgpyt.Name = "btnEInvoiceSetupEgpyt";
            this.btnEInvoiceSetupEgpyt.Radius = 2;
            this.btnEInvoiceSetupEgpyt.Size = new System.Drawing.Size(195, 63);
            this.btnEInvoiceSetupEgpyt.TabIndex = 419;
            this.btnEInvoiceSetupEgpyt.Tag = "";
            this.btnEInvoiceSetupEgpyt.Text = "E-Invoice Seller Settings Egypt";
            this.btnEInvoiceSetupEgpyt.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEInvoiceSetupEgpyt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEInvoiceSetupEgpyt.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEInvoiceSetupEgpyt.Visible = false;
            this.btnEInvoiceSetupEgpyt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEInvoiceSetupEgpyt_MouseClick);
            // 
            // btnEInvoiceSetupMRA
            // 
            this.btnEInvoiceSetupMRA.BackColor = System.Drawing.Color.White;
            this.btnEInvoiceSetupMRA.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnEInvoiceSetupMRA.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnEInvoiceSetupMRA.ForeColor = System.Drawing.Color.DimGray;
            this.btnEInvoiceSetupMRA.Image = global::POPs.IconResource.mra_logo__1_;
            this.btnEInvoiceSetupMRA.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEInvoiceSetupMRA.LanguageID = "9023";
            this.btnEInvoiceSetupMRA.Location = new System.Drawing.Point(635, 317);
            this.btnEInvoiceSetupMRA.Margin = new System.Windows.Forms.Padding(5);
            this.btnEInvoiceSetupMRA.Name = "btnEInvoiceSetupMRA";
            this.btnEInvoiceSetupMRA.Radius = 2;
            this.btnEInvoiceSetupMRA.Size = new System.Drawing.Size(195, 63);
            this.btnEInvoiceSetupMRA.TabIndex = 420;
            this.btnEInvoiceSetupMRA.Tag = "";
            this.btnEInvoiceSetupMRA.Text = "E-Invoice Seller Settings Mauritius";
            this.btnEInvoiceSetupMRA.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEInvoiceSetupMRA.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEInvoiceSetupMRA.TextPosition = new System.Drawing.Point(8, 8);
            this.btnEInvoiceSetupMRA.Visible = false;
            this.btnEInvoiceSetupMRA.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnEInvoiceSetupMRA_MouseClick);
            // 
            // btnStoreSetting
            // 
            this.btnStoreSetting.BackColor = System.Drawing.Color.White;
            this.btnStoreSetting.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnStoreSetting.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnStoreSetting.ForeColor = System.Drawing.Color.DimGray;
            this.btnStoreSetting.Image = global::POPs.IconResource.Icon_Store;
            this.btnStoreSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStoreSetting.LanguageID = "1090";
            this.btnStoreSetting.Location = new System.Drawing.Point(15, 25);
            this.btnStoreSetting.Margin = new System.Windows.Forms.Padding(5);
            this.btnStoreSetting.Name = "btnStoreSetting";
            this.btnStoreSetting.Radius = 2;
            this.btnStoreSetting.Size = new System.Drawing.Size(195, 63);
            this.btnStoreSetting.TabIndex = 408;
            this.btnStoreSetting.Tag = "";
            this.btnStoreSetting.Text = "Store";
            this.btnStoreSetting.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStoreSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStoreSetting.TextPosition = new System.Drawing.Point(8, 8);
            this.btnStoreSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStoreSetting_MouseClick);
            // 
            // btnStoreOperation
            // 
            this.btnStoreOperation.BackColor = System.Drawing.Color.White;
            this.btnStoreOperation.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnStoreOperation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnStoreOperation.ForeColor = System.Drawing.Color.DimGray;
            this.btnStoreOperation.Image = global::POPs.IconResource.Icon_Store_Operation;
            this.btnStoreOperation.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStoreOperation.LanguageID = "1361";
            this.btnStoreOperation.Location = new System.Drawing.Point(220, 25);
            this.btnStoreOperation.Margin = new System.Windows.Forms.Padding(5);
            this.btnStoreOperation.Name = "btnStoreOperation";
            this.btnStoreOperation.Radius = 2;
            this.btnStoreOperation.Size = new System.Drawing.Size(195, 63);
            this.btnStoreOperation.TabIndex = 413;
            this.btnStoreOperation.Tag = "";
            this.btnStoreOperation.Text = "Store Operations";
            this.btnStoreOperation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStoreOperation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStoreOperation.TextPosition = new System.Drawing.Point(8, 8);
            this.btnStoreOperation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnStoreOperation_MouseClick);
            // 
            // btnTaxSetting
            // 
            this.btnTaxSetting.BackColor = System.Drawing.Color.White;
            this.btnTaxSetting.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnTaxSetting.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTaxSetting.ForeColor = System.Drawing.Color.DimGray;
            this.btnTaxSetting.Image = global::POPs.IconResource.Icon_Tax_Define;
            this.btnTaxSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTaxSetting.LanguageID = "1373";
            this.btnTaxSetting.Location = new System.Drawing.Point(425, 25);
            this.btnTaxSetting.Margin = new System.Windows.Forms.Padding(5);
            this.btnTaxSetting.Name = "btnTaxSetting";
            this.btnTaxSetting.Radius = 2;
            this.btnTaxSetting.Size = new System.Drawing.Size(195, 63);
            this.btnTaxSetting.TabIndex = 409;
            this.btnTaxSetting.Tag = "";
            this.btnTaxSetting.Text = "Tax Definition";
            this.btnTaxSetting.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTaxSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTaxSetting.TextPosition = new System.Drawing.Point(8, 8);
            this.btnTaxSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTaxSetting_MouseClick);
            // 
            // btnPrintSetting
            // 
            this.btnPrintSetting.BackColor = System.Drawing.Color.White;
            this.btnPrintSetting.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnPrintSetting.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrintSetting.ForeColor = System.Drawing.Color.DimGray;
            this.btnPrintSetting.Image = global::POPs.IconResource.Icon_Print_Options;
            this.btnPrintSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintSetting.LanguageID = "1364";
            this.btnPrintSetting.Location = new System.Drawing.Point(630, 25);
            this.btnPrintSetting.Margin = new System.Windows.Forms.Padding(5);
            this.btnPrintSetting.Name = "btnPrintSetting";
            this.btnPrintSetting.Radius = 2;
            this.btnPrintSetting.Size = new System.Drawing.Size(195, 63);
            this.btnPrintSetting.TabIndex = 414;
            this.btnPrintSetting.Tag = "";
            this.btnPrintSetting.Text = "Print Options";
            this.btnPrintSetting.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrintSetting.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPrintSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPrintSetting_MouseClick);
            // 
            // btnDefaultLang
            // 
            this.btnDefaultLang.BackColor = System.Drawing.Color.White;
            this.btnDefaultLang.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnDefaultLang.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDefaultLang.ForeColor = System.Drawing.Color.DimGray;
            this.btnDefaultLang.Image = global::POPs.IconResource.Icon_Language;
            this.btnDefaultLang.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDefaultLang.LanguageID = "5692";
            this.btnDefaultLang.Location = new System.Drawing.Point(15, 98);
            this.btnDefaultLang.Margin = new System.Windows.Forms.Padding(5);
            this.btnDefaultLang.Name = "btnDefaultLang";
            this.btnDefaultLang.Radius = 2;
            this.btnDefaultLang.Size = new System.Drawing.Size(195, 63);
            this.btnDefaultLang.TabIndex = 410;
            this.btnDefaultLang.Tag = "";
            this.btnDefaultLang.Text = "Language";
            this.btnDefaultLang.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDefaultLang.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDefaultLang.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDefaultLang.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDefaultLang_MouseClick);
            // 
            // btnUserDefined
            // 
            this.btnUserDefined.BackColor = System.Drawing.Color.White;
            this.btnUserDefined.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnUserDefined.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUserDefined.ForeColor = System.Drawing.Color.DimGray;
            this.btnUserDefined.Image = global::POPs.IconResource.Icon_User_Defined_Language;
            this.btnUserDefined.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserDefined.LanguageID = "5793";
            this.btnUserDefined.Location = new System.Drawing.Point(220, 98);
            this.btnUserDefined.Margin = new System.Windows.Forms.Padding(5);
            this.btnUserDefined.Name = "btnUserDefined";
            this.btnUserDefined.Radius = 2;
            this.btnUserDefined.Size = new System.Drawing.Size(195, 63);
            this.btnUserDefined.TabIndex = 418;
            this.btnUserDefined.Tag = "";
            this.btnUserDefined.Text = "User defined Language";
            this.btnUserDefined.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUserDefined.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUserDefined.TextPosition = new System.Drawing.Point(8, 8);
            this.btnUserDefined.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUserDefined_MouseClick);
            // 
            // btnSurcharge
            // 
            this.btnSurcharge.BackColor = System.Drawing.Color.White;
            this.btnSurcharge.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnSurcharge.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSurcharge.ForeColor = System.Drawing.Color.DimGray;
            this.btnSurcharge.Image = global::POPs.IconResource.Icon_Surcharge;
            this.btnSurcharge.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSurcharge.LanguageID = "1376";
            this.btnSurcharge.Location = new System.Drawing.Point(425, 98);
            this.btnSurcharge.Margin = new System.Windows.Forms.Padding(5);
            this.btnSurcharge.Name = "btnSurcharge";
            this.btnSurcharge.Radius = 2;
            this.btnSurcharge.Size = new System.Drawing.Size(195, 63);
            this.btnSurcharge.TabIndex = 415;
            this.btnSurcharge.Tag = "";
            this.btnSurcharge.Text = "Surcharge";
            this.btnSurcharge.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSurcharge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSurcharge.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSurcharge.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSurcharge_MouseClick);
            // 
            // btnTip
            // 
            this.btnTip.BackColor = System.Drawing.Color.White;
            this.btnTip.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnTip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTip.ForeColor = System.Drawing.Color.DimGray;
            this.btnTip.Image = global::POPs.IconResource.Icon_Tip;
            this.btnTip.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTip.LanguageID = "5257";
            this.btnTip.Location = new System.Drawing.Point(630, 98);
            this.btnTip.Margin = new System.Windows.Forms.Padding(5);
            this.btnTip.Name = "btnTip";
            this.btnTip.Radius = 2;
            this.btnTip.Size = new System.Drawing.Size(195, 63);
            this.btnTip.TabIndex = 416;
            this.btnTip.Tag = "";
            this.btnTip.Text = "Gratuity";
            this.btnTip.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTip.TextPosition = new System.Drawing.Point(8, 8);
            this.btnTip.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnTip_MouseClick);
            // 
            // btnBusinessHours
            // 
            this.btnBusinessHours.BackColor = System.Drawing.Color.White;
            this.btnBusinessHours.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnBusinessHours.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnBusinessHours.ForeColor = System.Drawing.Color.DimGray;
            this.btnBusinessHours.Image = global::POPs.IconResource.Icon_Business_Hours;
            this.btnBusinessHours.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBusinessHours.LanguageID = "5679";
            this.btnBusinessHours.Location = new System.Drawing.Point(15, 171);
            this.btnBusinessHours.Margin = new System.Windows.Forms.Padding(5);
            this.btnBusinessHours.Name = "btnBusinessHours";
            this.btnBusinessHours.Radius = 2;
            this.btnBusinessHours.Size = new System.Drawing.Size(195, 63);
            this.btnBusinessHours.TabIndex = 417;
            this.btnBusinessHours.Tag = "";
            this.btnBusinessHours.Text = "Business Hours";
            this.btnBusinessHours.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBusinessHours.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBusinessHours.TextPosition = new System.Drawing.Point(8, 8);
            this.btnBusinessHours.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBusinessHours_MouseClick);
            // 
            // btnCashDrawer
            // 
            this.btnCashDrawer.BackColor = System.Drawing.Color.White;
            this.btnCashDrawer.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnCashDrawer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCashDrawer.ForeColor = System.Drawing.Color.DimGray;
            this.btnCashDrawer.Image = global::POPs.IconResource.Icon_Cash_Drawer_Informat;
            this.btnCashDrawer.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCashDrawer.LanguageID = "1694";
            this.btnCashDrawer.Location = new System.Drawing.Point(220, 171);
            this.btnCashDrawer.Margin = new System.Windows.Forms.Padding(5);
            this.btnCashDrawer.Name = "btnCashDrawer";
            this.btnCashDrawer.Radius = 2;
            this.btnCashDrawer.Size = new System.Drawing.Size(195, 63);
            this.btnCashDrawer.TabIndex = 412;
            this.btnCashDrawer.Tag = "";
            this.btnCashDrawer.Text = "Cash Drawer Information";
            this.btnCashDrawer.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCashDrawer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCashDrawer.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCashDrawer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCashDrawer_MouseClick);
            // 
            // btnPointSet
            // 
            this.btnPointSet.BackColor = System.Drawing.Color.White;
            this.btnPointSet.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnPointSet.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPointSet.ForeColor = System.Drawing.Color.DimGray;
            this.btnPointSet.Image = global::POPs.IconResource.Icon_Membership_Accumulation_Ratio;
            this.btnPointSet.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPointSet.LanguageID = "1688";
            this.btnPointSet.Location = new System.Drawing.Point(425, 171);
            this.btnPointSet.Margin = new System.Windows.Forms.Padding(5);
            this.btnPointSet.Name = "btnPointSet";
            this.btnPointSet.Radius = 2;
            this.btnPointSet.Size = new System.Drawing.Size(195, 63);
            this.btnPointSet.TabIndex = 420;
            this.btnPointSet.Tag = "";
            this.btnPointSet.Text = "Membership Accumulation Ratio";
            this.btnPointSet.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPointSet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPointSet.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPointSet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPointSet_MouseClick);
            // 
            // btnPayrollCalculation
            // 
            this.btnPayrollCalculation.BackColor = System.Drawing.Color.White;
            this.btnPayrollCalculation.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnPayrollCalculation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPayrollCalculation.ForeColor = System.Drawing.Color.DimGray;
            this.btnPayrollCalculation.Image = global::POPs.IconResource.Icon_Payroll_Calculation;
            this.btnPayrollCalculation.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPayrollCalculation.LanguageID = "2131";
            this.btnPayrollCalculation.Location = new System.Drawing.Point(630, 171);
            this.btnPayrollCalculation.Margin = new System.Windows.Forms.Padding(5);
            this.btnPayrollCalculation.Name = "btnPayrollCalculation";
            this.btnPayrollCalculation.Radius = 2;
            this.btnPayrollCalculation.Size = new System.Drawing.Size(195, 63);
            this.btnPayrollCalculation.TabIndex = 421;
            this.btnPayrollCalculation.Tag = "";
            this.btnPayrollCalculation.Text = "Payroll Calculation";
            this.btnPayrollCalculation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayrollCalculation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPayrollCalculation.TextPosition = new System.Drawing.Point(8, 8);
            this.btnPayrollCalculation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnPayrollCalculation_MouseClick);
            // 
            // btnUserDefine
            // 
            this.btnUserDefine.BackColor = System.Drawing.Color.White;
            this.btnUserDefine.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnUserDefine.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnUserDefine.ForeColor = System.Drawing.Color.DimGray;
            this.btnUserDefine.Image = global::POPs.IconResource.Icon_User_Defined_Format;
            this.btnUserDefine.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUserDefine.LanguageID = "5790";
            this.btnUserDefine.Location = new System.Drawing.Point(15, 244);
            this.btnUserDefine.Margin = new System.Windows.Forms.Padding(5);
            this.btnUserDefine.Name = "btnUserDefine";
            this.btnUserDefine.Radius = 2;
            this.btnUserDefine.Size = new System.Drawing.Size(195, 63);
            this.btnUserDefine.TabIndex = 424;
            this.btnUserDefine.Tag = "";
            this.btnUserDefine.Text = "User Defined Format";
            this.btnUserDefine.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUserDefine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUserDefine.TextPosition = new System.Drawing.Point(8, 8);
            this.btnUserDefine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUserDefine_MouseClick);
            // 
            // btnCityDefinitions
            // 
            this.btnCityDefinitions.BackColor = System.Drawing.Color.White;
            this.btnCityDefinitions.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnCityDefinitions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCityDefinitions.ForeColor = System.Drawing.Color.DimGray;
            this.btnCityDefinitions.Image = global::POPs.IconResource.Icon_city;
            this.btnCityDefinitions.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCityDefinitions.LanguageID = "7832";
            this.btnCityDefinitions.Location = new System.Drawing.Point(220, 244);
            this.btnCityDefinitions.Margin = new System.Windows.Forms.Padding(5);
            this.btnCityDefinitions.Name = "btnCityDefinitions";
            this.btnCityDefinitions.Radius = 2;
            this.btnCityDefinitions.Size = new System.Drawing.Size(195, 63);
            this.btnCityDefinitions.TabIndex = 432;
            this.btnCityDefinitions.Tag = "7832";
            this.btnCityDefinitions.Text = "City Defnitions";
            this.btnCityDefinitions.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCityDefinitions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCityDefinitions.TextPosition = new System.Drawing.Point(8, 8);
            this.btnCityDefinitions.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCityDefinitions_MouseClick);
            // 
            // btnAutoUpdate
            // 
            this.btnAutoUpdate.BackColor = System.Drawing.Color.White;
            this.btnAutoUpdate.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnAutoUpdate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAutoUpdate.ForeColor = System.Drawing.Color.DimGray;
            this.btnAutoUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnAutoUpdate.Image")));
            this.btnAutoUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAutoUpdate.LanguageID = "7833";
            this.btnAutoUpdate.Location = new System.Drawing.Point(425, 244);
            this.btnAutoUpdate.Margin = new System.Windows.Forms.Padding(5);
            this.btnAutoUpdate.Name = "btnAutoUpdate";
            this.btnAutoUpdate.Radius = 2;
            this.btnAutoUpdate.Size = new System.Drawing.Size(195, 63);
            this.btnAutoUpdate.TabIndex = 419;
            this.btnAutoUpdate.Tag = "7833";
            this.btnAutoUpdate.Text = "Zip Definitions";
            this.btnAutoUpdate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAutoUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAutoUpdate.TextPosition = new System.Drawing.Point(8, 8);
            this.btnAutoUpdate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSetBlocks_MouseClick);
            // 
            // btnBackupSetting
            // 
            this.btnBackupSetting.BackColor = System.Drawing.Color.White;
            this.btnBackupSetting.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnBackupSetting.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnBackupSetting.ForeColor = System.Drawing.Color.DimGray;
            this.btnBackupSetting.Image = global::POPs.IconResource.Icon_Backup_Setting;
            this.btnBackupSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackupSetting.LanguageID = "5746";
            this.btnBackupSetting.Location = new System.Drawing.Point(630, 244);
            this.btnBackupSetting.Margin = new System.Windows.Forms.Padding(5);
            this.btnBackupSetting.Name = "btnBackupSetting";
            this.btnBackupSetting.Radius = 2;
            this.btnBackupSetting.Size = new System.Drawing.Size(195, 63);
            this.btnBackupSetting.TabIndex = 422;
            this.btnBackupSetting.Tag = "";
            this.btnBackupSetting.Text = "Backup Settings";
            this.btnBackupSetting.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBackupSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBackupSetting.TextPosition = new System.Drawing.Point(8, 8);
            this.btnBackupSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnBackupSetting_MouseClick);
            // 
            // btnSendReports
            // 
            this.btnSendReports.BackColor = System.Drawing.Color.White;
            this.btnSendReports.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnSendReports.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnSendReports.ForeColor = System.Drawing.Color.DimGray;
            this.btnSendReports.Image = global::POPs.IconResource.Webp_net_resizeimage;
            this.btnSendReports.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendReports.LanguageID = "6074";
            this.btnSendReports.Location = new System.Drawing.Point(15, 317);
            this.btnSendReports.Margin = new System.Windows.Forms.Padding(5);
            this.btnSendReports.Name = "btnSendReports";
            this.btnSendReports.Radius = 2;
            this.btnSendReports.Size = new System.Drawing.Size(195, 63);
            this.btnSendReports.TabIndex = 426;
            this.btnSendReports.Tag = "";
            this.btnSendReports.Text = "Report Sender";
            this.btnSendReports.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendReports.TextPosition = new System.Drawing.Point(8, 8);
            this.btnSendReports.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSendReports_MouseClick);
            // 
            // btnDeliveryCharge
            // 
            this.btnDeliveryCharge.BackColor = System.Drawing.Color.White;
            this.btnDeliveryCharge.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnDeliveryCharge.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeliveryCharge.ForeColor = System.Drawing.Color.DimGray;
            this.btnDeliveryCharge.Image = global::POPs.IconResource.deliverty;
            this.btnDeliveryCharge.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeliveryCharge.LanguageID = "6098";
            this.btnDeliveryCharge.Location = new System.Drawing.Point(220, 317);
            this.btnDeliveryCharge.Margin = new System.Windows.Forms.Padding(5);
            this.btnDeliveryCharge.Name = "btnDeliveryCharge";
            this.btnDeliveryCharge.Radius = 2;
            this.btnDeliveryCharge.Size = new System.Drawing.Size(195, 63);
            this.btnDeliveryCharge.TabIndex = 427;
            this.btnDeliveryCharge.Tag = "";
            this.btnDeliveryCharge.Text = "Delivery Charge Definition";
            this.btnDeliveryCharge.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeliveryCharge.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeliveryCharge.TextPosition = new System.Drawing.Point(8, 8);
            this.btnDeliveryCharge.Click += new System.EventHandler(this.btnDeliveryCharge_Click);
            // 
            // btnServiceProvider
            // 
            this.btnServiceProvider.BackColor = System.Drawing.Color.White;
            this.btnServiceProvider.BaseColor = System.Drawing.Color.FromArgb(237,237,237);
            this.btnServiceProvider.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnServiceProvider.ForeColor = System.Drawing.Color.DimGray;
            this.btnServiceProvider.Image = global::POPs.IconResource.mic;
            this.btnServiceProvider.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnServiceProvider.LanguageID = "6099";
            this.btnServiceProvider.Location = new System.Drawing.Point(425, 317);
            this.btnServiceProvider.Margin = new System.Windows.Forms.Padding(5);
            this.btnServiceProvider.Name = "btnServiceProvider";
            this.btnServiceProvider.Radius = 2;
            this.btnServiceProvider.Size = new System.Drawing.Size(195, 63);
            this.btnServiceProvider.TabIndex = 428;
            this.btnServiceProvider.Tag = "";
            this.btnServiceProvider.Text = "Service Provider";
            this.btnServiceProvider.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
