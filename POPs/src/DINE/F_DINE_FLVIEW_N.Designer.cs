#pragma warning disable 1591

namespace POPs.DINE
{
	public partial class F_DINE_FLVIEW_N
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::POPs.DINE.F_DINE_FLVIEW_N));
			this.timer_Main = new System.Windows.Forms.Timer(this.components);
			this.timer_Effect = new System.Windows.Forms.Timer(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnGroupPageDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnGroupPageUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pTable = new ZENMETOR.Util.POSPanel();
			this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.tlpTableGroup = new ZENMETOR.Util.POSTableLayoutPanel();
			this.rdoGroup5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
			this.rdoGroup4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
			this.rdoGroup3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
			this.rdoGroup2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
			this.rdoGroup1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
			this.rdoGroup0 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
			this.panel8 = new System.Windows.Forms.Panel();
			this.lblMessage = new ZENMETOR.Util.POSLabel();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.label7 = new ZENMETOR.Util.POSLabel();
			this.chkFilter = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.label6 = new ZENMETOR.Util.POSLabel();
			this.chkTableTender = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.label5 = new ZENMETOR.Util.POSLabel();
			this.chkCusorder = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.posClock1 = new ZENMETOR.Util.POSClock();
			this.posLabel1 = new ZENMETOR.Util.POSLabel();
			this.chkFire = new RENRAVEL.CustomControl.CheckedButtons.PBIconCheckedButton();
			this.label2 = new ZENMETOR.Util.POSLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label4 = new ZENMETOR.Util.POSLabel();
			this.label3 = new ZENMETOR.Util.POSLabel();
			this.label1 = new ZENMETOR.Util.POSLabel();
			this.pnlFunction = new ZENMETOR.Util.POSPanel();
			this.tlpTableFunction = new System.Windows.Forms.TableLayoutPanel();
			this.pTender = new ZENMETOR.Util.POSPanel();
			this.btnMenuListUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.btnMenuListDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
			this.pbsLinePanel1 = new RENRAVEL.CustomControl.Panels.PBSLinePanel();
			this.label8 = new ZENMETOR.Util.POSLabel();
			this.btnCloseMenu = new RENRAVEL.CustomControl.Buttons.PBIconButton();
			this.grdMenu = new ZENMETOR.Util.POSGrid();
			this.lbTitle = new ZENMETOR.Util.POSLabel();
			this.lbAdTitle = new ZENMETOR.Util.POSLabel();
			this.lbAmount = new ZENMETOR.Util.POSLabel();
			this.btnCard = new POPs.CustomCtrl.MainSideButton();
			this.btnCheck = new POPs.CustomCtrl.MainSideButton();
			this.btnGift = new POPs.CustomCtrl.MainSideButton();
			this.btnCash = new POPs.CustomCtrl.MainSideButton();
			this.btnCard2 = new POPs.CustomCtrl.MainSideButton();
			this.btnHouse = new POPs.CustomCtrl.MainSideButton();
			this.pFilter = new ZENMETOR.Util.POSPanel();
			this.chkFilter8 = new POPs.CustomCtrl.MainSideCheckedButton();
			this.chkFilter7 = new POPs.CustomCtrl.MainSideCheckedButton();
			this.btnFilter6 = new POPs.CustomCtrl.MainSideCheckedButton();
			this.btnFilter5 = new POPs.CustomCtrl.MainSideCheckedButton();
			this.btnFilter0 = new POPs.CustomCtrl.MainSideCheckedButton();
			this.chkFilter1 = new POPs.CustomCtrl.MainSideCheckedButton();
			this.chkFilter2 = new POPs.CustomCtrl.MainSideCheckedButton();
			this.chkFilter3 = new POPs.CustomCtrl.MainSideCheckedButton();
			this.chkFilter4 = new POPs.CustomCtrl.MainSideCheckedButton();
			this.posLabelGroupPage = new ZENMETOR.Util.POSLabel();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.pTable.SuspendLayout();
			this.tlpTableGroup.SuspendLayout();
			this.panel8.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.pnlFunction.SuspendLayout();
			this.pTender.SuspendLayout();
			this.pbsLinePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdMenu)).BeginInit();
			this.pFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// timer_Main
			// 
			this.timer_Main.Interval = 3000;
			this.timer_Main.Tick += new System.EventHandler(this.timer_Main_Tick);
			// 
			// timer_Effect
			// 
			this.timer_Effect.Interval = 500;
			this.timer_Effect.Tick += new System.EventHandler(this.timer_Effect_Tick);
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.Add(this.btnGroupPageDown);
			this.panel1.Controls.Add(this.btnGroupPageUp);
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.tlpTableGroup);
			this.panel1.Location = new System.Drawing.Point(6, 47);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(751, 721);
			this.panel1.TabIndex = 7;
			// 
			// btnGroupPageDown
			// 
			this.btnGroupPageDown.BackColor = System.Drawing.Color.Transparent;
			this.btnGroupPageDown.BackgroundImage = global::POPs.NResource._1btnON_116x58;
			this.btnGroupPageDown.DisableForeColor = System.Drawing.Color.White;
			this.btnGroupPageDown.DisableImage = global::POPs.NResource._1btnOFF_116x58;
			this.btnGroupPageDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
			this.btnGroupPageDown.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnGroupPageDown.LanguageID = "";
			this.btnGroupPageDown.Location = new System.Drawing.Point(701, 10);
			this.btnGroupPageDown.Margin = new System.Windows.Forms.Padding(0);
			this.btnGroupPageDown.MouseDownForeColor = System.Drawing.Color.White;
			this.btnGroupPageDown.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
			this.btnGroupPageDown.Name = "btnGroupPageDown";
			this.btnGroupPageDown.Size = new System.Drawing.Size(42, 42);
			this.btnGroupPageDown.TabIndex = 24;
			this.btnGroupPageDown.Text = "▼";
			this.btnGroupPageDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnGroupPageDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGroupPageDown_MouseClick);
			// 
			// btnGroupPageUp
			// 
			this.btnGroupPageUp.BackColor = System.Drawing.Color.Transparent;
			this.btnGroupPageUp.BackgroundImage = global::POPs.NResource._1btnON_116x58;
			this.btnGroupPageUp.DisableForeColor = System.Drawing.Color.White;
			this.btnGroupPageUp.DisableImage = global::POPs.NResource._1btnOFF_116x58;
			this.btnGroupPageUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
			this.btnGroupPageUp.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnGroupPageUp.LanguageID = "";
			this.btnGroupPageUp.Location = new System.Drawing.Point(655, 10);
			this.btnGroupPageUp.Margin = new System.Windows.Forms.Padding(0);
			this.btnGroupPageUp.MouseDownForeColor = System.Drawing.Color.White;
			this.btnGroupPageUp.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
			this.btnGroupPageUp.Name = "btnGroupPageUp";
			this.btnGroupPageUp.Size = new System.Drawing.Size(42, 42);
			this.btnGroupPageUp.TabIndex = 23;
			this.btnGroupPageUp.Text = "▲";
			this.btnGroupPageUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnGroupPageUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGroupPageUp_MouseClick);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Silver;
			this.panel3.Controls.Add(this.pTable);
			this.panel3.Location = new System.Drawing.Point(14, 57);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(726, 646);
			this.panel3.TabIndex = 3;
			// 
			// pTable
			// 
			this.pTable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.pTable.BackgroundImage = global::POPs.NResource.defaultBack;
			this.pTable.ColumnsPerRow = 0;
			this.pTable.Controls.Add(this.btnDown);
			this.pTable.Controls.Add(this.btnUp);
			this.pTable.Export = false;
			this.pTable.Location = new System.Drawing.Point(2, 2);
			this.pTable.Name = "pTable";
			this.pTable.Row = 0;
			this.pTable.Size = new System.Drawing.Size(722, 642);
			this.pTable.TabIndex = 59;
			this.pTable.WidthPercent = 0;
			// 
			// btnDown
			// 
			this.btnDown.BackColor = System.Drawing.Color.Transparent;
			this.btnDown.BackgroundImage = global::POPs.NResource._1btnON_116x58;
			this.btnDown.DisableForeColor = System.Drawing.Color.White;
			this.btnDown.DisableImage = global::POPs.NResource._1btnOFF_116x58;
			this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
			this.btnDown.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnDown.LanguageID = "";
			this.btnDown.Location = new System.Drawing.Point(649, 593);
			this.btnDown.Margin = new System.Windows.Forms.Padding(0);
			this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
			this.btnDown.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(69, 45);
			this.btnDown.TabIndex = 4;
			this.btnDown.Text = "▼";
			this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
			// 
			// btnUp
			// 
			this.btnUp.BackColor = System.Drawing.Color.Transparent;
			this.btnUp.BackgroundImage = global::POPs.NResource._1btnON_116x58;
			this.btnUp.DisableForeColor = System.Drawing.Color.White;
			this.btnUp.DisableImage = global::POPs.NResource._1btnOFF_116x58;
			this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
			this.btnUp.ForeColor = System.Drawing.Color.RoyalBlue;
			this.btnUp.LanguageID = "";
			this.btnUp.Location = new System.Drawing.Point(570, 593);
			this.btnUp.Margin = new System.Windows.Forms.Padding(0);
			this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
			this.btnUp.MouseDownImage = global::POPs.NResource._1btnCLICK_116x58;
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(69, 45);
			this.btnUp.TabIndex = 5;
			this.btnUp.Text = "▲";
			this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnUp_MouseClick);
			// 
			// tlpTableGroup
			// 
			this.tlpTableGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.tlpTableGroup.ColumnCount = 6;
			this.tlpTableGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpTableGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpTableGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpTableGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpTableGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpTableGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
			this.tlpTableGroup.Controls.Add(this.rdoGroup5, 5, 0);
			this.tlpTableGroup.Controls.Add(this.rdoGroup4, 4, 0);
			this.tlpTableGroup.Controls.Add(this.rdoGroup3, 3, 0);
			this.tlpTableGroup.Controls.Add(this.rdoGroup2, 2, 0);
			this.tlpTableGroup.Controls.Add(this.rdoGroup1, 1, 0);
			this.tlpTableGroup.Controls.Add(this.rdoGroup0, 0, 0);
			this.tlpTableGroup.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tlpTableGroup.Location = new System.Drawing.Point(14, 10);
			this.tlpTableGroup.Name = "tlpTableGroup";
			this.tlpTableGroup.RowCount = 1;
			this.tlpTableGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpTableGroup.Size = new System.Drawing.Size(640, 42);
			this.tlpTableGroup.TabIndex = 1;
			// 
			// rdoGroup5
			// 
			this.rdoGroup5.BackColor = System.Drawing.Color.Transparent;
			this.rdoGroup5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup5.BackgroundImage")));
			this.rdoGroup5.CheckedForeColor = System.Drawing.Color.White;
			this.rdoGroup5.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup5.CheckedImage")));
			this.rdoGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rdoGroup5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoGroup5.LanguageID = "";
			this.rdoGroup5.Location = new System.Drawing.Point(531, 1);
			this.rdoGroup5.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
			this.rdoGroup5.Name = "rdoGroup5";
			this.rdoGroup5.Size = new System.Drawing.Size(107, 40);
			this.rdoGroup5.TabIndex = 12;
			this.rdoGroup5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoGroup5.UseVisualStyleBackColor = true;
			this.rdoGroup5.CheckedChanged += new System.EventHandler(this.rdoGroup_CheckedChanged);
			// 
			// rdoGroup4
			// 
			this.rdoGroup4.BackColor = System.Drawing.Color.Transparent;
			this.rdoGroup4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup4.BackgroundImage")));
			this.rdoGroup4.CheckedForeColor = System.Drawing.Color.White;
			this.rdoGroup4.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup4.CheckedImage")));
			this.rdoGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rdoGroup4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoGroup4.LanguageID = "";
			this.rdoGroup4.Location = new System.Drawing.Point(425, 1);
			this.rdoGroup4.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
			this.rdoGroup4.Name = "rdoGroup4";
			this.rdoGroup4.Size = new System.Drawing.Size(103, 40);
			this.rdoGroup4.TabIndex = 11;
			this.rdoGroup4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoGroup4.UseVisualStyleBackColor = true;
			this.rdoGroup4.CheckedChanged += new System.EventHandler(this.rdoGroup_CheckedChanged);
			// 
			// rdoGroup3
			// 
			this.rdoGroup3.BackColor = System.Drawing.Color.Transparent;
			this.rdoGroup3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup3.BackgroundImage")));
			this.rdoGroup3.CheckedForeColor = System.Drawing.Color.White;
			this.rdoGroup3.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup3.CheckedImage")));
			this.rdoGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rdoGroup3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoGroup3.LanguageID = "";
			this.rdoGroup3.Location = new System.Drawing.Point(319, 1);
			this.rdoGroup3.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
			this.rdoGroup3.Name = "rdoGroup3";
			this.rdoGroup3.Size = new System.Drawing.Size(103, 40);
			this.rdoGroup3.TabIndex = 10;
			this.rdoGroup3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoGroup3.UseVisualStyleBackColor = true;
			this.rdoGroup3.CheckedChanged += new System.EventHandler(this.rdoGroup_CheckedChanged);
			// 
			// rdoGroup2
			// 
			this.rdoGroup2.BackColor = System.Drawing.Color.Transparent;
			this.rdoGroup2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup2.BackgroundImage")));
			this.rdoGroup2.CheckedForeColor = System.Drawing.Color.White;
			this.rdoGroup2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup2.CheckedImage")));
			this.rdoGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rdoGroup2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoGroup2.LanguageID = "";
			this.rdoGroup2.Location = new System.Drawing.Point(213, 1);
			this.rdoGroup2.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
			this.rdoGroup2.Name = "rdoGroup2";
			this.rdoGroup2.Size = new System.Drawing.Size(103, 40);
			this.rdoGroup2.TabIndex = 9;
			this.rdoGroup2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoGroup2.UseVisualStyleBackColor = true;
			this.rdoGroup2.CheckedChanged += new System.EventHandler(this.rdoGroup_CheckedChanged);
			// 
			// rdoGroup1
			// 
			this.rdoGroup1.BackColor = System.Drawing.Color.Transparent;
			this.rdoGroup1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup1.BackgroundImage")));
			this.rdoGroup1.CheckedForeColor = System.Drawing.Color.White;
			this.rdoGroup1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup1.CheckedImage")));
			this.rdoGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rdoGroup1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoGroup1.LanguageID = "";
			this.rdoGroup1.Location = new System.Drawing.Point(107, 1);
			this.rdoGroup1.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
			this.rdoGroup1.Name = "rdoGroup1";
			this.rdoGroup1.Size = new System.Drawing.Size(103, 40);
			this.rdoGroup1.TabIndex = 8;
			this.rdoGroup1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoGroup1.UseVisualStyleBackColor = true;
			this.rdoGroup1.CheckedChanged += new System.EventHandler(this.rdoGroup_CheckedChanged);
			// 
			// rdoGroup0
			// 
			this.rdoGroup0.BackColor = System.Drawing.Color.Transparent;
			this.rdoGroup0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup0.BackgroundImage")));
			this.rdoGroup0.CheckedForeColor = System.Drawing.Color.White;
			this.rdoGroup0.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup0.CheckedImage")));
			this.rdoGroup0.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rdoGroup0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rdoGroup0.LanguageID = "";
			this.rdoGroup0.Location = new System.Drawing.Point(1, 1);
			this.rdoGroup0.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
			this.rdoGroup0.Name = "rdoGroup0";
			this.rdoGroup0.Size = new System.Drawing.Size(103, 40);
			this.rdoGroup0.TabIndex = 7;
			this.rdoGroup0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoGroup0.UseVisualStyleBackColor = true;
			this.rdoGroup0.CheckedChanged += new System.EventHandler(this.rdoGroup_CheckedChanged);
			// 
			// panel8
			// 
			this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
			this.panel8.Controls.Add(this.posLabelGroupPage);
			this.panel8.Controls.Add(this.lblMessage);
			this.panel8.Controls.Add(this.flowLayoutPanel1);
			this.panel8.Controls.Add(this.pictureBox1);
			this.panel8.Controls.Add(this.label4);
			this.panel8.Controls.Add(this.label3);
			this.panel8.Controls.Add(this.label1);
			this.panel8.Location = new System.Drawing.Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(1024, 43);
			this.panel8.TabIndex = 3;
			// 
			// lblMessage
			// 
			this.lblMessage.AutoSize = true;
			this.lblMessage.BackColor = System.Drawing.Color.Transparent;
			this.lblMessage.Export = false;
			this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessage.ForeColor = System.Drawing.Color.OrangeRed;
			this.lblMessage.IsFlexible = false;
			this.lblMessage.Location = new System.Drawing.Point(192, 14);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(0, 14);
			this.lblMessage.TabIndex = 70;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.flowLayoutPanel1.Controls.Add(this.btnCancel);
			this.flowLayoutPanel1.Controls.Add(this.label7);
			this.flowLayoutPanel1.Controls.Add(this.chkFilter);
			this.flowLayoutPanel1.Controls.Add(this.label6);
			this.flowLayoutPanel1.Controls.Add(this.chkTableTender);
			this.flowLayoutPanel1.Controls.Add(this.label5);
			this.flowLayoutPanel1.Controls.Add(this.chkCusorder);
			this.flowLayoutPanel1.Controls.Add(this.posClock1);
			this.flowLayoutPanel1.Controls.Add(this.posLabel1);
			this.flowLayoutPanel1.Controls.Add(this.chkFire);
			this.flowLayoutPanel1.Controls.Add(this.label2);
			this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(416, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.flowLayoutPanel1.Size = new System.Drawing.Size(607, 41);
			this.flowLayoutPanel1.TabIndex = 69;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
			this.btnCancel.Icon = ((System.Drawing.Image)(resources.GetObject("btnCancel.Icon")));
			this.btnCancel.LanguageID = "";
			this.btnCancel.Location = new System.Drawing.Point(547, 0);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.btnCancel.Size = new System.Drawing.Size(60, 43);
			this.btnCancel.TabIndex = 79;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// label7
			// 
			this.label7.Export = false;
			this.label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
			this.label7.IsFlexible = false;
			this.label7.Location = new System.Drawing.Point(546, 0);
			this.label7.Margin = new System.Windows.Forms.Padding(0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(1, 43);
			this.label7.TabIndex = 78;
			// 
			// chkFilter
			// 
			this.chkFilter.BackColor = System.Drawing.Color.Transparent;
			this.chkFilter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkFilter.BackgroundImage")));
			this.chkFilter.Checked = false;
			this.chkFilter.CheckedBackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkFilter.CheckedBackgroundImage")));
			this.chkFilter.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkFilter.CheckedIcon")));
			this.chkFilter.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkFilter.DisableImage = null;
			this.chkFilter.Icon = ((System.Drawing.Image)(resources.GetObject("chkFilter.Icon")));
			this.chkFilter.LanguageID = "";
			this.chkFilter.Location = new System.Drawing.Point(482, 0);
			this.chkFilter.Margin = new System.Windows.Forms.Padding(0);
			this.chkFilter.Name = "chkFilter";
			this.chkFilter.Size = new System.Drawing.Size(64, 43);
			this.chkFilter.TabIndex = 77;
			this.chkFilter.TagEx = null;
			this.chkFilter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkFilter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
			// 
			// label6
			// 
			this.label6.Export = false;
			this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
			this.label6.IsFlexible = false;
			this.label6.Location = new System.Drawing.Point(481, 0);
			this.label6.Margin = new System.Windows.Forms.Padding(0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(1, 43);
			this.label6.TabIndex = 76;
			// 
			// chkTableTender
			// 
			this.chkTableTender.BackColor = System.Drawing.Color.Transparent;
			this.chkTableTender.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkTableTender.BackgroundImage")));
			this.chkTableTender.Checked = false;
			this.chkTableTender.CheckedBackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkTableTender.CheckedBackgroundImage")));
			this.chkTableTender.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkTableTender.CheckedIcon")));
			this.chkTableTender.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkTableTender.DisableImage = null;
			this.chkTableTender.Icon = ((System.Drawing.Image)(resources.GetObject("chkTableTender.Icon")));
			this.chkTableTender.LanguageID = "";
			this.chkTableTender.Location = new System.Drawing.Point(417, 0);
			this.chkTableTender.Margin = new System.Windows.Forms.Padding(0);
			this.chkTableTender.Name = "chkTableTender";
			this.chkTableTender.Size = new System.Drawing.Size(64, 43);
			this.chkTableTender.TabIndex = 75;
			this.chkTableTender.TagEx = null;
			this.chkTableTender.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkTableTender.CheckedChanged += new System.EventHandler(this.chkTableTender_CheckedChanged);
			// 
			// label5
			// 
			this.label5.Export = false;
			this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
			this.label5.IsFlexible = false;
			this.label5.Location = new System.Drawing.Point(416, 0);
			this.label5.Margin = new System.Windows.Forms.Padding(0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(1, 43);
			this.label5.TabIndex = 74;
			// 
			// chkCusorder
			// 
			this.chkCusorder.BackColor = System.Drawing.Color.Transparent;
			this.chkCusorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkCusorder.BackgroundImage")));
			this.chkCusorder.Checked = false;
			this.chkCusorder.CheckedBackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkCusorder.CheckedBackgroundImage")));
			this.chkCusorder.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkCusorder.CheckedIcon")));
			this.chkCusorder.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkCusorder.DisableImage = null;
			this.chkCusorder.Icon = ((System.Drawing.Image)(resources.GetObject("chkCusorder.Icon")));
			this.chkCusorder.LanguageID = "";
			this.chkCusorder.Location = new System.Drawing.Point(352, 0);
			this.chkCusorder.Margin = new System.Windows.Forms.Padding(0);
			this.chkCusorder.Name = "chkCusorder";
			this.chkCusorder.Size = new System.Drawing.Size(64, 43);
			this.chkCusorder.TabIndex = 73;
			this.chkCusorder.TagEx = null;
			this.chkCusorder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkCusorder.Visible = false;
			this.chkCusorder.CheckedChanged += new System.EventHandler(this.chkHeadFunction_CheckedChanged);
			// 
			// posClock1
			// 
			this.posClock1.BackColor = System.Drawing.Color.Transparent;
			this.posClock1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.posClock1.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.posClock1.Location = new System.Drawing.Point(192, 0);
			this.posClock1.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
			this.posClock1.Name = "posClock1";
			this.posClock1.Size = new System.Drawing.Size(157, 42);
			this.posClock1.TabIndex = 66;
			this.posClock1.Text = "04/03/2024     12:13 م";
			this.posClock1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.posClock1.UseCompatibleTextRendering = true;
			// 
			// posLabel1
			// 
			this.posLabel1.Export = false;
			this.posLabel1.Image = ((System.Drawing.Image)(resources.GetObject("posLabel1.Image")));
			this.posLabel1.IsFlexible = false;
			this.posLabel1.Location = new System.Drawing.Point(181, 0);
			this.posLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.posLabel1.Name = "posLabel1";
			this.posLabel1.Size = new System.Drawing.Size(1, 41);
			this.posLabel1.TabIndex = 81;
			// 
			// chkFire
			// 
			this.chkFire.BackColor = System.Drawing.Color.Transparent;
			this.chkFire.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkFire.BackgroundImage")));
			this.chkFire.Checked = false;
			this.chkFire.CheckedBackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkFire.CheckedBackgroundImage")));
			this.chkFire.CheckedIcon = ((System.Drawing.Image)(resources.GetObject("chkFire.CheckedIcon")));
			this.chkFire.CheckState = System.Windows.Forms.CheckState.Unchecked;
			this.chkFire.DisableImage = null;
			this.chkFire.Icon = ((System.Drawing.Image)(resources.GetObject("chkFire.Icon")));
			this.chkFire.LanguageID = "";
			this.chkFire.Location = new System.Drawing.Point(117, 0);
			this.chkFire.Margin = new System.Windows.Forms.Padding(0);
			this.chkFire.Name = "chkFire";
			this.chkFire.Size = new System.Drawing.Size(64, 43);
			this.chkFire.TabIndex = 82;
			this.chkFire.TagEx = null;
			this.chkFire.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkFire.Visible = false;
			this.chkFire.CheckedChanged += new System.EventHandler(this.chkFire_CheckedChanged);
			// 
			// label2
			// 
			this.label2.Export = false;
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.IsFlexible = false;
			this.label2.Location = new System.Drawing.Point(116, 0);
			this.label2.Margin = new System.Windows.Forms.Padding(0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(1, 41);
			this.label2.TabIndex = 1;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictureBox1.Location = new System.Drawing.Point(157, 7);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(35, 36);
			this.pictureBox1.TabIndex = 68;
			this.pictureBox1.TabStop = false;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Export = false;
			this.label4.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.IsFlexible = false;
			this.label4.Location = new System.Drawing.Point(7, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(144, 27);
			this.label4.TabIndex = 67;
			this.label4.Tag = "1134";
			this.label4.Text = "Dine-in";
			// 
			// label3
			// 
			this.label3.Export = false;
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.IsFlexible = false;
			this.label3.Location = new System.Drawing.Point(762, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(1, 41);
			this.label3.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Export = false;
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.IsFlexible = false;
			this.label1.Location = new System.Drawing.Point(154, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(1, 41);
			this.label1.TabIndex = 0;
			// 
			// pnlFunction
			// 
			this.pnlFunction.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFunction.BackgroundImage")));
			this.pnlFunction.ColumnsPerRow = 0;
			this.pnlFunction.Controls.Add(this.tlpTableFunction);
			this.pnlFunction.Controls.Add(this.pTender);
			this.pnlFunction.Export = false;
			this.pnlFunction.Location = new System.Drawing.Point(753, 45);
			this.pnlFunction.Name = "pnlFunction";
			this.pnlFunction.Row = 0;
			this.pnlFunction.Size = new System.Drawing.Size(270, 725);
			this.pnlFunction.TabIndex = 5;
			this.pnlFunction.WidthPercent = 0;
			// 
			// tlpTableFunction
			// 
			this.tlpTableFunction.BackColor = System.Drawing.Color.Transparent;
			this.tlpTableFunction.ColumnCount = 1;
			this.tlpTableFunction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpTableFunction.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
			this.tlpTableFunction.Location = new System.Drawing.Point(0, 2);
			this.tlpTableFunction.Name = "tlpTableFunction";
			this.tlpTableFunction.RowCount = 12;
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
			this.tlpTableFunction.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
			this.tlpTableFunction.Size = new System.Drawing.Size(270, 710);
			this.tlpTableFunction.TabIndex = 0;
			// 
			// pTender
			// 
			this.pTender.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pTender.BackgroundImage")));
			this.pTender.ColumnsPerRow = 0;
			this.pTender.Controls.Add(this.btnMenuListUp);
			this.pTender.Controls.Add(this.btnMenuListDown);
			this.pTender.Controls.Add(this.pbsLinePanel1);
			this.pTender.Controls.Add(this.btnCard);
			this.pTender.Controls.Add(this.btnCheck);
			this.pTender.Controls.Add(this.btnGift);
			this.pTender.Controls.Add(this.btnCash);
			this.pTender.Controls.Add(this.btnCard2);
			this.pTender.Controls.Add(this.btnHouse);
			this.pTender.Export = false;
			this.pTender.Location = new System.Drawing.Point(0, 0);
			this.pTender.Name = "pTender";
			this.pTender.Row = 0;
			this.pTender.Size = new System.Drawing.Size(270, 725);
			this.pTender.TabIndex = 6;
			this.pTender.WidthPercent = 0;
			// 
			// btnMenuListUp
			// 
			this.btnMenuListUp.BackColor = System.Drawing.Color.Transparent;
			this.btnMenuListUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuListUp.BackgroundImage")));
			this.btnMenuListUp.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnMenuListUp.DisableImage = null;
			this.btnMenuListUp.LanguageID = "";
			this.btnMenuListUp.Location = new System.Drawing.Point(130, 346);
			this.btnMenuListUp.Margin = new System.Windows.Forms.Padding(0);
			this.btnMenuListUp.MouseDownForeColor = System.Drawing.Color.White;
			this.btnMenuListUp.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuListUp.MouseDownImage")));
			this.btnMenuListUp.Name = "btnMenuListUp";
			this.btnMenuListUp.Size = new System.Drawing.Size(121, 45);
			this.btnMenuListUp.TabIndex = 31;
			this.btnMenuListUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMenuListUp.Click += new System.EventHandler(this.btnMenuListUp_Click);
			// 
			// btnMenuListDown
			// 
			this.btnMenuListDown.BackColor = System.Drawing.Color.Transparent;
			this.btnMenuListDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuListDown.BackgroundImage")));
			this.btnMenuListDown.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnMenuListDown.DisableImage = null;
			this.btnMenuListDown.LanguageID = "";
			this.btnMenuListDown.Location = new System.Drawing.Point(7, 346);
			this.btnMenuListDown.Margin = new System.Windows.Forms.Padding(0);
			this.btnMenuListDown.MouseDownForeColor = System.Drawing.Color.White;
			this.btnMenuListDown.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuListDown.MouseDownImage")));
			this.btnMenuListDown.Name = "btnMenuListDown";
			this.btnMenuListDown.Size = new System.Drawing.Size(121, 45);
			this.btnMenuListDown.TabIndex = 30;
			this.btnMenuListDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnMenuListDown.Click += new System.EventHandler(this.btnMenuListDown_Click);
			// 
			// pbsLinePanel1
			// 
			this.pbsLinePanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
			this.pbsLinePanel1.BaseColor = System.Drawing.Color.White;
			this.pbsLinePanel1.Controls.Add(this.label8);
			this.pbsLinePanel1.Controls.Add(this.btnCloseMenu);
			this.pbsLinePanel1.Controls.Add(this.grdMenu);
			this.pbsLinePanel1.Controls.Add(this.lbTitle);
			this.pbsLinePanel1.Controls.Add(this.lbAdTitle);
			this.pbsLinePanel1.Controls.Add(this.lbAmount);
			this.pbsLinePanel1.Location = new System.Drawing.Point(7, 12);
			this.pbsLinePanel1.Name = "pbsLinePanel1";
			this.pbsLinePanel1.ShadowColor = System.Drawing.Color.Gainsboro;
			this.pbsLinePanel1.Size = new System.Drawing.Size(245, 333);
			this.pbsLinePanel1.StrokeColor = System.Drawing.Color.Silver;
			this.pbsLinePanel1.StrokeSize = 1F;
			this.pbsLinePanel1.TabIndex = 22;
			// 
			// label8
			// 
			this.label8.Export = false;
			this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
			this.label8.IsFlexible = false;
			this.label8.Location = new System.Drawing.Point(180, 1);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(1, 36);
			this.label8.TabIndex = 81;
			// 
			// btnCloseMenu
			// 
			this.btnCloseMenu.BackColor = System.Drawing.Color.Transparent;
			this.btnCloseMenu.Icon = ((System.Drawing.Image)(resources.GetObject("btnCloseMenu.Icon")));
			this.btnCloseMenu.LanguageID = "";
			this.btnCloseMenu.Location = new System.Drawing.Point(181, 2);
			this.btnCloseMenu.Margin = new System.Windows.Forms.Padding(0);
			this.btnCloseMenu.Name = "btnCloseMenu";
			this.btnCloseMenu.Size = new System.Drawing.Size(58, 34);
			this.btnCloseMenu.TabIndex = 80;
			this.btnCloseMenu.Click += new System.EventHandler(this.btnCloseMenu_Click);
			// 
			// grdMenu
			// 
			this.grdMenu.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.Both;
			this.grdMenu.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.grdMenu.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grdMenu.BackColor = System.Drawing.Color.White;
			this.grdMenu.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
			this.grdMenu.BRightSearch = true;
			this.grdMenu.ColumnInfo = resources.GetString("grdMenu.ColumnInfo");
			this.grdMenu.Export = false;
			this.grdMenu.ExtendLastCol = true;
			this.grdMenu.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grdMenu.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdMenu.IncludeFilter = false;
			this.grdMenu.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
			this.grdMenu.Location = new System.Drawing.Point(1, 37);
			this.grdMenu.Name = "grdMenu";
			this.grdMenu.RowNumber = 0;
			this.grdMenu.Rows.Count = 1;
			this.grdMenu.Rows.DefaultSize = 18;
			this.grdMenu.Rows.MinSize = 30;
			this.grdMenu.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.grdMenu.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grdMenu.SheetName = null;
			this.grdMenu.Size = new System.Drawing.Size(242, 271);
			this.grdMenu.StyleInfo = resources.GetString("grdMenu.StyleInfo");
			this.grdMenu.TabIndex = 3;
			this.grdMenu.Tag = "1344|1103";
			this.grdMenu.TagEx = null;
			this.grdMenu.UseAutoSizeCol = false;
			this.grdMenu.UserData2 = null;
			this.grdMenu.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
			this.grdMenu.WidthPercent = 0;
			// 
			// lbTitle
			// 
			this.lbTitle.BackColor = System.Drawing.Color.White;
			this.lbTitle.Export = false;
			this.lbTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbTitle.IsFlexible = false;
			this.lbTitle.Location = new System.Drawing.Point(3, 2);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new System.Drawing.Size(175, 33);
			this.lbTitle.TabIndex = 7;
			this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbAdTitle
			// 
			this.lbAdTitle.BackColor = System.Drawing.Color.White;
			this.lbAdTitle.Export = false;
			this.lbAdTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbAdTitle.IsFlexible = false;
			this.lbAdTitle.Location = new System.Drawing.Point(3, 309);
			this.lbAdTitle.Name = "lbAdTitle";
			this.lbAdTitle.Size = new System.Drawing.Size(106, 19);
			this.lbAdTitle.TabIndex = 5;
			this.lbAdTitle.Tag = "1594";
			this.lbAdTitle.Text = "Amount Due :";
			this.lbAdTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbAmount
			// 
			this.lbAmount.BackColor = System.Drawing.Color.White;
			this.lbAmount.Export = false;
			this.lbAmount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(58)))), ((int)(((byte)(2)))));
			this.lbAmount.IsFlexible = false;
			this.lbAmount.Location = new System.Drawing.Point(115, 309);
			this.lbAmount.Name = "lbAmount";
			this.lbAmount.Size = new System.Drawing.Size(124, 19);
			this.lbAmount.TabIndex = 6;
			this.lbAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCard
			// 
			this.btnCard.BackColor = System.Drawing.Color.Transparent;
			this.btnCard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCard.BackgroundImage")));
			this.btnCard.CenterIconX = 10;
			this.btnCard.CenterIconY = 8;
			this.btnCard.DisableBackgroundImage = null;
			this.btnCard.DisableForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnCard.DisableIconImage = global::POPs.IconResource._04_table_icon_card_small_die;
			this.btnCard.DownBackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCard.DownBackgroundImage")));
			this.btnCard.DownForeColor = System.Drawing.Color.White;
			this.btnCard.DownIconImage = global::POPs.IconResource._04_table_icon_card_small_on;
			this.btnCard.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.btnCard.IconImage = global::POPs.IconResource._04_table_icon_card_small_off;
			this.btnCard.LanguageID = "1460";
			this.btnCard.Location = new System.Drawing.Point(0, 444);
			this.btnCard.Margin = new System.Windows.Forms.Padding(0);
			this.btnCard.Margin_IconText = 10;
			this.btnCard.Name = "btnCard";
			this.btnCard.Size = new System.Drawing.Size(270, 53);
			this.btnCard.SpaceBetweenTwoTexts = 0;
			this.btnCard.TabIndex = 28;
			this.btnCard.Tag = "";
			this.btnCard.Text = "Credit Card";
			this.btnCard.Text2 = null;
			this.btnCard.Text2BackColor = System.Drawing.Color.Transparent;
			this.btnCard.Text2Font = null;
			this.btnCard.Text2ForeColor = System.Drawing.Color.Black;
			this.btnCard.Text2X = 0;
			this.btnCard.TextBackColor = System.Drawing.Color.Transparent;
			this.btnCard.TextHeight = 40;
			this.btnCard.TextX = 0;
			this.btnCard.TextY = 7;
			this.btnCard.Click += new System.EventHandler(this.btnMainTender_Click);
			// 
			// btnCheck
			// 
			this.btnCheck.BackColor = System.Drawing.Color.Transparent;
			this.btnCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCheck.BackgroundImage")));
			this.btnCheck.CenterIconX = 10;
			this.btnCheck.CenterIconY = 8;
			this.btnCheck.DisableBackgroundImage = null;
			this.btnCheck.DisableForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnCheck.DisableIconImage = global::POPs.IconResource._04_table_icon_cheque_small_die;
			this.btnCheck.DownBackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCheck.DownBackgroundImage")));
			this.btnCheck.DownForeColor = System.Drawing.Color.White;
			this.btnCheck.DownIconImage = global::POPs.IconResource._04_table_icon_cheque_small_on;
			this.btnCheck.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.btnCheck.IconImage = global::POPs.IconResource._04_table_icon_cheque_small_off;
			this.btnCheck.LanguageID = "1586";
			this.btnCheck.Location = new System.Drawing.Point(0, 497);
			this.btnCheck.Margin = new System.Windows.Forms.Padding(0);
			this.btnCheck.Margin_IconText = 10;
			this.btnCheck.Name = "btnCheck";
			this.btnCheck.Size = new System.Drawing.Size(270, 53);
			this.btnCheck.SpaceBetweenTwoTexts = 0;
			this.btnCheck.TabIndex = 27;
			this.btnCheck.Tag = "";
			this.btnCheck.Text = "Check";
			this.btnCheck.Text2 = null;
			this.btnCheck.Text2BackColor = System.Drawing.Color.Transparent;
			this.btnCheck.Text2Font = null;
			this.btnCheck.Text2ForeColor = System.Drawing.Color.Black;
			this.btnCheck.Text2X = 0;
			this.btnCheck.TextBackColor = System.Drawing.Color.Transparent;
			this.btnCheck.TextHeight = 40;
			this.btnCheck.TextX = 0;
			this.btnCheck.TextY = 7;
			this.btnCheck.Click += new System.EventHandler(this.btnMainTender_Click);
			// 
			// btnGift
			// 
			this.btnGift.BackColor = System.Drawing.Color.Transparent;
			this.btnGift.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGift.BackgroundImage")));
			this.btnGift.CenterIconX = 10;
			this.btnGift.CenterIconY = 8;
			this.btnGift.DisableBackgroundImage = null;
			this.btnGift.DisableForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnGift.DisableIconImage = global::POPs.IconResource._04_table_icon_giftcard_small_die;
			this.btnGift.DownBackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGift.DownBackgroundImage")));
			this.btnGift.DownForeColor = System.Drawing.Color.White;
			this.btnGift.DownIconImage = global::POPs.IconResource._04_table_icon_giftcard_small_on;
			this.btnGift.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnGift.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.btnGift.IconImage = global::POPs.IconResource._04_table_icon_giftcard_small_off;
			this.btnGift.LanguageID = "1735";
			this.btnGift.Location = new System.Drawing.Point(0, 550);
			this.btnGift.Margin = new System.Windows.Forms.Padding(0);
			this.btnGift.Margin_IconText = 10;
			this.btnGift.Name = "btnGift";
			this.btnGift.Size = new System.Drawing.Size(270, 53);
			this.btnGift.SpaceBetweenTwoTexts = 0;
			this.btnGift.TabIndex = 26;
			this.btnGift.Tag = "";
			this.btnGift.Text = "Gift Card";
			this.btnGift.Text2 = null;
			this.btnGift.Text2BackColor = System.Drawing.Color.Transparent;
			this.btnGift.Text2Font = null;
			this.btnGift.Text2ForeColor = System.Drawing.Color.Black;
			this.btnGift.Text2X = 0;
			this.btnGift.TextBackColor = System.Drawing.Color.Transparent;
			this.btnGift.TextHeight = 40;
			this.btnGift.TextX = 0;
			this.btnGift.TextY = 7;
			this.btnGift.Click += new System.EventHandler(this.btnMainTender_Click);
			// 
			// btnCash
			// 
			this.btnCash.BackColor = System.Drawing.Color.Transparent;
			this.btnCash.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCash.BackgroundImage")));
			this.btnCash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCash.CenterIconX = 10;
			this.btnCash.CenterIconY = 8;
			this.btnCash.DisableBackgroundImage = null;
			this.btnCash.DisableForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnCash.DisableIconImage = global::POPs.IconResource._04_table_icon_cash_small_die;
			this.btnCash.DownBackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCash.DownBackgroundImage")));
			this.btnCash.DownForeColor = System.Drawing.Color.White;
			this.btnCash.DownIconImage = global::POPs.IconResource._04_table_icon_cash_small_on;
			this.btnCash.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCash.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.btnCash.IconImage = global::POPs.IconResource._04_table_icon_cash_small_off;
			this.btnCash.LanguageID = "1584";
			this.btnCash.Location = new System.Drawing.Point(0, 391);
			this.btnCash.Margin = new System.Windows.Forms.Padding(0);
			this.btnCash.Margin_IconText = 10;
			this.btnCash.Name = "btnCash";
			this.btnCash.Size = new System.Drawing.Size(270, 53);
			this.btnCash.SpaceBetweenTwoTexts = 0;
			this.btnCash.TabIndex = 29;
			this.btnCash.Tag = "";
			this.btnCash.Text = "Cash";
			this.btnCash.Text2 = null;
			this.btnCash.Text2BackColor = System.Drawing.Color.Transparent;
			this.btnCash.Text2Font = null;
			this.btnCash.Text2ForeColor = System.Drawing.Color.Black;
			this.btnCash.Text2X = 0;
			this.btnCash.TextBackColor = System.Drawing.Color.Transparent;
			this.btnCash.TextHeight = 40;
			this.btnCash.TextX = 0;
			this.btnCash.TextY = 7;
			this.btnCash.Click += new System.EventHandler(this.btnMainTender_Click);
			// 
			// btnCard2
			// 
			this.btnCard2.BackColor = System.Drawing.Color.Transparent;
			this.btnCard2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCard2.BackgroundImage")));
			this.btnCard2.CenterIconX = 10;
			this.btnCard2.CenterIconY = 8;
			this.btnCard2.DisableBackgroundImage = null;
			this.btnCard2.DisableForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnCard2.DisableIconImage = global::POPs.IconResource._04_table_icon_credit_small_die;
			this.btnCard2.DownBackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCard2.DownBackgroundImage")));
			this.btnCard2.DownForeColor = System.Drawing.Color.White;
			this.btnCard2.DownIconImage = global::POPs.IconResource._04_table_icon_credit_small_on;
			this.btnCard2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCard2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.btnCard2.IconImage = global::POPs.IconResource._04_table_icon_credit_small_off;
			this.btnCard2.LanguageID = "1642";
			this.btnCard2.Location = new System.Drawing.Point(0, 603);
			this.btnCard2.Margin = new System.Windows.Forms.Padding(0);
			this.btnCard2.Margin_IconText = 10;
			this.btnCard2.Name = "btnCard2";
			this.btnCard2.Size = new System.Drawing.Size(270, 53);
			this.btnCard2.SpaceBetweenTwoTexts = 0;
			this.btnCard2.TabIndex = 25;
			this.btnCard2.Tag = "";
			this.btnCard2.Text = "Terminal Credit Card Input";
			this.btnCard2.Text2 = null;
			this.btnCard2.Text2BackColor = System.Drawing.Color.Transparent;
			this.btnCard2.Text2Font = null;
			this.btnCard2.Text2ForeColor = System.Drawing.Color.Black;
			this.btnCard2.Text2X = 0;
			this.btnCard2.TextBackColor = System.Drawing.Color.Transparent;
			this.btnCard2.TextHeight = 40;
			this.btnCard2.TextX = 0;
			this.btnCard2.TextY = 7;
			this.btnCard2.Click += new System.EventHandler(this.btnMainTender_Click);
			// 
			// btnHouse
			// 
			this.btnHouse.BackColor = System.Drawing.Color.Transparent;
			this.btnHouse.BackgroundImage = global::POPs.NResource.tablesidebottom_off;
			this.btnHouse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnHouse.CenterIconX = 10;
			this.btnHouse.CenterIconY = 11;
			this.btnHouse.DisableBackgroundImage = null;
			this.btnHouse.DisableForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
			this.btnHouse.DisableIconImage = global::POPs.IconResource._04_table_icon_credit02_small_die;
			this.btnHouse.DownBackgroundImage = global::POPs.NResource.tablesidebottom_on;
			this.btnHouse.DownForeColor = System.Drawing.Color.White;
			this.btnHouse.DownIconImage = global::POPs.IconResource._04_table_icon_credit02_small_on;
			this.btnHouse.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
			this.btnHouse.IconImage = global::POPs.IconResource._04_table_icon_credit02_small_off;
			this.btnHouse.LanguageID = "1644";
			this.btnHouse.Location = new System.Drawing.Point(0, 656);
			this.btnHouse.Margin = new System.Windows.Forms.Padding(0);
			this.btnHouse.Margin_IconText = 10;
			this.btnHouse.Name = "btnHouse";
			this.btnHouse.Size = new System.Drawing.Size(270, 67);
			this.btnHouse.SpaceBetweenTwoTexts = 0;
			this.btnHouse.TabIndex = 24;
			this.btnHouse.Tag = "";
			this.btnHouse.Text = "House Account";
			this.btnHouse.Text2 = null;
			this.btnHouse.Text2BackColor = System.Drawing.Color.Transparent;
			this.btnHouse.Text2Font = null;
			this.btnHouse.Text2ForeColor = System.Drawing.Color.Black;
			this.btnHouse.Text2X = 0;
			this.btnHouse.TextBackColor = System.Drawing.Color.Transparent;
			this.btnHouse.TextHeight = 40;
			this.btnHouse.TextX = 0;
			this.btnHouse.TextY = 8;
			this.btnHouse.Click += new System.EventHandler(this.btnMainTender_Click);
			// 
			// pFilter
			// 
			this.pFilter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pFilter.BackgroundImage")));
			this.pFilter.ColumnsPerRow = 0;
			this.pFilter.Controls.Add(this.chkFilter8);
			this.pFilter.Controls.Add(this.chkFilter7);
			this.pFilter.Controls.Add(this.btnFilter6);
			this.pFilter.Controls.Add(this.btnFilter5);
			this.pFilter.Controls.Add(this.btnFilter0);
			this.pFilter.Controls.Add(this.chkFilter1);
			this.pFilter.Controls.Add(this.chkFilter2);
			this.pFilter.Controls.Add(this.chkFilter3);
			this.pFilter.Controls.Add(this.chkFilter4);
			this.pFilter.Export = false;
			this.pFilter.Location = new System.Drawing.Point(753, 45);
			this.pFilter.Name = "pFilter";
			this.pFilter.Row = 0;
			this.pFilter.Size = new System.Drawing.Size(270, 725);
			this.pFilter.TabIndex = 8;
			this.pFilter.WidthPercent = 0;
			// 
			// chkFilter8
			// 
			this.chkFilter8.BackColor = System.Drawing.Color.Transparent;
			this.chkFilter8.BackgroundImage = global::POPs.NResource.tablesidemiddle_off;
			this.chkFilter8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.chkFilter8.CenterIconX = 10;
			this.chkFilter8.CenterIconY = 11;
			this.chkFilter8.Checked = false;
			this.chkFilter8.CheckedBackgroundImage = global::POPs.NResource.tablesidemiddle_on;
			this.chkFilter8.CheckedForeColor = System.Drawing.Color.White;
			this.chkFilter8.CheckedIconImage = global::POPs.IconResource._04_table_icon_room_small_on;
			this.chkFilter8.DisableBackgroundImage = null;
			this.chkFilter8.DisableForeColor = System.Drawing.Color.Red;
			this.chkFilter8.DisableIconImage = null;
			this.chkFilter8.DownBackgroundImage = null;
			this.chkFilter8.DownForeColor = System.Drawing.Color.Black;
			this.chkFilter8.DownIconImage = null;
			this.chkFilter8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkFilter8.IconImage = global::POPs.IconResource._04_table_icon_room_small_off;
			this.chkFilter8.LanguageID = "7524";
			this.chkFilter8.Location = new System.Drawing.Point(0, 479);
			this.chkFilter8.Margin_IconText = 10;
			this.chkFilter8.Name = "chkFilter8";
			this.chkFilter8.Size = new System.Drawing.Size(268, 59);
			this.chkFilter8.SpaceBetweenTwoTexts = 0;
			this.chkFilter8.TabIndex = 9;
			this.chkFilter8.Text = "Table Amount";
			this.chkFilter8.Text2 = null;
			this.chkFilter8.Text2BackColor = System.Drawing.Color.Transparent;
			this.chkFilter8.Text2Font = null;
			this.chkFilter8.Text2ForeColor = System.Drawing.Color.Black;
			this.chkFilter8.Text2X = 0;
			this.chkFilter8.TextBackColor = System.Drawing.Color.Transparent;
			this.chkFilter8.TextHeight = 40;
			this.chkFilter8.TextX = 0;
			this.chkFilter8.TextY = 11;
			this.chkFilter8.CheckedChanged += new System.EventHandler(this.chkFilter1_CheckedChanged);
			// 
			// chkFilter7
			// 
			this.chkFilter7.BackColor = System.Drawing.Color.Transparent;
			this.chkFilter7.BackgroundImage = global::POPs.NResource.tablesidemiddle_off;
			this.chkFilter7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.chkFilter7.CenterIconX = 10;
			this.chkFilter7.CenterIconY = 11;
			this.chkFilter7.Checked = false;
			this.chkFilter7.CheckedBackgroundImage = global::POPs.NResource.tablesidemiddle_on;
			this.chkFilter7.CheckedForeColor = System.Drawing.Color.White;
			this.chkFilter7.CheckedIconImage = global::POPs.IconResource._04_table_icon_room_small_on;
			this.chkFilter7.DisableBackgroundImage = null;
			this.chkFilter7.DisableForeColor = System.Drawing.Color.Red;
			this.chkFilter7.DisableIconImage = null;
			this.chkFilter7.DownBackgroundImage = null;
			this.chkFilter7.DownForeColor = System.Drawing.Color.Black;
			this.chkFilter7.DownIconImage = null;
			this.chkFilter7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkFilter7.IconImage = global::POPs.IconResource._04_table_icon_room_small_off;
			this.chkFilter7.LanguageID = "1937";
			this.chkFilter7.Location = new System.Drawing.Point(0, 420);
			this.chkFilter7.Margin_IconText = 10;
			this.chkFilter7.Name = "chkFilter7";
			this.chkFilter7.Size = new System.Drawing.Size(268, 59);
			this.chkFilter7.SpaceBetweenTwoTexts = 0;
			this.chkFilter7.TabIndex = 8;
			this.chkFilter7.Text = "Order Time";
			this.chkFilter7.Text2 = null;
			this.chkFilter7.Text2BackColor = System.Drawing.Color.Transparent;
			this.chkFilter7.Text2Font = null;
			this.chkFilter7.Text2ForeColor = System.Drawing.Color.Black;
			this.chkFilter7.Text2X = 0;
			this.chkFilter7.TextBackColor = System.Drawing.Color.Transparent;
			this.chkFilter7.TextHeight = 40;
			this.chkFilter7.TextX = 0;
			this.chkFilter7.TextY = 11;
			this.chkFilter7.CheckedChanged += new System.EventHandler(this.chkFilter1_CheckedChanged);
			// 
			// btnFilter6
			// 
			this.btnFilter6.BackColor = System.Drawing.Color.Transparent;
			this.btnFilter6.BackgroundImage = global::POPs.NResource.tablesidemiddle_off;
			this.btnFilter6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnFilter6.CenterIconX = 10;
			this.btnFilter6.CenterIconY = 11;
			this.btnFilter6.Checked = false;
			this.btnFilter6.CheckedBackgroundImage = global::POPs.NResource.tablesidemiddle_on;
			this.btnFilter6.CheckedForeColor = System.Drawing.Color.White;
			this.btnFilter6.CheckedIconImage = global::POPs.IconResource._04_table_icon_room_small_on;
			this.btnFilter6.DisableBackgroundImage = null;
			this.btnFilter6.DisableForeColor = System.Drawing.Color.Red;
			this.btnFilter6.DisableIconImage = null;
			this.btnFilter6.DownBackgroundImage = null;
			this.btnFilter6.DownForeColor = System.Drawing.Color.Black;
			this.btnFilter6.DownIconImage = null;
			this.btnFilter6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFilter6.IconImage = global::POPs.IconResource._04_table_icon_room_small_off;
			this.btnFilter6.LanguageID = "1550";
			this.btnFilter6.Location = new System.Drawing.Point(0, 361);
			this.btnFilter6.Margin_IconText = 10;
			this.btnFilter6.Name = "btnFilter6";
			this.btnFilter6.Size = new System.Drawing.Size(268, 59);
			this.btnFilter6.SpaceBetweenTwoTexts = 0;
			this.btnFilter6.TabIndex = 7;
			this.btnFilter6.Text = "Check No";
			this.btnFilter6.Text2 = null;
			this.btnFilter6.Text2BackColor = System.Drawing.Color.Transparent;
			this.btnFilter6.Text2Font = null;
			this.btnFilter6.Text2ForeColor = System.Drawing.Color.Black;
			this.btnFilter6.Text2X = 0;
			this.btnFilter6.TextBackColor = System.Drawing.Color.Transparent;
			this.btnFilter6.TextHeight = 40;
			this.btnFilter6.TextX = 0;
			this.btnFilter6.TextY = 11;
			this.btnFilter6.CheckedChanged += new System.EventHandler(this.btnFilter0_CheckedChanged);
			// 
			// btnFilter5
			// 
			this.btnFilter5.BackColor = System.Drawing.Color.Transparent;
			this.btnFilter5.BackgroundImage = global::POPs.NResource.tablesidemiddle_off;
			this.btnFilter5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnFilter5.CenterIconX = 10;
			this.btnFilter5.CenterIconY = 11;
			this.btnFilter5.Checked = false;
			this.btnFilter5.CheckedBackgroundImage = global::POPs.NResource.tablesidemiddle_on;
			this.btnFilter5.CheckedForeColor = System.Drawing.Color.White;
			this.btnFilter5.CheckedIconImage = global::POPs.IconResource._04_table_icon_room_small_on;
			this.btnFilter5.DisableBackgroundImage = null;
			this.btnFilter5.DisableForeColor = System.Drawing.Color.Red;
			this.btnFilter5.DisableIconImage = null;
			this.btnFilter5.DownBackgroundImage = null;
			this.btnFilter5.DownForeColor = System.Drawing.Color.Black;
			this.btnFilter5.DownIconImage = null;
			this.btnFilter5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFilter5.IconImage = global::POPs.IconResource._04_table_icon_room_small_off;
			this.btnFilter5.LanguageID = "7257";
			this.btnFilter5.Location = new System.Drawing.Point(0, 302);
			this.btnFilter5.Margin_IconText = 10;
			this.btnFilter5.Name = "btnFilter5";
			this.btnFilter5.Size = new System.Drawing.Size(268, 59);
			this.btnFilter5.SpaceBetweenTwoTexts = 0;
			this.btnFilter5.TabIndex = 6;
			this.btnFilter5.Text = "Table No";
			this.btnFilter5.Text2 = null;
			this.btnFilter5.Text2BackColor = System.Drawing.Color.Transparent;
			this.btnFilter5.Text2Font = null;
			this.btnFilter5.Text2ForeColor = System.Drawing.Color.Black;
			this.btnFilter5.Text2X = 0;
			this.btnFilter5.TextBackColor = System.Drawing.Color.Transparent;
			this.btnFilter5.TextHeight = 40;
			this.btnFilter5.TextX = 0;
			this.btnFilter5.TextY = 11;
			this.btnFilter5.CheckedChanged += new System.EventHandler(this.btnFilter0_CheckedChanged);
			// 
			// btnFilter0
			// 
			this.btnFilter0.BackColor = System.Drawing.Color.Transparent;
			this.btnFilter0.BackgroundImage = global::POPs.NResource.tablesidetop_off;
			this.btnFilter0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnFilter0.CenterIconX = 10;
			this.btnFilter0.CenterIconY = 17;
			this.btnFilter0.Checked = false;
			this.btnFilter0.CheckedBackgroundImage = global::POPs.NResource.tablesidetop_on;
			this.btnFilter0.CheckedForeColor = System.Drawing.Color.White;
			this.btnFilter0.CheckedIconImage = global::POPs.IconResource._04_table_icon_totalguest_small_on;
			this.btnFilter0.DisableBackgroundImage = null;
			this.btnFilter0.DisableForeColor = System.Drawing.Color.DimGray;
			this.btnFilter0.DisableIconImage = null;
			this.btnFilter0.DownBackgroundImage = global::POPs.NResource.tablesidetop_on;
			this.btnFilter0.DownForeColor = System.Drawing.Color.White;
			this.btnFilter0.DownIconImage = global::POPs.IconResource._04_table_icon_totalguest_small_on;
			this.btnFilter0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFilter0.IconImage = global::POPs.IconResource._04_table_icon_totalguest_small_off;
			this.btnFilter0.LanguageID = "";
			this.btnFilter0.Location = new System.Drawing.Point(0, 2);
			this.btnFilter0.Margin_IconText = 10;
			this.btnFilter0.Name = "btnFilter0";
			this.btnFilter0.Size = new System.Drawing.Size(268, 64);
			this.btnFilter0.SpaceBetweenTwoTexts = 0;
			this.btnFilter0.TabIndex = 5;
			this.btnFilter0.Text = "Total Guest";
			this.btnFilter0.Text2 = null;
			this.btnFilter0.Text2BackColor = System.Drawing.Color.Transparent;
			this.btnFilter0.Text2Font = null;
			this.btnFilter0.Text2ForeColor = System.Drawing.Color.Black;
			this.btnFilter0.Text2X = 0;
			this.btnFilter0.TextBackColor = System.Drawing.Color.Transparent;
			this.btnFilter0.TextHeight = 40;
			this.btnFilter0.TextX = 0;
			this.btnFilter0.TextY = 16;
			this.btnFilter0.CheckedChanged += new System.EventHandler(this.btnFilter0_CheckedChanged);
			// 
			// chkFilter1
			// 
			this.chkFilter1.BackColor = System.Drawing.Color.Transparent;
			this.chkFilter1.BackgroundImage = global::POPs.NResource.tablesidemiddle_off;
			this.chkFilter1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.chkFilter1.CenterIconX = 10;
			this.chkFilter1.CenterIconY = 11;
			this.chkFilter1.Checked = false;
			this.chkFilter1.CheckedBackgroundImage = global::POPs.NResource.tablesidemiddle_on;
			this.chkFilter1.CheckedForeColor = System.Drawing.Color.White;
			this.chkFilter1.CheckedIconImage = global::POPs.IconResource._04_table_icon_smoking_small_on;
			this.chkFilter1.DisableBackgroundImage = null;
			this.chkFilter1.DisableForeColor = System.Drawing.Color.Red;
			this.chkFilter1.DisableIconImage = null;
			this.chkFilter1.DownBackgroundImage = null;
			this.chkFilter1.DownForeColor = System.Drawing.Color.Black;
			this.chkFilter1.DownIconImage = null;
			this.chkFilter1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkFilter1.IconImage = global::POPs.IconResource._04_table_icon_smoking_small_off;
			this.chkFilter1.LanguageID = "";
			this.chkFilter1.Location = new System.Drawing.Point(0, 66);
			this.chkFilter1.Margin_IconText = 10;
			this.chkFilter1.Name = "chkFilter1";
			this.chkFilter1.Size = new System.Drawing.Size(268, 59);
			this.chkFilter1.SpaceBetweenTwoTexts = 0;
			this.chkFilter1.TabIndex = 1;
			this.chkFilter1.Text = "Smoking";
			this.chkFilter1.Text2 = null;
			this.chkFilter1.Text2BackColor = System.Drawing.Color.Transparent;
			this.chkFilter1.Text2Font = null;
			this.chkFilter1.Text2ForeColor = System.Drawing.Color.Black;
			this.chkFilter1.Text2X = 0;
			this.chkFilter1.TextBackColor = System.Drawing.Color.Transparent;
			this.chkFilter1.TextHeight = 40;
			this.chkFilter1.TextX = 0;
			this.chkFilter1.TextY = 11;
			this.chkFilter1.CheckedChanged += new System.EventHandler(this.chkFilter1_CheckedChanged);
			// 
			// chkFilter2
			// 
			this.chkFilter2.BackColor = System.Drawing.Color.Transparent;
			this.chkFilter2.BackgroundImage = global::POPs.NResource.tablesidemiddle_off;
			this.chkFilter2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.chkFilter2.CenterIconX = 10;
			this.chkFilter2.CenterIconY = 11;
			this.chkFilter2.Checked = false;
			this.chkFilter2.CheckedBackgroundImage = global::POPs.NResource.tablesidemiddle_on;
			this.chkFilter2.CheckedForeColor = System.Drawing.Color.White;
			this.chkFilter2.CheckedIconImage = global::POPs.IconResource._04_table_icon_window_small_on;
			this.chkFilter2.DisableBackgroundImage = null;
			this.chkFilter2.DisableForeColor = System.Drawing.Color.Red;
			this.chkFilter2.DisableIconImage = null;
			this.chkFilter2.DownBackgroundImage = null;
			this.chkFilter2.DownForeColor = System.Drawing.Color.Black;
			this.chkFilter2.DownIconImage = null;
			this.chkFilter2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkFilter2.IconImage = global::POPs.IconResource._04_table_icon_window_small_off;
			this.chkFilter2.LanguageID = "";
			this.chkFilter2.Location = new System.Drawing.Point(0, 125);
			this.chkFilter2.Margin_IconText = 10;
			this.chkFilter2.Name = "chkFilter2";
			this.chkFilter2.Size = new System.Drawing.Size(268, 59);
			this.chkFilter2.SpaceBetweenTwoTexts = 0;
			this.chkFilter2.TabIndex = 2;
			this.chkFilter2.Text = "Windows";
			this.chkFilter2.Text2 = null;
			this.chkFilter2.Text2BackColor = System.Drawing.Color.Transparent;
			this.chkFilter2.Text2Font = null;
			this.chkFilter2.Text2ForeColor = System.Drawing.Color.Black;
			this.chkFilter2.Text2X = 0;
			this.chkFilter2.TextBackColor = System.Drawing.Color.Transparent;
			this.chkFilter2.TextHeight = 40;
			this.chkFilter2.TextX = 0;
			this.chkFilter2.TextY = 11;
			this.chkFilter2.CheckedChanged += new System.EventHandler(this.chkFilter1_CheckedChanged);
			// 
			// chkFilter3
			// 
			this.chkFilter3.BackColor = System.Drawing.Color.Transparent;
			this.chkFilter3.BackgroundImage = global::POPs.NResource.tablesidemiddle_off;
			this.chkFilter3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.chkFilter3.CenterIconX = 10;
			this.chkFilter3.CenterIconY = 11;
			this.chkFilter3.Checked = false;
			this.chkFilter3.CheckedBackgroundImage = global::POPs.NResource.tablesidemiddle_on;
			this.chkFilter3.CheckedForeColor = System.Drawing.Color.White;
			this.chkFilter3.CheckedIconImage = global::POPs.IconResource._04_table_icon_booth_small_on;
			this.chkFilter3.DisableBackgroundImage = null;
			this.chkFilter3.DisableForeColor = System.Drawing.Color.Red;
			this.chkFilter3.DisableIconImage = null;
			this.chkFilter3.DownBackgroundImage = null;
			this.chkFilter3.DownForeColor = System.Drawing.Color.Black;
			this.chkFilter3.DownIconImage = null;
			this.chkFilter3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkFilter3.IconImage = global::POPs.IconResource._04_table_icon_booth_small_off;
			this.chkFilter3.LanguageID = "";
			this.chkFilter3.Location = new System.Drawing.Point(0, 184);
			this.chkFilter3.Margin_IconText = 10;
			this.chkFilter3.Name = "chkFilter3";
			this.chkFilter3.Size = new System.Drawing.Size(268, 59);
			this.chkFilter3.SpaceBetweenTwoTexts = 0;
			this.chkFilter3.TabIndex = 3;
			this.chkFilter3.Text = "Booth";
			this.chkFilter3.Text2 = null;
			this.chkFilter3.Text2BackColor = System.Drawing.Color.Transparent;
			this.chkFilter3.Text2Font = null;
			this.chkFilter3.Text2ForeColor = System.Drawing.Color.Black;
			this.chkFilter3.Text2X = 0;
			this.chkFilter3.TextBackColor = System.Drawing.Color.Transparent;
			this.chkFilter3.TextHeight = 40;
			this.chkFilter3.TextX = 0;
			this.chkFilter3.TextY = 11;
			this.chkFilter3.CheckedChanged += new System.EventHandler(this.chkFilter1_CheckedChanged);
			// 
			// chkFilter4
			// 
			this.chkFilter4.BackColor = System.Drawing.Color.Transparent;
			this.chkFilter4.BackgroundImage = global::POPs.NResource.tablesidemiddle_off;
			this.chkFilter4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.chkFilter4.CenterIconX = 10;
			this.chkFilter4.CenterIconY = 11;
			this.chkFilter4.Checked = false;
			this.chkFilter4.CheckedBackgroundImage = global::POPs.NResource.tablesidemiddle_on;
			this.chkFilter4.CheckedForeColor = System.Drawing.Color.White;
			this.chkFilter4.CheckedIconImage = global::POPs.IconResource._04_table_icon_room_small_on;
			this.chkFilter4.DisableBackgroundImage = null;
			this.chkFilter4.DisableForeColor = System.Drawing.Color.Red;
			this.chkFilter4.DisableIconImage = null;
			this.chkFilter4.DownBackgroundImage = null;
			this.chkFilter4.DownForeColor = System.Drawing.Color.Black;
			this.chkFilter4.DownIconImage = null;
			this.chkFilter4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkFilter4.IconImage = global::POPs.IconResource._04_table_icon_room_small_off;
			this.chkFilter4.LanguageID = "";
			this.chkFilter4.Location = new System.Drawing.Point(0, 243);
			this.chkFilter4.Margin_IconText = 10;
			this.chkFilter4.Name = "chkFilter4";
			this.chkFilter4.Size = new System.Drawing.Size(268, 59);
			this.chkFilter4.SpaceBetweenTwoTexts = 0;
			this.chkFilter4.TabIndex = 4;
			this.chkFilter4.Text = "Room";
			this.chkFilter4.Text2 = null;
			this.chkFilter4.Text2BackColor = System.Drawing.Color.Transparent;
			this.chkFilter4.Text2Font = null;
			this.chkFilter4.Text2ForeColor = System.Drawing.Color.Black;
			this.chkFilter4.Text2X = 0;
			this.chkFilter4.TextBackColor = System.Drawing.Color.Transparent;
			this.chkFilter4.TextHeight = 40;
			this.chkFilter4.TextX = 0;
			this.chkFilter4.TextY = 11;
			this.chkFilter4.CheckedChanged += new System.EventHandler(this.chkFilter1_CheckedChanged);
			// 
			// posLabelGroupPage
			// 
			this.posLabelGroupPage.BackColor = System.Drawing.Color.Transparent;
			this.posLabelGroupPage.Export = false;
			this.posLabelGroupPage.Font = new System.Drawing.Font("Tahoma", 14.25F);
			this.posLabelGroupPage.ForeColor = System.Drawing.Color.White;
			this.posLabelGroupPage.IsFlexible = false;
			this.posLabelGroupPage.Location = new System.Drawing.Point(220, 5);
			this.posLabelGroupPage.Name = "posLabelGroupPage";
			this.posLabelGroupPage.Size = new System.Drawing.Size(190, 32);
			this.posLabelGroupPage.TabIndex = 453;
			this.posLabelGroupPage.Tag = "9123";
			this.posLabelGroupPage.Text = "Group Pages 1";
			this.posLabelGroupPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F_DINE_FLVIEW_N
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.pnlFunction);
			this.Controls.Add(this.pFilter);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "F_DINE_FLVIEW_N";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.F_DINE_FLVIEW_N_FormClosing);
			this.Load += new System.EventHandler(this.F_DINE_FLVIEW_N2_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.F_DINE_FLVIEW_N_KeyUp);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.pTable.ResumeLayout(false);
			this.tlpTableGroup.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.pnlFunction.ResumeLayout(false);
			this.pTender.ResumeLayout(false);
			this.pbsLinePanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdMenu)).EndInit();
			this.pFilter.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}

#pragma warning restore 1591
