namespace POPs.OPERATING.Operations
{
    partial class F_OPER_GROUP_STAFF_MEAL
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_OPER_GROUP_STAFF_MEAL));
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pnlCenter = new ZENMETOR.Util.POSPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtMealsCount = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.rdoItems = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.rdoPrice = new RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton();
            this.lblPrice = new ZENMETOR.Util.POSLabel();
            this.dotPrice = new ZENMETOR.Util.POSLabel();
            this.txtPrice = new ZENMETOR.Util.POSMaskEdit();
            this.btnSave = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboEmployeeGroup = new System.Windows.Forms.ComboBox();
            this.label28 = new ZENMETOR.Util.POSLabel();
            this.label29 = new ZENMETOR.Util.POSLabel();
            this.pnlItems = new ZENMETOR.Util.POSPanel();
            this.grdItems = new ZENMETOR.Util.POSGrid();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pnlTopLine = new System.Windows.Forms.Panel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.pnlCenter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).BeginInit();
            this.pnlTopLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(738, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 336;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.pnlCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.cboEmployeeGroup);
            this.pnlCenter.Controls.Add(this.label28);
            this.pnlCenter.Controls.Add(this.label29);
            this.pnlCenter.Controls.Add(this.pnlItems);
            this.pnlCenter.Location = new System.Drawing.Point(8, 54);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(782, 599);
            this.pnlCenter.TabIndex = 337;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lblPrice);
            this.panel1.Controls.Add(this.dotPrice);
            this.panel1.Controls.Add(this.txtMealsCount);
            this.panel1.Controls.Add(this.txtPrice);
            this.panel1.Controls.Add(this.posLabel1);
            this.panel1.Controls.Add(this.posLabel2);
            this.panel1.Controls.Add(this.rdoItems);
            this.panel1.Controls.Add(this.rdoPrice);
            this.panel1.Location = new System.Drawing.Point(30, 79);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(314, 183);
            this.panel1.TabIndex = 20040;
            // 
            // txtMealsCount
            // 
            this.txtMealsCount.BASDCODE = "";
            this.txtMealsCount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMealsCount.ForeColor = System.Drawing.Color.Red;
            this.txtMealsCount.FORMATSTRING = null;
            this.txtMealsCount.Location = new System.Drawing.Point(17, 89);
            this.txtMealsCount.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtMealsCount.Name = "txtMealsCount";
            this.txtMealsCount.NoEnter = false;
            this.txtMealsCount.Size = new System.Drawing.Size(254, 26);
            this.txtMealsCount.TabIndex = 20049;
            // 
            // posLabel1
            // 
            this.posLabel1.BackColor = System.Drawing.Color.Navy;
            this.posLabel1.Location = new System.Drawing.Point(19, 74);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(4, 4);
            this.posLabel1.TabIndex = 20048;
            // 
            // posLabel2
            // 
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.Navy;
            this.posLabel2.Location = new System.Drawing.Point(28, 65);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(241, 21);
            this.posLabel2.TabIndex = 20047;
            this.posLabel2.Tag = "6733";
            this.posLabel2.Text = "Meals Per Day";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdoItems
            // 
            this.rdoItems.BackColor = System.Drawing.Color.Transparent;
            this.rdoItems.CheckedBackgroundImage = null;
            this.rdoItems.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoItems.CheckedIcon = NResource.Radio_on;
            this.rdoItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoItems.Icon = NResource.Radio_off;
            this.rdoItems.LanguageID = "1568";
            this.rdoItems.Location = new System.Drawing.Point(7, 8);
            this.rdoItems.Name = "rdoItems";
            this.rdoItems.Size = new System.Drawing.Size(262, 22);
            this.rdoItems.TabIndex = 170;
            this.rdoItems.Text = "Menu Selection";
            this.rdoItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoItems.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoItems.UseVisualStyleBackColor = false;
            this.rdoItems.CheckedChanged += new System.EventHandler(this.rdoType_CheckedChanged);
            // 
            // rdoPrice
            // 
            this.rdoPrice.BackColor = System.Drawing.Color.Transparent;
            this.rdoPrice.CheckedBackgroundImage = null;
            this.rdoPrice.CheckedForeColor = System.Drawing.SystemColors.ControlText;
            this.rdoPrice.CheckedIcon = NResource.Radio_on;
            this.rdoPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoPrice.Icon = NResource.Radio_off;
            this.rdoPrice.LanguageID = "1104";
            this.rdoPrice.Location = new System.Drawing.Point(7, 36);
            this.rdoPrice.Name = "rdoPrice";
            this.rdoPrice.Size = new System.Drawing.Size(262, 22);
            this.rdoPrice.TabIndex = 171;
            this.rdoPrice.Text = "Unit Price";
            this.rdoPrice.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdoPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rdoPrice.UseVisualStyleBackColor = false;
            this.rdoPrice.CheckedChanged += new System.EventHandler(this.rdoType_CheckedChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrice.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPrice.Location = new System.Drawing.Point(28, 118);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(248, 21);
            this.lblPrice.TabIndex = 20041;
            this.lblPrice.Tag = "6895";
            this.lblPrice.Text = "Maximum Price";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dotPrice
            // 
            this.dotPrice.BackColor = System.Drawing.Color.OrangeRed;
            this.dotPrice.Location = new System.Drawing.Point(18, 127);
            this.dotPrice.Name = "dotPrice";
            this.dotPrice.Size = new System.Drawing.Size(4, 4);
            this.dotPrice.TabIndex = 20042;
            // 
            // txtPrice
            // 
            this.txtPrice.BASDCODE = "";
            this.txtPrice.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.ForeColor = System.Drawing.Color.Red;
            this.txtPrice.FORMATSTRING = null;
            this.txtPrice.Location = new System.Drawing.Point(17, 145);
            this.txtPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.MoneyMinus;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.NoEnter = false;
            this.txtPrice.Size = new System.Drawing.Size(254, 26);
            this.txtPrice.TabIndex = 20043;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = NResource._1btnON_116x58;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DisableForeColor = System.Drawing.Color.White;
            this.btnSave.DisableImage = NResource._1btnOFF_116x58;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnSave.LanguageID = "1099";
            this.btnSave.Location = new System.Drawing.Point(21, 433);
            this.btnSave.MouseDownForeColor = System.Drawing.Color.White;
            this.btnSave.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(115, 71);
            this.btnSave.TabIndex = 20038;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cboEmployeeGroup
            // 
            this.cboEmployeeGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEmployeeGroup.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEmployeeGroup.FormattingEnabled = true;
            this.cboEmployeeGroup.Location = new System.Drawing.Point(30, 35);
            this.cboEmployeeGroup.Name = "cboEmployeeGroup";
            this.cboEmployeeGroup.Size = new System.Drawing.Size(314, 31);
            this.cboEmployeeGroup.TabIndex = 164;
            this.cboEmployeeGroup.SelectedIndexChanged += new System.EventHandler(this.cboEmployeeGroup_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(27, 12);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(199, 21);
            this.label28.TabIndex = 162;
            this.label28.Tag = "1235";
            this.label28.Text = "Job Group";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(18, 21);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(4, 4);
            this.label29.TabIndex = 163;
            // 
            // pnlItems
            // 
            this.pnlItems.Controls.Add(this.grdItems);
            this.pnlItems.Controls.Add(this.btnUp);
            this.pnlItems.Controls.Add(this.btnDown);
            this.pnlItems.Controls.Add(this.cboCategory);
            this.pnlItems.Controls.Add(this.label5);
            this.pnlItems.Controls.Add(this.label4);
            this.pnlItems.Location = new System.Drawing.Point(350, 79);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(420, 517);
            this.pnlItems.TabIndex = 20049;
            // 
            // grdItems
            // 
            this.grdItems.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
            this.grdItems.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grdItems.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdItems.BackColor = System.Drawing.Color.White;
            this.grdItems.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdItems.BRightSearch = false;
            this.grdItems.ColumnInfo = resources.GetString("grdItems.ColumnInfo");
            this.grdItems.ExtendLastCol = true;
            this.grdItems.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdItems.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItems.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdItems.Location = new System.Drawing.Point(10, 67);
            this.grdItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdItems.Name = "grdItems";
            this.grdItems.Rows.Count = 1;
            this.grdItems.Rows.DefaultSize = 18;
            this.grdItems.Rows.MinSize = 42;
            this.grdItems.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdItems.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdItems.Size = new System.Drawing.Size(396, 390);
            this.grdItems.StyleInfo = resources.GetString("grdItems.StyleInfo");
            this.grdItems.TabIndex = 20044;
            this.grdItems.Tag = "1125|1103";
            this.grdItems.TagEx = null;
            this.grdItems.UseAutoSizeCol = false;
            this.grdItems.UserData2 = null;
            this.grdItems.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdItems.Click += new System.EventHandler(this.grdItems_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Transparent;
            this.btnUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnUp.DisableForeColor = System.Drawing.Color.White;
            this.btnUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnUp.LanguageID = "";
            this.btnUp.Location = new System.Drawing.Point(10, 461);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(115, 50);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Transparent;
            this.btnDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnDown.DisableForeColor = System.Drawing.Color.White;
            this.btnDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnDown.LanguageID = "";
            this.btnDown.Location = new System.Drawing.Point(291, 461);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(115, 50);
            this.btnDown.TabIndex = 0;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(19, 30);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(285, 31);
            this.cboCategory.TabIndex = 20047;
            this.cboCategory.SelectedValueChanged += new System.EventHandler(this.cboCategory_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(7, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(4, 4);
            this.label5.TabIndex = 20046;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(16, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(199, 21);
            this.label4.TabIndex = 20045;
            this.label4.Tag = "1014";
            this.label4.Text = "Menu Category";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(332, 32);
            this.label1.TabIndex = 335;
            this.label1.Tag = "7029";
            this.label1.Text = "Employee Groups Meal";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.BackgroundImage")));
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.DisableImage")));
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(679, 3);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.MouseDownImage")));
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 418;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // pnlTopLine
            // 
            this.pnlTopLine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTopLine.BackgroundImage")));
            this.pnlTopLine.Controls.Add(this.btnKeyboard);
            this.pnlTopLine.Controls.Add(this.label1);
            this.pnlTopLine.Controls.Add(this.btnClose);
            this.pnlTopLine.Controls.Add(this.label16);
            this.pnlTopLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLine.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLine.Name = "pnlTopLine";
            this.pnlTopLine.Size = new System.Drawing.Size(798, 43);
            this.pnlTopLine.TabIndex = 20055;
            // 
            // label16
            // 
            this.label16.Image = ((System.Drawing.Image)(resources.GetObject("label16.Image")));
            this.label16.Location = new System.Drawing.Point(963, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(1, 43);
            this.label16.TabIndex = 205;
            // 
            // F_OPER_GROUP_STAFF_MEAL
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(798, 665);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTopLine);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_OPER_GROUP_STAFF_MEAL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_OPER_GROUP_STAFF_MEAL_Load);
            this.pnlCenter.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItems)).EndInit();
            this.pnlTopLine.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private ZENMETOR.Util.POSPanel pnlCenter;
        private ZENMETOR.Util.POSLabel label1;
        private System.Windows.Forms.ComboBox cboEmployeeGroup;
        private ZENMETOR.Util.POSLabel label28;
        private ZENMETOR.Util.POSLabel label29;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnKeyboard;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnSave;
        private System.Windows.Forms.Panel pnlTopLine;
        private ZENMETOR.Util.POSLabel label16;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnDown;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnUp;
        private System.Windows.Forms.Panel panel1;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoItems;
        private RENRAVEL.CustomControl.CheckedButtons.PBIconRadioButton rdoPrice;
        private ZENMETOR.Util.POSMaskEdit txtPrice;
        private ZENMETOR.Util.POSLabel lblPrice;
        private ZENMETOR.Util.POSLabel dotPrice;
        private ZENMETOR.Util.POSGrid grdItems;
        private System.Windows.Forms.ComboBox cboCategory;
        private ZENMETOR.Util.POSLabel label4;
        private ZENMETOR.Util.POSLabel label5;
        private ZENMETOR.Util.POSPanel pnlItems;
        private ZENMETOR.Util.POSMaskEdit txtMealsCount;
        private ZENMETOR.Util.POSLabel posLabel1;
        private ZENMETOR.Util.POSLabel posLabel2;
    }
}
