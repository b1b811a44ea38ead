namespace POPs.ORDER
{
    public partial class F_ORD_MAIN_N : ZENMETOR.Util.POSForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_MAIN_N));
            this.tlpFunction = new System.Windows.Forms.TableLayoutPanel();
            this.tlpMenuGroup = new System.Windows.Forms.TableLayoutPanel();
            this.chkMenuGroup0 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkMenuGroup9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.txtbarcus = new ZENMETOR.Util.POSTextBox();
            this.btnMenuGroupPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuGroupNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnFunctionUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnFunctionDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnMenuType = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnQuickServe = new POPs.CustomCtrl.MainSideButton();
            this.btnOrderList = new POPs.CustomCtrl.MainSideButton();
            this.btnSettings = new POPs.CustomCtrl.MainSideButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCashierInOut = new POPs.CustomCtrl.MainSideButton();
            this.safeModeButton = new POPs.CustomCtrl.MainSideButton();
            this.btnServiceProvider = new POPs.CustomCtrl.MainSideButton();
            this.btnInstantNotes = new POPs.CustomCtrl.MainSideButton();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.chkKitchen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.btnKitchenMemo = new POPs.CustomCtrl.MainSideButton();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.posClock1 = new ZENMETOR.Util.POSClock();
            this.lblTPay = new ZENMETOR.Util.POSLabel();
            this.lblCHKNO = new ZENMETOR.Util.POSLabel();
            this.lblTablename = new ZENMETOR.Util.POSLabel();
            this.lblTitle = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnServer = new POPs.CustomCtrl.MainSideButton();
            this.btnGuest = new POPs.CustomCtrl.MainSideButton();
            this.chkSwitchScreen = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.pbsLinePanel1 = new RENRAVEL.CustomControl.Panels.PBSLinePanel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdDatas = new ZENMETOR.Util.POSGrid();
            this.tlpMenu = new ZENMETOR.Util.POSTableLayoutPanel();
            this.pbImgCheckedButton2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnDown1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnMenuPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbsLinePanel2 = new RENRAVEL.CustomControl.Panels.PBSLinePanel();
            this.lblCODEDC = new ZENMETOR.Util.POSMaskEdit();
            this.lblCashDC = new ZENMETOR.Util.POSMaskEdit();
            this.txtNetTotal = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.lblDiscountAll = new ZENMETOR.Util.POSLabel();
            this.lblDC = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.lblAmount = new ZENMETOR.Util.POSLabel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.txtAMTDue = new ZENMETOR.Util.POSMaskEdit();
            this.txtTax = new ZENMETOR.Util.POSMaskEdit();
            this.txtAMOUNT = new ZENMETOR.Util.POSMaskEdit();
            this.txtDeliveryCharge = new ZENMETOR.Util.POSMaskEdit();
            this.txtSurcharge = new ZENMETOR.Util.POSMaskEdit();
            this.tlpSettle = new ZENMETOR.Util.POSTableLayoutPanel();
            this.btnSettle1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSettle2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSettle3 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSettle0 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.lblmempoint = new ZENMETOR.Util.POSLabel();
            this.lbl_memname = new ZENMETOR.Util.POSLabel();
            this.lblvisitednum = new ZENMETOR.Util.POSLabel();
            this.lbllastvisitday = new ZENMETOR.Util.POSLabel();
            this.pSeat = new System.Windows.Forms.Panel();
            this.pbbImgButton3 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbbImgButton1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlExtendedCustomerInfo = new System.Windows.Forms.Panel();
            this.btnClearCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnRecentOrder = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSelectCustomer = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnSubGroupPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tlpSubGroup = new System.Windows.Forms.TableLayoutPanel();
            this.chkSubGroup0 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkSubGroup1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkSubGroup2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkSubGroup3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkSubGroup4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkSubGroup5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkSubGroup6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkSubGroup7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkSubGroup8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.chkSubGroup9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.btnSubGroupNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.sideFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.order_sides = new System.Windows.Forms.FlowLayoutPanel();
            this.tenderListRadioButtonOneText1 = new POPs.CustomCtrl.TenderListRadioButtonOneText();
            this.tenderListRadioButtonOneText2 = new POPs.CustomCtrl.TenderListRadioButtonOneText();
            this.tenderListRadioButtonOneText3 = new POPs.CustomCtrl.TenderListRadioButtonOneText();
            this.tenderListRadioButtonOneText4 = new POPs.CustomCtrl.TenderListRadioButtonOneText();
            this.tenderListRadioButtonOneText5 = new POPs.CustomCtrl.TenderListRadioButtonOneText();
            this.tenderListRadioButtonOneText6 = new POPs.CustomCtrl.TenderListRadioButtonOneText();
            this.tenderListRadioButtonOneText7 = new POPs.CustomCtrl.TenderListRadioButtonOneText();
            this.tenderListRadioButtonOneText8 = new POPs.CustomCtrl.TenderListRadioButtonOneText();
            this.tenderListRadioButtonOneText9 = new POPs.CustomCtrl.TenderListRadioButtonOneText();
            this.tenderListRadioButtonOneText10 = new POPs.CustomCtrl.TenderListRadioButtonOneText();
            this.categories = new System.Windows.Forms.Panel();
            this.sub_categories = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tlpMenuGroup.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.pbsLinePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDatas)).BeginInit();
            this.pbsLinePanel2.SuspendLayout();
            this.tlpSettle.SuspendLayout();
            this.posPanel3.SuspendLayout();
            this.pSeat.SuspendLayout();
            this.pnlExtendedCustomerInfo.SuspendLayout();
            this.tlpSubGroup.SuspendLayout();
            this.sideFlowLayout.SuspendLayout();
            this.order_sides.SuspendLayout();
            this.categories.SuspendLayout();
            this.sub_categories.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpFunction
            // 
            this.tlpFunction.ColumnCount = 10;
            this.tlpFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tlpFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tlpFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tlpFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tlpFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tlpFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tlpFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tlpFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tlpFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tlpFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tlpFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpFunction.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpFunction.Location = new System.Drawing.Point(76, 685);
            this.tlpFunction.Name = "tlpFunction";
            this.tlpFunction.RowCount = 1;
            this.tlpFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFunction.Size = new System.Drawing.Size(870, 82);
            this.tlpFunction.TabIndex = 5;
            // 
            // tlpMenuGroup
            // 
            this.tlpMenuGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.tlpMenuGroup.ColumnCount = 1;
            this.tlpMenuGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup0, 0, 0);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup1, 0, 1);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup2, 0, 2);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup3, 0, 3);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup4, 0, 4);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup5, 0, 5);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup6, 0, 6);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup7, 0, 7);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup8, 0, 8);
            this.tlpMenuGroup.Controls.Add(this.chkMenuGroup9, 0, 9);
            this.tlpMenuGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpMenuGroup.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpMenuGroup.Location = new System.Drawing.Point(1, 51);
            this.tlpMenuGroup.Name = "tlpMenuGroup";
            this.tlpMenuGroup.RowCount = 10;
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpMenuGroup.Size = new System.Drawing.Size(159, 534);
            this.tlpMenuGroup.TabIndex = 0;
            // 
            // chkMenuGroup0
            // 
            this.chkMenuGroup0.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup0.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup0.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup0.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup0.LanguageID = "";
            this.chkMenuGroup0.Location = new System.Drawing.Point(0, 0);
            this.chkMenuGroup0.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup0.Name = "chkMenuGroup0";
            this.chkMenuGroup0.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup0.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup0.TabIndex = 0;
            this.chkMenuGroup0.UseVisualStyleBackColor = true;
            this.chkMenuGroup0.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseClick);
            // 
            // chkMenuGroup1
            // 
            this.chkMenuGroup1.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup1.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup1.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup1.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup1.LanguageID = "";
            this.chkMenuGroup1.Location = new System.Drawing.Point(0, 54);
            this.chkMenuGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup1.Name = "chkMenuGroup1";
            this.chkMenuGroup1.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup1.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup1.TabIndex = 2;
            this.chkMenuGroup1.UseVisualStyleBackColor = true;
            this.chkMenuGroup1.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseClick);
            // 
            // chkMenuGroup2
            // 
            this.chkMenuGroup2.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup2.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup2.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup2.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup2.LanguageID = "";
            this.chkMenuGroup2.Location = new System.Drawing.Point(0, 108);
            this.chkMenuGroup2.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup2.Name = "chkMenuGroup2";
            this.chkMenuGroup2.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup2.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup2.TabIndex = 3;
            this.chkMenuGroup2.UseVisualStyleBackColor = true;
            this.chkMenuGroup2.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseClick);
            // 
            // chkMenuGroup3
            // 
            this.chkMenuGroup3.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup3.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup3.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup3.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup3.LanguageID = "";
            this.chkMenuGroup3.Location = new System.Drawing.Point(0, 162);
            this.chkMenuGroup3.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup3.Name = "chkMenuGroup3";
            this.chkMenuGroup3.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup3.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup3.TabIndex = 4;
            this.chkMenuGroup3.UseVisualStyleBackColor = true;
            this.chkMenuGroup3.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseClick);
            // 
            // chkMenuGroup4
            // 
            this.chkMenuGroup4.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup4.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup4.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup4.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup4.LanguageID = "";
            this.chkMenuGroup4.Location = new System.Drawing.Point(0, 216);
            this.chkMenuGroup4.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup4.Name = "chkMenuGroup4";
            this.chkMenuGroup4.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup4.Size = new System.Drawing.Size(159, 54);
            this.chkMenuGroup4.TabIndex = 5;
            this.chkMenuGroup4.UseVisualStyleBackColor = true;
            this.chkMenuGroup4.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseClick);
            // 
            // chkMenuGroup5
            // 
            this.chkMenuGroup5.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup5.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup5.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup5.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup5.LanguageID = "";
            this.chkMenuGroup5.Location = new System.Drawing.Point(0, 270);
            this.chkMenuGroup5.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup5.Name = "chkMenuGroup5";
            this.chkMenuGroup5.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup5.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup5.TabIndex = 6;
            this.chkMenuGroup5.UseVisualStyleBackColor = true;
            this.chkMenuGroup5.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseClick);
            // 
            // chkMenuGroup6
            // 
            this.chkMenuGroup6.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup6.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup6.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup6.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup6.LanguageID = "";
            this.chkMenuGroup6.Location = new System.Drawing.Point(0, 323);
            this.chkMenuGroup6.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup6.Name = "chkMenuGroup6";
            this.chkMenuGroup6.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup6.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup6.TabIndex = 7;
            this.chkMenuGroup6.UseVisualStyleBackColor = true;
            this.chkMenuGroup6.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseClick);
            // 
            // chkMenuGroup7
            // 
            this.chkMenuGroup7.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup7.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup7.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup7.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup7.LanguageID = "";
            this.chkMenuGroup7.Location = new System.Drawing.Point(0, 376);
            this.chkMenuGroup7.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup7.Name = "chkMenuGroup7";
            this.chkMenuGroup7.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup7.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup7.TabIndex = 8;
            this.chkMenuGroup7.UseVisualStyleBackColor = true;
            this.chkMenuGroup7.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseClick);
            // 
            // chkMenuGroup8
            // 
            this.chkMenuGroup8.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup8.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup8.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup8.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup8.LanguageID = "";
            this.chkMenuGroup8.Location = new System.Drawing.Point(0, 429);
            this.chkMenuGroup8.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup8.Name = "chkMenuGroup8";
            this.chkMenuGroup8.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup8.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup8.TabIndex = 9;
            this.chkMenuGroup8.UseVisualStyleBackColor = true;
            this.chkMenuGroup8.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseClick);
            // 
            // chkMenuGroup9
            // 
            this.chkMenuGroup9.BackColor = System.Drawing.Color.Transparent;
            this.chkMenuGroup9.BackgroundImage = global::POPs.OrderResource._05_order_btn_bg01_off;
            this.chkMenuGroup9.CheckedForeColor = System.Drawing.Color.White;
            this.chkMenuGroup9.CheckedImage = global::POPs.OrderResource._05_order_btn_bg01_on;
            this.chkMenuGroup9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMenuGroup9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkMenuGroup9.LanguageID = "";
            this.chkMenuGroup9.Location = new System.Drawing.Point(0, 482);
            this.chkMenuGroup9.Margin = new System.Windows.Forms.Padding(0);
            this.chkMenuGroup9.Name = "chkMenuGroup9";
            this.chkMenuGroup9.Padding = new System.Windows.Forms.Padding(14);
            this.chkMenuGroup9.Size = new System.Drawing.Size(159, 53);
            this.chkMenuGroup9.TabIndex = 10;
            this.chkMenuGroup9.UseVisualStyleBackColor = true;
            this.chkMenuGroup9.CheckedChanged += new System.EventHandler(this.chkMenuGroup_CheckedChanged);
            this.chkMenuGroup9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chkMenuGroup_MouseClick);
            // 
            // txtbarcus
            // 
            this.txtbarcus.BASDCODE = "";
            this.txtbarcus.Font = new System.Drawing.Font("Arial", 9F);
            this.txtbarcus.Location = new System.Drawing.Point(7, 607);
            this.txtbarcus.Multiline = true;
            this.txtbarcus.Name = "txtbarcus";
            this.txtbarcus.NoEnter = false;
            this.txtbarcus.Size = new System.Drawing.Size(163, 20);
            this.txtbarcus.TabIndex = 200;
            this.txtbarcus.Visible = false;
            // 
            // btnMenuGroupPrev
            // 
            this.btnMenuGroupPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuGroupPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupPrev.BackgroundImage")));
            this.btnMenuGroupPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuGroupPrev.DisableImage = null;
            this.btnMenuGroupPrev.LanguageID = "";
            this.btnMenuGroupPrev.Location = new System.Drawing.Point(1, 0);
            this.btnMenuGroupPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuGroupPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuGroupPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupPrev.MouseDownImage")));
            this.btnMenuGroupPrev.Name = "btnMenuGroupPrev";
            this.btnMenuGroupPrev.Size = new System.Drawing.Size(159, 51);
            this.btnMenuGroupPrev.TabIndex = 95;
            this.btnMenuGroupPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupPrev.Click += new System.EventHandler(this.btnMenuGroupPrev_Click);
            // 
            // btnMenuGroupNext
            // 
            this.btnMenuGroupNext.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuGroupNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupNext.BackgroundImage")));
            this.btnMenuGroupNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuGroupNext.DisableImage = null;
            this.btnMenuGroupNext.LanguageID = "";
            this.btnMenuGroupNext.Location = new System.Drawing.Point(1, 585);
            this.btnMenuGroupNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuGroupNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuGroupNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupNext.MouseDownImage")));
            this.btnMenuGroupNext.Name = "btnMenuGroupNext";
            this.btnMenuGroupNext.Size = new System.Drawing.Size(159, 57);
            this.btnMenuGroupNext.TabIndex = 96;
            this.btnMenuGroupNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupNext.Click += new System.EventHandler(this.btnMenuGroupNext_Click);
            // 
            // btnFunctionUp
            // 
            this.btnFunctionUp.BackColor = System.Drawing.Color.Transparent;
            this.btnFunctionUp.BackgroundImage = global::POPs.OrderResource._05_order_btn_scroll_right01_off;
            this.btnFunctionUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFunctionUp.DisableImage = null;
            this.btnFunctionUp.LanguageID = "";
            this.btnFunctionUp.Location = new System.Drawing.Point(945, 685);
            this.btnFunctionUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnFunctionUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFunctionUp.MouseDownImage = global::POPs.OrderResource._05_order_btn_scroll_right01_on;
            this.btnFunctionUp.Name = "btnFunctionUp";
            this.btnFunctionUp.Size = new System.Drawing.Size(66, 82);
            this.btnFunctionUp.TabIndex = 97;
            this.btnFunctionUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFunctionUp.Click += new System.EventHandler(this.btnFunctionUp_Click);
            // 
            // btnFunctionDown
            // 
            this.btnFunctionDown.BackColor = System.Drawing.Color.Transparent;
            this.btnFunctionDown.BackgroundImage = global::POPs.OrderResource._05_order_btn_scroll_left01_off;
            this.btnFunctionDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnFunctionDown.DisableImage = null;
            this.btnFunctionDown.LanguageID = "";
            this.btnFunctionDown.Location = new System.Drawing.Point(11, 685);
            this.btnFunctionDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnFunctionDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFunctionDown.MouseDownImage = global::POPs.OrderResource._05_order_btn_scroll_left01_on;
            this.btnFunctionDown.Name = "btnFunctionDown";
            this.btnFunctionDown.Size = new System.Drawing.Size(65, 82);
            this.btnFunctionDown.TabIndex = 96;
            this.btnFunctionDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFunctionDown.Click += new System.EventHandler(this.btnFunctionDown_Click);
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.Controls.Add(this.btnMenuType);
            this.panel8.Controls.Add(this.btnQuickServe);
            this.panel8.Controls.Add(this.btnOrderList);
            this.panel8.Controls.Add(this.btnSettings);
            this.panel8.Controls.Add(this.panel1);
            this.panel8.Controls.Add(this.btnInstantNotes);
            this.panel8.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.chkKitchen);
            this.panel8.Controls.Add(this.label4);
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.label12);
            this.panel8.Controls.Add(this.label11);
            this.panel8.Controls.Add(this.btnKitchenMemo);
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.btnCancel);
            this.panel8.Controls.Add(this.label9);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Controls.Add(this.label6);
            this.panel8.Controls.Add(this.posClock1);
            this.panel8.Controls.Add(this.lblTPay);
            this.panel8.Controls.Add(this.lblCHKNO);
            this.panel8.Controls.Add(this.lblTablename);
            this.panel8.Controls.Add(this.lblTitle);
            this.panel8.Controls.Add(this.label1);
            this.panel8.Controls.Add(this.btnServer);
            this.panel8.Controls.Add(this.btnGuest);
            this.panel8.Controls.Add(this.chkSwitchScreen);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1024, 43);
            this.panel8.TabIndex = 3;
            // 
            // btnMenuType
            // 
            this.btnMenuType.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuType.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuType.DisableImage = null;
            this.btnMenuType.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
            this.btnMenuType.ForeColor = System.Drawing.Color.White;
            this.btnMenuType.LanguageID = "";
            this.btnMenuType.Location = new System.Drawing.Point(345, 2);
            this.btnMenuType.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuType.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuType.MouseDownImage = null;
            this.btnMenuType.Name = "btnMenuType";
            this.btnMenuType.Size = new System.Drawing.Size(141, 40);
            this.btnMenuType.TabIndex = 225;
            this.btnMenuType.Text = "Menu Type";
            this.btnMenuType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuType.Visible = false;
            this.btnMenuType.Click += new System.EventHandler(this.btnMenuType_Click);
            // 
            // btnQuickServe
            // 
            this.btnQuickServe.BackColor = System.Drawing.Color.Transparent;
            this.btnQuickServe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQuickServe.CenterIconX = 4;
            this.btnQuickServe.CenterIconY = 6;
            this.btnQuickServe.DisableBackgroundImage = null;
            this.btnQuickServe.DisableForeColor = System.Drawing.Color.Red;
            this.btnQuickServe.DisableIconImage = null;
            this.btnQuickServe.DownBackgroundImage = null;
            this.btnQuickServe.DownForeColor = System.Drawing.Color.White;
            this.btnQuickServe.DownIconImage = global::POPs.IconResource._04_table_icon_booth_small_on;
            this.btnQuickServe.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Bold);
            this.btnQuickServe.ForeColor = System.Drawing.Color.White;
            this.btnQuickServe.IconImage = global::POPs.IconResource._04_table_icon_booth_small_on;
            this.btnQuickServe.LanguageID = "";
            this.btnQuickServe.Location = new System.Drawing.Point(492, -2);
            this.btnQuickServe.Margin_IconText = ((ushort)(4));
            this.btnQuickServe.Name = "btnQuickServe";
            this.btnQuickServe.Size = new System.Drawing.Size(100, 43);
            this.btnQuickServe.SpaceBetweenTwoTexts = 0;
            this.btnQuickServe.TabIndex = 212;
            this.btnQuickServe.Text = "Eat In";
            this.btnQuickServe.Text2 = null;
            this.btnQuickServe.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnQuickServe.Text2Font = null;
            this.btnQuickServe.Text2ForeColor = System.Drawing.Color.Black;
            this.btnQuickServe.Text2X = 0;
            this.btnQuickServe.TextBackColor = System.Drawing.Color.Transparent;
            this.btnQuickServe.TextHeight = 40;
            this.btnQuickServe.TextX = 0;
            this.btnQuickServe.TextY = 4;
            this.btnQuickServe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnQuickServe_MouseDown);
            // 
            // btnOrderList
            // 
            this.btnOrderList.BackColor = System.Drawing.Color.Transparent;
            this.btnOrderList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOrderList.CenterIconX = 4;
            this.btnOrderList.CenterIconY = 6;
            this.btnOrderList.DisableBackgroundImage = null;
            this.btnOrderList.DisableForeColor = System.Drawing.Color.Red;
            this.btnOrderList.DisableIconImage = null;
            this.btnOrderList.DownBackgroundImage = null;
            this.btnOrderList.DownForeColor = System.Drawing.Color.White;
            this.btnOrderList.DownIconImage = global::POPs.IconResource.BL103_small_on;
            this.btnOrderList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnOrderList.ForeColor = System.Drawing.Color.White;
            this.btnOrderList.IconImage = global::POPs.IconResource.BL103_small_on;
            this.btnOrderList.LanguageID = "6018";
            this.btnOrderList.Location = new System.Drawing.Point(656, -1);
            this.btnOrderList.Margin_IconText = ((ushort)(4));
            this.btnOrderList.Name = "btnOrderList";
            this.btnOrderList.Size = new System.Drawing.Size(194, 44);
            this.btnOrderList.SpaceBetweenTwoTexts = 0;
            this.btnOrderList.TabIndex = 224;
            this.btnOrderList.Text = "Order List";
            this.btnOrderList.Text2 = null;
            this.btnOrderList.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnOrderList.Text2Font = null;
            this.btnOrderList.Text2ForeColor = System.Drawing.Color.Black;
            this.btnOrderList.Text2X = 0;
            this.btnOrderList.TextBackColor = System.Drawing.Color.Transparent;
            this.btnOrderList.TextHeight = 50;
            this.btnOrderList.TextX = 0;
            this.btnOrderList.TextY = -2;
            this.btnOrderList.Visible = false;
            this.btnOrderList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnOrderList_MouseClick);
            // 
            // btnSettings
            // 
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSettings.CenterIconX = 4;
            this.btnSettings.CenterIconY = 11;
            this.btnSettings.DisableBackgroundImage = null;
            this.btnSettings.DisableForeColor = System.Drawing.Color.Red;
            this.btnSettings.DisableIconImage = null;
            this.btnSettings.DownBackgroundImage = null;
            this.btnSettings.DownForeColor = System.Drawing.Color.White;
            this.btnSettings.DownIconImage = global::POPs.IconResource.settings;
            this.btnSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSettings.ForeColor = System.Drawing.Color.White;
            this.btnSettings.IconImage = global::POPs.IconResource.settings;
            this.btnSettings.LanguageID = "1089";
            this.btnSettings.Location = new System.Drawing.Point(491, -2);
            this.btnSettings.Margin_IconText = ((ushort)(4));
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(104, 44);
            this.btnSettings.SpaceBetweenTwoTexts = 0;
            this.btnSettings.TabIndex = 215;
            this.btnSettings.Text = "Settings";
            this.btnSettings.Text2 = null;
            this.btnSettings.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.Text2Font = null;
            this.btnSettings.Text2ForeColor = System.Drawing.Color.Black;
            this.btnSettings.Text2X = 0;
            this.btnSettings.TextBackColor = System.Drawing.Color.Transparent;
            this.btnSettings.TextHeight = 50;
            this.btnSettings.TextX = 0;
            this.btnSettings.TextY = -2;
            this.btnSettings.Visible = false;
            this.btnSettings.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnSettings_MouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnCashierInOut);
            this.panel1.Controls.Add(this.safeModeButton);
            this.panel1.Controls.Add(this.btnServiceProvider);
            this.panel1.Location = new System.Drawing.Point(170, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(162, 39);
            this.panel1.TabIndex = 223;
            // 
            // btnCashierInOut
            // 
            this.btnCashierInOut.BackColor = System.Drawing.Color.Transparent;
            this.btnCashierInOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCashierInOut.CenterIconX = 4;
            this.btnCashierInOut.CenterIconY = 3;
            this.btnCashierInOut.DisableBackgroundImage = null;
            this.btnCashierInOut.DisableForeColor = System.Drawing.Color.Red;
            this.btnCashierInOut.DisableIconImage = null;
            this.btnCashierInOut.DownBackgroundImage = null;
            this.btnCashierInOut.DownForeColor = System.Drawing.Color.White;
            this.btnCashierInOut.DownIconImage = global::POPs.IconResource.CashierInDown;
            this.btnCashierInOut.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Bold);
            this.btnCashierInOut.ForeColor = System.Drawing.Color.White;
            this.btnCashierInOut.IconImage = global::POPs.IconResource.CashierIn;
            this.btnCashierInOut.LanguageID = "1347";
            this.btnCashierInOut.Location = new System.Drawing.Point(-8, 2);
            this.btnCashierInOut.Margin_IconText = ((ushort)(4));
            this.btnCashierInOut.Name = "btnCashierInOut";
            this.btnCashierInOut.Size = new System.Drawing.Size(98, 32);
            this.btnCashierInOut.SpaceBetweenTwoTexts = 0;
            this.btnCashierInOut.TabIndex = 215;
            this.btnCashierInOut.Text = "Cashier-In";
            this.btnCashierInOut.Text2 = null;
            this.btnCashierInOut.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnCashierInOut.Text2Font = null;
            this.btnCashierInOut.Text2ForeColor = System.Drawing.Color.Black;
            this.btnCashierInOut.Text2X = 0;
            this.btnCashierInOut.TextBackColor = System.Drawing.Color.Transparent;
            this.btnCashierInOut.TextHeight = 40;
            this.btnCashierInOut.TextX = 0;
            this.btnCashierInOut.TextY = -2;
            this.btnCashierInOut.Visible = false;
            this.btnCashierInOut.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnCashierInOut_MouseClick);
            // 
            // safeModeButton
            // 
            this.safeModeButton.BackColor = System.Drawing.Color.Transparent;
            this.safeModeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.safeModeButton.CenterIconX = 4;
            this.safeModeButton.CenterIconY = 6;
            this.safeModeButton.DisableBackgroundImage = null;
            this.safeModeButton.DisableForeColor = System.Drawing.Color.Red;
            this.safeModeButton.DisableIconImage = null;
            this.safeModeButton.DownBackgroundImage = null;
            this.safeModeButton.DownForeColor = System.Drawing.Color.White;
            this.safeModeButton.DownIconImage = global::POPs.IconResource.seriveProivder2;
            this.safeModeButton.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Bold);
            this.safeModeButton.ForeColor = System.Drawing.Color.White;
            this.safeModeButton.IconImage = global::POPs.IconResource._lock;
            this.safeModeButton.LanguageID = "5132";
            this.safeModeButton.Location = new System.Drawing.Point(83, -2);
            this.safeModeButton.Margin_IconText = ((ushort)(1));
            this.safeModeButton.Name = "safeModeButton";
            this.safeModeButton.Size = new System.Drawing.Size(109, 40);
            this.safeModeButton.SpaceBetweenTwoTexts = 0;
            this.safeModeButton.TabIndex = 214;
            this.safeModeButton.Tag = "5132";
            this.safeModeButton.Text = "Safe Mode";
            this.safeModeButton.Text2 = null;
            this.safeModeButton.Text2BackColor = System.Drawing.Color.Transparent;
            this.safeModeButton.Text2Font = null;
            this.safeModeButton.Text2ForeColor = System.Drawing.Color.Black;
            this.safeModeButton.Text2X = 0;
            this.safeModeButton.TextBackColor = System.Drawing.Color.Transparent;
            this.safeModeButton.TextHeight = 40;
            this.safeModeButton.TextX = 0;
            this.safeModeButton.TextY = 1;
            this.safeModeButton.Click += new System.EventHandler(this.safeModeButton_Click);
            // 
            // btnServiceProvider
            // 
            this.btnServiceProvider.BackColor = System.Drawing.Color.Transparent;
            this.btnServiceProvider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnServiceProvider.CenterIconX = 4;
            this.btnServiceProvider.CenterIconY = 6;
            this.btnServiceProvider.DisableBackgroundImage = null;
            this.btnServiceProvider.DisableForeColor = System.Drawing.Color.Red;
            this.btnServiceProvider.DisableIconImage = null;
            this.btnServiceProvider.DownBackgroundImage = null;
            this.btnServiceProvider.DownForeColor = System.Drawing.Color.White;
            this.btnServiceProvider.DownIconImage = global::POPs.IconResource.seriveProivder2;
            this.btnServiceProvider.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Bold);
            this.btnServiceProvider.ForeColor = System.Drawing.Color.White;
            this.btnServiceProvider.IconImage = global::POPs.IconResource.seriveProivder2;
            this.btnServiceProvider.LanguageID = "6099";
            this.btnServiceProvider.Location = new System.Drawing.Point(-8, 2);
            this.btnServiceProvider.Margin_IconText = ((ushort)(4));
            this.btnServiceProvider.Name = "btnServiceProvider";
            this.btnServiceProvider.Size = new System.Drawing.Size(98, 32);
            this.btnServiceProvider.SpaceBetweenTwoTexts = 0;
            this.btnServiceProvider.TabIndex = 213;
            this.btnServiceProvider.Text = "Service Provider";
            this.btnServiceProvider.Text2 = null;
            this.btnServiceProvider.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnServiceProvider.Text2Font = null;
            this.btnServiceProvider.Text2ForeColor = System.Drawing.Color.Black;
            this.btnServiceProvider.Text2X = 0;
            this.btnServiceProvider.TextBackColor = System.Drawing.Color.Transparent;
            this.btnServiceProvider.TextHeight = 40;
            this.btnServiceProvider.TextX = 0;
            this.btnServiceProvider.TextY = -2;
            this.btnServiceProvider.Click += new System.EventHandler(this.btnServiceProvider_Click);
            // 
            // btnInstantNotes
            // 
            this.btnInstantNotes.BackColor = System.Drawing.Color.Transparent;
            this.btnInstantNotes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInstantNotes.CenterIconX = 6;
            this.btnInstantNotes.CenterIconY = 6;
            this.btnInstantNotes.DisableBackgroundImage = null;
            this.btnInstantNotes.DisableForeColor = System.Drawing.Color.Red;
            this.btnInstantNotes.DisableIconImage = null;
            this.btnInstantNotes.DownBackgroundImage = null;
            this.btnInstantNotes.DownForeColor = System.Drawing.Color.White;
            this.btnInstantNotes.DownIconImage = null;
            this.btnInstantNotes.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Bold);
            this.btnInstantNotes.ForeColor = System.Drawing.Color.White;
            this.btnInstantNotes.IconImage = null;
            this.btnInstantNotes.LanguageID = "1456";
            this.btnInstantNotes.Location = new System.Drawing.Point(860, -2);
            this.btnInstantNotes.Margin_IconText = ((ushort)(0));
            this.btnInstantNotes.Name = "btnInstantNotes";
            this.btnInstantNotes.Size = new System.Drawing.Size(55, 44);
            this.btnInstantNotes.SpaceBetweenTwoTexts = 0;
            this.btnInstantNotes.TabIndex = 222;
            this.btnInstantNotes.Text = "Notes";
            this.btnInstantNotes.Text2 = null;
            this.btnInstantNotes.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnInstantNotes.Text2Font = null;
            this.btnInstantNotes.Text2ForeColor = System.Drawing.Color.Black;
            this.btnInstantNotes.Text2X = 0;
            this.btnInstantNotes.TextBackColor = System.Drawing.Color.Transparent;
            this.btnInstantNotes.TextHeight = 40;
            this.btnInstantNotes.TextX = 0;
            this.btnInstantNotes.TextY = 4;
            this.btnInstantNotes.Click += new System.EventHandler(this.btnTableNo_Click);
            // 
            // label14
            // 
            this.label14.Export = false;
            this.label14.Image = ((System.Drawing.Image)(resources.GetObject("label14.Image")));
            this.label14.IsFlexible = false;
            this.label14.Location = new System.Drawing.Point(856, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(1, 43);
            this.label14.TabIndex = 222;
            // 
            // chkKitchen
            // 
            this.chkKitchen.BackColor = System.Drawing.Color.Transparent;
            this.chkKitchen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkKitchen.BackgroundImage")));
            this.chkKitchen.Checked = true;
            this.chkKitchen.CheckedBackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkKitchen.CheckedBackgroundImage")));
            this.chkKitchen.CheckedIcon = global::POPs.IconResource._04_table_icon_PRINT_small_on;
            this.chkKitchen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKitchen.DisableImage = null;
            this.chkKitchen.Icon = global::POPs.IconResource._04_table_icon_PRINT_small_die;
            this.chkKitchen.LanguageID = "";
            this.chkKitchen.Location = new System.Drawing.Point(915, 0);
            this.chkKitchen.Margin = new System.Windows.Forms.Padding(0);
            this.chkKitchen.Name = "chkKitchen";
            this.chkKitchen.Size = new System.Drawing.Size(48, 42);
            this.chkKitchen.TabIndex = 221;
            this.chkKitchen.TagEx = null;
            this.chkKitchen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Export = false;
            this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(914, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 43);
            this.label4.TabIndex = 213;
            // 
            // label13
            // 
            this.label13.Export = false;
            this.label13.Image = ((System.Drawing.Image)(resources.GetObject("label13.Image")));
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(595, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1, 43);
            this.label13.TabIndex = 211;
            // 
            // label12
            // 
            this.label12.Export = false;
            this.label12.Image = ((System.Drawing.Image)(resources.GetObject("label12.Image")));
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(653, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(1, 43);
            this.label12.TabIndex = 209;
            // 
            // label11
            // 
            this.label11.Export = false;
            this.label11.Image = ((System.Drawing.Image)(resources.GetObject("label11.Image")));
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(759, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 43);
            this.label11.TabIndex = 208;
            // 
            // btnKitchenMemo
            // 
            this.btnKitchenMemo.BackColor = System.Drawing.Color.Transparent;
            this.btnKitchenMemo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKitchenMemo.CenterIconX = 11;
            this.btnKitchenMemo.CenterIconY = 4;
            this.btnKitchenMemo.DisableBackgroundImage = null;
            this.btnKitchenMemo.DisableForeColor = System.Drawing.Color.Red;
            this.btnKitchenMemo.DisableIconImage = global::POPs.IconResource._00_common_icon_kitchenmemo_die;
            this.btnKitchenMemo.DownBackgroundImage = null;
            this.btnKitchenMemo.DownForeColor = System.Drawing.Color.White;
            this.btnKitchenMemo.DownIconImage = global::POPs.IconResource._00_common_icon_kitchenmemo;
            this.btnKitchenMemo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKitchenMemo.ForeColor = System.Drawing.Color.White;
            this.btnKitchenMemo.IconImage = global::POPs.IconResource._00_common_icon_kitchenmemo;
            this.btnKitchenMemo.LanguageID = "";
            this.btnKitchenMemo.Location = new System.Drawing.Point(597, -1);
            this.btnKitchenMemo.Margin_IconText = ((ushort)(5));
            this.btnKitchenMemo.Name = "btnKitchenMemo";
            this.btnKitchenMemo.Size = new System.Drawing.Size(57, 43);
            this.btnKitchenMemo.SpaceBetweenTwoTexts = 0;
            this.btnKitchenMemo.TabIndex = 206;
            this.btnKitchenMemo.Text2 = null;
            this.btnKitchenMemo.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnKitchenMemo.Text2Font = null;
            this.btnKitchenMemo.Text2ForeColor = System.Drawing.Color.Black;
            this.btnKitchenMemo.Text2X = 0;
            this.btnKitchenMemo.TextBackColor = System.Drawing.Color.Transparent;
            this.btnKitchenMemo.TextHeight = 40;
            this.btnKitchenMemo.TextX = 0;
            this.btnKitchenMemo.TextY = 4;
            this.btnKitchenMemo.Click += new System.EventHandler(this.btnKitchenMemo_Click);
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(963, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(1, 43);
            this.label10.TabIndex = 205;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.Icon = ((System.Drawing.Image)(resources.GetObject("btnCancel.Icon")));
            this.btnCancel.LanguageID = "";
            this.btnCancel.Location = new System.Drawing.Point(964, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 43);
            this.btnCancel.TabIndex = 204;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label9
            // 
            this.label9.Export = false;
            this.label9.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(489, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(1, 43);
            this.label9.TabIndex = 202;
            // 
            // label8
            // 
            this.label8.Export = false;
            this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(340, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1, 43);
            this.label8.TabIndex = 201;
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(208, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 17);
            this.label6.TabIndex = 200;
            // 
            // posClock1
            // 
            this.posClock1.AutoSize = true;
            this.posClock1.BackColor = System.Drawing.Color.Transparent;
            this.posClock1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.posClock1.ForeColor = System.Drawing.Color.White;
            this.posClock1.Location = new System.Drawing.Point(345, 15);
            this.posClock1.Name = "posClock1";
            this.posClock1.Size = new System.Drawing.Size(122, 18);
            this.posClock1.TabIndex = 196;
            this.posClock1.Text = "24-Jan-24     2:22 PM";
            this.posClock1.UseCompatibleTextRendering = true;
            // 
            // lblTPay
            // 
            this.lblTPay.BackColor = System.Drawing.Color.Transparent;
            this.lblTPay.Export = false;
            this.lblTPay.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTPay.ForeColor = System.Drawing.Color.White;
            this.lblTPay.IsFlexible = false;
            this.lblTPay.Location = new System.Drawing.Point(130, 13);
            this.lblTPay.Name = "lblTPay";
            this.lblTPay.Size = new System.Drawing.Size(26, 23);
            this.lblTPay.TabIndex = 197;
            this.lblTPay.Text = "2000.00/2000.00";
            this.lblTPay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTPay.Visible = false;
            // 
            // lblCHKNO
            // 
            this.lblCHKNO.BackColor = System.Drawing.Color.Transparent;
            this.lblCHKNO.Export = false;
            this.lblCHKNO.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.lblCHKNO.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblCHKNO.IsFlexible = false;
            this.lblCHKNO.Location = new System.Drawing.Point(210, 5);
            this.lblCHKNO.Name = "lblCHKNO";
            this.lblCHKNO.Size = new System.Drawing.Size(127, 33);
            this.lblCHKNO.TabIndex = 71;
            this.lblCHKNO.Text = "Check No. 10-009";
            this.lblCHKNO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTablename
            // 
            this.lblTablename.BackColor = System.Drawing.Color.Transparent;
            this.lblTablename.Export = false;
            this.lblTablename.Font = new System.Drawing.Font("Tahoma", 8.75F, System.Drawing.FontStyle.Bold);
            this.lblTablename.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblTablename.IsFlexible = false;
            this.lblTablename.Location = new System.Drawing.Point(162, 8);
            this.lblTablename.Name = "lblTablename";
            this.lblTablename.Size = new System.Drawing.Size(48, 27);
            this.lblTablename.TabIndex = 70;
            this.lblTablename.Text = "12";
            this.lblTablename.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Export = false;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.IsFlexible = false;
            this.lblTitle.Location = new System.Drawing.Point(12, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(144, 27);
            this.lblTitle.TabIndex = 69;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "Dine-in";
            this.lblTitle.Click += new System.EventHandler(this.lblTitle_Click);
            // 
            // label1
            // 
            this.label1.Export = false;
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(159, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 43);
            this.label1.TabIndex = 68;
            // 
            // btnServer
            // 
            this.btnServer.BackColor = System.Drawing.Color.Transparent;
            this.btnServer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnServer.CenterIconX = 4;
            this.btnServer.CenterIconY = 5;
            this.btnServer.DisableBackgroundImage = null;
            this.btnServer.DisableForeColor = System.Drawing.Color.Red;
            this.btnServer.DisableIconImage = global::POPs.IconResource._00_common_icon_Sophie_die;
            this.btnServer.DownBackgroundImage = null;
            this.btnServer.DownForeColor = System.Drawing.Color.White;
            this.btnServer.DownIconImage = global::POPs.IconResource._00_common_icon_Sophie;
            this.btnServer.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Bold);
            this.btnServer.ForeColor = System.Drawing.Color.White;
            this.btnServer.IconImage = global::POPs.IconResource._00_common_icon_Sophie;
            this.btnServer.LanguageID = "5255";
            this.btnServer.Location = new System.Drawing.Point(652, -1);
            this.btnServer.Margin_IconText = ((ushort)(4));
            this.btnServer.Name = "btnServer";
            this.btnServer.Size = new System.Drawing.Size(108, 43);
            this.btnServer.SpaceBetweenTwoTexts = 0;
            this.btnServer.TabIndex = 210;
            this.btnServer.Text = "Server";
            this.btnServer.Text2 = null;
            this.btnServer.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnServer.Text2Font = null;
            this.btnServer.Text2ForeColor = System.Drawing.Color.Black;
            this.btnServer.Text2X = 0;
            this.btnServer.TextBackColor = System.Drawing.Color.Transparent;
            this.btnServer.TextHeight = 40;
            this.btnServer.TextX = 0;
            this.btnServer.TextY = 4;
            this.btnServer.Click += new System.EventHandler(this.btnServer_Click);
            // 
            // btnGuest
            // 
            this.btnGuest.BackColor = System.Drawing.Color.Transparent;
            this.btnGuest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGuest.CenterIconX = 0;
            this.btnGuest.CenterIconY = 6;
            this.btnGuest.DisableBackgroundImage = null;
            this.btnGuest.DisableForeColor = System.Drawing.Color.Red;
            this.btnGuest.DisableIconImage = global::POPs.IconResource._00_common_icon_guest_die;
            this.btnGuest.DownBackgroundImage = null;
            this.btnGuest.DownForeColor = System.Drawing.Color.White;
            this.btnGuest.DownIconImage = global::POPs.IconResource._00_common_icon_guest;
            this.btnGuest.Font = new System.Drawing.Font("Tahoma", 7.25F, System.Drawing.FontStyle.Bold);
            this.btnGuest.ForeColor = System.Drawing.Color.White;
            this.btnGuest.IconImage = global::POPs.IconResource._00_common_icon_guest;
            this.btnGuest.LanguageID = "";
            this.btnGuest.Location = new System.Drawing.Point(762, -2);
            this.btnGuest.Margin_IconText = ((ushort)(0));
            this.btnGuest.Name = "btnGuest";
            this.btnGuest.Size = new System.Drawing.Size(92, 44);
            this.btnGuest.SpaceBetweenTwoTexts = 0;
            this.btnGuest.TabIndex = 207;
            this.btnGuest.Text = "[0]";
            this.btnGuest.Text2 = null;
            this.btnGuest.Text2BackColor = System.Drawing.Color.Transparent;
            this.btnGuest.Text2Font = null;
            this.btnGuest.Text2ForeColor = System.Drawing.Color.Black;
            this.btnGuest.Text2X = 0;
            this.btnGuest.TextBackColor = System.Drawing.Color.Transparent;
            this.btnGuest.TextHeight = 40;
            this.btnGuest.TextX = 0;
            this.btnGuest.TextY = 4;
            this.btnGuest.Click += new System.EventHandler(this.btnGuest_Click);
            // 
            // chkSwitchScreen
            // 
            this.chkSwitchScreen.BackColor = System.Drawing.Color.Transparent;
            this.chkSwitchScreen.BaseColor = System.Drawing.Color.Transparent;
            this.chkSwitchScreen.Checked = false;
            this.chkSwitchScreen.CheckedBackgroundImage = null;
            this.chkSwitchScreen.CheckedIcon = null;
            this.chkSwitchScreen.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSwitchScreen.DisableImage = null;
            this.chkSwitchScreen.Icon = null;
            this.chkSwitchScreen.LanguageID = "";
            this.chkSwitchScreen.Location = new System.Drawing.Point(974, 2);
            this.chkSwitchScreen.Margin = new System.Windows.Forms.Padding(0);
            this.chkSwitchScreen.Name = "chkSwitchScreen";
            this.chkSwitchScreen.Size = new System.Drawing.Size(48, 42);
            this.chkSwitchScreen.TabIndex = 222;
            this.chkSwitchScreen.TagEx = null;
            this.chkSwitchScreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSwitchScreen.Visible = false;
            this.chkSwitchScreen.CheckedChanged += new System.EventHandler(this.chkSwitchScreen_CheckedChanged);
            // 
            // posPanel1
            // 
            this.posPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel1.BackgroundImage")));
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.pbsLinePanel1);
            this.posPanel1.Controls.Add(this.tlpMenu);
            this.posPanel1.Controls.Add(this.pbImgCheckedButton2);
            this.posPanel1.Controls.Add(this.btnDown1);
            this.posPanel1.Controls.Add(this.btnUp1);
            this.posPanel1.Controls.Add(this.btnMenuNext);
            this.posPanel1.Controls.Add(this.btnMenuPrev);
            this.posPanel1.Controls.Add(this.pbsLinePanel2);
            this.posPanel1.Controls.Add(this.tlpSettle);
            this.posPanel1.Controls.Add(this.posPanel3);
            this.posPanel1.Controls.Add(this.pSeat);
            this.posPanel1.Controls.Add(this.pnlExtendedCustomerInfo);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(166, 47);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(856, 631);
            this.posPanel1.TabIndex = 4;
            this.posPanel1.WidthPercent = 0;
            // 
            // pbsLinePanel1
            // 
            this.pbsLinePanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pbsLinePanel1.BaseColor = System.Drawing.Color.White;
            this.pbsLinePanel1.Controls.Add(this.btnDown);
            this.pbsLinePanel1.Controls.Add(this.btnUp);
            this.pbsLinePanel1.Controls.Add(this.grdDatas);
            this.pbsLinePanel1.Location = new System.Drawing.Point(557, 6);
            this.pbsLinePanel1.Name = "pbsLinePanel1";
            this.pbsLinePanel1.ShadowColor = System.Drawing.Color.Gainsboro;
            this.pbsLinePanel1.Size = new System.Drawing.Size(284, 235);
            this.pbsLinePanel1.StrokeColor = System.Drawing.Color.Silver;
            this.pbsLinePanel1.StrokeSize = 1F;
            this.pbsLinePanel1.TabIndex = 20;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(142, 449);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(135, 31);
            this.btnDown.TabIndex = 96;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = global::POPs.NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = global::POPs.NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(4, 449);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(135, 31);
            this.btnUp.TabIndex = 95;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // grdDatas
            // 
            this.grdDatas.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdDatas.AllowEditing = false;
            this.grdDatas.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grdDatas.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdDatas.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdDatas.AutoResize = false;
            this.grdDatas.BackColor = System.Drawing.Color.White;
            this.grdDatas.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdDatas.BRightSearch = false;
            this.grdDatas.busepos = true;
            this.grdDatas.ColumnInfo = resources.GetString("grdDatas.ColumnInfo");
            this.grdDatas.Export = false;
            this.grdDatas.ExtendLastCol = true;
            this.grdDatas.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdDatas.Font = new System.Drawing.Font("Arial", 9F);
            this.grdDatas.IncludeFilter = false;
            this.grdDatas.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdDatas.Location = new System.Drawing.Point(1, 1);
            this.grdDatas.Name = "grdDatas";
            this.grdDatas.RowNumber = 0;
            this.grdDatas.Rows.Count = 1;
            this.grdDatas.Rows.DefaultSize = 18;
            this.grdDatas.Rows.MinSize = 24;
            this.grdDatas.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdDatas.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdDatas.SheetName = null;
            this.grdDatas.Size = new System.Drawing.Size(279, 230);
            this.grdDatas.StyleInfo = resources.GetString("grdDatas.StyleInfo");
            this.grdDatas.TabIndex = 94;
            this.grdDatas.Tag = "|||1344|||||1700|1104|1218|";
            this.grdDatas.TagEx = null;
            this.grdDatas.Tree.Column = 8;
            this.grdDatas.Tree.LineColor = System.Drawing.Color.Transparent;
            this.grdDatas.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.grdDatas.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Lines;
            this.grdDatas.UseAutoSizeCol = false;
            this.grdDatas.UserData2 = null;
            this.grdDatas.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdDatas.WidthPercent = 0;
            this.grdDatas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdDatas_MouseClick);
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tlpMenu.ColumnCount = 5;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpMenu.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpMenu.Location = new System.Drawing.Point(114, 6);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 6;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpMenu.Size = new System.Drawing.Size(437, 569);
            this.tlpMenu.TabIndex = 207;
            this.tlpMenu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tlpMenu_MouseClick);
            // 
            // pbImgCheckedButton2
            // 
            this.pbImgCheckedButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbImgCheckedButton2.BackgroundImage = global::POPs.OrderResource._05_order_btn_03_off;
            this.pbImgCheckedButton2.Checked = false;
            this.pbImgCheckedButton2.CheckedForeColor = System.Drawing.Color.White;
            this.pbImgCheckedButton2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("pbImgCheckedButton2.CheckedImage")));
            this.pbImgCheckedButton2.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.pbImgCheckedButton2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbImgCheckedButton2.LanguageID = "";
            this.pbImgCheckedButton2.Location = new System.Drawing.Point(766, 410);
            this.pbImgCheckedButton2.Name = "pbImgCheckedButton2";
            this.pbImgCheckedButton2.Padding = new System.Windows.Forms.Padding(6);
            this.pbImgCheckedButton2.Size = new System.Drawing.Size(72, 82);
            this.pbImgCheckedButton2.TabIndex = 95;
            this.pbImgCheckedButton2.TagEx = null;
            this.pbImgCheckedButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.pbImgCheckedButton2.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.pbImgCheckedButton2.CheckedChanged += new System.EventHandler(this.pbImgCheckedButton2_CheckedChanged);
            // 
            // btnDown1
            // 
            this.btnDown1.BackColor = System.Drawing.Color.Transparent;
            this.btnDown1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDown1.BackgroundImage")));
            this.btnDown1.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown1.DisableImage = null;
            this.btnDown1.LanguageID = "";
            this.btnDown1.Location = new System.Drawing.Point(788, 327);
            this.btnDown1.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown1.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnDown1.MouseDownImage")));
            this.btnDown1.Name = "btnDown1";
            this.btnDown1.Size = new System.Drawing.Size(50, 82);
            this.btnDown1.TabIndex = 22;
            this.btnDown1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown1.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp1
            // 
            this.btnUp1.BackColor = System.Drawing.Color.Transparent;
            this.btnUp1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUp1.BackgroundImage")));
            this.btnUp1.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp1.DisableImage = null;
            this.btnUp1.LanguageID = "";
            this.btnUp1.Location = new System.Drawing.Point(788, 242);
            this.btnUp1.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp1.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnUp1.MouseDownImage")));
            this.btnUp1.Name = "btnUp1";
            this.btnUp1.Size = new System.Drawing.Size(50, 82);
            this.btnUp1.TabIndex = 21;
            this.btnUp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp1.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnMenuNext
            // 
            this.btnMenuNext.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuNext.BackgroundImage")));
            this.btnMenuNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuNext.DisableImage = null;
            this.btnMenuNext.LanguageID = "";
            this.btnMenuNext.Location = new System.Drawing.Point(335, 580);
            this.btnMenuNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuNext.MouseDownImage")));
            this.btnMenuNext.Name = "btnMenuNext";
            this.btnMenuNext.Size = new System.Drawing.Size(216, 45);
            this.btnMenuNext.TabIndex = 15;
            this.btnMenuNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuNext.Click += new System.EventHandler(this.btnMenuNext_Click);
            // 
            // btnMenuPrev
            // 
            this.btnMenuPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuPrev.BackgroundImage")));
            this.btnMenuPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuPrev.DisableImage = null;
            this.btnMenuPrev.LanguageID = "";
            this.btnMenuPrev.Location = new System.Drawing.Point(114, 580);
            this.btnMenuPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnMenuPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuPrev.MouseDownImage")));
            this.btnMenuPrev.Name = "btnMenuPrev";
            this.btnMenuPrev.Size = new System.Drawing.Size(216, 45);
            this.btnMenuPrev.TabIndex = 14;
            this.btnMenuPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuPrev.Click += new System.EventHandler(this.btnMenuPrev_Click);
            // 
            // pbsLinePanel2
            // 
            this.pbsLinePanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pbsLinePanel2.BaseColor = System.Drawing.Color.White;
            this.pbsLinePanel2.Controls.Add(this.lblCODEDC);
            this.pbsLinePanel2.Controls.Add(this.lblCashDC);
            this.pbsLinePanel2.Controls.Add(this.txtNetTotal);
            this.pbsLinePanel2.Controls.Add(this.posLabel2);
            this.pbsLinePanel2.Controls.Add(this.lblDiscountAll);
            this.pbsLinePanel2.Controls.Add(this.lblDC);
            this.pbsLinePanel2.Controls.Add(this.label7);
            this.pbsLinePanel2.Controls.Add(this.label2);
            this.pbsLinePanel2.Controls.Add(this.posLabel1);
            this.pbsLinePanel2.Controls.Add(this.lblAmount);
            this.pbsLinePanel2.Controls.Add(this.posLabel5);
            this.pbsLinePanel2.Controls.Add(this.posLabel6);
            this.pbsLinePanel2.Controls.Add(this.label5);
            this.pbsLinePanel2.Controls.Add(this.label3);
            this.pbsLinePanel2.Controls.Add(this.txtAMTDue);
            this.pbsLinePanel2.Controls.Add(this.txtTax);
            this.pbsLinePanel2.Controls.Add(this.txtAMOUNT);
            this.pbsLinePanel2.Controls.Add(this.txtDeliveryCharge);
            this.pbsLinePanel2.Controls.Add(this.txtSurcharge);
            this.pbsLinePanel2.Location = new System.Drawing.Point(557, 242);
            this.pbsLinePanel2.Name = "pbsLinePanel2";
            this.pbsLinePanel2.ShadowColor = System.Drawing.Color.Gainsboro;
            this.pbsLinePanel2.Size = new System.Drawing.Size(232, 167);
            this.pbsLinePanel2.StrokeColor = System.Drawing.Color.Silver;
            this.pbsLinePanel2.StrokeSize = 1F;
            this.pbsLinePanel2.TabIndex = 23;
            this.pbsLinePanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.pbsLinePanel2_Paint);
            // 
            // lblCODEDC
            // 
            this.lblCODEDC.BackColor = System.Drawing.Color.White;
            this.lblCODEDC.BASDCODE = "";
            this.lblCODEDC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCODEDC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCODEDC.ForeColor = System.Drawing.Color.Gray;
            this.lblCODEDC.FORMATSTRING = null;
            this.lblCODEDC.Location = new System.Drawing.Point(98, 68);
            this.lblCODEDC.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Plain;
            this.lblCODEDC.Name = "lblCODEDC";
            this.lblCODEDC.NoEnter = false;
            this.lblCODEDC.ReadOnly = true;
            this.lblCODEDC.Size = new System.Drawing.Size(129, 18);
            this.lblCODEDC.TabIndex = 207;
            this.lblCODEDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCashDC
            // 
            this.lblCashDC.BackColor = System.Drawing.Color.White;
            this.lblCashDC.BASDCODE = "";
            this.lblCashDC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCashDC.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashDC.ForeColor = System.Drawing.Color.Gray;
            this.lblCashDC.FORMATSTRING = null;
            this.lblCashDC.Location = new System.Drawing.Point(98, 47);
            this.lblCashDC.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Plain;
            this.lblCashDC.Name = "lblCashDC";
            this.lblCashDC.NoEnter = false;
            this.lblCashDC.ReadOnly = true;
            this.lblCashDC.Size = new System.Drawing.Size(129, 18);
            this.lblCashDC.TabIndex = 206;
            this.lblCashDC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNetTotal
            // 
            this.txtNetTotal.BackColor = System.Drawing.Color.White;
            this.txtNetTotal.BASDCODE = "";
            this.txtNetTotal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNetTotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtNetTotal.FORMATSTRING = null;
            this.txtNetTotal.Location = new System.Drawing.Point(30, 124);
            this.txtNetTotal.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Plain;
            this.txtNetTotal.Name = "txtNetTotal";
            this.txtNetTotal.NoEnter = false;
            this.txtNetTotal.Size = new System.Drawing.Size(47, 13);
            this.txtNetTotal.TabIndex = 100;
            this.txtNetTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetTotal.Visible = false;
            // 
            // posLabel2
            // 
            this.posLabel2.AutoSize = true;
            this.posLabel2.BackColor = System.Drawing.Color.White;
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.posLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(4, 84);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(48, 13);
            this.posLabel2.TabIndex = 200;
            this.posLabel2.Tag = "1612";
            this.posLabel2.Text = "Discount";
            this.posLabel2.Visible = false;
            // 
            // lblDiscountAll
            // 
            this.lblDiscountAll.BackColor = System.Drawing.Color.White;
            this.lblDiscountAll.Export = false;
            this.lblDiscountAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDiscountAll.ForeColor = System.Drawing.Color.DimGray;
            this.lblDiscountAll.IsFlexible = false;
            this.lblDiscountAll.Location = new System.Drawing.Point(58, 83);
            this.lblDiscountAll.Name = "lblDiscountAll";
            this.lblDiscountAll.Size = new System.Drawing.Size(34, 15);
            this.lblDiscountAll.TabIndex = 199;
            this.lblDiscountAll.Text = "0.00";
            this.lblDiscountAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiscountAll.Visible = false;
            // 
            // lblDC
            // 
            this.lblDC.AutoSize = true;
            this.lblDC.BackColor = System.Drawing.Color.Transparent;
            this.lblDC.Export = false;
            this.lblDC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDC.ForeColor = System.Drawing.Color.DimGray;
            this.lblDC.IsFlexible = false;
            this.lblDC.Location = new System.Drawing.Point(4, 70);
            this.lblDC.Name = "lblDC";
            this.lblDC.Size = new System.Drawing.Size(61, 14);
            this.lblDC.TabIndex = 205;
            this.lblDC.Tag = "1612";
            this.lblDC.Text = "Discount";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.DimGray;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(4, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 13);
            this.label7.TabIndex = 202;
            this.label7.Tag = "5254";
            this.label7.Text = "Cash Discount";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(4, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 14);
            this.label2.TabIndex = 196;
            this.label2.Tag = "1594";
            this.label2.Text = "Amount Due";
            // 
            // posLabel1
            // 
            this.posLabel1.AutoSize = true;
            this.posLabel1.BackColor = System.Drawing.Color.Transparent;
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.posLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(4, 122);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(28, 14);
            this.posLabel1.TabIndex = 195;
            this.posLabel1.Tag = "1360";
            this.posLabel1.Text = "Tax";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount.Export = false;
            this.lblAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmount.ForeColor = System.Drawing.Color.DimGray;
            this.lblAmount.IsFlexible = false;
            this.lblAmount.Location = new System.Drawing.Point(4, 101);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(66, 14);
            this.lblAmount.TabIndex = 192;
            this.lblAmount.Tag = "1595";
            this.lblAmount.Text = "Sub Total";
            // 
            // posLabel5
            // 
            this.posLabel5.AutoSize = true;
            this.posLabel5.BackColor = System.Drawing.Color.Transparent;
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel5.ForeColor = System.Drawing.Color.DimGray;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(2, 26);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(97, 13);
            this.posLabel5.TabIndex = 104;
            this.posLabel5.Tag = "1517";
            this.posLabel5.Text = "Delivery Charge";
            // 
            // posLabel6
            // 
            this.posLabel6.AutoSize = true;
            this.posLabel6.BackColor = System.Drawing.Color.Transparent;
            this.posLabel6.Export = false;
            this.posLabel6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.posLabel6.ForeColor = System.Drawing.Color.DimGray;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(2, 5);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(65, 13);
            this.posLabel6.TabIndex = 100;
            this.posLabel6.Tag = "1376";
            this.posLabel6.Text = "Surcharge";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Silver;
            this.label5.Export = false;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(4, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(225, 1);
            this.label5.TabIndex = 203;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(2, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(225, 1);
            this.label3.TabIndex = 198;
            // 
            // txtAMTDue
            // 
            this.txtAMTDue.BackColor = System.Drawing.Color.White;
            this.txtAMTDue.BASDCODE = "";
            this.txtAMTDue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAMTDue.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAMTDue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtAMTDue.FORMATSTRING = null;
            this.txtAMTDue.Location = new System.Drawing.Point(95, 136);
            this.txtAMTDue.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Plain;
            this.txtAMTDue.Name = "txtAMTDue";
            this.txtAMTDue.NoEnter = false;
            this.txtAMTDue.ReadOnly = true;
            this.txtAMTDue.Size = new System.Drawing.Size(130, 25);
            this.txtAMTDue.TabIndex = 197;
            this.txtAMTDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTax
            // 
            this.txtTax.BackColor = System.Drawing.Color.White;
            this.txtTax.BASDCODE = "";
            this.txtTax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTax.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTax.FORMATSTRING = null;
            this.txtTax.Location = new System.Drawing.Point(96, 117);
            this.txtTax.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Plain;
            this.txtTax.Name = "txtTax";
            this.txtTax.NoEnter = false;
            this.txtTax.ReadOnly = true;
            this.txtTax.Size = new System.Drawing.Size(130, 19);
            this.txtTax.TabIndex = 194;
            this.txtTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTax.TextChanged += new System.EventHandler(this.txtTax_TextChanged);
            // 
            // txtAMOUNT
            // 
            this.txtAMOUNT.BackColor = System.Drawing.Color.White;
            this.txtAMOUNT.BASDCODE = "";
            this.txtAMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAMOUNT.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAMOUNT.FORMATSTRING = null;
            this.txtAMOUNT.Location = new System.Drawing.Point(96, 99);
            this.txtAMOUNT.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Plain;
            this.txtAMOUNT.Name = "txtAMOUNT";
            this.txtAMOUNT.NoEnter = false;
            this.txtAMOUNT.ReadOnly = true;
            this.txtAMOUNT.Size = new System.Drawing.Size(130, 19);
            this.txtAMOUNT.TabIndex = 193;
            this.txtAMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAMOUNT.TextChanged += new System.EventHandler(this.txtAMOUNT_TextChanged);
            // 
            // txtDeliveryCharge
            // 
            this.txtDeliveryCharge.BackColor = System.Drawing.Color.White;
            this.txtDeliveryCharge.BASDCODE = "";
            this.txtDeliveryCharge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeliveryCharge.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliveryCharge.ForeColor = System.Drawing.Color.Gray;
            this.txtDeliveryCharge.FORMATSTRING = null;
            this.txtDeliveryCharge.Location = new System.Drawing.Point(98, 24);
            this.txtDeliveryCharge.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Plain;
            this.txtDeliveryCharge.Name = "txtDeliveryCharge";
            this.txtDeliveryCharge.NoEnter = false;
            this.txtDeliveryCharge.ReadOnly = true;
            this.txtDeliveryCharge.Size = new System.Drawing.Size(129, 18);
            this.txtDeliveryCharge.TabIndex = 105;
            this.txtDeliveryCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSurcharge
            // 
            this.txtSurcharge.BackColor = System.Drawing.Color.White;
            this.txtSurcharge.BASDCODE = "";
            this.txtSurcharge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSurcharge.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSurcharge.ForeColor = System.Drawing.Color.Gray;
            this.txtSurcharge.FORMATSTRING = "#.##";
            this.txtSurcharge.Location = new System.Drawing.Point(98, 2);
            this.txtSurcharge.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Plain;
            this.txtSurcharge.Name = "txtSurcharge";
            this.txtSurcharge.NoEnter = false;
            this.txtSurcharge.ReadOnly = true;
            this.txtSurcharge.Size = new System.Drawing.Size(129, 18);
            this.txtSurcharge.TabIndex = 99;
            this.txtSurcharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tlpSettle
            // 
            this.tlpSettle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tlpSettle.ColumnCount = 2;
            this.tlpSettle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSettle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSettle.Controls.Add(this.btnSettle1, 1, 0);
            this.tlpSettle.Controls.Add(this.btnSettle2, 0, 1);
            this.tlpSettle.Controls.Add(this.btnSettle3, 0, 1);
            this.tlpSettle.Controls.Add(this.btnSettle0, 0, 0);
            this.tlpSettle.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpSettle.Location = new System.Drawing.Point(553, 491);
            this.tlpSettle.Name = "tlpSettle";
            this.tlpSettle.RowCount = 2;
            this.tlpSettle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSettle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSettle.Size = new System.Drawing.Size(288, 135);
            this.tlpSettle.TabIndex = 24;
            // 
            // btnSettle1
            // 
            this.btnSettle1.BackColor = System.Drawing.Color.Transparent;
            this.btnSettle1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSettle1.BackgroundImage")));
            this.btnSettle1.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSettle1.DisableImage = null;
            this.btnSettle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSettle1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettle1.ForeColor = System.Drawing.Color.White;
            this.btnSettle1.LanguageID = "";
            this.btnSettle1.Location = new System.Drawing.Point(144, 0);
            this.btnSettle1.Margin = new System.Windows.Forms.Padding(0);
            this.btnSettle1.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSettle1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSettle1.MouseDownImage")));
            this.btnSettle1.Name = "btnSettle1";
            this.btnSettle1.Size = new System.Drawing.Size(144, 67);
            this.btnSettle1.TabIndex = 21;
            this.btnSettle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSettle1.Click += new System.EventHandler(this.settleSideButton_Click);
            // 
            // btnSettle2
            // 
            this.btnSettle2.BackColor = System.Drawing.Color.Transparent;
            this.btnSettle2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSettle2.BackgroundImage")));
            this.btnSettle2.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSettle2.DisableImage = null;
            this.btnSettle2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSettle2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettle2.ForeColor = System.Drawing.Color.White;
            this.btnSettle2.LanguageID = "";
            this.btnSettle2.Location = new System.Drawing.Point(0, 67);
            this.btnSettle2.Margin = new System.Windows.Forms.Padding(0);
            this.btnSettle2.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSettle2.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSettle2.MouseDownImage")));
            this.btnSettle2.Name = "btnSettle2";
            this.btnSettle2.Size = new System.Drawing.Size(144, 68);
            this.btnSettle2.TabIndex = 20;
            this.btnSettle2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSettle2.Click += new System.EventHandler(this.settleSideButton_Click);
            // 
            // btnSettle3
            // 
            this.btnSettle3.BackColor = System.Drawing.Color.Transparent;
            this.btnSettle3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSettle3.BackgroundImage")));
            this.btnSettle3.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSettle3.DisableImage = null;
            this.btnSettle3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSettle3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettle3.ForeColor = System.Drawing.Color.White;
            this.btnSettle3.LanguageID = "";
            this.btnSettle3.Location = new System.Drawing.Point(144, 67);
            this.btnSettle3.Margin = new System.Windows.Forms.Padding(0);
            this.btnSettle3.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSettle3.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSettle3.MouseDownImage")));
            this.btnSettle3.Name = "btnSettle3";
            this.btnSettle3.Size = new System.Drawing.Size(144, 68);
            this.btnSettle3.TabIndex = 18;
            this.btnSettle3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSettle3.Click += new System.EventHandler(this.settleSideButton_Click);
            // 
            // btnSettle0
            // 
            this.btnSettle0.BackColor = System.Drawing.Color.Transparent;
            this.btnSettle0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSettle0.BackgroundImage")));
            this.btnSettle0.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSettle0.DisableImage = null;
            this.btnSettle0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSettle0.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettle0.ForeColor = System.Drawing.Color.White;
            this.btnSettle0.LanguageID = "";
            this.btnSettle0.Location = new System.Drawing.Point(0, 0);
            this.btnSettle0.Margin = new System.Windows.Forms.Padding(0);
            this.btnSettle0.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSettle0.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnSettle0.MouseDownImage")));
            this.btnSettle0.Name = "btnSettle0";
            this.btnSettle0.Size = new System.Drawing.Size(144, 67);
            this.btnSettle0.TabIndex = 17;
            this.btnSettle0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSettle0.Click += new System.EventHandler(this.settleSideButton_Click);
            // 
            // posPanel3
            // 
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Controls.Add(this.posLabel7);
            this.posPanel3.Controls.Add(this.posLabel4);
            this.posPanel3.Controls.Add(this.posLabel3);
            this.posPanel3.Controls.Add(this.lblmempoint);
            this.posPanel3.Controls.Add(this.lbl_memname);
            this.posPanel3.Controls.Add(this.lblvisitednum);
            this.posPanel3.Controls.Add(this.lbllastvisitday);
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(557, 410);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(209, 82);
            this.posPanel3.TabIndex = 18;
            this.posPanel3.WidthPercent = 0;
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.posLabel7.Export = false;
            this.posLabel7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.posLabel7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(142, 25);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(64, 23);
            this.posLabel7.TabIndex = 182;
            this.posLabel7.Tag = "5308";
            this.posLabel7.Text = "Point";
            this.posLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.posLabel7.Click += new System.EventHandler(this.btnMem_Click);
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.posLabel4.Export = false;
            this.posLabel4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.posLabel4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(72, 24);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(66, 25);
            this.posLabel4.TabIndex = 181;
            this.posLabel4.Tag = "1783";
            this.posLabel4.Text = "Visit";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.posLabel4.Click += new System.EventHandler(this.btnMem_Click);
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.posLabel3.Export = false;
            this.posLabel3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.posLabel3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.posLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(3, 25);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(64, 24);
            this.posLabel3.TabIndex = 180;
            this.posLabel3.Tag = "1781";
            this.posLabel3.Text = "Last Date";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.posLabel3.Click += new System.EventHandler(this.btnMem_Click);
            // 
            // lblmempoint
            // 
            this.lblmempoint.BackColor = System.Drawing.Color.White;
            this.lblmempoint.Export = false;
            this.lblmempoint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblmempoint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblmempoint.ForeColor = System.Drawing.Color.Black;
            this.lblmempoint.IsFlexible = false;
            this.lblmempoint.Location = new System.Drawing.Point(143, 55);
            this.lblmempoint.Name = "lblmempoint";
            this.lblmempoint.Size = new System.Drawing.Size(63, 20);
            this.lblmempoint.TabIndex = 179;
            this.lblmempoint.Text = "100";
            this.lblmempoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblmempoint.Click += new System.EventHandler(this.btnMem_Click);
            // 
            // lbl_memname
            // 
            this.lbl_memname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(116)))), ((int)(((byte)(116)))));
            this.lbl_memname.Export = false;
            this.lbl_memname.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_memname.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_memname.ForeColor = System.Drawing.Color.White;
            this.lbl_memname.IsFlexible = false;
            this.lbl_memname.Location = new System.Drawing.Point(4, 3);
            this.lbl_memname.Name = "lbl_memname";
            this.lbl_memname.Size = new System.Drawing.Size(201, 17);
            this.lbl_memname.TabIndex = 176;
            this.lbl_memname.Text = "Alex Doe";
            this.lbl_memname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_memname.Click += new System.EventHandler(this.btnMem_Click);
            // 
            // lblvisitednum
            // 
            this.lblvisitednum.BackColor = System.Drawing.Color.White;
            this.lblvisitednum.Export = false;
            this.lblvisitednum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblvisitednum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblvisitednum.ForeColor = System.Drawing.Color.Black;
            this.lblvisitednum.IsFlexible = false;
            this.lblvisitednum.Location = new System.Drawing.Point(73, 55);
            this.lblvisitednum.Name = "lblvisitednum";
            this.lblvisitednum.Size = new System.Drawing.Size(63, 20);
            this.lblvisitednum.TabIndex = 178;
            this.lblvisitednum.Text = "10";
            this.lblvisitednum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblvisitednum.Click += new System.EventHandler(this.btnMem_Click);
            // 
            // lbllastvisitday
            // 
            this.lbllastvisitday.BackColor = System.Drawing.Color.White;
            this.lbllastvisitday.Export = false;
            this.lbllastvisitday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbllastvisitday.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbllastvisitday.ForeColor = System.Drawing.Color.Black;
            this.lbllastvisitday.IsFlexible = false;
            this.lbllastvisitday.Location = new System.Drawing.Point(2, 55);
            this.lbllastvisitday.Name = "lbllastvisitday";
            this.lbllastvisitday.Size = new System.Drawing.Size(65, 20);
            this.lbllastvisitday.TabIndex = 177;
            this.lbllastvisitday.Text = "2008.12.25";
            this.lbllastvisitday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbllastvisitday.Click += new System.EventHandler(this.btnMem_Click);
            // 
            // pSeat
            // 
            this.pSeat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pSeat.Controls.Add(this.pbbImgButton3);
            this.pSeat.Controls.Add(this.pbbImgButton2);
            this.pSeat.Controls.Add(this.pbbImgButton1);
            this.pSeat.Location = new System.Drawing.Point(555, 409);
            this.pSeat.Name = "pSeat";
            this.pSeat.Size = new System.Drawing.Size(210, 82);
            this.pSeat.TabIndex = 206;
            // 
            // pbbImgButton3
            // 
            this.pbbImgButton3.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton3.BackgroundImage")));
            this.pbbImgButton3.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton3.DisableImage = null;
            this.pbbImgButton3.LanguageID = "";
            this.pbbImgButton3.Location = new System.Drawing.Point(141, 6);
            this.pbbImgButton3.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton3.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton3.MouseDownImage")));
            this.pbbImgButton3.Name = "pbbImgButton3";
            this.pbbImgButton3.Size = new System.Drawing.Size(68, 71);
            this.pbbImgButton3.TabIndex = 2;
            this.pbbImgButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton3.Click += new System.EventHandler(this.btnSeatMinus_Click);
            // 
            // pbbImgButton2
            // 
            this.pbbImgButton2.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton2.BackgroundImage")));
            this.pbbImgButton2.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton2.DisableImage = null;
            this.pbbImgButton2.LanguageID = "";
            this.pbbImgButton2.Location = new System.Drawing.Point(72, 6);
            this.pbbImgButton2.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton2.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton2.MouseDownImage")));
            this.pbbImgButton2.Name = "pbbImgButton2";
            this.pbbImgButton2.Size = new System.Drawing.Size(68, 71);
            this.pbbImgButton2.TabIndex = 1;
            this.pbbImgButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton2.Click += new System.EventHandler(this.btnSeatAdd_Click);
            // 
            // pbbImgButton1
            // 
            this.pbbImgButton1.BackColor = System.Drawing.Color.Transparent;
            this.pbbImgButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton1.BackgroundImage")));
            this.pbbImgButton1.DisableForeColor = System.Drawing.Color.DimGray;
            this.pbbImgButton1.DisableImage = null;
            this.pbbImgButton1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbbImgButton1.ForeColor = System.Drawing.Color.DarkOrchid;
            this.pbbImgButton1.LanguageID = "";
            this.pbbImgButton1.Location = new System.Drawing.Point(3, 6);
            this.pbbImgButton1.MouseDownForeColor = System.Drawing.Color.White;
            this.pbbImgButton1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("pbbImgButton1.MouseDownImage")));
            this.pbbImgButton1.Name = "pbbImgButton1";
            this.pbbImgButton1.Size = new System.Drawing.Size(68, 71);
            this.pbbImgButton1.TabIndex = 0;
            this.pbbImgButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbbImgButton1.Click += new System.EventHandler(this.btnSeatAssign_Click);
            // 
            // pnlExtendedCustomerInfo
            // 
            this.pnlExtendedCustomerInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pnlExtendedCustomerInfo.Controls.Add(this.btnClearCustomer);
            this.pnlExtendedCustomerInfo.Controls.Add(this.btnRecentOrder);
            this.pnlExtendedCustomerInfo.Controls.Add(this.btnSelectCustomer);
            this.pnlExtendedCustomerInfo.Location = new System.Drawing.Point(555, 409);
            this.pnlExtendedCustomerInfo.Name = "pnlExtendedCustomerInfo";
            this.pnlExtendedCustomerInfo.Size = new System.Drawing.Size(210, 82);
            this.pnlExtendedCustomerInfo.TabIndex = 207;
            // 
            // btnClearCustomer
            // 
            this.btnClearCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnClearCustomer.BackgroundImage = global::POPs.OrderResource.customer_clear_off;
            this.btnClearCustomer.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnClearCustomer.DisableImage = null;
            this.btnClearCustomer.LanguageID = "";
            this.btnClearCustomer.Location = new System.Drawing.Point(141, 6);
            this.btnClearCustomer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClearCustomer.MouseDownImage = global::POPs.OrderResource.customer_clear_on;
            this.btnClearCustomer.Name = "btnClearCustomer";
            this.btnClearCustomer.Size = new System.Drawing.Size(68, 71);
            this.btnClearCustomer.TabIndex = 2;
            this.btnClearCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearCustomer.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClearCustomer_MouseClick);
            // 
            // btnRecentOrder
            // 
            this.btnRecentOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnRecentOrder.BackgroundImage = global::POPs.OrderResource.customer_history_off;
            this.btnRecentOrder.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnRecentOrder.DisableImage = null;
            this.btnRecentOrder.LanguageID = "";
            this.btnRecentOrder.Location = new System.Drawing.Point(72, 6);
            this.btnRecentOrder.MouseDownForeColor = System.Drawing.Color.White;
            this.btnRecentOrder.MouseDownImage = global::POPs.OrderResource.customer_history_on;
            this.btnRecentOrder.Name = "btnRecentOrder";
            this.btnRecentOrder.Size = new System.Drawing.Size(68, 71);
            this.btnRecentOrder.TabIndex = 1;
            this.btnRecentOrder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRecentOrder.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnRecentOrder_MouseClick);
            // 
            // btnSelectCustomer
            // 
            this.btnSelectCustomer.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectCustomer.BackgroundImage = global::POPs.OrderResource.customer_select_off;
            this.btnSelectCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSelectCustomer.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSelectCustomer.DisableImage = null;
            this.btnSelectCustomer.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectCustomer.ForeColor = System.Drawing.Color.DarkOrchid;
            this.btnSelectCustomer.LanguageID = "";
            this.btnSelectCustomer.Location = new System.Drawing.Point(3, 6);
            this.btnSelectCustomer.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSelectCustomer.MouseDownImage = global::POPs.OrderResource.customer_select_on;
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new System.Drawing.Size(68, 71);
            this.btnSelectCustomer.TabIndex = 0;
            this.btnSelectCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelectCustomer.Click += new System.EventHandler(this.btnMem_Click);
            // 
            // btnSubGroupPrev
            // 
            this.btnSubGroupPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnSubGroupPrev.BackgroundImage = global::POPs.OrderResource._05_order_btn_scroll_top01_off2;
            this.btnSubGroupPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSubGroupPrev.DisableImage = null;
            this.btnSubGroupPrev.LanguageID = "";
            this.btnSubGroupPrev.Location = new System.Drawing.Point(0, 0);
            this.btnSubGroupPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubGroupPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSubGroupPrev.MouseDownImage = global::POPs.OrderResource._05_order_btn_scroll_top01_on2;
            this.btnSubGroupPrev.Name = "btnSubGroupPrev";
            this.btnSubGroupPrev.Size = new System.Drawing.Size(159, 51);
            this.btnSubGroupPrev.TabIndex = 204;
            this.btnSubGroupPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGroupPrev.Visible = false;
            this.btnSubGroupPrev.Click += new System.EventHandler(this.btnSubGroupPrev_Click);
            // 
            // tlpSubGroup
            // 
            this.tlpSubGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.tlpSubGroup.ColumnCount = 1;
            this.tlpSubGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSubGroup.Controls.Add(this.chkSubGroup0, 0, 0);
            this.tlpSubGroup.Controls.Add(this.chkSubGroup1, 0, 1);
            this.tlpSubGroup.Controls.Add(this.chkSubGroup2, 0, 2);
            this.tlpSubGroup.Controls.Add(this.chkSubGroup3, 0, 3);
            this.tlpSubGroup.Controls.Add(this.chkSubGroup4, 0, 4);
            this.tlpSubGroup.Controls.Add(this.chkSubGroup5, 0, 5);
            this.tlpSubGroup.Controls.Add(this.chkSubGroup6, 0, 6);
            this.tlpSubGroup.Controls.Add(this.chkSubGroup7, 0, 7);
            this.tlpSubGroup.Controls.Add(this.chkSubGroup8, 0, 8);
            this.tlpSubGroup.Controls.Add(this.chkSubGroup9, 0, 9);
            this.tlpSubGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlpSubGroup.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpSubGroup.Location = new System.Drawing.Point(0, 51);
            this.tlpSubGroup.Name = "tlpSubGroup";
            this.tlpSubGroup.RowCount = 10;
            this.tlpSubGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpSubGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpSubGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpSubGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpSubGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpSubGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpSubGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpSubGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpSubGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpSubGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpSubGroup.Size = new System.Drawing.Size(159, 534);
            this.tlpSubGroup.TabIndex = 205;
            this.tlpSubGroup.Visible = false;
            // 
            // chkSubGroup0
            // 
            this.chkSubGroup0.BackColor = System.Drawing.Color.Transparent;
            this.chkSubGroup0.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.chkSubGroup0.CheckedForeColor = System.Drawing.Color.White;
            this.chkSubGroup0.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.chkSubGroup0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubGroup0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkSubGroup0.LanguageID = "";
            this.chkSubGroup0.Location = new System.Drawing.Point(0, 0);
            this.chkSubGroup0.Margin = new System.Windows.Forms.Padding(0);
            this.chkSubGroup0.Name = "chkSubGroup0";
            this.chkSubGroup0.Padding = new System.Windows.Forms.Padding(14);
            this.chkSubGroup0.Size = new System.Drawing.Size(159, 54);
            this.chkSubGroup0.TabIndex = 0;
            this.chkSubGroup0.UseVisualStyleBackColor = true;
            this.chkSubGroup0.CheckedChanged += new System.EventHandler(this.chkSubGroup_CheckedChanged);
            // 
            // chkSubGroup1
            // 
            this.chkSubGroup1.BackColor = System.Drawing.Color.Transparent;
            this.chkSubGroup1.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.chkSubGroup1.CheckedForeColor = System.Drawing.Color.White;
            this.chkSubGroup1.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.chkSubGroup1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubGroup1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkSubGroup1.LanguageID = "";
            this.chkSubGroup1.Location = new System.Drawing.Point(0, 54);
            this.chkSubGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.chkSubGroup1.Name = "chkSubGroup1";
            this.chkSubGroup1.Padding = new System.Windows.Forms.Padding(14);
            this.chkSubGroup1.Size = new System.Drawing.Size(159, 54);
            this.chkSubGroup1.TabIndex = 2;
            this.chkSubGroup1.UseVisualStyleBackColor = true;
            this.chkSubGroup1.CheckedChanged += new System.EventHandler(this.chkSubGroup_CheckedChanged);
            // 
            // chkSubGroup2
            // 
            this.chkSubGroup2.BackColor = System.Drawing.Color.Transparent;
            this.chkSubGroup2.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.chkSubGroup2.CheckedForeColor = System.Drawing.Color.White;
            this.chkSubGroup2.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.chkSubGroup2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubGroup2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkSubGroup2.LanguageID = "";
            this.chkSubGroup2.Location = new System.Drawing.Point(0, 108);
            this.chkSubGroup2.Margin = new System.Windows.Forms.Padding(0);
            this.chkSubGroup2.Name = "chkSubGroup2";
            this.chkSubGroup2.Padding = new System.Windows.Forms.Padding(14);
            this.chkSubGroup2.Size = new System.Drawing.Size(159, 54);
            this.chkSubGroup2.TabIndex = 3;
            this.chkSubGroup2.UseVisualStyleBackColor = true;
            this.chkSubGroup2.CheckedChanged += new System.EventHandler(this.chkSubGroup_CheckedChanged);
            // 
            // chkSubGroup3
            // 
            this.chkSubGroup3.BackColor = System.Drawing.Color.Transparent;
            this.chkSubGroup3.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.chkSubGroup3.CheckedForeColor = System.Drawing.Color.White;
            this.chkSubGroup3.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.chkSubGroup3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubGroup3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkSubGroup3.LanguageID = "";
            this.chkSubGroup3.Location = new System.Drawing.Point(0, 162);
            this.chkSubGroup3.Margin = new System.Windows.Forms.Padding(0);
            this.chkSubGroup3.Name = "chkSubGroup3";
            this.chkSubGroup3.Padding = new System.Windows.Forms.Padding(14);
            this.chkSubGroup3.Size = new System.Drawing.Size(159, 54);
            this.chkSubGroup3.TabIndex = 4;
            this.chkSubGroup3.UseVisualStyleBackColor = true;
            this.chkSubGroup3.CheckedChanged += new System.EventHandler(this.chkSubGroup_CheckedChanged);
            // 
            // chkSubGroup4
            // 
            this.chkSubGroup4.BackColor = System.Drawing.Color.Transparent;
            this.chkSubGroup4.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.chkSubGroup4.CheckedForeColor = System.Drawing.Color.White;
            this.chkSubGroup4.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.chkSubGroup4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubGroup4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkSubGroup4.LanguageID = "";
            this.chkSubGroup4.Location = new System.Drawing.Point(0, 216);
            this.chkSubGroup4.Margin = new System.Windows.Forms.Padding(0);
            this.chkSubGroup4.Name = "chkSubGroup4";
            this.chkSubGroup4.Padding = new System.Windows.Forms.Padding(14);
            this.chkSubGroup4.Size = new System.Drawing.Size(159, 54);
            this.chkSubGroup4.TabIndex = 5;
            this.chkSubGroup4.UseVisualStyleBackColor = true;
            this.chkSubGroup4.CheckedChanged += new System.EventHandler(this.chkSubGroup_CheckedChanged);
            // 
            // chkSubGroup5
            // 
            this.chkSubGroup5.BackColor = System.Drawing.Color.Transparent;
            this.chkSubGroup5.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.chkSubGroup5.CheckedForeColor = System.Drawing.Color.White;
            this.chkSubGroup5.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.chkSubGroup5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubGroup5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkSubGroup5.LanguageID = "";
            this.chkSubGroup5.Location = new System.Drawing.Point(0, 270);
            this.chkSubGroup5.Margin = new System.Windows.Forms.Padding(0);
            this.chkSubGroup5.Name = "chkSubGroup5";
            this.chkSubGroup5.Padding = new System.Windows.Forms.Padding(14);
            this.chkSubGroup5.Size = new System.Drawing.Size(159, 53);
            this.chkSubGroup5.TabIndex = 6;
            this.chkSubGroup5.UseVisualStyleBackColor = true;
            this.chkSubGroup5.CheckedChanged += new System.EventHandler(this.chkSubGroup_CheckedChanged);
            // 
            // chkSubGroup6
            // 
            this.chkSubGroup6.BackColor = System.Drawing.Color.Transparent;
            this.chkSubGroup6.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.chkSubGroup6.CheckedForeColor = System.Drawing.Color.White;
            this.chkSubGroup6.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.chkSubGroup6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubGroup6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkSubGroup6.LanguageID = "";
            this.chkSubGroup6.Location = new System.Drawing.Point(0, 323);
            this.chkSubGroup6.Margin = new System.Windows.Forms.Padding(0);
            this.chkSubGroup6.Name = "chkSubGroup6";
            this.chkSubGroup6.Padding = new System.Windows.Forms.Padding(14);
            this.chkSubGroup6.Size = new System.Drawing.Size(159, 53);
            this.chkSubGroup6.TabIndex = 7;
            this.chkSubGroup6.UseVisualStyleBackColor = true;
            this.chkSubGroup6.CheckedChanged += new System.EventHandler(this.chkSubGroup_CheckedChanged);
            // 
            // chkSubGroup7
            // 
            this.chkSubGroup7.BackColor = System.Drawing.Color.Transparent;
            this.chkSubGroup7.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.chkSubGroup7.CheckedForeColor = System.Drawing.Color.White;
            this.chkSubGroup7.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.chkSubGroup7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubGroup7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkSubGroup7.LanguageID = "";
            this.chkSubGroup7.Location = new System.Drawing.Point(0, 376);
            this.chkSubGroup7.Margin = new System.Windows.Forms.Padding(0);
            this.chkSubGroup7.Name = "chkSubGroup7";
            this.chkSubGroup7.Padding = new System.Windows.Forms.Padding(14);
            this.chkSubGroup7.Size = new System.Drawing.Size(159, 53);
            this.chkSubGroup7.TabIndex = 8;
            this.chkSubGroup7.UseVisualStyleBackColor = true;
            this.chkSubGroup7.CheckedChanged += new System.EventHandler(this.chkSubGroup_CheckedChanged);
            // 
            // chkSubGroup8
            // 
            this.chkSubGroup8.BackColor = System.Drawing.Color.Transparent;
            this.chkSubGroup8.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.chkSubGroup8.CheckedForeColor = System.Drawing.Color.White;
            this.chkSubGroup8.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.chkSubGroup8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubGroup8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkSubGroup8.LanguageID = "";
            this.chkSubGroup8.Location = new System.Drawing.Point(0, 429);
            this.chkSubGroup8.Margin = new System.Windows.Forms.Padding(0);
            this.chkSubGroup8.Name = "chkSubGroup8";
            this.chkSubGroup8.Padding = new System.Windows.Forms.Padding(14);
            this.chkSubGroup8.Size = new System.Drawing.Size(159, 53);
            this.chkSubGroup8.TabIndex = 9;
            this.chkSubGroup8.UseVisualStyleBackColor = true;
            this.chkSubGroup8.CheckedChanged += new System.EventHandler(this.chkSubGroup_CheckedChanged);
            // 
            // chkSubGroup9
            // 
            this.chkSubGroup9.BackColor = System.Drawing.Color.Transparent;
            this.chkSubGroup9.BackgroundImage = global::POPs.OrderResource.SubCategoryBackgroundImage;
            this.chkSubGroup9.CheckedForeColor = System.Drawing.Color.White;
            this.chkSubGroup9.CheckedImage = global::POPs.OrderResource.SubCategoryCheckedImage;
            this.chkSubGroup9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSubGroup9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.chkSubGroup9.LanguageID = "";
            this.chkSubGroup9.Location = new System.Drawing.Point(0, 482);
            this.chkSubGroup9.Margin = new System.Windows.Forms.Padding(0);
            this.chkSubGroup9.Name = "chkSubGroup9";
            this.chkSubGroup9.Padding = new System.Windows.Forms.Padding(14);
            this.chkSubGroup9.Size = new System.Drawing.Size(159, 53);
            this.chkSubGroup9.TabIndex = 10;
            this.chkSubGroup9.UseVisualStyleBackColor = true;
            this.chkSubGroup9.CheckedChanged += new System.EventHandler(this.chkSubGroup_CheckedChanged);
            // 
            // btnSubGroupNext
            // 
            this.btnSubGroupNext.BackColor = System.Drawing.Color.Transparent;
            this.btnSubGroupNext.BackgroundImage = global::POPs.OrderResource._05_order_btn_scroll_down01_off2;
            this.btnSubGroupNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnSubGroupNext.DisableImage = null;
            this.btnSubGroupNext.LanguageID = "";
            this.btnSubGroupNext.Location = new System.Drawing.Point(-5, 585);
            this.btnSubGroupNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubGroupNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSubGroupNext.MouseDownImage = global::POPs.OrderResource._05_order_btn_scroll_down01_on2;
            this.btnSubGroupNext.Name = "btnSubGroupNext";
            this.btnSubGroupNext.Size = new System.Drawing.Size(159, 58);
            this.btnSubGroupNext.TabIndex = 206;
            this.btnSubGroupNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubGroupNext.Visible = false;
            this.btnSubGroupNext.Click += new System.EventHandler(this.btnSubGroupNext_Click);
            // 
            // sideFlowLayout
            // 
            this.sideFlowLayout.Controls.Add(this.order_sides);
            this.sideFlowLayout.Controls.Add(this.categories);
            this.sideFlowLayout.Controls.Add(this.sub_categories);
            this.sideFlowLayout.Location = new System.Drawing.Point(3, 41);
            this.sideFlowLayout.Margin = new System.Windows.Forms.Padding(0);
            this.sideFlowLayout.Name = "sideFlowLayout";
            this.sideFlowLayout.Size = new System.Drawing.Size(274, 641);
            this.sideFlowLayout.TabIndex = 207;
            this.sideFlowLayout.WrapContents = false;
            // 
            // order_sides
            // 
            this.order_sides.Controls.Add(this.tenderListRadioButtonOneText1);
            this.order_sides.Controls.Add(this.tenderListRadioButtonOneText2);
            this.order_sides.Controls.Add(this.tenderListRadioButtonOneText3);
            this.order_sides.Controls.Add(this.tenderListRadioButtonOneText4);
            this.order_sides.Controls.Add(this.tenderListRadioButtonOneText5);
            this.order_sides.Controls.Add(this.tenderListRadioButtonOneText6);
            this.order_sides.Controls.Add(this.tenderListRadioButtonOneText7);
            this.order_sides.Controls.Add(this.tenderListRadioButtonOneText8);
            this.order_sides.Controls.Add(this.tenderListRadioButtonOneText9);
            this.order_sides.Controls.Add(this.tenderListRadioButtonOneText10);
            this.order_sides.Location = new System.Drawing.Point(3, 3);
            this.order_sides.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.order_sides.Name = "order_sides";
            this.order_sides.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.order_sides.Size = new System.Drawing.Size(109, 634);
            this.order_sides.TabIndex = 97;
            // 
            // tenderListRadioButtonOneText1
            // 
            this.tenderListRadioButtonOneText1.BackColor = System.Drawing.Color.Transparent;
            this.tenderListRadioButtonOneText1.BaseColor = System.Drawing.Color.LightBlue;
            this.tenderListRadioButtonOneText1.CheckedBaseColor = System.Drawing.Color.Moccasin;
            this.tenderListRadioButtonOneText1.CheckedForeColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText1.DisabledColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText1.GradientValue = 30;
            this.tenderListRadioButtonOneText1.LanguageID = "";
            this.tenderListRadioButtonOneText1.LastCheckStatus = false;
            this.tenderListRadioButtonOneText1.Location = new System.Drawing.Point(3, 8);
            this.tenderListRadioButtonOneText1.Name = "tenderListRadioButtonOneText1";
            this.tenderListRadioButtonOneText1.PressedSumColor = 30;
            this.tenderListRadioButtonOneText1.Radius = 7;
            this.tenderListRadioButtonOneText1.Size = new System.Drawing.Size(102, 57);
            this.tenderListRadioButtonOneText1.Spacing = 0;
            this.tenderListRadioButtonOneText1.TabIndex = 223;
            this.tenderListRadioButtonOneText1.TabStop = true;
            this.tenderListRadioButtonOneText1.Text = "10-001";
            this.tenderListRadioButtonOneText1.Text1 = "(1 Min. Ago)";
            this.tenderListRadioButtonOneText1.Text1Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText1.Text2 = "";
            this.tenderListRadioButtonOneText1.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText1.TextNoWrap = false;
            this.tenderListRadioButtonOneText1.UseVisualStyleBackColor = false;
            // 
            // tenderListRadioButtonOneText2
            // 
            this.tenderListRadioButtonOneText2.BackColor = System.Drawing.Color.Transparent;
            this.tenderListRadioButtonOneText2.BaseColor = System.Drawing.Color.LightBlue;
            this.tenderListRadioButtonOneText2.CheckedBaseColor = System.Drawing.Color.Moccasin;
            this.tenderListRadioButtonOneText2.CheckedForeColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText2.DisabledColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText2.GradientValue = 30;
            this.tenderListRadioButtonOneText2.LanguageID = "";
            this.tenderListRadioButtonOneText2.LastCheckStatus = false;
            this.tenderListRadioButtonOneText2.Location = new System.Drawing.Point(3, 71);
            this.tenderListRadioButtonOneText2.Name = "tenderListRadioButtonOneText2";
            this.tenderListRadioButtonOneText2.PressedSumColor = 30;
            this.tenderListRadioButtonOneText2.Radius = 7;
            this.tenderListRadioButtonOneText2.Size = new System.Drawing.Size(102, 57);
            this.tenderListRadioButtonOneText2.Spacing = 0;
            this.tenderListRadioButtonOneText2.TabIndex = 224;
            this.tenderListRadioButtonOneText2.TabStop = true;
            this.tenderListRadioButtonOneText2.Text = "10-001";
            this.tenderListRadioButtonOneText2.Text1 = "(1 Min. Ago)";
            this.tenderListRadioButtonOneText2.Text1Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText2.Text2 = "";
            this.tenderListRadioButtonOneText2.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText2.TextNoWrap = false;
            this.tenderListRadioButtonOneText2.UseVisualStyleBackColor = false;
            // 
            // tenderListRadioButtonOneText3
            // 
            this.tenderListRadioButtonOneText3.BackColor = System.Drawing.Color.Transparent;
            this.tenderListRadioButtonOneText3.BaseColor = System.Drawing.Color.LightBlue;
            this.tenderListRadioButtonOneText3.CheckedBaseColor = System.Drawing.Color.Moccasin;
            this.tenderListRadioButtonOneText3.CheckedForeColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText3.DisabledColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText3.GradientValue = 30;
            this.tenderListRadioButtonOneText3.LanguageID = "";
            this.tenderListRadioButtonOneText3.LastCheckStatus = false;
            this.tenderListRadioButtonOneText3.Location = new System.Drawing.Point(3, 134);
            this.tenderListRadioButtonOneText3.Name = "tenderListRadioButtonOneText3";
            this.tenderListRadioButtonOneText3.PressedSumColor = 30;
            this.tenderListRadioButtonOneText3.Radius = 7;
            this.tenderListRadioButtonOneText3.Size = new System.Drawing.Size(102, 57);
            this.tenderListRadioButtonOneText3.Spacing = 0;
            this.tenderListRadioButtonOneText3.TabIndex = 225;
            this.tenderListRadioButtonOneText3.TabStop = true;
            this.tenderListRadioButtonOneText3.Text = "10-001";
            this.tenderListRadioButtonOneText3.Text1 = "(1 Min. Ago)";
            this.tenderListRadioButtonOneText3.Text1Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText3.Text2 = "";
            this.tenderListRadioButtonOneText3.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText3.TextNoWrap = false;
            this.tenderListRadioButtonOneText3.UseVisualStyleBackColor = false;
            // 
            // tenderListRadioButtonOneText4
            // 
            this.tenderListRadioButtonOneText4.BackColor = System.Drawing.Color.Transparent;
            this.tenderListRadioButtonOneText4.BaseColor = System.Drawing.Color.LightBlue;
            this.tenderListRadioButtonOneText4.CheckedBaseColor = System.Drawing.Color.Moccasin;
            this.tenderListRadioButtonOneText4.CheckedForeColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText4.DisabledColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText4.GradientValue = 30;
            this.tenderListRadioButtonOneText4.LanguageID = "";
            this.tenderListRadioButtonOneText4.LastCheckStatus = false;
            this.tenderListRadioButtonOneText4.Location = new System.Drawing.Point(3, 197);
            this.tenderListRadioButtonOneText4.Name = "tenderListRadioButtonOneText4";
            this.tenderListRadioButtonOneText4.PressedSumColor = 30;
            this.tenderListRadioButtonOneText4.Radius = 7;
            this.tenderListRadioButtonOneText4.Size = new System.Drawing.Size(102, 57);
            this.tenderListRadioButtonOneText4.Spacing = 0;
            this.tenderListRadioButtonOneText4.TabIndex = 226;
            this.tenderListRadioButtonOneText4.TabStop = true;
            this.tenderListRadioButtonOneText4.Text = "10-001";
            this.tenderListRadioButtonOneText4.Text1 = "(1 Min. Ago)";
            this.tenderListRadioButtonOneText4.Text1Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText4.Text2 = "";
            this.tenderListRadioButtonOneText4.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText4.TextNoWrap = false;
            this.tenderListRadioButtonOneText4.UseVisualStyleBackColor = false;
            // 
            // tenderListRadioButtonOneText5
            // 
            this.tenderListRadioButtonOneText5.BackColor = System.Drawing.Color.Transparent;
            this.tenderListRadioButtonOneText5.BaseColor = System.Drawing.Color.LightBlue;
            this.tenderListRadioButtonOneText5.CheckedBaseColor = System.Drawing.Color.Moccasin;
            this.tenderListRadioButtonOneText5.CheckedForeColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText5.DisabledColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText5.GradientValue = 30;
            this.tenderListRadioButtonOneText5.LanguageID = "";
            this.tenderListRadioButtonOneText5.LastCheckStatus = false;
            this.tenderListRadioButtonOneText5.Location = new System.Drawing.Point(3, 260);
            this.tenderListRadioButtonOneText5.Name = "tenderListRadioButtonOneText5";
            this.tenderListRadioButtonOneText5.PressedSumColor = 30;
            this.tenderListRadioButtonOneText5.Radius = 7;
            this.tenderListRadioButtonOneText5.Size = new System.Drawing.Size(102, 57);
            this.tenderListRadioButtonOneText5.Spacing = 0;
            this.tenderListRadioButtonOneText5.TabIndex = 227;
            this.tenderListRadioButtonOneText5.TabStop = true;
            this.tenderListRadioButtonOneText5.Text = "10-001";
            this.tenderListRadioButtonOneText5.Text1 = "(1 Min. Ago)";
            this.tenderListRadioButtonOneText5.Text1Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText5.Text2 = "";
            this.tenderListRadioButtonOneText5.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText5.TextNoWrap = false;
            this.tenderListRadioButtonOneText5.UseVisualStyleBackColor = false;
            // 
            // tenderListRadioButtonOneText6
            // 
            this.tenderListRadioButtonOneText6.BackColor = System.Drawing.Color.Transparent;
            this.tenderListRadioButtonOneText6.BaseColor = System.Drawing.Color.LightBlue;
            this.tenderListRadioButtonOneText6.CheckedBaseColor = System.Drawing.Color.Moccasin;
            this.tenderListRadioButtonOneText6.CheckedForeColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText6.DisabledColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText6.GradientValue = 30;
            this.tenderListRadioButtonOneText6.LanguageID = "";
            this.tenderListRadioButtonOneText6.LastCheckStatus = false;
            this.tenderListRadioButtonOneText6.Location = new System.Drawing.Point(3, 323);
            this.tenderListRadioButtonOneText6.Name = "tenderListRadioButtonOneText6";
            this.tenderListRadioButtonOneText6.PressedSumColor = 30;
            this.tenderListRadioButtonOneText6.Radius = 7;
            this.tenderListRadioButtonOneText6.Size = new System.Drawing.Size(102, 57);
            this.tenderListRadioButtonOneText6.Spacing = 0;
            this.tenderListRadioButtonOneText6.TabIndex = 228;
            this.tenderListRadioButtonOneText6.TabStop = true;
            this.tenderListRadioButtonOneText6.Text = "10-001";
            this.tenderListRadioButtonOneText6.Text1 = "(1 Min. Ago)";
            this.tenderListRadioButtonOneText6.Text1Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText6.Text2 = "";
            this.tenderListRadioButtonOneText6.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText6.TextNoWrap = false;
            this.tenderListRadioButtonOneText6.UseVisualStyleBackColor = false;
            // 
            // tenderListRadioButtonOneText7
            // 
            this.tenderListRadioButtonOneText7.BackColor = System.Drawing.Color.Transparent;
            this.tenderListRadioButtonOneText7.BaseColor = System.Drawing.Color.LightBlue;
            this.tenderListRadioButtonOneText7.CheckedBaseColor = System.Drawing.Color.Moccasin;
            this.tenderListRadioButtonOneText7.CheckedForeColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText7.DisabledColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText7.GradientValue = 30;
            this.tenderListRadioButtonOneText7.LanguageID = "";
            this.tenderListRadioButtonOneText7.LastCheckStatus = false;
            this.tenderListRadioButtonOneText7.Location = new System.Drawing.Point(3, 386);
            this.tenderListRadioButtonOneText7.Name = "tenderListRadioButtonOneText7";
            this.tenderListRadioButtonOneText7.PressedSumColor = 30;
            this.tenderListRadioButtonOneText7.Radius = 7;
            this.tenderListRadioButtonOneText7.Size = new System.Drawing.Size(102, 57);
            this.tenderListRadioButtonOneText7.Spacing = 0;
            this.tenderListRadioButtonOneText7.TabIndex = 229;
            this.tenderListRadioButtonOneText7.TabStop = true;
            this.tenderListRadioButtonOneText7.Text = "10-001";
            this.tenderListRadioButtonOneText7.Text1 = "(1 Min. Ago)";
            this.tenderListRadioButtonOneText7.Text1Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText7.Text2 = "";
            this.tenderListRadioButtonOneText7.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText7.TextNoWrap = false;
            this.tenderListRadioButtonOneText7.UseVisualStyleBackColor = false;
            // 
            // tenderListRadioButtonOneText8
            // 
            this.tenderListRadioButtonOneText8.BackColor = System.Drawing.Color.Transparent;
            this.tenderListRadioButtonOneText8.BaseColor = System.Drawing.Color.LightBlue;
            this.tenderListRadioButtonOneText8.CheckedBaseColor = System.Drawing.Color.Moccasin;
            this.tenderListRadioButtonOneText8.CheckedForeColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText8.DisabledColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText8.GradientValue = 30;
            this.tenderListRadioButtonOneText8.LanguageID = "";
            this.tenderListRadioButtonOneText8.LastCheckStatus = false;
            this.tenderListRadioButtonOneText8.Location = new System.Drawing.Point(3, 449);
            this.tenderListRadioButtonOneText8.Name = "tenderListRadioButtonOneText8";
            this.tenderListRadioButtonOneText8.PressedSumColor = 30;
            this.tenderListRadioButtonOneText8.Radius = 7;
            this.tenderListRadioButtonOneText8.Size = new System.Drawing.Size(102, 57);
            this.tenderListRadioButtonOneText8.Spacing = 0;
            this.tenderListRadioButtonOneText8.TabIndex = 230;
            this.tenderListRadioButtonOneText8.TabStop = true;
            this.tenderListRadioButtonOneText8.Text = "10-001";
            this.tenderListRadioButtonOneText8.Text1 = "(1 Min. Ago)";
            this.tenderListRadioButtonOneText8.Text1Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText8.Text2 = "";
            this.tenderListRadioButtonOneText8.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText8.TextNoWrap = false;
            this.tenderListRadioButtonOneText8.UseVisualStyleBackColor = false;
            // 
            // tenderListRadioButtonOneText9
            // 
            this.tenderListRadioButtonOneText9.BackColor = System.Drawing.Color.Transparent;
            this.tenderListRadioButtonOneText9.BaseColor = System.Drawing.Color.LightBlue;
            this.tenderListRadioButtonOneText9.CheckedBaseColor = System.Drawing.Color.Moccasin;
            this.tenderListRadioButtonOneText9.CheckedForeColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText9.DisabledColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText9.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText9.GradientValue = 30;
            this.tenderListRadioButtonOneText9.LanguageID = "";
            this.tenderListRadioButtonOneText9.LastCheckStatus = false;
            this.tenderListRadioButtonOneText9.Location = new System.Drawing.Point(3, 512);
            this.tenderListRadioButtonOneText9.Name = "tenderListRadioButtonOneText9";
            this.tenderListRadioButtonOneText9.PressedSumColor = 30;
            this.tenderListRadioButtonOneText9.Radius = 7;
            this.tenderListRadioButtonOneText9.Size = new System.Drawing.Size(102, 57);
            this.tenderListRadioButtonOneText9.Spacing = 0;
            this.tenderListRadioButtonOneText9.TabIndex = 231;
            this.tenderListRadioButtonOneText9.TabStop = true;
            this.tenderListRadioButtonOneText9.Text = "10-001";
            this.tenderListRadioButtonOneText9.Text1 = "(1 Min. Ago)";
            this.tenderListRadioButtonOneText9.Text1Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText9.Text2 = "";
            this.tenderListRadioButtonOneText9.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText9.TextNoWrap = false;
            this.tenderListRadioButtonOneText9.UseVisualStyleBackColor = false;
            // 
            // tenderListRadioButtonOneText10
            // 
            this.tenderListRadioButtonOneText10.BackColor = System.Drawing.Color.Transparent;
            this.tenderListRadioButtonOneText10.BaseColor = System.Drawing.Color.LightBlue;
            this.tenderListRadioButtonOneText10.CheckedBaseColor = System.Drawing.Color.Moccasin;
            this.tenderListRadioButtonOneText10.CheckedForeColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText10.DisabledColor = System.Drawing.Color.Black;
            this.tenderListRadioButtonOneText10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText10.GradientValue = 30;
            this.tenderListRadioButtonOneText10.LanguageID = "";
            this.tenderListRadioButtonOneText10.LastCheckStatus = false;
            this.tenderListRadioButtonOneText10.Location = new System.Drawing.Point(3, 575);
            this.tenderListRadioButtonOneText10.Name = "tenderListRadioButtonOneText10";
            this.tenderListRadioButtonOneText10.PressedSumColor = 30;
            this.tenderListRadioButtonOneText10.Radius = 7;
            this.tenderListRadioButtonOneText10.Size = new System.Drawing.Size(102, 57);
            this.tenderListRadioButtonOneText10.Spacing = 0;
            this.tenderListRadioButtonOneText10.TabIndex = 232;
            this.tenderListRadioButtonOneText10.TabStop = true;
            this.tenderListRadioButtonOneText10.Text = "10-001";
            this.tenderListRadioButtonOneText10.Text1 = "(1 Min. Ago)";
            this.tenderListRadioButtonOneText10.Text1Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText10.Text2 = "";
            this.tenderListRadioButtonOneText10.Text2Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tenderListRadioButtonOneText10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tenderListRadioButtonOneText10.TextNoWrap = false;
            this.tenderListRadioButtonOneText10.UseVisualStyleBackColor = false;
            // 
            // categories
            // 
            this.categories.Controls.Add(this.btnMenuGroupNext);
            this.categories.Controls.Add(this.btnMenuGroupPrev);
            this.categories.Controls.Add(this.tlpMenuGroup);
            this.categories.Location = new System.Drawing.Point(112, 3);
            this.categories.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.categories.Name = "categories";
            this.categories.Size = new System.Drawing.Size(162, 634);
            this.categories.TabIndex = 96;
            // 
            // sub_categories
            // 
            this.sub_categories.Controls.Add(this.tlpSubGroup);
            this.sub_categories.Controls.Add(this.btnSubGroupPrev);
            this.sub_categories.Controls.Add(this.btnSubGroupNext);
            this.sub_categories.Location = new System.Drawing.Point(274, 3);
            this.sub_categories.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.sub_categories.Name = "sub_categories";
            this.sub_categories.Size = new System.Drawing.Size(153, 638);
            this.sub_categories.TabIndex = 233;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // F_ORD_MAIN_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.sideFlowLayout);
            this.Controls.Add(this.btnFunctionUp);
            this.Controls.Add(this.btnFunctionDown);
            this.Controls.Add(this.tlpFunction);
            this.Controls.Add(this.posPanel1);
            this.Controls.Add(this.txtbarcus);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_ORD_MAIN_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POPs Restaurant";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_ORD_MAIN_N_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ORD_MAIN_N_FormClosed);
            this.Load += new System.EventHandler(this.F_ORD_MAIN_N2_Load);
            this.Shown += new System.EventHandler(this.F_ORD_MAIN_N2_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ORD_MAIN_N_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.F_ORD_MAIN_N_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.F_ORD_MAIN_N_KeyUp);
            this.tlpMenuGroup.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.pbsLinePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDatas)).EndInit();
            this.pbsLinePanel2.ResumeLayout(false);
            this.pbsLinePanel2.PerformLayout();
            this.tlpSettle.ResumeLayout(false);
            this.posPanel3.ResumeLayout(false);
            this.pSeat.ResumeLayout(false);
            this.pnlExtendedCustomerInfo.ResumeLayout(false);
            this.tlpSubGroup.ResumeLayout(false);
            this.sideFlowLayout.ResumeLayout(false);
            this.order_sides.ResumeLayout(false);
            this.categories.ResumeLayout(false);
            this.sub_categories.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
