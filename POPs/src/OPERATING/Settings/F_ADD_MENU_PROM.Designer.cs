namespace POPs.OPERATING.Settings
{
    partial class F_ADD_MENU_PROM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ADD_MENU_PROM));
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.rdoSelectedItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoSameItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.chkDriveThru = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDelivery = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkQServe = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.chkDineIn = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.lblEndDate = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.lblStartDate = new ZENMETOR.Util.POSLabel();
            this.txtFreeCount = new ZENMETOR.Util.POSMaskEdit();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.txtBuyCount = new ZENMETOR.Util.POSMaskEdit();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.lbPointBash = new ZENMETOR.Util.POSLabel();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdItem = new ZENMETOR.Util.POSGrid();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.posPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.ColumnsPerRow = 0;
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.posPanel1);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.grdItem);
            this.pnlCenter.Export = false;
            this.pnlCenter.Location = new System.Drawing.Point(6, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Row = 0;
            this.pnlCenter.Size = new System.Drawing.Size(941, 653);
            this.pnlCenter.TabIndex = 20055;
            this.pnlCenter.WidthPercent = 0;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(226, 592);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(185, 47);
            this.btnUp.TabIndex = 20064;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(16, 592);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(185, 47);
            this.btnDown.TabIndex = 20065;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // posPanel1
            // 
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.rdoSelectedItems);
            this.posPanel1.Controls.Add(this.rdoSameItems);
            this.posPanel1.Controls.Add(this.posLabel3);
            this.posPanel1.Controls.Add(this.posLabel4);
            this.posPanel1.Controls.Add(this.chkDriveThru);
            this.posPanel1.Controls.Add(this.chkDelivery);
            this.posPanel1.Controls.Add(this.chkQServe);
            this.posPanel1.Controls.Add(this.chkDineIn);
            this.posPanel1.Controls.Add(this.posLabel1);
            this.posPanel1.Controls.Add(this.posLabel2);
            this.posPanel1.Controls.Add(this.label6);
            this.posPanel1.Controls.Add(this.label9);
            this.posPanel1.Controls.Add(this.lblEndDate);
            this.posPanel1.Controls.Add(this.label7);
            this.posPanel1.Controls.Add(this.label8);
            this.posPanel1.Controls.Add(this.lblStartDate);
            this.posPanel1.Controls.Add(this.txtFreeCount);
            this.posPanel1.Controls.Add(this.label3);
            this.posPanel1.Controls.Add(this.label4);
            this.posPanel1.Controls.Add(this.txtBuyCount);
            this.posPanel1.Controls.Add(this.label2);
            this.posPanel1.Controls.Add(this.lbPointBash);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(434, 52);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(384, 587);
            this.posPanel1.TabIndex = 20063;
            this.posPanel1.WidthPercent = 0;
            // 
            // rdoSelectedItems
            // 
            this.rdoSelectedItems.BackColor = System.Drawing.Color.Transparent;
            this.rdoSelectedItems.CheckedBackgroundImage = null;
            this.rdoSelectedItems.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoSelectedItems.CheckedIcon = NResource.Radio_on;
            this.rdoSelectedItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSelectedItems.Icon = NResource.Radio_off;
            this.rdoSelectedItems.LanguageID = "7091";
            this.rdoSelectedItems.Location = new System.Drawing.Point(199, 540);
            this.rdoSelectedItems.Name = "rdoSelectedItems";
            this.rdoSelectedItems.Size = new System.Drawing.Size(156, 28);
            this.rdoSelectedItems.TabIndex = 20088;
            this.rdoSelectedItems.Tag = "";
            this.rdoSelectedItems.Text = "On Selected Items";
            this.rdoSelectedItems.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoSelectedItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoSelectedItems.UseVisualStyleBackColor = true;
            // 
            // rdoSameItems
            // 
            this.rdoSameItems.BackColor = System.Drawing.Color.Transparent;
            this.rdoSameItems.Checked = true;
            this.rdoSameItems.CheckedBackgroundImage = null;
            this.rdoSameItems.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoSameItems.CheckedIcon = NResource.Radio_on;
            this.rdoSameItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSameItems.Icon = NResource.Radio_off;
            this.rdoSameItems.LanguageID = "7090";
            this.rdoSameItems.Location = new System.Drawing.Point(14, 540);
            this.rdoSameItems.Name = "rdoSameItems";
            this.rdoSameItems.Size = new System.Drawing.Size(156, 28);
            this.rdoSameItems.TabIndex = 20087;
            this.rdoSameItems.TabStop = true;
            this.rdoSameItems.Tag = "";
            this.rdoSameItems.Text = "On Same Items";
            this.rdoSameItems.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoSameItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoSameItems.UseVisualStyleBackColor = true;
            // 
            // posLabel3
            // 
            this.posLabel3.Export = false;
            this.posLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel3.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.Location = new System.Drawing.Point(11, 515);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(210, 21);
            this.posLabel3.TabIndex = 20085;
            this.posLabel3.Tag = "7089";
            this.posLabel3.Text = "Promotion Type";
            this.posLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel4
            // 
            this.posLabel4.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel4.Export = false;
            this.posLabel4.Location = new System.Drawing.Point(4, 524);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(4, 4);
            this.posLabel4.TabIndex = 20086;
            // 
            // chkDriveThru
            // 
            this.chkDriveThru.BackColor = System.Drawing.Color.Transparent;
            this.chkDriveThru.Checked = true;
            this.chkDriveThru.CheckedBackgroundImage = null;
            this.chkDriveThru.CheckedIcon = NResource.ChkBtn_on;
            this.chkDriveThru.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDriveThru.DisableImage = null;
            this.chkDriveThru.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDriveThru.ForeColor = System.Drawing.Color.Navy;
            this.chkDriveThru.Icon = NResource.ChkBtn_off;
            this.chkDriveThru.LanguageID = "1136";
            this.chkDriveThru.Location = new System.Drawing.Point(14, 78);
            this.chkDriveThru.Name = "chkDriveThru";
            this.chkDriveThru.Size = new System.Drawing.Size(156, 28);
            this.chkDriveThru.TabIndex = 20084;
            this.chkDriveThru.TagEx = null;
            this.chkDriveThru.Text = "Drive-Thru";
            this.chkDriveThru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDriveThru.CheckedChanged += new System.EventHandler(this.chkOrdType_CheckedChanged);
            // 
            // chkDelivery
            // 
            this.chkDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkDelivery.Checked = true;
            this.chkDelivery.CheckedBackgroundImage = null;
            this.chkDelivery.CheckedIcon = NResource.ChkBtn_on;
            this.chkDelivery.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDelivery.DisableImage = null;
            this.chkDelivery.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDelivery.ForeColor = System.Drawing.Color.Navy;
            this.chkDelivery.Icon = NResource.ChkBtn_off;
            this.chkDelivery.LanguageID = "1137";
            this.chkDelivery.Location = new System.Drawing.Point(199, 77);
            this.chkDelivery.Name = "chkDelivery";
            this.chkDelivery.Size = new System.Drawing.Size(156, 28);
            this.chkDelivery.TabIndex = 20079;
            this.chkDelivery.TagEx = null;
            this.chkDelivery.Text = "Delivery";
            this.chkDelivery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDelivery.CheckedChanged += new System.EventHandler(this.chkOrdType_CheckedChanged);
            // 
            // chkQServe
            // 
            this.chkQServe.BackColor = System.Drawing.Color.Transparent;
            this.chkQServe.Checked = true;
            this.chkQServe.CheckedBackgroundImage = null;
            this.chkQServe.CheckedIcon = NResource.ChkBtn_on;
            this.chkQServe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQServe.DisableImage = null;
            this.chkQServe.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkQServe.ForeColor = System.Drawing.Color.Navy;
            this.chkQServe.Icon = NResource.ChkBtn_off;
            this.chkQServe.LanguageID = "1135";
            this.chkQServe.Location = new System.Drawing.Point(14, 44);
            this.chkQServe.Name = "chkQServe";
            this.chkQServe.Size = new System.Drawing.Size(179, 28);
            this.chkQServe.TabIndex = 20078;
            this.chkQServe.TagEx = null;
            this.chkQServe.Text = "Quick Serve";
            this.chkQServe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkQServe.CheckedChanged += new System.EventHandler(this.chkOrdType_CheckedChanged);
            // 
            // chkDineIn
            // 
            this.chkDineIn.BackColor = System.Drawing.Color.Transparent;
            this.chkDineIn.Checked = true;
            this.chkDineIn.CheckedBackgroundImage = null;
            this.chkDineIn.CheckedIcon = NResource.ChkBtn_on;
            this.chkDineIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDineIn.DisableImage = null;
            this.chkDineIn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDineIn.ForeColor = System.Drawing.Color.Navy;
            this.chkDineIn.Icon = NResource.ChkBtn_off;
            this.chkDineIn.LanguageID = "1134";
            this.chkDineIn.Location = new System.Drawing.Point(199, 43);
            this.chkDineIn.Name = "chkDineIn";
            this.chkDineIn.Size = new System.Drawing.Size(137, 28);
            this.chkDineIn.TabIndex = 20077;
            this.chkDineIn.TagEx = null;
            this.chkDineIn.Text = "Dine-in";
            this.chkDineIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkDineIn.CheckedChanged += new System.EventHandler(this.chkOrdType_CheckedChanged);
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel1.Location = new System.Drawing.Point(11, 10);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(210, 21);
            this.posLabel1.TabIndex = 20074;
            this.posLabel1.Tag = "5013";
            this.posLabel1.Text = "Order Type";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel2.Export = false;
            this.posLabel2.Location = new System.Drawing.Point(4, 19);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20075;
            // 
            // label6
            // 
            this.label6.Export = false;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.OrangeRed;
            this.label6.Location = new System.Drawing.Point(11, 266);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(210, 21);
            this.label6.TabIndex = 20072;
            this.label6.Tag = "1201";
            this.label6.Text = "End Time";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.OrangeRed;
            this.label9.Export = false;
            this.label9.Location = new System.Drawing.Point(4, 275);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(4, 4);
            this.label9.TabIndex = 20073;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Export = false;
            this.lblEndDate.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblEndDate.Location = new System.Drawing.Point(11, 291);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(296, 78);
            this.lblEndDate.TabIndex = 20071;
            this.lblEndDate.Tag = "";
            this.lblEndDate.Text = "31/12/2018 08:03 AM";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEndDate.Click += new System.EventHandler(this.lblEndDate_Click);
            // 
            // label7
            // 
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.OrangeRed;
            this.label7.Location = new System.Drawing.Point(13, 148);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(210, 21);
            this.label7.TabIndex = 20069;
            this.label7.Tag = "1200";
            this.label7.Text = "Start Time";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.OrangeRed;
            this.label8.Export = false;
            this.label8.Location = new System.Drawing.Point(6, 157);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 20070;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Export = false;
            this.lblStartDate.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblStartDate.Location = new System.Drawing.Point(13, 173);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(296, 78);
            this.lblStartDate.TabIndex = 20067;
            this.lblStartDate.Tag = "";
            this.lblStartDate.Text = "31/12/2018 08:03 AM";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStartDate.Click += new System.EventHandler(this.lblStartDate_Click);
            // 
            // txtFreeCount
            // 
            this.txtFreeCount.BASDCODE = "";
            this.txtFreeCount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFreeCount.ForeColor = System.Drawing.Color.Red;
            this.txtFreeCount.FORMATSTRING = null;
            this.txtFreeCount.Location = new System.Drawing.Point(16, 479);
            this.txtFreeCount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numeric;
            this.txtFreeCount.Name = "txtFreeCount";
            this.txtFreeCount.NoEnter = false;
            this.txtFreeCount.Size = new System.Drawing.Size(207, 27);
            this.txtFreeCount.TabIndex = 20065;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.OrangeRed;
            this.label3.Location = new System.Drawing.Point(13, 455);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(210, 21);
            this.label3.TabIndex = 20063;
            this.label3.Tag = "6303";
            this.label3.Text = "Get";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.OrangeRed;
            this.label4.Export = false;
            this.label4.Location = new System.Drawing.Point(6, 464);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(4, 4);
            this.label4.TabIndex = 20064;
            // 
            // txtBuyCount
            // 
            this.txtBuyCount.BASDCODE = "";
            this.txtBuyCount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuyCount.ForeColor = System.Drawing.Color.Red;
            this.txtBuyCount.FORMATSTRING = null;
            this.txtBuyCount.Location = new System.Drawing.Point(16, 419);
            this.txtBuyCount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Numeric;
            this.txtBuyCount.Name = "txtBuyCount";
            this.txtBuyCount.NoEnter = false;
            this.txtBuyCount.Size = new System.Drawing.Size(207, 27);
            this.txtBuyCount.TabIndex = 20062;
            // 
            // label2
            // 
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.OrangeRed;
            this.label2.Location = new System.Drawing.Point(13, 395);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(210, 21);
            this.label2.TabIndex = 20060;
            this.label2.Tag = "6302";
            this.label2.Text = "Buy";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPointBash
            // 
            this.lbPointBash.BackColor = System.Drawing.Color.OrangeRed;
            this.lbPointBash.Export = false;
            this.lbPointBash.Location = new System.Drawing.Point(6, 404);
            this.lbPointBash.Name = "lbPointBash";
            this.lbPointBash.Size = new System.Drawing.Size(4, 4);
            this.lbPointBash.TabIndex = 20061;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(824, 249);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 92);
            this.btnSave.TabIndex = 20055;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grdItem
            // 
            this.grdItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItem.BackColor = System.Drawing.Color.White;
            this.grdItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItem.BRightSearch = false;
            this.grdItem.ColumnInfo = resources.GetString("grdItem.ColumnInfo");
            this.grdItem.Export = false;
            this.grdItem.ExtendLastCol = true;
            this.grdItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItem.Location = new System.Drawing.Point(16, 52);
            this.grdItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItem.Name = "grdItem";
            this.grdItem.RowNumber = 0;
            this.grdItem.Rows.Count = 1;
            this.grdItem.Rows.DefaultSize = 18;
            this.grdItem.Rows.MinSize = 42;
            this.grdItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItem.Size = new System.Drawing.Size(395, 536);
            this.grdItem.StyleInfo = resources.GetString("grdItem.StyleInfo");
            this.grdItem.TabIndex = 435;
            this.grdItem.Tag = "1125|1562|2024";
            this.grdItem.TagEx = null;
            this.grdItem.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Complete;
            this.grdItem.UseAutoSizeCol = false;
            this.grdItem.UserData2 = null;
            this.grdItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItem.WidthPercent = 0;
            this.grdItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdItem_MouseDown);
            this.grdItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdItem_MouseUp);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label17);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(952, 43);
            this.pnlTopLine.TabIndex = 20054;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(892, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 342;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(833, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 434;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(963, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(1, 43);
            this.label17.TabIndex = 205;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(657, 32);
            this.label1.TabIndex = 341;
            this.label1.Tag = "6190";
            this.label1.Text = "Menu Item Selection";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // F_ADD_MENU_PROM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(952, 719);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_ADD_MENU_PROM";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_ADD_MENU_PROM_Load);
            this.pnlCenter.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.posPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItem)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlTopLine;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private ZENMETOR.Util.POSLabel label17;
        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdItem;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private ZENMETOR.Util.POSPanel posPanel1;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label9;
        private ZENMETOR.Util.POSLabel lblEndDate;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel label8;
        private ZENMETOR.Util.POSLabel lblStartDate;
        private ZENMETOR.Util.POSMaskEdit txtFreeCount;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSMaskEdit txtBuyCount;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel lbPointBash;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDineIn;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkQServe;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDelivery;
        private ZENMETOR.Util.POSLabel posLabel3;
        private ZENMETOR.Util.POSLabel posLabel4;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton chkDriveThru;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoSelectedItems;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoSameItems;
    }
}
