using System;
using System.Drawing;
using System.Windows.Forms;
using ZENMETOR.Util;
using System.Collections.Concurrent;
using RENRAVEL.CustomControl.ETC;

namespace POPs.OPERATING.Settings
{
    public partial class F_SET_TABLE_N : POSForm
    {
        /// <summary>
        /// Designer layout: table and group editors share one spot; both charge-type combos share
        /// one handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_SET_TABLE_N));
            this.panel8 = new System.Windows.Forms.Panel();
            this.posLabelGroupPage = new ZENMETOR.Util.POSLabel();
            this.pnlPOSView = new ZENMETOR.Util.POSPanel();
            this.posLabel12 = new ZENMETOR.Util.POSLabel();
            this.cboViewPOS = new ZENMETOR.Util.POSComboBox();
            this.btnKeyboard = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label11 = new ZENMETOR.Util.POSLabel();
            this.btnCancel = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.label4 = new ZENMETOR.Util.POSLabel();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnGroupPageDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnGroupPageUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlTable = new System.Windows.Forms.Panel();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tlpTableGroup = new ZENMETOR.Util.POSTableLayoutPanel();
            this.rdoGroup5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup0 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.pnlSmallTable = new ZENMETOR.Util.POSPanel();
            this.label24 = new ZENMETOR.Util.POSLabel();
            this.label25 = new ZENMETOR.Util.POSLabel();
            this.chkIsSmallTable = new System.Windows.Forms.CheckBox();
            this.pnlAssignPOS = new ZENMETOR.Util.POSPanel();
            this.posLabel13 = new ZENMETOR.Util.POSLabel();
            this.posLabel14 = new ZENMETOR.Util.POSLabel();
            this.rcbTableAssignPOS = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.pnlChargeFees = new ZENMETOR.Util.POSPanel();
            this.lblCharge = new ZENMETOR.Util.POSLabel();
            this.label27 = new ZENMETOR.Util.POSLabel();
            this.txtAllowedPeriod = new ZENMETOR.Util.POSMaskEdit();
            this.txtCharge = new ZENMETOR.Util.POSMaskEdit();
            this.lblAllowedPer = new ZENMETOR.Util.POSLabel();
            this.lblAllowedPer2 = new ZENMETOR.Util.POSLabel();
            this.pnlChargeType = new ZENMETOR.Util.POSPanel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.cboChargeType = new System.Windows.Forms.ComboBox();
            this.pbRoundPanel1 = new RENRAVEL.CustomControl.Panels.PBRoundPanel();
            this.tgrpMenuGroup = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.posPanel2 = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.pnlChargeTypeF = new ZENMETOR.Util.POSPanel();
            this.posLabel5 = new ZENMETOR.Util.POSLabel();
            this.posLabel6 = new ZENMETOR.Util.POSLabel();
            this.cboChargeTypeF = new System.Windows.Forms.ComboBox();
            this.pnlChargeFeesF = new ZENMETOR.Util.POSPanel();
            this.lblChargeF = new ZENMETOR.Util.POSLabel();
            this.posLabel8 = new ZENMETOR.Util.POSLabel();
            this.txtChargeF = new ZENMETOR.Util.POSMaskEdit();
            this.txtAllowedPeriodF = new ZENMETOR.Util.POSMaskEdit();
            this.lblAllowedPer2F = new ZENMETOR.Util.POSLabel();
            this.lblAllowedPerF = new ZENMETOR.Util.POSLabel();
            this.pnlAssignPOSF = new ZENMETOR.Util.POSPanel();
            this.posLabel10 = new ZENMETOR.Util.POSLabel();
            this.posLabel11 = new ZENMETOR.Util.POSLabel();
            this.rcbTableGroupAssignPOS = new RENRAVEL.CustomControl.ETC.RichComboBox();
            this.flowLayoutPanelArchivedTables = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnGLoad = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtTabGroupImage = new System.Windows.Forms.TextBox();
            this.label12 = new ZENMETOR.Util.POSLabel();
            this.label13 = new ZENMETOR.Util.POSLabel();
            this.btnMenuGroupApply = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.btnMenuGroupDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label5 = new ZENMETOR.Util.POSLabel();
            this.label9 = new ZENMETOR.Util.POSLabel();
            this.pbTitleGroupBox1 = new RENRAVEL.CustomControl.GroupBoxs.PBTitleGroupBox();
            this.posPanel1 = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.numSort = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel7 = new ZENMETOR.Util.POSLabel();
            this.posLabel9 = new ZENMETOR.Util.POSLabel();
            this.txtTableNo = new ZENMETOR.Util.POSMaskEdit();
            this.posLabel3 = new ZENMETOR.Util.POSLabel();
            this.posLabel4 = new ZENMETOR.Util.POSLabel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtSeat = new ZENMETOR.Util.POSMaskEdit();
            this.label22 = new ZENMETOR.Util.POSLabel();
            this.label23 = new ZENMETOR.Util.POSLabel();
            this.chkPrivate = new System.Windows.Forms.CheckBox();
            this.chkBooth = new System.Windows.Forms.CheckBox();
            this.chkWindow = new System.Windows.Forms.CheckBox();
            this.chkSmoking = new System.Windows.Forms.CheckBox();
            this.label14 = new ZENMETOR.Util.POSLabel();
            this.label15 = new ZENMETOR.Util.POSLabel();
            this.label16 = new ZENMETOR.Util.POSLabel();
            this.label17 = new ZENMETOR.Util.POSLabel();
            this.label18 = new ZENMETOR.Util.POSLabel();
            this.label19 = new ZENMETOR.Util.POSLabel();
            this.label20 = new ZENMETOR.Util.POSLabel();
            this.label21 = new ZENMETOR.Util.POSLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnTableApply = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnTableDelete = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnTLoad = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.txtTableImage = new System.Windows.Forms.TextBox();
            this.label8 = new ZENMETOR.Util.POSLabel();
            this.label10 = new ZENMETOR.Util.POSLabel();
            this.txtTableName = new System.Windows.Forms.TextBox();
            this.label6 = new ZENMETOR.Util.POSLabel();
            this.label7 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.panel8.SuspendLayout();
            this.pnlPOSView.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlTable.SuspendLayout();
            this.tlpTableGroup.SuspendLayout();
            this.pnlSmallTable.SuspendLayout();
            this.pnlAssignPOS.SuspendLayout();
            this.pnlChargeFees.SuspendLayout();
            this.pnlChargeType.SuspendLayout();
            this.pbRoundPanel1.SuspendLayout();
            this.tgrpMenuGroup.SuspendLayout();
            this.posPanel2.SuspendLayout();
            this.pnlChargeTypeF.SuspendLayout();
            this.pnlChargeFeesF.SuspendLayout();
            this.pnlAssignPOSF.SuspendLayout();
            this.pbTitleGroupBox1.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.Controls.Add(this.posLabelGroupPage);
            this.panel8.Controls.Add(this.pnlPOSView);
            this.panel8.Controls.Add(this.btnKeyboard);
            this.panel8.Controls.Add(this.label11);
            this.panel8.Controls.Add(this.btnCancel);
            this.panel8.Controls.Add(this.label4);
            this.panel8.Controls.Add(this.label1);
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1024, 43);
            this.panel8.TabIndex = 4;
            // 
            // posLabelGroupPage
            // 
            this.posLabelGroupPage.BackColor = System.Drawing.Color.Transparent;
            this.posLabelGroupPage.Export = false;
            this.posLabelGroupPage.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.posLabelGroupPage.ForeColor = System.Drawing.Color.White;
            this.posLabelGroupPage.IsFlexible = false;
            this.posLabelGroupPage.Location = new System.Drawing.Point(339, 5);
            this.posLabelGroupPage.Name = "posLabelGroupPage";
            this.posLabelGroupPage.Size = new System.Drawing.Size(242, 32);
            this.posLabelGroupPage.TabIndex = 452;
            this.posLabelGroupPage.Tag = "9123";
            this.posLabelGroupPage.Text = "Group Pages 1";
            this.posLabelGroupPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPOSView
            // 
            this.pnlPOSView.BackColor = System.Drawing.Color.Transparent;
            this.pnlPOSView.ColumnsPerRow = 0;
            this.pnlPOSView.Controls.Add(this.posLabel12);
            this.pnlPOSView.Controls.Add(this.cboViewPOS);
            this.pnlPOSView.Export = false;
            this.pnlPOSView.Location = new System.Drawing.Point(619, 3);
            this.pnlPOSView.Name = "pnlPOSView";
            this.pnlPOSView.Row = 0;
            this.pnlPOSView.Size = new System.Drawing.Size(261, 37);
            this.pnlPOSView.TabIndex = 451;
            this.pnlPOSView.WidthPercent = 0;
            // 
            // posLabel12
            // 
            this.posLabel12.BackColor = System.Drawing.Color.Transparent;
            this.posLabel12.Export = false;
            this.posLabel12.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.posLabel12.ForeColor = System.Drawing.Color.White;
            this.posLabel12.IsFlexible = false;
            this.posLabel12.Location = new System.Drawing.Point(3, 2);
            this.posLabel12.Name = "posLabel12";
            this.posLabel12.Size = new System.Drawing.Size(102, 32);
            this.posLabel12.TabIndex = 450;
            this.posLabel12.Tag = "1256";
            this.posLabel12.Text = "POS View";
            this.posLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboViewPOS
            // 
            this.cboViewPOS.BackColor = System.Drawing.Color.White;
            this.cboViewPOS.CODE = "";
            this.cboViewPOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboViewPOS.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.cboViewPOS.FormatString = "D";
            this.cboViewPOS.FormattingEnabled = true;
            this.cboViewPOS.Location = new System.Drawing.Point(111, 2);
            this.cboViewPOS.Name = "cboViewPOS";
            this.cboViewPOS.Size = new System.Drawing.Size(121, 31);
            this.cboViewPOS.SQL = "";
            this.cboViewPOS.TabIndex = 449;
            this.cboViewPOS.SelectedIndexChanged += new System.EventHandler(this.cboViewPOS_SelectedIndexChanged);
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyboard.BackgroundImage = NResource.btnKeyboardBalck_on;
            this.btnKeyboard.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnKeyboard.DisableImage = NResource.btnKeyboardBalck_off;
            this.btnKeyboard.LanguageID = "";
            this.btnKeyboard.Location = new System.Drawing.Point(912, 5);
            this.btnKeyboard.MouseDownForeColor = System.Drawing.Color.White;
            this.btnKeyboard.MouseDownImage = NResource.btnKeyboardBalck_click;
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(32, 32);
            this.btnKeyboard.TabIndex = 448;
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnKeyboard.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnKeyboard_MouseClick);
            // 
            // label11
            // 
            this.label11.Export = false;
            this.label11.Image = ((System.Drawing.Image)(resources.GetObject("label11.Image")));
            this.label11.IsFlexible = false;
            this.label11.Location = new System.Drawing.Point(963, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(1, 43);
            this.label11.TabIndex = 206;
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
            this.btnCancel.Size = new System.Drawing.Size(60, 42);
            this.btnCancel.TabIndex = 205;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Export = false;
            this.label4.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.IsFlexible = false;
            this.label4.Location = new System.Drawing.Point(11, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(312, 32);
            this.label4.TabIndex = 67;
            this.label4.Tag = "2037";
            this.label4.Text = "Table Screen";
            // 
            // label1
            // 
            this.label1.Export = false;
            this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(325, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1, 43);
            this.label1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.btnGroupPageDown);
            this.panel1.Controls.Add(this.btnGroupPageUp);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.tlpTableGroup);
            this.panel1.Location = new System.Drawing.Point(6, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(747, 721);
            this.panel1.TabIndex = 8;
            // 
            // btnGroupPageDown
            // 
            this.btnGroupPageDown.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupPageDown.BackgroundImage = NResource._1btnON_116x58;
            this.btnGroupPageDown.DisableForeColor = System.Drawing.Color.White;
            this.btnGroupPageDown.DisableImage = NResource._1btnOFF_116x58;
            this.btnGroupPageDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnGroupPageDown.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnGroupPageDown.LanguageID = "";
            this.btnGroupPageDown.Location = new System.Drawing.Point(703, 10);
            this.btnGroupPageDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupPageDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGroupPageDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnGroupPageDown.Name = "btnGroupPageDown";
            this.btnGroupPageDown.Size = new System.Drawing.Size(42, 42);
            this.btnGroupPageDown.TabIndex = 22;
            this.btnGroupPageDown.Text = "▼";
            this.btnGroupPageDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGroupPageDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGroupPageDown_MouseClick);
            // 
            // btnGroupPageUp
            // 
            this.btnGroupPageUp.BackColor = System.Drawing.Color.Transparent;
            this.btnGroupPageUp.BackgroundImage = NResource._1btnON_116x58;
            this.btnGroupPageUp.DisableForeColor = System.Drawing.Color.White;
            this.btnGroupPageUp.DisableImage = NResource._1btnOFF_116x58;
            this.btnGroupPageUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.btnGroupPageUp.ForeColor = System.Drawing.Color.RoyalBlue;
            this.btnGroupPageUp.LanguageID = "";
            this.btnGroupPageUp.Location = new System.Drawing.Point(657, 10);
            this.btnGroupPageUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnGroupPageUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGroupPageUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnGroupPageUp.Name = "btnGroupPageUp";
            this.btnGroupPageUp.Size = new System.Drawing.Size(42, 42);
            this.btnGroupPageUp.TabIndex = 21;
            this.btnGroupPageUp.Text = "▲";
            this.btnGroupPageUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGroupPageUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnGroupPageUp_MouseClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.pnlTable);
            this.panel2.Location = new System.Drawing.Point(13, 58);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(727, 647);
            this.panel2.TabIndex = 20;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(1, 644);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(724, 3);
            this.panel4.TabIndex = 22;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(724, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(3, 647);
            this.panel3.TabIndex = 21;
            // 
            // pnlTable
            // 
            this.pnlTable.BackColor = System.Drawing.Color.White;
            this.pnlTable.Controls.Add(this.btnDown);
            this.pnlTable.Controls.Add(this.btnUp);
            this.pnlTable.Location = new System.Drawing.Point(3, 3);
            this.pnlTable.Name = "pnlTable";
            this.pnlTable.Size = new System.Drawing.Size(724, 644);
            this.pnlTable.TabIndex = 29;
            this.pnlTable.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlTable_Scroll);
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
            this.btnDown.Location = new System.Drawing.Point(649, 593);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(69, 45);
            this.btnDown.TabIndex = 2;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnDown_MouseClick);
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
            this.btnUp.Location = new System.Drawing.Point(570, 593);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(69, 45);
            this.btnUp.TabIndex = 3;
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
            this.rdoGroup5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoGroup_MouseClick);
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
            this.rdoGroup4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoGroup_MouseClick);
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
            this.rdoGroup3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoGroup_MouseClick);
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
            this.rdoGroup2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoGroup_MouseClick);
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
            this.rdoGroup1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoGroup_MouseClick);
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
            this.rdoGroup0.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rdoGroup_MouseClick);
            // 
            // pnlSmallTable
            // 
            this.pnlSmallTable.ColumnsPerRow = 0;
            this.pnlSmallTable.Controls.Add(this.label24);
            this.pnlSmallTable.Controls.Add(this.label25);
            this.pnlSmallTable.Controls.Add(this.chkIsSmallTable);
            this.pnlSmallTable.Export = false;
            this.pnlSmallTable.Location = new System.Drawing.Point(3, 3);
            this.pnlSmallTable.Name = "pnlSmallTable";
            this.pnlSmallTable.Row = 0;
            this.pnlSmallTable.Size = new System.Drawing.Size(231, 38);
            this.pnlSmallTable.TabIndex = 6;
            this.pnlSmallTable.WidthPercent = 0;
            // 
            // label24
            // 
            this.label24.Export = false;
            this.label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.IsFlexible = false;
            this.label24.Location = new System.Drawing.Point(12, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(167, 22);
            this.label24.TabIndex = 20082;
            this.label24.Tag = "5702";
            this.label24.Text = "Small table";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.RoyalBlue;
            this.label25.Export = false;
            this.label25.IsFlexible = false;
            this.label25.Location = new System.Drawing.Point(3, 17);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(4, 4);
            this.label25.TabIndex = 20081;
            // 
            // chkIsSmallTable
            // 
            this.chkIsSmallTable.AutoSize = true;
            this.chkIsSmallTable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsSmallTable.Location = new System.Drawing.Point(185, 13);
            this.chkIsSmallTable.Name = "chkIsSmallTable";
            this.chkIsSmallTable.Size = new System.Drawing.Size(15, 14);
            this.chkIsSmallTable.TabIndex = 20083;
            this.chkIsSmallTable.Tag = "";
            this.chkIsSmallTable.UseVisualStyleBackColor = true;
            this.chkIsSmallTable.CheckedChanged += new System.EventHandler(this.chkIsSmallTable_CheckedChanged);
            // 
            // pnlAssignPOS
            // 
            this.pnlAssignPOS.ColumnsPerRow = 0;
            this.pnlAssignPOS.Controls.Add(this.posLabel13);
            this.pnlAssignPOS.Controls.Add(this.posLabel14);
            this.pnlAssignPOS.Controls.Add(this.rcbTableAssignPOS);
            this.pnlAssignPOS.Export = false;
            this.pnlAssignPOS.Location = new System.Drawing.Point(3, 188);
            this.pnlAssignPOS.Name = "pnlAssignPOS";
            this.pnlAssignPOS.Row = 0;
            this.pnlAssignPOS.Size = new System.Drawing.Size(231, 74);
            this.pnlAssignPOS.TabIndex = 5;
            this.pnlAssignPOS.WidthPercent = 0;
            // 
            // posLabel13
            // 
            this.posLabel13.Export = false;
            this.posLabel13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel13.ForeColor = System.Drawing.Color.Navy;
            this.posLabel13.IsFlexible = false;
            this.posLabel13.Location = new System.Drawing.Point(12, 4);
            this.posLabel13.Name = "posLabel13";
            this.posLabel13.Size = new System.Drawing.Size(167, 22);
            this.posLabel13.TabIndex = 20101;
            this.posLabel13.Tag = "1256";
            this.posLabel13.Text = "Assign POS";
            this.posLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel14
            // 
            this.posLabel14.BackColor = System.Drawing.Color.RoyalBlue;
            this.posLabel14.Export = false;
            this.posLabel14.IsFlexible = false;
            this.posLabel14.Location = new System.Drawing.Point(3, 13);
            this.posLabel14.Name = "posLabel14";
            this.posLabel14.Size = new System.Drawing.Size(4, 4);
            this.posLabel14.TabIndex = 20100;
            // 
            // rcbTableAssignPOS
            // 
            this.rcbTableAssignPOS.AllowResizeDropDown = true;
            this.rcbTableAssignPOS.ControlSize = new System.Drawing.Size(1, 1);
            this.rcbTableAssignPOS.DropDownControl = null;
            this.rcbTableAssignPOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rcbTableAssignPOS.DropSize = new System.Drawing.Size(121, 106);
            this.rcbTableAssignPOS.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.rcbTableAssignPOS.FormattingEnabled = true;
            this.rcbTableAssignPOS.Location = new System.Drawing.Point(3, 26);
            this.rcbTableAssignPOS.MaximumAllowedInstances = RENRAVEL.CustomControl.ETC.RichComboBox.MaxActiveInstances.None;
            this.rcbTableAssignPOS.Name = "rcbTableAssignPOS";
            this.rcbTableAssignPOS.ShowDropDownAboveCombo = false;
            this.rcbTableAssignPOS.ShowDropDownFromRight = false;
            this.rcbTableAssignPOS.Size = new System.Drawing.Size(226, 31);
            this.rcbTableAssignPOS.TabIndex = 20093;
            // 
            // pnlChargeFees
            // 
            this.pnlChargeFees.ColumnsPerRow = 0;
            this.pnlChargeFees.Controls.Add(this.lblCharge);
            this.pnlChargeFees.Controls.Add(this.label27);
            this.pnlChargeFees.Controls.Add(this.txtAllowedPeriod);
            this.pnlChargeFees.Controls.Add(this.txtCharge);
            this.pnlChargeFees.Controls.Add(this.lblAllowedPer);
            this.pnlChargeFees.Controls.Add(this.lblAllowedPer2);
            this.pnlChargeFees.Export = false;
            this.pnlChargeFees.Location = new System.Drawing.Point(3, 120);
            this.pnlChargeFees.Name = "pnlChargeFees";
            this.pnlChargeFees.Row = 0;
            this.pnlChargeFees.Size = new System.Drawing.Size(231, 62);
            this.pnlChargeFees.TabIndex = 1;
            this.pnlChargeFees.WidthPercent = 0;
            // 
            // lblCharge
            // 
            this.lblCharge.Export = false;
            this.lblCharge.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharge.ForeColor = System.Drawing.Color.Navy;
            this.lblCharge.IsFlexible = false;
            this.lblCharge.Location = new System.Drawing.Point(12, 4);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Size = new System.Drawing.Size(167, 22);
            this.lblCharge.TabIndex = 20085;
            this.lblCharge.Tag = "6474";
            this.lblCharge.Text = "Minimum Order Amount";
            this.lblCharge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.RoyalBlue;
            this.label27.Export = false;
            this.label27.IsFlexible = false;
            this.label27.Location = new System.Drawing.Point(3, 13);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(4, 4);
            this.label27.TabIndex = 20084;
            // 
            // txtAllowedPeriod
            // 
            this.txtAllowedPeriod.BASDCODE = "";
            this.txtAllowedPeriod.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAllowedPeriod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtAllowedPeriod.FORMATSTRING = null;
            this.txtAllowedPeriod.Location = new System.Drawing.Point(170, 33);
            this.txtAllowedPeriod.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
            this.txtAllowedPeriod.MaxLength = 15;
            this.txtAllowedPeriod.Name = "txtAllowedPeriod";
            this.txtAllowedPeriod.NoEnter = true;
            this.txtAllowedPeriod.Size = new System.Drawing.Size(60, 23);
            this.txtAllowedPeriod.TabIndex = 20092;
            this.txtAllowedPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAllowedPeriod.TextChanged += new System.EventHandler(this.txtAllowedPeriod_TextChanged);
            // 
            // txtCharge
            // 
            this.txtCharge.BASDCODE = "";
            this.txtCharge.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCharge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtCharge.FORMATSTRING = null;
            this.txtCharge.Location = new System.Drawing.Point(170, 3);
            this.txtCharge.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Float_3;
            this.txtCharge.MaxLength = 15;
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.NoEnter = true;
            this.txtCharge.Size = new System.Drawing.Size(60, 23);
            this.txtCharge.TabIndex = 20086;
            this.txtCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAllowedPer
            // 
            this.lblAllowedPer.Export = false;
            this.lblAllowedPer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowedPer.ForeColor = System.Drawing.Color.Navy;
            this.lblAllowedPer.IsFlexible = false;
            this.lblAllowedPer.Location = new System.Drawing.Point(12, 33);
            this.lblAllowedPer.Name = "lblAllowedPer";
            this.lblAllowedPer.Size = new System.Drawing.Size(167, 22);
            this.lblAllowedPer.TabIndex = 20091;
            this.lblAllowedPer.Tag = "6640";
            this.lblAllowedPer.Text = "Free Time (Min)";
            this.lblAllowedPer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAllowedPer2
            // 
            this.lblAllowedPer2.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblAllowedPer2.Export = false;
            this.lblAllowedPer2.IsFlexible = false;
            this.lblAllowedPer2.Location = new System.Drawing.Point(3, 42);
            this.lblAllowedPer2.Name = "lblAllowedPer2";
            this.lblAllowedPer2.Size = new System.Drawing.Size(4, 4);
            this.lblAllowedPer2.TabIndex = 20090;
            // 
            // pnlChargeType
            // 
            this.pnlChargeType.ColumnsPerRow = 0;
            this.pnlChargeType.Controls.Add(this.posLabel1);
            this.pnlChargeType.Controls.Add(this.posLabel2);
            this.pnlChargeType.Controls.Add(this.cboChargeType);
            this.pnlChargeType.Export = false;
            this.pnlChargeType.Location = new System.Drawing.Point(3, 47);
            this.pnlChargeType.Name = "pnlChargeType";
            this.pnlChargeType.Row = 0;
            this.pnlChargeType.Size = new System.Drawing.Size(231, 67);
            this.pnlChargeType.TabIndex = 0;
            this.pnlChargeType.WidthPercent = 0;
            // 
            // posLabel1
            // 
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.Navy;
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(12, 3);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(167, 22);
            this.posLabel1.TabIndex = 20088;
            this.posLabel1.Tag = "6632";
            this.posLabel1.Text = "Charge Type";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel2
            // 
            this.posLabel2.BackColor = System.Drawing.Color.RoyalBlue;
            this.posLabel2.Export = false;
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(3, 12);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(4, 4);
            this.posLabel2.TabIndex = 20087;
            // 
            // cboChargeType
            // 
            this.cboChargeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChargeType.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChargeType.FormattingEnabled = true;
            this.cboChargeType.Location = new System.Drawing.Point(3, 30);
            this.cboChargeType.Name = "cboChargeType";
            this.cboChargeType.Size = new System.Drawing.Size(227, 31);
            this.cboChargeType.TabIndex = 20089;
            this.cboChargeType.SelectedIndexChanged += new System.EventHandler(this.cboChargeType_SelectedIndexChanged);
            // 
            // pbRoundPanel1
            // 
            this.pbRoundPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pbRoundPanel1.Controls.Add(this.tgrpMenuGroup);
            this.pbRoundPanel1.Controls.Add(this.pbTitleGroupBox1);
            this.pbRoundPanel1.Location = new System.Drawing.Point(730, 51);
            this.pbRoundPanel1.Name = "pbRoundPanel1";
            this.pbRoundPanel1.Radius = 12;
            this.pbRoundPanel1.Size = new System.Drawing.Size(286, 707);
            this.pbRoundPanel1.TabIndex = 9;
            // 
            // tgrpMenuGroup
            // 
            this.tgrpMenuGroup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.tgrpMenuGroup.Controls.Add(this.posPanel2);
            this.tgrpMenuGroup.Controls.Add(this.flowLayoutPanelArchivedTables);
            this.tgrpMenuGroup.Controls.Add(this.panel10);
            this.tgrpMenuGroup.Controls.Add(this.panel6);
            this.tgrpMenuGroup.Controls.Add(this.btnGLoad);
            this.tgrpMenuGroup.Controls.Add(this.txtTabGroupImage);
            this.tgrpMenuGroup.Controls.Add(this.label12);
            this.tgrpMenuGroup.Controls.Add(this.label13);
            this.tgrpMenuGroup.Controls.Add(this.btnMenuGroupApply);
            this.tgrpMenuGroup.Controls.Add(this.txtGroupName);
            this.tgrpMenuGroup.Controls.Add(this.btnMenuGroupDelete);
            this.tgrpMenuGroup.Controls.Add(this.label3);
            this.tgrpMenuGroup.Controls.Add(this.label5);
            this.tgrpMenuGroup.Controls.Add(this.label9);
            this.tgrpMenuGroup.DrawText = false;
            this.tgrpMenuGroup.IsPixel = false;
            this.tgrpMenuGroup.Location = new System.Drawing.Point(27, 5);
            this.tgrpMenuGroup.Name = "tgrpMenuGroup";
            this.tgrpMenuGroup.Size = new System.Drawing.Size(254, 690);
            this.tgrpMenuGroup.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.tgrpMenuGroup.StrokeSize = 1F;
            this.tgrpMenuGroup.TabIndex = 209;
            this.tgrpMenuGroup.TabStop = false;
            this.tgrpMenuGroup.Text = "pbTitleGroupBox1";
            this.tgrpMenuGroup.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.tgrpMenuGroup.TitlePercent = 0.08F;
            // 
            // posPanel2
            // 
            this.posPanel2.AutoScroll = true;
            this.posPanel2.Controls.Add(this.pnlChargeTypeF);
            this.posPanel2.Controls.Add(this.pnlChargeFeesF);
            this.posPanel2.Controls.Add(this.pnlAssignPOSF);
            this.posPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.posPanel2.Location = new System.Drawing.Point(0, 493);
            this.posPanel2.Name = "posPanel2";
            this.posPanel2.Searchable = false;
            this.posPanel2.SearchControl = null;
            this.posPanel2.Size = new System.Drawing.Size(254, 124);
            this.posPanel2.TabIndex = 20092;
            this.posPanel2.WrapContents = false;
            // 
            // pnlChargeTypeF
            // 
            this.pnlChargeTypeF.ColumnsPerRow = 0;
            this.pnlChargeTypeF.Controls.Add(this.posLabel5);
            this.pnlChargeTypeF.Controls.Add(this.posLabel6);
            this.pnlChargeTypeF.Controls.Add(this.cboChargeTypeF);
            this.pnlChargeTypeF.Export = false;
            this.pnlChargeTypeF.Location = new System.Drawing.Point(3, 3);
            this.pnlChargeTypeF.Name = "pnlChargeTypeF";
            this.pnlChargeTypeF.Row = 0;
            this.pnlChargeTypeF.Size = new System.Drawing.Size(231, 66);
            this.pnlChargeTypeF.TabIndex = 4;
            this.pnlChargeTypeF.WidthPercent = 0;
            // 
            // posLabel5
            // 
            this.posLabel5.Export = false;
            this.posLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel5.ForeColor = System.Drawing.Color.Navy;
            this.posLabel5.IsFlexible = false;
            this.posLabel5.Location = new System.Drawing.Point(12, 3);
            this.posLabel5.Name = "posLabel5";
            this.posLabel5.Size = new System.Drawing.Size(167, 22);
            this.posLabel5.TabIndex = 20094;
            this.posLabel5.Tag = "6632";
            this.posLabel5.Text = "Charge Type";
            this.posLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel6
            // 
            this.posLabel6.BackColor = System.Drawing.Color.RoyalBlue;
            this.posLabel6.Export = false;
            this.posLabel6.IsFlexible = false;
            this.posLabel6.Location = new System.Drawing.Point(3, 12);
            this.posLabel6.Name = "posLabel6";
            this.posLabel6.Size = new System.Drawing.Size(4, 4);
            this.posLabel6.TabIndex = 20093;
            // 
            // cboChargeTypeF
            // 
            this.cboChargeTypeF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChargeTypeF.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboChargeTypeF.FormattingEnabled = true;
            this.cboChargeTypeF.Location = new System.Drawing.Point(3, 30);
            this.cboChargeTypeF.Name = "cboChargeTypeF";
            this.cboChargeTypeF.Size = new System.Drawing.Size(226, 31);
            this.cboChargeTypeF.TabIndex = 20095;
            this.cboChargeTypeF.SelectedIndexChanged += new System.EventHandler(this.cboChargeType_SelectedIndexChanged);
            // 
            // pnlChargeFeesF
            // 
            this.pnlChargeFeesF.ColumnsPerRow = 0;
            this.pnlChargeFeesF.Controls.Add(this.lblChargeF);
            this.pnlChargeFeesF.Controls.Add(this.posLabel8);
            this.pnlChargeFeesF.Controls.Add(this.txtChargeF);
            this.pnlChargeFeesF.Controls.Add(this.txtAllowedPeriodF);
            this.pnlChargeFeesF.Controls.Add(this.lblAllowedPer2F);
            this.pnlChargeFeesF.Controls.Add(this.lblAllowedPerF);
            this.pnlChargeFeesF.Export = false;
            this.pnlChargeFeesF.Location = new System.Drawing.Point(3, 75);
            this.pnlChargeFeesF.Name = "pnlChargeFeesF";
            this.pnlChargeFeesF.Row = 0;
            this.pnlChargeFeesF.Size = new System.Drawing.Size(231, 58);
            this.pnlChargeFeesF.TabIndex = 4;
            this.pnlChargeFeesF.WidthPercent = 0;
            // 
            // lblChargeF
            // 
            this.lblChargeF.Export = false;
            this.lblChargeF.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChargeF.ForeColor = System.Drawing.Color.Navy;
            this.lblChargeF.IsFlexible = false;
            this.lblChargeF.Location = new System.Drawing.Point(12, 3);
            this.lblChargeF.Name = "lblChargeF";
            this.lblChargeF.Size = new System.Drawing.Size(167, 22);
            this.lblChargeF.TabIndex = 20091;
            this.lblChargeF.Tag = "6474";
            this.lblChargeF.Text = "Minimum Order Amount";
            this.lblChargeF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel8
            // 
            this.posLabel8.BackColor = System.Drawing.Color.RoyalBlue;
            this.posLabel8.Export = false;
            this.posLabel8.IsFlexible = false;
            this.posLabel8.Location = new System.Drawing.Point(3, 12);
            this.posLabel8.Name = "posLabel8";
            this.posLabel8.Size = new System.Drawing.Size(4, 4);
            this.posLabel8.TabIndex = 20090;
            // 
            // txtChargeF
            // 
            this.txtChargeF.BASDCODE = "";
            this.txtChargeF.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChargeF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtChargeF.FORMATSTRING = null;
            this.txtChargeF.Location = new System.Drawing.Point(173, 2);
            this.txtChargeF.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Float_3;
            this.txtChargeF.MaxLength = 15;
            this.txtChargeF.Name = "txtChargeF";
            this.txtChargeF.NoEnter = true;
            this.txtChargeF.Size = new System.Drawing.Size(55, 23);
            this.txtChargeF.TabIndex = 20092;
            this.txtChargeF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAllowedPeriodF
            // 
            this.txtAllowedPeriodF.BASDCODE = "";
            this.txtAllowedPeriodF.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAllowedPeriodF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtAllowedPeriodF.FORMATSTRING = null;
            this.txtAllowedPeriodF.Location = new System.Drawing.Point(173, 30);
            this.txtAllowedPeriodF.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Integer;
            this.txtAllowedPeriodF.MaxLength = 15;
            this.txtAllowedPeriodF.Name = "txtAllowedPeriodF";
            this.txtAllowedPeriodF.NoEnter = true;
            this.txtAllowedPeriodF.Size = new System.Drawing.Size(55, 23);
            this.txtAllowedPeriodF.TabIndex = 20098;
            this.txtAllowedPeriodF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAllowedPer2F
            // 
            this.lblAllowedPer2F.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblAllowedPer2F.Export = false;
            this.lblAllowedPer2F.IsFlexible = false;
            this.lblAllowedPer2F.Location = new System.Drawing.Point(3, 41);
            this.lblAllowedPer2F.Name = "lblAllowedPer2F";
            this.lblAllowedPer2F.Size = new System.Drawing.Size(4, 4);
            this.lblAllowedPer2F.TabIndex = 20096;
            // 
            // lblAllowedPerF
            // 
            this.lblAllowedPerF.Export = false;
            this.lblAllowedPerF.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowedPerF.ForeColor = System.Drawing.Color.Navy;
            this.lblAllowedPerF.IsFlexible = false;
            this.lblAllowedPerF.Location = new System.Drawing.Point(12, 32);
            this.lblAllowedPerF.Name = "lblAllowedPerF";
            this.lblAllowedPerF.Size = new System.Drawing.Size(167, 22);
            this.lblAllowedPerF.TabIndex = 20097;
            this.lblAllowedPerF.Tag = "6640";
            this.lblAllowedPerF.Text = "Free Time (Min)";
            this.lblAllowedPerF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAssignPOSF
            // 
            this.pnlAssignPOSF.ColumnsPerRow = 0;
            this.pnlAssignPOSF.Controls.Add(this.posLabel10);
            this.pnlAssignPOSF.Controls.Add(this.posLabel11);
            this.pnlAssignPOSF.Controls.Add(this.rcbTableGroupAssignPOS);
            this.pnlAssignPOSF.Export = false;
            this.pnlAssignPOSF.Location = new System.Drawing.Point(3, 139);
            this.pnlAssignPOSF.Name = "pnlAssignPOSF";
            this.pnlAssignPOSF.Row = 0;
            this.pnlAssignPOSF.Size = new System.Drawing.Size(231, 74);
            this.pnlAssignPOSF.TabIndex = 5;
            this.pnlAssignPOSF.WidthPercent = 0;
            // 
            // posLabel10
            // 
            this.posLabel10.Export = false;
            this.posLabel10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel10.ForeColor = System.Drawing.Color.Navy;
            this.posLabel10.IsFlexible = false;
            this.posLabel10.Location = new System.Drawing.Point(11, 8);
            this.posLabel10.Name = "posLabel10";
            this.posLabel10.Size = new System.Drawing.Size(167, 22);
            this.posLabel10.TabIndex = 20103;
            this.posLabel10.Tag = "1256";
            this.posLabel10.Text = "Assign POS";
            this.posLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // posLabel11
            // 
            this.posLabel11.BackColor = System.Drawing.Color.RoyalBlue;
            this.posLabel11.Export = false;
            this.posLabel11.IsFlexible = false;
            this.posLabel11.Location = new System.Drawing.Point(2, 17);
            this.posLabel11.Name = "posLabel11";
            this.posLabel11.Size = new System.Drawing.Size(4, 4);
            this.posLabel11.TabIndex = 20102;
            // 
            // rcbTableGroupAssignPOS
            // 
            this.rcbTableGroupAssignPOS.AllowResizeDropDown = true;
            this.rcbTableGroupAssignPOS.ControlSize = new System.Drawing.Size(1, 1);
            this.rcbTableGroupAssignPOS.DropDownControl = null;
            this.rcbTableGroupAssignPOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rcbTableGroupAssignPOS.DropSize = new System.Drawing.Size(121, 106);
            this.rcbTableGroupAssignPOS.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.rcbTableGroupAssignPOS.FormattingEnabled = true;
            this.rcbTableGroupAssignPOS.Location = new System.Drawing.Point(3, 32);
            this.rcbTableGroupAssignPOS.MaximumAllowedInstances = RENRAVEL.CustomControl.ETC.RichComboBox.MaxActiveInstances.None;
            this.rcbTableGroupAssignPOS.Name = "rcbTableGroupAssignPOS";
            this.rcbTableGroupAssignPOS.ShowDropDownAboveCombo = false;
            this.rcbTableGroupAssignPOS.ShowDropDownFromRight = false;
            this.rcbTableGroupAssignPOS.Size = new System.Drawing.Size(226, 31);
            this.rcbTableGroupAssignPOS.TabIndex = 20099;
            // 
            // flowLayoutPanelArchivedTables
            // 
            this.flowLayoutPanelArchivedTables.AutoScroll = true;
            this.flowLayoutPanelArchivedTables.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelArchivedTables.Location = new System.Drawing.Point(8, 224);
            this.flowLayoutPanelArchivedTables.Name = "flowLayoutPanelArchivedTables";
            this.flowLayoutPanelArchivedTables.Searchable = false;
            this.flowLayoutPanelArchivedTables.SearchControl = null;
            this.flowLayoutPanelArchivedTables.Size = new System.Drawing.Size(239, 259);
            this.flowLayoutPanelArchivedTables.TabIndex = 20091;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.DarkGray;
            this.panel10.Location = new System.Drawing.Point(4, 619);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(245, 1);
            this.panel10.TabIndex = 20090;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.DarkGray;
            this.panel6.Location = new System.Drawing.Point(4, 490);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(245, 1);
            this.panel6.TabIndex = 152;
            // 
            // btnGLoad
            // 
            this.btnGLoad.BackColor = System.Drawing.Color.Transparent;
            this.btnGLoad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGLoad.BackgroundImage")));
            this.btnGLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGLoad.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnGLoad.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnGLoad.DisableImage")));
            this.btnGLoad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGLoad.ForeColor = System.Drawing.Color.White;
            this.btnGLoad.LanguageID = "5534";
            this.btnGLoad.Location = new System.Drawing.Point(162, 178);
            this.btnGLoad.MouseDownForeColor = System.Drawing.Color.White;
            this.btnGLoad.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnGLoad.MouseDownImage")));
            this.btnGLoad.Name = "btnGLoad";
            this.btnGLoad.Size = new System.Drawing.Size(85, 40);
            this.btnGLoad.TabIndex = 149;
            this.btnGLoad.Tag = "";
            this.btnGLoad.Text = "Load";
            this.btnGLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGLoad.Click += new System.EventHandler(this.btnGLoad_Click);
            // 
            // txtTabGroupImage
            // 
            this.txtTabGroupImage.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTabGroupImage.Location = new System.Drawing.Point(16, 140);
            this.txtTabGroupImage.Name = "txtTabGroupImage";
            this.txtTabGroupImage.Size = new System.Drawing.Size(230, 30);
            this.txtTabGroupImage.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.RoyalBlue;
            this.label12.Export = false;
            this.label12.IsFlexible = false;
            this.label12.Location = new System.Drawing.Point(4, 125);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(4, 4);
            this.label12.TabIndex = 147;
            // 
            // label13
            // 
            this.label13.Export = false;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.IsFlexible = false;
            this.label13.Location = new System.Drawing.Point(13, 116);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(236, 21);
            this.label13.TabIndex = 146;
            this.label13.Tag = "1474";
            this.label13.Text = "Image";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMenuGroupApply
            // 
            this.btnMenuGroupApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMenuGroupApply.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuGroupApply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupApply.BackgroundImage")));
            this.btnMenuGroupApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMenuGroupApply.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuGroupApply.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupApply.DisableImage")));
            this.btnMenuGroupApply.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenuGroupApply.ForeColor = System.Drawing.Color.White;
            this.btnMenuGroupApply.LanguageID = "1162";
            this.btnMenuGroupApply.Location = new System.Drawing.Point(129, 634);
            this.btnMenuGroupApply.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuGroupApply.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupApply.MouseDownImage")));
            this.btnMenuGroupApply.Name = "btnMenuGroupApply";
            this.btnMenuGroupApply.Size = new System.Drawing.Size(120, 52);
            this.btnMenuGroupApply.TabIndex = 144;
            this.btnMenuGroupApply.Tag = "";
            this.btnMenuGroupApply.Text = "Apply";
            this.btnMenuGroupApply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupApply.Click += new System.EventHandler(this.btnMenuGroupApply_Click);
            // 
            // txtGroupName
            // 
            this.txtGroupName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGroupName.Location = new System.Drawing.Point(15, 81);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(233, 30);
            this.txtGroupName.TabIndex = 0;
            // 
            // btnMenuGroupDelete
            // 
            this.btnMenuGroupDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMenuGroupDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnMenuGroupDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupDelete.BackgroundImage")));
            this.btnMenuGroupDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMenuGroupDelete.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnMenuGroupDelete.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupDelete.DisableImage")));
            this.btnMenuGroupDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenuGroupDelete.ForeColor = System.Drawing.Color.White;
            this.btnMenuGroupDelete.LanguageID = "1160";
            this.btnMenuGroupDelete.Location = new System.Drawing.Point(7, 634);
            this.btnMenuGroupDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnMenuGroupDelete.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnMenuGroupDelete.MouseDownImage")));
            this.btnMenuGroupDelete.Name = "btnMenuGroupDelete";
            this.btnMenuGroupDelete.Size = new System.Drawing.Size(120, 52);
            this.btnMenuGroupDelete.TabIndex = 143;
            this.btnMenuGroupDelete.Text = "Delete";
            this.btnMenuGroupDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMenuGroupDelete.Click += new System.EventHandler(this.btnMenuGroupDelete_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.OrangeRed;
            this.label3.Export = false;
            this.label3.IsFlexible = false;
            this.label3.Location = new System.Drawing.Point(4, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(4, 4);
            this.label3.TabIndex = 76;
            // 
            // label5
            // 
            this.label5.Export = false;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.OrangeRed;
            this.label5.IsFlexible = false;
            this.label5.Location = new System.Drawing.Point(13, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(236, 21);
            this.label5.TabIndex = 75;
            this.label5.Tag = "2003";
            this.label5.Text = "Table Group";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Export = false;
            this.label9.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.IsFlexible = false;
            this.label9.Location = new System.Drawing.Point(8, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(242, 23);
            this.label9.TabIndex = 71;
            this.label9.Tag = "2003";
            this.label9.Text = "Table Group";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbTitleGroupBox1
            // 
            this.pbTitleGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pbTitleGroupBox1.Controls.Add(this.posPanel1);
            this.pbTitleGroupBox1.Controls.Add(this.numSort);
            this.pbTitleGroupBox1.Controls.Add(this.posLabel7);
            this.pbTitleGroupBox1.Controls.Add(this.posLabel9);
            this.pbTitleGroupBox1.Controls.Add(this.txtTableNo);
            this.pbTitleGroupBox1.Controls.Add(this.posLabel3);
            this.pbTitleGroupBox1.Controls.Add(this.posLabel4);
            this.pbTitleGroupBox1.Controls.Add(this.panel9);
            this.pbTitleGroupBox1.Controls.Add(this.panel5);
            this.pbTitleGroupBox1.Controls.Add(this.txtSeat);
            this.pbTitleGroupBox1.Controls.Add(this.label22);
            this.pbTitleGroupBox1.Controls.Add(this.label23);
            this.pbTitleGroupBox1.Controls.Add(this.chkPrivate);
            this.pbTitleGroupBox1.Controls.Add(this.chkBooth);
            this.pbTitleGroupBox1.Controls.Add(this.chkWindow);
            this.pbTitleGroupBox1.Controls.Add(this.chkSmoking);
            this.pbTitleGroupBox1.Controls.Add(this.label14);
            this.pbTitleGroupBox1.Controls.Add(this.label15);
            this.pbTitleGroupBox1.Controls.Add(this.label16);
            this.pbTitleGroupBox1.Controls.Add(this.label17);
            this.pbTitleGroupBox1.Controls.Add(this.label18);
            this.pbTitleGroupBox1.Controls.Add(this.label19);
            this.pbTitleGroupBox1.Controls.Add(this.label20);
            this.pbTitleGroupBox1.Controls.Add(this.label21);
            this.pbTitleGroupBox1.Controls.Add(this.panel7);
            this.pbTitleGroupBox1.Controls.Add(this.btnTableApply);
            this.pbTitleGroupBox1.Controls.Add(this.btnTableDelete);
            this.pbTitleGroupBox1.Controls.Add(this.btnTLoad);
            this.pbTitleGroupBox1.Controls.Add(this.txtTableImage);
            this.pbTitleGroupBox1.Controls.Add(this.label8);
            this.pbTitleGroupBox1.Controls.Add(this.label10);
            this.pbTitleGroupBox1.Controls.Add(this.txtTableName);
            this.pbTitleGroupBox1.Controls.Add(this.label6);
            this.pbTitleGroupBox1.Controls.Add(this.label7);
            this.pbTitleGroupBox1.Controls.Add(this.label2);
            this.pbTitleGroupBox1.DrawText = false;
            this.pbTitleGroupBox1.IsPixel = false;
            this.pbTitleGroupBox1.Location = new System.Drawing.Point(27, 5);
            this.pbTitleGroupBox1.Name = "pbTitleGroupBox1";
            this.pbTitleGroupBox1.Size = new System.Drawing.Size(254, 690);
            this.pbTitleGroupBox1.StrokeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.pbTitleGroupBox1.StrokeSize = 1F;
            this.pbTitleGroupBox1.TabIndex = 210;
            this.pbTitleGroupBox1.TabStop = false;
            this.pbTitleGroupBox1.Text = "pbTitleGroupBox1";
            this.pbTitleGroupBox1.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.pbTitleGroupBox1.TitlePercent = 0.05F;
            // 
            // posPanel1
            // 
            this.posPanel1.AutoScroll = true;
            this.posPanel1.Controls.Add(this.pnlSmallTable);
            this.posPanel1.Controls.Add(this.pnlChargeType);
            this.posPanel1.Controls.Add(this.pnlChargeFees);
            this.posPanel1.Controls.Add(this.pnlAssignPOS);
            this.posPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.posPanel1.Location = new System.Drawing.Point(2, 456);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Searchable = false;
            this.posPanel1.SearchControl = null;
            this.posPanel1.Size = new System.Drawing.Size(254, 156);
            this.posPanel1.TabIndex = 20088;
            this.posPanel1.WrapContents = false;
            // 
            // numSort
            // 
            this.numSort.BASDCODE = "";
            this.numSort.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numSort.FORMATSTRING = null;
            this.numSort.Location = new System.Drawing.Point(129, 157);
            this.numSort.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.numSort.Name = "numSort";
            this.numSort.NoEnter = false;
            this.numSort.Size = new System.Drawing.Size(120, 30);
            this.numSort.TabIndex = 20087;
            this.numSort.TextChanged += new System.EventHandler(this.numSort_ValueChanged);
            // 
            // posLabel7
            // 
            this.posLabel7.BackColor = System.Drawing.Color.RoyalBlue;
            this.posLabel7.Export = false;
            this.posLabel7.IsFlexible = false;
            this.posLabel7.Location = new System.Drawing.Point(5, 164);
            this.posLabel7.Name = "posLabel7";
            this.posLabel7.Size = new System.Drawing.Size(4, 4);
            this.posLabel7.TabIndex = 20086;
            // 
            // posLabel9
            // 
            this.posLabel9.Export = false;
            this.posLabel9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel9.ForeColor = System.Drawing.Color.Navy;
            this.posLabel9.IsFlexible = false;
            this.posLabel9.Location = new System.Drawing.Point(14, 161);
            this.posLabel9.Name = "posLabel9";
            this.posLabel9.Size = new System.Drawing.Size(109, 21);
            this.posLabel9.TabIndex = 20085;
            this.posLabel9.Tag = "5008";
            this.posLabel9.Text = "Sort";
            this.posLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTableNo
            // 
            this.txtTableNo.BASDCODE = "";
            this.txtTableNo.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTableNo.FORMATSTRING = null;
            this.txtTableNo.Location = new System.Drawing.Point(17, 114);
            this.txtTableNo.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtTableNo.Name = "txtTableNo";
            this.txtTableNo.NoEnter = false;
            this.txtTableNo.Size = new System.Drawing.Size(233, 30);
            this.txtTableNo.TabIndex = 20083;
            this.txtTableNo.TextChanged += new System.EventHandler(this.txtTableNo_TextChanged);
            // 
            // posLabel3
            // 
            this.posLabel3.BackColor = System.Drawing.Color.OrangeRed;
            this.posLabel3.Export = false;
            this.posLabel3.IsFlexible = false;
            this.posLabel3.Location = new System.Drawing.Point(5, 100);
            this.posLabel3.Name = "posLabel3";
            this.posLabel3.Size = new System.Drawing.Size(4, 4);
            this.posLabel3.TabIndex = 20082;
            // 
            // posLabel4
            // 
            this.posLabel4.Export = false;
            this.posLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel4.ForeColor = System.Drawing.Color.OrangeRed;
            this.posLabel4.IsFlexible = false;
            this.posLabel4.Location = new System.Drawing.Point(14, 91);
            this.posLabel4.Name = "posLabel4";
            this.posLabel4.Size = new System.Drawing.Size(236, 21);
            this.posLabel4.TabIndex = 20081;
            this.posLabel4.Tag = "7257";
            this.posLabel4.Text = "Table No";
            this.posLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.DarkGray;
            this.panel9.Location = new System.Drawing.Point(7, 453);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(245, 1);
            this.panel9.TabIndex = 166;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DarkGray;
            this.panel5.Location = new System.Drawing.Point(7, 614);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(245, 1);
            this.panel5.TabIndex = 151;
            // 
            // txtSeat
            // 
            this.txtSeat.BASDCODE = "";
            this.txtSeat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSeat.FORMATSTRING = null;
            this.txtSeat.Location = new System.Drawing.Point(187, 426);
            this.txtSeat.Masked = ZENMETOR.Util.POSMaskEdit.PMask.Number;
            this.txtSeat.Name = "txtSeat";
            this.txtSeat.NoEnter = false;
            this.txtSeat.Size = new System.Drawing.Size(60, 22);
            this.txtSeat.TabIndex = 165;
            this.txtSeat.TextChanged += new System.EventHandler(this.txtSeat_TextChanged);
            // 
            // label22
            // 
            this.label22.Export = false;
            this.label22.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.IsFlexible = false;
            this.label22.Location = new System.Drawing.Point(14, 425);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(167, 22);
            this.label22.TabIndex = 164;
            this.label22.Tag = "1169";
            this.label22.Text = "Seats";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.RoyalBlue;
            this.label23.Export = false;
            this.label23.IsFlexible = false;
            this.label23.Location = new System.Drawing.Point(5, 434);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(4, 4);
            this.label23.TabIndex = 163;
            // 
            // chkPrivate
            // 
            this.chkPrivate.AutoSize = true;
            this.chkPrivate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPrivate.Location = new System.Drawing.Point(187, 402);
            this.chkPrivate.Name = "chkPrivate";
            this.chkPrivate.Size = new System.Drawing.Size(15, 14);
            this.chkPrivate.TabIndex = 162;
            this.chkPrivate.Tag = "";
            this.chkPrivate.UseVisualStyleBackColor = true;
            this.chkPrivate.CheckedChanged += new System.EventHandler(this.chkPrivate_CheckedChanged);
            // 
            // chkBooth
            // 
            this.chkBooth.AutoSize = true;
            this.chkBooth.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBooth.Location = new System.Drawing.Point(187, 372);
            this.chkBooth.Name = "chkBooth";
            this.chkBooth.Size = new System.Drawing.Size(15, 14);
            this.chkBooth.TabIndex = 161;
            this.chkBooth.Tag = "";
            this.chkBooth.UseVisualStyleBackColor = true;
            this.chkBooth.CheckedChanged += new System.EventHandler(this.chkBooth_CheckedChanged);
            // 
            // chkWindow
            // 
            this.chkWindow.AutoSize = true;
            this.chkWindow.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWindow.Location = new System.Drawing.Point(187, 342);
            this.chkWindow.Name = "chkWindow";
            this.chkWindow.Size = new System.Drawing.Size(15, 14);
            this.chkWindow.TabIndex = 160;
            this.chkWindow.Tag = "";
            this.chkWindow.UseVisualStyleBackColor = true;
            this.chkWindow.CheckedChanged += new System.EventHandler(this.chkWindow_CheckedChanged);
            // 
            // chkSmoking
            // 
            this.chkSmoking.AutoSize = true;
            this.chkSmoking.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSmoking.Location = new System.Drawing.Point(187, 312);
            this.chkSmoking.Name = "chkSmoking";
            this.chkSmoking.Size = new System.Drawing.Size(15, 14);
            this.chkSmoking.TabIndex = 159;
            this.chkSmoking.Tag = "";
            this.chkSmoking.UseVisualStyleBackColor = true;
            this.chkSmoking.CheckedChanged += new System.EventHandler(this.chkSmoking_CheckedChanged);
            // 
            // label14
            // 
            this.label14.Export = false;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.IsFlexible = false;
            this.label14.Location = new System.Drawing.Point(14, 397);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(167, 22);
            this.label14.TabIndex = 158;
            this.label14.Tag = "1175";
            this.label14.Text = "Private Seating";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.Export = false;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.IsFlexible = false;
            this.label15.Location = new System.Drawing.Point(14, 367);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(167, 22);
            this.label15.TabIndex = 157;
            this.label15.Tag = "1174";
            this.label15.Text = "Booth Seating";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Export = false;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.IsFlexible = false;
            this.label16.Location = new System.Drawing.Point(14, 337);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(167, 22);
            this.label16.TabIndex = 156;
            this.label16.Tag = "1173";
            this.label16.Text = "Near Windows";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Export = false;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.IsFlexible = false;
            this.label17.Location = new System.Drawing.Point(14, 307);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(167, 22);
            this.label17.TabIndex = 155;
            this.label17.Tag = "1172";
            this.label17.Text = "Smoking Section";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.RoyalBlue;
            this.label18.Export = false;
            this.label18.IsFlexible = false;
            this.label18.Location = new System.Drawing.Point(5, 406);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(4, 4);
            this.label18.TabIndex = 154;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.RoyalBlue;
            this.label19.Export = false;
            this.label19.IsFlexible = false;
            this.label19.Location = new System.Drawing.Point(5, 376);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(4, 4);
            this.label19.TabIndex = 153;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.RoyalBlue;
            this.label20.Export = false;
            this.label20.IsFlexible = false;
            this.label20.Location = new System.Drawing.Point(5, 346);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(4, 4);
            this.label20.TabIndex = 152;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.RoyalBlue;
            this.label21.Export = false;
            this.label21.IsFlexible = false;
            this.label21.Location = new System.Drawing.Point(5, 316);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(4, 4);
            this.label21.TabIndex = 151;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.DarkGray;
            this.panel7.Location = new System.Drawing.Point(5, 301);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(245, 1);
            this.panel7.TabIndex = 150;
            // 
            // btnTableApply
            // 
            this.btnTableApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTableApply.BackColor = System.Drawing.Color.Transparent;
            this.btnTableApply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTableApply.BackgroundImage")));
            this.btnTableApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTableApply.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTableApply.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnTableApply.DisableImage")));
            this.btnTableApply.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTableApply.ForeColor = System.Drawing.Color.White;
            this.btnTableApply.LanguageID = "1099";
            this.btnTableApply.Location = new System.Drawing.Point(8, 627);
            this.btnTableApply.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTableApply.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnTableApply.MouseDownImage")));
            this.btnTableApply.Name = "btnTableApply";
            this.btnTableApply.Size = new System.Drawing.Size(120, 52);
            this.btnTableApply.TabIndex = 149;
            this.btnTableApply.Tag = "";
            this.btnTableApply.Text = "Save";
            this.btnTableApply.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTableApply.Click += new System.EventHandler(this.btnTableApply_Click);
            // 
            // btnTableDelete
            // 
            this.btnTableDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTableDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnTableDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTableDelete.BackgroundImage")));
            this.btnTableDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTableDelete.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTableDelete.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnTableDelete.DisableImage")));
            this.btnTableDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTableDelete.ForeColor = System.Drawing.Color.White;
            this.btnTableDelete.LanguageID = "1160";
            this.btnTableDelete.Location = new System.Drawing.Point(130, 627);
            this.btnTableDelete.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTableDelete.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnTableDelete.MouseDownImage")));
            this.btnTableDelete.Name = "btnTableDelete";
            this.btnTableDelete.Size = new System.Drawing.Size(120, 52);
            this.btnTableDelete.TabIndex = 148;
            this.btnTableDelete.Tag = "";
            this.btnTableDelete.Text = "Delete";
            this.btnTableDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTableDelete.Click += new System.EventHandler(this.btnTableDelete_Click);
            // 
            // btnTLoad
            // 
            this.btnTLoad.BackColor = System.Drawing.Color.Transparent;
            this.btnTLoad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTLoad.BackgroundImage")));
            this.btnTLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTLoad.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnTLoad.DisableImage = ((System.Drawing.Image)(resources.GetObject("btnTLoad.DisableImage")));
            this.btnTLoad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTLoad.ForeColor = System.Drawing.Color.White;
            this.btnTLoad.LanguageID = "5534";
            this.btnTLoad.Location = new System.Drawing.Point(163, 261);
            this.btnTLoad.MouseDownForeColor = System.Drawing.Color.White;
            this.btnTLoad.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnTLoad.MouseDownImage")));
            this.btnTLoad.Name = "btnTLoad";
            this.btnTLoad.Size = new System.Drawing.Size(85, 40);
            this.btnTLoad.TabIndex = 145;
            this.btnTLoad.Tag = "";
            this.btnTLoad.Text = "Load";
            this.btnTLoad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTLoad.Click += new System.EventHandler(this.btnTLoad_Click);
            // 
            // txtTableImage
            // 
            this.txtTableImage.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTableImage.Location = new System.Drawing.Point(17, 220);
            this.txtTableImage.Name = "txtTableImage";
            this.txtTableImage.Size = new System.Drawing.Size(230, 30);
            this.txtTableImage.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.RoyalBlue;
            this.label8.Export = false;
            this.label8.IsFlexible = false;
            this.label8.Location = new System.Drawing.Point(5, 199);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(4, 4);
            this.label8.TabIndex = 90;
            // 
            // label10
            // 
            this.label10.Export = false;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.IsFlexible = false;
            this.label10.Location = new System.Drawing.Point(14, 196);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(236, 21);
            this.label10.TabIndex = 89;
            this.label10.Tag = "1474";
            this.label10.Text = "Image";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTableName
            // 
            this.txtTableName.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTableName.Location = new System.Drawing.Point(16, 58);
            this.txtTableName.Name = "txtTableName";
            this.txtTableName.Size = new System.Drawing.Size(233, 30);
            this.txtTableName.TabIndex = 0;
            this.txtTableName.TextChanged += new System.EventHandler(this.txtTableName_TextChanged);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.OrangeRed;
            this.label6.Export = false;
            this.label6.IsFlexible = false;
            this.label6.Location = new System.Drawing.Point(5, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(4, 4);
            this.label6.TabIndex = 79;
            // 
            // label7
            // 
            this.label7.Export = false;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.OrangeRed;
            this.label7.IsFlexible = false;
            this.label7.Location = new System.Drawing.Point(14, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(236, 21);
            this.label7.TabIndex = 78;
            this.label7.Tag = "1167";
            this.label7.Text = "Table Name";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Export = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.IsFlexible = false;
            this.label2.Location = new System.Drawing.Point(8, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(242, 23);
            this.label2.TabIndex = 71;
            this.label2.Tag = "1155";
            this.label2.Text = "Table Manager";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // F_SET_TABLE_N
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.pbRoundPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_SET_TABLE_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_SET_TABLE_N_Load);
            this.panel8.ResumeLayout(false);
            this.pnlPOSView.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlTable.ResumeLayout(false);
            this.tlpTableGroup.ResumeLayout(false);
            this.pnlSmallTable.ResumeLayout(false);
            this.pnlSmallTable.PerformLayout();
            this.pnlAssignPOS.ResumeLayout(false);
            this.pnlChargeFees.ResumeLayout(false);
            this.pnlChargeFees.PerformLayout();
            this.pnlChargeType.ResumeLayout(false);
            this.pbRoundPanel1.ResumeLayout(false);
            this.tgrpMenuGroup.ResumeLayout(false);
            this.tgrpMenuGroup.PerformLayout();
            this.posPanel2.ResumeLayout(false);
            this.pnlChargeTypeF.ResumeLayout(false);
            this.pnlChargeFeesF.ResumeLayout(false);
            this.pnlChargeFeesF.PerformLayout();
            this.pnlAssignPOSF.ResumeLayout(false);
            this.pbTitleGroupBox1.ResumeLayout(false);
            this.pbTitleGroupBox1.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
