namespace POPs.OPERATING.Settings
{
    partial class F_SET_MODIFIER_APPLY_N
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_MODIFIER_APPLY_N));
            this.posPanel11 = new ZENMETOR.Util.POSPanel();
            this.lbl_memoicon = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.btnModifierSettingByMenu = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.btnAdditionalItemSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnApplyModifierItem = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModifierItemSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModifierGroupSetting = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnApply = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.grdModifierItem = new ZENMETOR.Util.POSGrid();
            this.grdModifierGroup = new ZENMETOR.Util.POSGrid();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.posPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierGroup)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // posPanel11
            // 
            this.posPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.posPanel11.BackColor = System.Drawing.Color.Gainsboro;
            this.posPanel11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel11.Controls.Add(this.lbl_memoicon);
            this.posPanel11.Controls.Add(this.flowLayoutPanel1);
            this.posPanel11.Location = new System.Drawing.Point(8, 698);
            this.posPanel11.Name = "posPanel11";
            this.posPanel11.Size = new System.Drawing.Size(1008, 64);
            this.posPanel11.TabIndex = 443;
            // 
            // lbl_memoicon
            // 
            this.lbl_memoicon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lbl_memoicon.BackgroundImage")));
            this.lbl_memoicon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.lbl_memoicon.Location = new System.Drawing.Point(13, 13);
            this.lbl_memoicon.Name = "lbl_memoicon";
            this.lbl_memoicon.Size = new System.Drawing.Size(30, 33);
            this.lbl_memoicon.TabIndex = 11;
            this.lbl_memoicon.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label12);
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.Controls.Add(this.label7);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(63, 22);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(352, 20);
            this.flowLayoutPanel1.TabIndex = 20039;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 17);
            this.label12.TabIndex = 20037;
            this.label12.Tag = "";
            this.label12.Text = "- Color : ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.Green;
            this.label6.Location = new System.Drawing.Point(77, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 17);
            this.label6.TabIndex = 20033;
            this.label6.Tag = "";
            this.label6.Text = "Registered";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(165, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 17);
            this.label7.TabIndex = 20034;
            this.label7.Tag = "";
            this.label7.Text = "Un-registered";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.btnModifierSettingByMenu);
            this.pnlCenter.Controls.Add(this.btnDown);
            this.pnlCenter.Controls.Add(this.btnUp);
            this.pnlCenter.Controls.Add(this.label14);
            this.pnlCenter.Controls.Add(this.label15);
            this.pnlCenter.Controls.Add(this.btnAdditionalItemSetting);
            this.pnlCenter.Controls.Add(this.btnApplyModifierItem);
            this.pnlCenter.Controls.Add(this.btnModifierItemSetting);
            this.pnlCenter.Controls.Add(this.btnModifierGroupSetting);
            this.pnlCenter.Controls.Add(this.btnApply);
            this.pnlCenter.Controls.Add(this.label10);
            this.pnlCenter.Controls.Add(this.label11);
            this.pnlCenter.Controls.Add(this.grdModifierItem);
            this.pnlCenter.Controls.Add(this.grdModifierGroup);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.label3);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1008, 638);
            this.pnlCenter.TabIndex = 441;
            // 
            // btnModifierSettingByMenu
            // 
            this.btnModifierSettingByMenu.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierSettingByMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.BackgroundImage")));
            this.btnModifierSettingByMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierSettingByMenu.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierSettingByMenu.DisableImage = null;
            this.btnModifierSettingByMenu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierSettingByMenu.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierSettingByMenu.LanguageID = "5818";
            this.btnModifierSettingByMenu.Location = new System.Drawing.Point(802, 37);
            this.btnModifierSettingByMenu.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierSettingByMenu.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierSettingByMenu.MouseDownImage")));
            this.btnModifierSettingByMenu.Name = "btnModifierSettingByMenu";
            this.btnModifierSettingByMenu.Size = new System.Drawing.Size(187, 51);
            this.btnModifierSettingByMenu.TabIndex = 20071;
            this.btnModifierSettingByMenu.Text = "Apply Modifier To Menu";
            this.btnModifierSettingByMenu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModifierSettingByMenu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnModifierSettingByMenu_MouseClick);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource.btnDown_on_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnDown.DisableImage = NResource.btnDown_off_116x58;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(885, 192);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource.btnDown_click_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(116, 58);
            this.btnDown.TabIndex = 20070;
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource.btnUp_on_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnUp.DisableImage = NResource.btnUp_off_116x58;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(885, 128);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource.btnUp_click_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(116, 58);
            this.btnUp.TabIndex = 20069;
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(12, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(4, 4);
            this.label14.TabIndex = 20068;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(19, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(203, 21);
            this.label15.TabIndex = 20067;
            this.label15.Tag = "1572";
            this.label15.Text = "Modifier Setting";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAdditionalItemSetting
            // 
            this.btnAdditionalItemSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnAdditionalItemSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.BackgroundImage")));
            this.btnAdditionalItemSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdditionalItemSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnAdditionalItemSetting.DisableImage = null;
            this.btnAdditionalItemSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdditionalItemSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnAdditionalItemSetting.LanguageID = "1215";
            this.btnAdditionalItemSetting.Location = new System.Drawing.Point(22, 37);
            this.btnAdditionalItemSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnAdditionalItemSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalItemSetting.MouseDownImage")));
            this.btnAdditionalItemSetting.Name = "btnAdditionalItemSetting";
            this.btnAdditionalItemSetting.Size = new System.Drawing.Size(187, 51);
            this.btnAdditionalItemSetting.TabIndex = 20063;
            this.btnAdditionalItemSetting.Text = "Modifier";
            this.btnAdditionalItemSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdditionalItemSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnAdditionalItemSetting_MouseClick);
            // 
            // btnApplyModifierItem
            // 
            this.btnApplyModifierItem.BackColor = System.Drawing.Color.Transparent;
            this.btnApplyModifierItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnApplyModifierItem.BackgroundImage")));
            this.btnApplyModifierItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApplyModifierItem.DisableForeColor = System.Drawing.Color.White;
            this.btnApplyModifierItem.DisableImage = null;
            this.btnApplyModifierItem.Enabled = false;
            this.btnApplyModifierItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyModifierItem.ForeColor = System.Drawing.Color.White;
            this.btnApplyModifierItem.LanguageID = "5816";
            this.btnApplyModifierItem.Location = new System.Drawing.Point(607, 37);
            this.btnApplyModifierItem.MouseDownForeColor = System.Drawing.Color.White;
            this.btnApplyModifierItem.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnApplyModifierItem.MouseDownImage")));
            this.btnApplyModifierItem.Name = "btnApplyModifierItem";
            this.btnApplyModifierItem.Size = new System.Drawing.Size(187, 51);
            this.btnApplyModifierItem.TabIndex = 20066;
            this.btnApplyModifierItem.Text = "Register Modifier Item";
            this.btnApplyModifierItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnModifierItemSetting
            // 
            this.btnModifierItemSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierItemSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierItemSetting.BackgroundImage")));
            this.btnModifierItemSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierItemSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierItemSetting.DisableImage = null;
            this.btnModifierItemSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierItemSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierItemSetting.LanguageID = "1567";
            this.btnModifierItemSetting.Location = new System.Drawing.Point(412, 37);
            this.btnModifierItemSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierItemSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierItemSetting.MouseDownImage")));
            this.btnModifierItemSetting.Name = "btnModifierItemSetting";
            this.btnModifierItemSetting.Size = new System.Drawing.Size(187, 51);
            this.btnModifierItemSetting.TabIndex = 20064;
            this.btnModifierItemSetting.Text = "Modifier Item";
            this.btnModifierItemSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModifierItemSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnModifierItemSetting_MouseClick);
            // 
            // btnModifierGroupSetting
            // 
            this.btnModifierGroupSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnModifierGroupSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModifierGroupSetting.BackgroundImage")));
            this.btnModifierGroupSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModifierGroupSetting.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModifierGroupSetting.DisableImage = null;
            this.btnModifierGroupSetting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModifierGroupSetting.ForeColor = System.Drawing.Color.Navy;
            this.btnModifierGroupSetting.LanguageID = "1564";
            this.btnModifierGroupSetting.Location = new System.Drawing.Point(217, 37);
            this.btnModifierGroupSetting.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModifierGroupSetting.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModifierGroupSetting.MouseDownImage")));
            this.btnModifierGroupSetting.Name = "btnModifierGroupSetting";
            this.btnModifierGroupSetting.Size = new System.Drawing.Size(187, 51);
            this.btnModifierGroupSetting.TabIndex = 20065;
            this.btnModifierGroupSetting.Text = "Modifier Group";
            this.btnModifierGroupSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModifierGroupSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnModifierGroupSetting_MouseClick);
            // 
            // btnApply
            // 
            this.btnApply.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.BackgroundImage = NResource._1btnON_116x58;
            this.btnApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApply.DisableForeColor = System.Drawing.Color.White;
            this.btnApply.DisableImage = NResource._1btnOFF_116x58;
            this.btnApply.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnApply.LanguageID = "1162";
            this.btnApply.Location = new System.Drawing.Point(885, 574);
            this.btnApply.MouseDownForeColor = System.Drawing.Color.White;
            this.btnApply.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(116, 58);
            this.btnApply.TabIndex = 20047;
            this.btnApply.TabStop = false;
            this.btnApply.Text = "Apply";
            this.btnApply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnApply.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnApply_MouseClick);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(12, 111);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(4, 4);
            this.label10.TabIndex = 20038;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(353, 103);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(203, 21);
            this.label11.TabIndex = 20037;
            this.label11.Tag = "";
            this.label11.Text = "Modifier Item";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdModifierItem
            // 
            this.grdModifierItem.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdModifierItem.AllowEditing = false;
            this.grdModifierItem.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdModifierItem.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdModifierItem.BackColor = System.Drawing.Color.White;
            this.grdModifierItem.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdModifierItem.BRightSearch = false;
            this.grdModifierItem.ColumnInfo = resources.GetString("grdModifierItem.ColumnInfo");
            this.grdModifierItem.ExtendLastCol = true;
            this.grdModifierItem.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdModifierItem.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdModifierItem.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdModifierItem.Location = new System.Drawing.Point(356, 128);
            this.grdModifierItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdModifierItem.Name = "grdModifierItem";
            this.grdModifierItem.Rows.Count = 1;
            this.grdModifierItem.Rows.DefaultSize = 18;
            this.grdModifierItem.Rows.MinSize = 42;
            this.grdModifierItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdModifierItem.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdModifierItem.ShowSort = false;
            this.grdModifierItem.Size = new System.Drawing.Size(509, 504);
            this.grdModifierItem.StyleInfo = resources.GetString("grdModifierItem.StyleInfo");
            this.grdModifierItem.TabIndex = 20024;
            this.grdModifierItem.Tag = "1125|1567|1024";
            this.grdModifierItem.TagEx = null;
            this.grdModifierItem.UseAutoSizeCol = false;
            this.grdModifierItem.UserData2 = null;
            this.grdModifierItem.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdModifierItem.Click += new System.EventHandler(this.grdModifierItem_Click);
            // 
            // grdModifierGroup
            // 
            this.grdModifierGroup.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdModifierGroup.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdModifierGroup.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdModifierGroup.BackColor = System.Drawing.Color.White;
            this.grdModifierGroup.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdModifierGroup.BRightSearch = false;
            this.grdModifierGroup.ColumnInfo = resources.GetString("grdModifierGroup.ColumnInfo");
            this.grdModifierGroup.ExtendLastCol = true;
            this.grdModifierGroup.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdModifierGroup.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdModifierGroup.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdModifierGroup.Location = new System.Drawing.Point(22, 128);
            this.grdModifierGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdModifierGroup.Name = "grdModifierGroup";
            this.grdModifierGroup.Rows.Count = 1;
            this.grdModifierGroup.Rows.DefaultSize = 18;
            this.grdModifierGroup.Rows.MinSize = 42;
            this.grdModifierGroup.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdModifierGroup.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdModifierGroup.Size = new System.Drawing.Size(309, 504);
            this.grdModifierGroup.StyleInfo = resources.GetString("grdModifierGroup.StyleInfo");
            this.grdModifierGroup.TabIndex = 20025;
            this.grdModifierGroup.Tag = "1564";
            this.grdModifierGroup.TagEx = null;
            this.grdModifierGroup.UseAutoSizeCol = false;
            this.grdModifierGroup.UserData2 = null;
            this.grdModifierGroup.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdModifierGroup.Click += new System.EventHandler(this.grdModifierGroup_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(346, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20022;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(19, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 21);
            this.label3.TabIndex = 20021;
            this.label3.Tag = "1564";
            this.label3.Text = "Modifier Group";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.label13);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(1024, 43);
            this.pnlTopLine.TabIndex = 442;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(445, 32);
            this.label1.TabIndex = 440;
            this.label1.Tag = "5816";
            this.label1.Text = "Register Modifier Item";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Image = ((System.Drawing.Image)(resources.GetObject("label13.Image")));
            this.label13.Location = new System.Drawing.Point(963, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1, 43);
            this.label13.TabIndex = 205;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(964, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 438;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnClose_MouseClick);
            // 
            // F_SET_MODIFIER_APPLY_N
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 750);
            this.Controls.Add(this.posPanel11);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_MODIFIER_APPLY_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_MODIFIER_APPLY_N_Load);
            this.posPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_memoicon)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdModifierGroup)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private ZENMETOR.Util.POSLabel label1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSGrid grdModifierItem;
        private ZENMETOR.Util.POSGrid grdModifierGroup;
        private ZENMETOR.Util.POSLabel label2;
        private ZENMETOR.Util.POSLabel label3;
        private ZENMETOR.Util.POSLabel label7;
        private ZENMETOR.Util.POSLabel label6;
        private ZENMETOR.Util.POSLabel label10;
        private ZENMETOR.Util.POSLabel label11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ZENMETOR.Util.POSLabel label12;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnApply;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label13;
        private ZENMETOR.Util.POSLabel label14;
        private ZENMETOR.Util.POSLabel label15;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnAdditionalItemSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnApplyModifierItem;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierItemSetting;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierGroupSetting;
        private ZENMETOR.Util.POSPanel posPanel11;
        private System.Windows.Forms.PictureBox lbl_memoicon;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnModifierSettingByMenu;
    }
}
