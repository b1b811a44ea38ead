using ZENMETOR.Util;
using System.Drawing.Drawing2D;
using System;
using RENRAVEL.CustomControl.Buttons;
using RENRAVEL.CustomControl.CheckedButtons;
using RENRAVEL.CustomControl.Panels;
using System.Drawing;
using System.Windows.Forms;

namespace POPs.ORDER
{

    public partial class F_ORD_MODI2_N : ZENMETOR.Util.POSForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_MODI2_N));
            this.pbRoundControlPanel1 = new RENRAVEL.CustomControl.Panels.PBRoundControlPanel();
            this.pnlAddType = new System.Windows.Forms.Panel();
            this.pbLineTextPanel2 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.btnNextAddType = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tbPanel_AddTYPE = new ZENMETOR.Util.POSPanel();
            this.btnADDTYPE7 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnADDTYPE6 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnADDTYPE5 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnADDTYPE4 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnADDTYPE3 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnADDTYPE2 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnADDTYPE1 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnADDTYPE0 = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrevAddType = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.btnDeleteModifier = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnClear = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPriceExchange = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnAddSame = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.pbLineTextPanel1 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.posPanel3 = new ZENMETOR.Util.POSPanel();
            this.posLabel2 = new ZENMETOR.Util.POSLabel();
            this.posLabel1 = new ZENMETOR.Util.POSLabel();
            this.lblTotalSel = new ZENMETOR.Util.POSLabel();
            this.lblSelRange = new ZENMETOR.Util.POSLabel();
            this.btnDefault = new RENRAVEL.CustomControl.CheckedButtons.PBImgCheckedButton();
            this.btnUp = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnDown = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.grdRecp = new ZENMETOR.Util.POSGrid();
            this.btnmoditemNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnmoditemPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tbPanel_modItem = new ZENMETOR.Util.POSTableLayoutPanel();
            this.poschkButton21 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton20 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton23 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton22 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton0 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton1 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton2 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton3 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton4 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton5 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton6 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton7 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton8 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton9 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton10 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton11 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton12 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton13 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton14 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton15 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton16 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton17 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton18 = new ZENMETOR.Util.PMenuButton();
            this.poschkButton19 = new ZENMETOR.Util.PMenuButton();
            this.btnModGrpNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnModGrpPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.tableLayoutPanel1 = new ZENMETOR.Util.POSPanel();
            this.rdoGroup9 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup8 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup7 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup6 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup5 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup4 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup3 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup2 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup1 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.rdoGroup0 = new RENRAVEL.CustomControl.CheckedButtons.PBImgRadioButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.posPanel15 = new ZENMETOR.Util.POSPanel();
            this.posPanel14 = new ZENMETOR.Util.POSPanel();
            this.lblMenuName = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.pbRoundControlPanel1.SuspendLayout();
            this.pnlAddType.SuspendLayout();
            this.tbPanel_AddTYPE.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.posPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecp)).BeginInit();
            this.tbPanel_modItem.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.posPanel10.SuspendLayout();
            this.SuspendLayout();
            //
            // pbRoundControlPanel1
            //
            this.pbRoundControlPanel1.BackColor = System.Drawing.Color.White;
            this.pbRoundControlPanel1.Controls.Add(this.pnlAddType);
            this.pbRoundControlPanel1.Controls.Add(this.posPanel1);
            this.pbRoundControlPanel1.Controls.Add(this.pbLineTextPanel1);
            this.pbRoundControlPanel1.Controls.Add(this.posPanel3);
            this.pbRoundControlPanel1.Controls.Add(this.btnUp);
            this.pbRoundControlPanel1.Controls.Add(this.btnDown);
            this.pbRoundControlPanel1.Controls.Add(this.grdRecp);
            this.pbRoundControlPanel1.Controls.Add(this.btnmoditemNext);
            this.pbRoundControlPanel1.Controls.Add(this.btnmoditemPrev);
            this.pbRoundControlPanel1.Controls.Add(this.tbPanel_modItem);
            this.pbRoundControlPanel1.Controls.Add(this.btnModGrpNext);
            this.pbRoundControlPanel1.Controls.Add(this.btnModGrpPrev);
            this.pbRoundControlPanel1.Controls.Add(this.tableLayoutPanel1);
            this.pbRoundControlPanel1.LeftBottomRadius = 12;
            this.pbRoundControlPanel1.LeftTopRadius = 12;
            this.pbRoundControlPanel1.Location = new System.Drawing.Point(7, 53);
            this.pbRoundControlPanel1.Name = "pbRoundControlPanel1";
            this.pbRoundControlPanel1.RightBottomRadius = 12;
            this.pbRoundControlPanel1.RightTopRadius = 12;
            this.pbRoundControlPanel1.Size = new System.Drawing.Size(1010, 707);
            this.pbRoundControlPanel1.TabIndex = 125;
            //
            // pnlAddType
            //
            this.pnlAddType.BackColor = System.Drawing.Color.White;
            this.pnlAddType.Controls.Add(this.pbLineTextPanel2);
            this.pnlAddType.Controls.Add(this.btnNextAddType);
            this.pnlAddType.Controls.Add(this.tbPanel_AddTYPE);
            this.pnlAddType.Controls.Add(this.btnPrevAddType);
            this.pnlAddType.Location = new System.Drawing.Point(618, 8);
            this.pnlAddType.Name = "pnlAddType";
            this.pnlAddType.Size = new System.Drawing.Size(89, 692);
            this.pnlAddType.TabIndex = 333;
            //
            // pbLineTextPanel2
            //
            this.pbLineTextPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbLineTextPanel2.BaseColor = System.Drawing.Color.White;
            this.pbLineTextPanel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbLineTextPanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.pbLineTextPanel2.LineColor = System.Drawing.Color.LightGray;
            this.pbLineTextPanel2.LineWidth = 1F;
            this.pbLineTextPanel2.Location = new System.Drawing.Point(1, 1);
            this.pbLineTextPanel2.Name = "pbLineTextPanel2";
            this.pbLineTextPanel2.Radius = 8;
            this.pbLineTextPanel2.Size = new System.Drawing.Size(87, 35);
            this.pbLineTextPanel2.TabIndex = 127;
            this.pbLineTextPanel2.Text = "Add Type";
            //
            // btnNextAddType
            //
            this.btnNextAddType.BackColor = System.Drawing.Color.Transparent;
            this.btnNextAddType.BackgroundImage = NResource.NextEnabled;
            this.btnNextAddType.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnNextAddType.DisableImage = NResource.NextDisabled;
            this.btnNextAddType.LanguageID = "";
            this.btnNextAddType.Location = new System.Drawing.Point(1, 635);
            this.btnNextAddType.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNextAddType.MouseDownImage = null;
            this.btnNextAddType.Name = "btnNextAddType";
            this.btnNextAddType.Size = new System.Drawing.Size(87, 51);
            this.btnNextAddType.TabIndex = 215;
            this.btnNextAddType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextAddType.Click += new System.EventHandler(this.btnNextAddType_Click);
            //
            // tbPanel_AddTYPE
            //
            this.tbPanel_AddTYPE.BackColor = System.Drawing.Color.White;
            this.tbPanel_AddTYPE.ColumnsPerRow = 0;
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE7);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE6);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE5);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE4);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE3);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE2);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE1);
            this.tbPanel_AddTYPE.Controls.Add(this.btnADDTYPE0);
            this.tbPanel_AddTYPE.Export = false;
            this.tbPanel_AddTYPE.Location = new System.Drawing.Point(1, 90);
            this.tbPanel_AddTYPE.Name = "tbPanel_AddTYPE";
            this.tbPanel_AddTYPE.Row = 0;
            this.tbPanel_AddTYPE.Size = new System.Drawing.Size(87, 547);
            this.tbPanel_AddTYPE.TabIndex = 214;
            this.tbPanel_AddTYPE.WidthPercent = 0;
            //
            // btnADDTYPE7
            //
            this.btnADDTYPE7.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE7.BackgroundImage")));
            this.btnADDTYPE7.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnADDTYPE7.DisableImage = null;
            this.btnADDTYPE7.LanguageID = "";
            this.btnADDTYPE7.Location = new System.Drawing.Point(0, 476);
            this.btnADDTYPE7.MouseDownForeColor = System.Drawing.Color.White;
            this.btnADDTYPE7.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE7.MouseDownImage")));
            this.btnADDTYPE7.Name = "btnADDTYPE7";
            this.btnADDTYPE7.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE7.TabIndex = 14;
            this.btnADDTYPE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE7.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            //
            // btnADDTYPE6
            //
            this.btnADDTYPE6.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE6.BackgroundImage")));
            this.btnADDTYPE6.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnADDTYPE6.DisableImage = null;
            this.btnADDTYPE6.LanguageID = "";
            this.btnADDTYPE6.Location = new System.Drawing.Point(0, 408);
            this.btnADDTYPE6.MouseDownForeColor = System.Drawing.Color.White;
            this.btnADDTYPE6.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE6.MouseDownImage")));
            this.btnADDTYPE6.Name = "btnADDTYPE6";
            this.btnADDTYPE6.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE6.TabIndex = 13;
            this.btnADDTYPE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE6.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            //
            // btnADDTYPE5
            //
            this.btnADDTYPE5.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE5.BackgroundImage")));
            this.btnADDTYPE5.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnADDTYPE5.DisableImage = null;
            this.btnADDTYPE5.LanguageID = "";
            this.btnADDTYPE5.Location = new System.Drawing.Point(0, 340);
            this.btnADDTYPE5.MouseDownForeColor = System.Drawing.Color.White;
            this.btnADDTYPE5.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE5.MouseDownImage")));
            this.btnADDTYPE5.Name = "btnADDTYPE5";
            this.btnADDTYPE5.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE5.TabIndex = 12;
            this.btnADDTYPE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE5.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            //
            // btnADDTYPE4
            //
            this.btnADDTYPE4.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE4.BackgroundImage")));
            this.btnADDTYPE4.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnADDTYPE4.DisableImage = null;
            this.btnADDTYPE4.LanguageID = "";
            this.btnADDTYPE4.Location = new System.Drawing.Point(0, 272);
            this.btnADDTYPE4.MouseDownForeColor = System.Drawing.Color.White;
            this.btnADDTYPE4.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE4.MouseDownImage")));
            this.btnADDTYPE4.Name = "btnADDTYPE4";
            this.btnADDTYPE4.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE4.TabIndex = 11;
            this.btnADDTYPE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE4.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            //
            // btnADDTYPE3
            //
            this.btnADDTYPE3.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE3.BackgroundImage")));
            this.btnADDTYPE3.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnADDTYPE3.DisableImage = null;
            this.btnADDTYPE3.LanguageID = "";
            this.btnADDTYPE3.Location = new System.Drawing.Point(0, 204);
            this.btnADDTYPE3.MouseDownForeColor = System.Drawing.Color.White;
            this.btnADDTYPE3.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE3.MouseDownImage")));
            this.btnADDTYPE3.Name = "btnADDTYPE3";
            this.btnADDTYPE3.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE3.TabIndex = 10;
            this.btnADDTYPE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE3.Click += new System.EventHandler(this.btnADDTYPE1_Click);

            //
            // btnADDTYPE2
            //
            this.btnADDTYPE2.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE2.BackgroundImage")));
            this.btnADDTYPE2.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnADDTYPE2.DisableImage = null;
            this.btnADDTYPE2.LanguageID = "";
            this.btnADDTYPE2.Location = new System.Drawing.Point(0, 136);
            this.btnADDTYPE2.MouseDownForeColor = System.Drawing.Color.White;
            this.btnADDTYPE2.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE2.MouseDownImage")));
            this.btnADDTYPE2.Name = "btnADDTYPE2";
            this.btnADDTYPE2.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE2.TabIndex = 9;
            this.btnADDTYPE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE2.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            //
            // btnADDTYPE1
            //
            this.btnADDTYPE1.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE1.BackgroundImage")));
            this.btnADDTYPE1.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnADDTYPE1.DisableImage = null;
            this.btnADDTYPE1.LanguageID = "";
            this.btnADDTYPE1.Location = new System.Drawing.Point(0, 68);
            this.btnADDTYPE1.MouseDownForeColor = System.Drawing.Color.White;
            this.btnADDTYPE1.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE1.MouseDownImage")));
            this.btnADDTYPE1.Name = "btnADDTYPE1";
            this.btnADDTYPE1.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE1.TabIndex = 6;
            this.btnADDTYPE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE1.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            //
            // btnADDTYPE0
            //
            this.btnADDTYPE0.BackColor = System.Drawing.Color.Transparent;
            this.btnADDTYPE0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE0.BackgroundImage")));
            this.btnADDTYPE0.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnADDTYPE0.DisableImage = null;
            this.btnADDTYPE0.LanguageID = "";
            this.btnADDTYPE0.Location = new System.Drawing.Point(0, 0);
            this.btnADDTYPE0.MouseDownForeColor = System.Drawing.Color.White;
            this.btnADDTYPE0.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnADDTYPE0.MouseDownImage")));
            this.btnADDTYPE0.Name = "btnADDTYPE0";
            this.btnADDTYPE0.Size = new System.Drawing.Size(87, 69);
            this.btnADDTYPE0.TabIndex = 8;
            this.btnADDTYPE0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnADDTYPE0.Click += new System.EventHandler(this.btnADDTYPE1_Click);
            //
            // btnPrevAddType
            //
            this.btnPrevAddType.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevAddType.BackgroundImage = NResource.PrevEnabled;
            this.btnPrevAddType.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnPrevAddType.DisableImage = NResource.PrevDisabled;
            this.btnPrevAddType.Enabled = false;
            this.btnPrevAddType.LanguageID = "";
            this.btnPrevAddType.Location = new System.Drawing.Point(1, 40);
            this.btnPrevAddType.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrevAddType.MouseDownImage = null;
            this.btnPrevAddType.Name = "btnPrevAddType";
            this.btnPrevAddType.Size = new System.Drawing.Size(87, 52);
            this.btnPrevAddType.TabIndex = 0;
            this.btnPrevAddType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrevAddType.Click += new System.EventHandler(this.btnPrevAddType_Click);
            //
            // posPanel1
            //
            this.posPanel1.BackColor = System.Drawing.Color.White;
            this.posPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.btnDeleteModifier);
            this.posPanel1.Controls.Add(this.btnClear);
            this.posPanel1.Controls.Add(this.btnFinish);
            this.posPanel1.Controls.Add(this.btnPriceExchange);
            this.posPanel1.Controls.Add(this.btnAddSame);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(710, 572);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(297, 129);
            this.posPanel1.TabIndex = 218;
            this.posPanel1.WidthPercent = 0;
            //
            // btnDeleteModifier
            //
            this.btnDeleteModifier.BackColor = System.Drawing.Color.Transparent;
            this.btnDeleteModifier.BackgroundImage = OrderResource.graybuttonimage;
            this.btnDeleteModifier.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteModifier.DisableForeColor = System.Drawing.Color.White;
            this.btnDeleteModifier.DisableImage = OrderResource.graybuttonimage;
            this.btnDeleteModifier.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteModifier.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDeleteModifier.LanguageID = "5470";
            this.btnDeleteModifier.Location = new System.Drawing.Point(3, 3);
            this.btnDeleteModifier.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDeleteModifier.MouseDownImage = OrderResource.graybuttonimage;
            this.btnDeleteModifier.Name = "btnDeleteModifier";
            this.btnDeleteModifier.Size = new System.Drawing.Size(140, 58);
            this.btnDeleteModifier.TabIndex = 223;
            this.btnDeleteModifier.Text = "Delete Modifier";
            this.btnDeleteModifier.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteModifier.Click += new System.EventHandler(this.btnDeleteModifier_Click);
            //
            // btnClear
            //
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackgroundImage = OrderResource.graybuttonimage;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.DisableForeColor = System.Drawing.Color.White;
            this.btnClear.DisableImage = OrderResource.graybuttonimage;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnClear.LanguageID = "1698";
            this.btnClear.Location = new System.Drawing.Point(3, 65);
            this.btnClear.MouseDownForeColor = System.Drawing.Color.White;
            this.btnClear.MouseDownImage = OrderResource.graybuttonimage;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(141, 58);
            this.btnClear.TabIndex = 221;
            this.btnClear.Text = "Delete All";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            //
            // btnFinish
            //
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BackgroundImage = OrderResource.graybuttonimage;
            this.btnFinish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinish.DisableForeColor = System.Drawing.Color.White;
            this.btnFinish.DisableImage = OrderResource.graybuttonimage;
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFinish.LanguageID = "1587";
            this.btnFinish.Location = new System.Drawing.Point(151, 65);
            this.btnFinish.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFinish.MouseDownImage = OrderResource.graybuttonimage;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(140, 58);
            this.btnFinish.TabIndex = 220;
            this.btnFinish.Text = "Finish";
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            //
            // btnPriceExchange
            //
            this.btnPriceExchange.BackColor = System.Drawing.Color.Transparent;
            this.btnPriceExchange.BackgroundImage = OrderResource.graybuttonimage;
            this.btnPriceExchange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPriceExchange.DisableForeColor = System.Drawing.Color.White;
            this.btnPriceExchange.DisableImage = OrderResource.graybuttonimage;
            this.btnPriceExchange.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPriceExchange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPriceExchange.LanguageID = "1697";
            this.btnPriceExchange.Location = new System.Drawing.Point(150, 3);
            this.btnPriceExchange.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPriceExchange.MouseDownImage = OrderResource.graybuttonimage;
            this.btnPriceExchange.Name = "btnPriceExchange";
            this.btnPriceExchange.Size = new System.Drawing.Size(141, 58);
            this.btnPriceExchange.TabIndex = 219;
            this.btnPriceExchange.Text = "Pricing Change";
            this.btnPriceExchange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPriceExchange.Click += new System.EventHandler(this.btnPriceExchange_Click);
            //
            // btnAddSame
            //
            this.btnAddSame.BackColor = System.Drawing.Color.Transparent;
            this.btnAddSame.BackgroundImage = OrderResource.graybuttonimage;
            this.btnAddSame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddSame.Checked = false;
            this.btnAddSame.CheckedBaseColor = System.Drawing.Color.RoyalBlue;
            this.btnAddSame.CheckedForeColor = System.Drawing.Color.White;
            this.btnAddSame.CheckedImage = OrderResource.graybuttonimage;
            this.btnAddSame.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnAddSame.Enabled = false;
            this.btnAddSame.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSame.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnAddSame.LanguageID = "";
            this.btnAddSame.Location = new System.Drawing.Point(3, 3);
            this.btnAddSame.Name = "btnAddSame";
            this.btnAddSame.Size = new System.Drawing.Size(141, 58);
            this.btnAddSame.TabIndex = 219;
            this.btnAddSame.TagEx = null;
            this.btnAddSame.Text = "Double Selection";
            this.btnAddSame.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddSame.Visible = false;
            //
            // pbLineTextPanel1
            //
            this.pbLineTextPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbLineTextPanel1.BaseColor = System.Drawing.Color.White;
            this.pbLineTextPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbLineTextPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.pbLineTextPanel1.LineColor = System.Drawing.Color.LightGray;
            this.pbLineTextPanel1.LineWidth = 1F;
            this.pbLineTextPanel1.Location = new System.Drawing.Point(159, 9);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 8;
            this.pbLineTextPanel1.Size = new System.Drawing.Size(454, 35);
            this.pbLineTextPanel1.TabIndex = 126;
            this.pbLineTextPanel1.Tag = "";
            this.pbLineTextPanel1.Text = "Add Item";
            //
            // posPanel3
            //
            this.posPanel3.BackColor = System.Drawing.Color.White;
            this.posPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel3.BackgroundImage")));
            this.posPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel3.ColumnsPerRow = 0;
            this.posPanel3.Controls.Add(this.posLabel2);
            this.posPanel3.Controls.Add(this.posLabel1);
            this.posPanel3.Controls.Add(this.lblTotalSel);
            this.posPanel3.Controls.Add(this.lblSelRange);
            this.posPanel3.Controls.Add(this.btnDefault);
            this.posPanel3.Export = false;
            this.posPanel3.Location = new System.Drawing.Point(712, 9);
            this.posPanel3.Name = "posPanel3";
            this.posPanel3.Row = 0;
            this.posPanel3.Size = new System.Drawing.Size(291, 55);
            this.posPanel3.TabIndex = 216;
            this.posPanel3.WidthPercent = 0;
            //
            // posLabel2
            //
            this.posLabel2.Export = false;
            this.posLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.posLabel2.IsFlexible = false;
            this.posLabel2.Location = new System.Drawing.Point(214, 7);
            this.posLabel2.Name = "posLabel2";
            this.posLabel2.Size = new System.Drawing.Size(69, 20);
            this.posLabel2.TabIndex = 222;
            this.posLabel2.Text = "Count";
            this.posLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // posLabel1
            //
            this.posLabel1.Export = false;
            this.posLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.posLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.posLabel1.IsFlexible = false;
            this.posLabel1.Location = new System.Drawing.Point(139, 7);
            this.posLabel1.Name = "posLabel1";
            this.posLabel1.Size = new System.Drawing.Size(69, 20);
            this.posLabel1.TabIndex = 221;
            this.posLabel1.Text = "Limit";
            this.posLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblTotalSel
            //
            this.lblTotalSel.Export = false;
            this.lblTotalSel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.lblTotalSel.IsFlexible = false;
            this.lblTotalSel.Location = new System.Drawing.Point(215, 28);
            this.lblTotalSel.Name = "lblTotalSel";
            this.lblTotalSel.Size = new System.Drawing.Size(69, 20);
            this.lblTotalSel.TabIndex = 220;
            this.lblTotalSel.Text = "10";
            this.lblTotalSel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblSelRange
            //
            this.lblSelRange.Export = false;
            this.lblSelRange.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.lblSelRange.IsFlexible = false;
            this.lblSelRange.Location = new System.Drawing.Point(140, 28);
            this.lblSelRange.Name = "lblSelRange";
            this.lblSelRange.Size = new System.Drawing.Size(69, 20);
            this.lblSelRange.TabIndex = 219;
            this.lblSelRange.Text = "10~20";
            this.lblSelRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // btnDefault
            //
            this.btnDefault.BackColor = System.Drawing.Color.Transparent;
            this.btnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDefault.BackgroundImage")));
            this.btnDefault.Checked = false;
            this.btnDefault.CheckedBaseColor = System.Drawing.Color.RoyalBlue;
            this.btnDefault.CheckedForeColor = System.Drawing.Color.White;
            this.btnDefault.CheckedImage = null;
            this.btnDefault.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.btnDefault.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnDefault.LanguageID = "5950";
            this.btnDefault.Location = new System.Drawing.Point(3, 4);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(124, 47);
            this.btnDefault.TabIndex = 218;
            this.btnDefault.TagEx = null;
            this.btnDefault.Text = "Use Default Modifier";
            this.btnDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDefault.CheckedChanged += new System.EventHandler(this.btnDefault_CheckedChanged);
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
            this.btnUp.Location = new System.Drawing.Point(859, 524);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.MouseDownForeColor = System.Drawing.Color.White;
            this.btnUp.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(146, 45);
            this.btnUp.TabIndex = 213;
            this.btnUp.Text = "▲";
            this.btnUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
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
            this.btnDown.Location = new System.Drawing.Point(711, 524);
            this.btnDown.Margin = new System.Windows.Forms.Padding(0);
            this.btnDown.MouseDownForeColor = System.Drawing.Color.White;
            this.btnDown.MouseDownImage = NResource._1btnCLICK_116x58;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(146, 45);
            this.btnDown.TabIndex = 212;
            this.btnDown.Text = "▼";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);

            //
            // grdRecp
            //
            this.grdRecp.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grdRecp.AllowEditing = false;
            this.grdRecp.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.grdRecp.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grdRecp.BackColor = System.Drawing.Color.White;
            this.grdRecp.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.grdRecp.BRightSearch = false;
            this.grdRecp.busepos = true;
            this.grdRecp.ColumnInfo = resources.GetString("grdRecp.ColumnInfo");
            this.grdRecp.EditOptions = C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys;
            this.grdRecp.Export = false;
            this.grdRecp.ExtendLastCol = true;
            this.grdRecp.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            this.grdRecp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdRecp.IncludeFilter = false;
            this.grdRecp.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.None;
            this.grdRecp.Location = new System.Drawing.Point(710, 67);
            this.grdRecp.Margin = new System.Windows.Forms.Padding(0);
            this.grdRecp.Name = "grdRecp";
            this.grdRecp.RowNumber = 0;
            this.grdRecp.Rows.Count = 1;
            this.grdRecp.Rows.DefaultSize = 16;
            this.grdRecp.Rows.MinSize = 46;
            this.grdRecp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdRecp.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grdRecp.SheetName = null;
            this.grdRecp.Size = new System.Drawing.Size(294, 451);
            this.grdRecp.StyleInfo = resources.GetString("grdRecp.StyleInfo");
            this.grdRecp.TabIndex = 207;
            this.grdRecp.Tag = "1567|1737|1683";
            this.grdRecp.TagEx = null;
            this.grdRecp.Tree.Column = 0;
            this.grdRecp.Tree.LineColor = System.Drawing.Color.White;
            this.grdRecp.Tree.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.grdRecp.Tree.Style = C1.Win.C1FlexGrid.TreeStyleFlags.Symbols;
            this.grdRecp.UseAutoSizeCol = false;
            this.grdRecp.UserData2 = null;
            this.grdRecp.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Silver;
            this.grdRecp.WidthPercent = 0;
            this.grdRecp.Click += new System.EventHandler(this.grdRecp_Click);
            //
            // btnmoditemNext
            //
            this.btnmoditemNext.BackColor = System.Drawing.Color.Transparent;
            this.btnmoditemNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnmoditemNext.BackgroundImage")));
            this.btnmoditemNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnmoditemNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnmoditemNext.DisableImage = null;
            this.btnmoditemNext.LanguageID = "";
            this.btnmoditemNext.Location = new System.Drawing.Point(390, 650);
            this.btnmoditemNext.Margin = new System.Windows.Forms.Padding(0);
            this.btnmoditemNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnmoditemNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnmoditemNext.MouseDownImage")));
            this.btnmoditemNext.Name = "btnmoditemNext";
            this.btnmoditemNext.Size = new System.Drawing.Size(226, 45);
            this.btnmoditemNext.TabIndex = 17;
            this.btnmoditemNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnmoditemNext.Click += new System.EventHandler(this.btnmoditemNext_Click);
            //
            // btnmoditemPrev
            //
            this.btnmoditemPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnmoditemPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnmoditemPrev.BackgroundImage")));
            this.btnmoditemPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnmoditemPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnmoditemPrev.DisableImage = null;
            this.btnmoditemPrev.LanguageID = "";
            this.btnmoditemPrev.Location = new System.Drawing.Point(159, 650);
            this.btnmoditemPrev.Margin = new System.Windows.Forms.Padding(0);
            this.btnmoditemPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnmoditemPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnmoditemPrev.MouseDownImage")));
            this.btnmoditemPrev.Name = "btnmoditemPrev";
            this.btnmoditemPrev.Size = new System.Drawing.Size(226, 45);
            this.btnmoditemPrev.TabIndex = 16;
            this.btnmoditemPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnmoditemPrev.Click += new System.EventHandler(this.btnmoditemPrev_Click);
            //
            // tbPanel_modItem
            //
            this.tbPanel_modItem.BackColor = System.Drawing.Color.White;
            this.tbPanel_modItem.ColumnCount = 4;
            this.tbPanel_modItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanel_modItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanel_modItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanel_modItem.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbPanel_modItem.Controls.Add(this.poschkButton21, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton20, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton23, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton22, 0, 5);
            this.tbPanel_modItem.Controls.Add(this.poschkButton0, 0, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton1, 1, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton2, 2, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton3, 3, 0);
            this.tbPanel_modItem.Controls.Add(this.poschkButton4, 0, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton5, 1, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton6, 2, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton7, 3, 1);
            this.tbPanel_modItem.Controls.Add(this.poschkButton8, 0, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton9, 1, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton10, 2, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton11, 3, 2);
            this.tbPanel_modItem.Controls.Add(this.poschkButton12, 0, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton13, 1, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton14, 2, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton15, 3, 3);
            this.tbPanel_modItem.Controls.Add(this.poschkButton16, 0, 4);
            this.tbPanel_modItem.Controls.Add(this.poschkButton17, 1, 4);
            this.tbPanel_modItem.Controls.Add(this.poschkButton18, 2, 4);
            this.tbPanel_modItem.Controls.Add(this.poschkButton19, 3, 4);
            this.tbPanel_modItem.Location = new System.Drawing.Point(158, 47);
            this.tbPanel_modItem.Name = "tbPanel_modItem";
            this.tbPanel_modItem.RowCount = 6;
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66166F));
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67167F));
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66166F));
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67167F));
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66166F));
            this.tbPanel_modItem.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67167F));
            this.tbPanel_modItem.Size = new System.Drawing.Size(456, 599);
            this.tbPanel_modItem.TabIndex = 3;
            //
            // poschkButton21
            //
            this.poschkButton21.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton21.BaseColor = System.Drawing.Color.White;
            this.poschkButton21.BottomHeight = 38;
            this.poschkButton21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton21.Location = new System.Drawing.Point(115, 496);
            this.poschkButton21.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton21.MenuImage = null;
            this.poschkButton21.MenuImagePath = "";
            this.poschkButton21.MenuName = "";
            this.poschkButton21.MenuPrice = "";
            this.poschkButton21.Name = "poschkButton21";
            this.poschkButton21.Size = new System.Drawing.Size(112, 102);
            this.poschkButton21.TabIndex = 56;
            this.poschkButton21.Text = "pMenuButton24";
            this.poschkButton21.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton20
            //
            this.poschkButton20.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton20.BaseColor = System.Drawing.Color.White;
            this.poschkButton20.BottomHeight = 38;
            this.poschkButton20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton20.Location = new System.Drawing.Point(1, 496);
            this.poschkButton20.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton20.MenuImage = null;
            this.poschkButton20.MenuImagePath = "";
            this.poschkButton20.MenuName = "";
            this.poschkButton20.MenuPrice = "";
            this.poschkButton20.Name = "poschkButton20";
            this.poschkButton20.Size = new System.Drawing.Size(112, 102);
            this.poschkButton20.TabIndex = 55;
            this.poschkButton20.Text = "pMenuButton23";
            this.poschkButton20.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton23
            //
            this.poschkButton23.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton23.BaseColor = System.Drawing.Color.White;
            this.poschkButton23.BottomHeight = 38;
            this.poschkButton23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton23.Location = new System.Drawing.Point(343, 496);
            this.poschkButton23.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton23.MenuImage = null;
            this.poschkButton23.MenuImagePath = "";
            this.poschkButton23.MenuName = "";
            this.poschkButton23.MenuPrice = "";
            this.poschkButton23.Name = "poschkButton23";
            this.poschkButton23.Size = new System.Drawing.Size(112, 102);
            this.poschkButton23.TabIndex = 54;
            this.poschkButton23.Text = "pMenuButton22";
            this.poschkButton23.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton22
            //
            this.poschkButton22.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton22.BaseColor = System.Drawing.Color.White;
            this.poschkButton22.BottomHeight = 38;
            this.poschkButton22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton22.Location = new System.Drawing.Point(229, 496);
            this.poschkButton22.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton22.MenuImage = null;
            this.poschkButton22.MenuImagePath = "";
            this.poschkButton22.MenuName = "";
            this.poschkButton22.MenuPrice = "";
            this.poschkButton22.Name = "poschkButton22";
            this.poschkButton22.Size = new System.Drawing.Size(112, 102);
            this.poschkButton22.TabIndex = 53;
            this.poschkButton22.Text = "pMenuButton21";
            this.poschkButton22.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton0
            //
            this.poschkButton0.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton0.BaseColor = System.Drawing.Color.White;
            this.poschkButton0.BottomHeight = 38;
            this.poschkButton0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton0.Location = new System.Drawing.Point(1, 1);
            this.poschkButton0.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton0.MenuImage = null;
            this.poschkButton0.MenuImagePath = "";
            this.poschkButton0.MenuName = "";
            this.poschkButton0.MenuPrice = "";
            this.poschkButton0.Name = "poschkButton0";
            this.poschkButton0.Size = new System.Drawing.Size(112, 97);
            this.poschkButton0.TabIndex = 33;
            this.poschkButton0.Text = "pMenuButton1";
            this.poschkButton0.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton1
            //
            this.poschkButton1.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton1.BaseColor = System.Drawing.Color.White;
            this.poschkButton1.BottomHeight = 38;
            this.poschkButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton1.Location = new System.Drawing.Point(115, 1);
            this.poschkButton1.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton1.MenuImage = null;
            this.poschkButton1.MenuImagePath = "";
            this.poschkButton1.MenuName = "";
            this.poschkButton1.MenuPrice = "";
            this.poschkButton1.Name = "poschkButton1";
            this.poschkButton1.Size = new System.Drawing.Size(112, 97);
            this.poschkButton1.TabIndex = 36;
            this.poschkButton1.Text = "pMenuButton4";
            this.poschkButton1.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton2
            //
            this.poschkButton2.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton2.BaseColor = System.Drawing.Color.White;
            this.poschkButton2.BottomHeight = 38;
            this.poschkButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton2.Location = new System.Drawing.Point(229, 1);
            this.poschkButton2.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton2.MenuImage = null;
            this.poschkButton2.MenuImagePath = "";
            this.poschkButton2.MenuName = "";
            this.poschkButton2.MenuPrice = "";
            this.poschkButton2.Name = "poschkButton2";
            this.poschkButton2.Size = new System.Drawing.Size(112, 97);
            this.poschkButton2.TabIndex = 34;
            this.poschkButton2.Text = "pMenuButton2";
            this.poschkButton2.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton3
            //
            this.poschkButton3.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton3.BaseColor = System.Drawing.Color.White;
            this.poschkButton3.BottomHeight = 38;
            this.poschkButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton3.Location = new System.Drawing.Point(343, 1);
            this.poschkButton3.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton3.MenuImage = null;
            this.poschkButton3.MenuImagePath = "";
            this.poschkButton3.MenuName = "";
            this.poschkButton3.MenuPrice = "";
            this.poschkButton3.Name = "poschkButton3";
            this.poschkButton3.Size = new System.Drawing.Size(112, 97);
            this.poschkButton3.TabIndex = 35;
            this.poschkButton3.Text = "pMenuButton3";
            this.poschkButton3.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton4
            //
            this.poschkButton4.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton4.BaseColor = System.Drawing.Color.White;
            this.poschkButton4.BottomHeight = 38;
            this.poschkButton4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton4.Location = new System.Drawing.Point(1, 100);
            this.poschkButton4.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton4.MenuImage = null;
            this.poschkButton4.MenuImagePath = "";
            this.poschkButton4.MenuName = "";
            this.poschkButton4.MenuPrice = "";
            this.poschkButton4.Name = "poschkButton4";
            this.poschkButton4.Size = new System.Drawing.Size(112, 97);
            this.poschkButton4.TabIndex = 37;
            this.poschkButton4.Text = "pMenuButton5";
            this.poschkButton4.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton5
            //
            this.poschkButton5.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton5.BaseColor = System.Drawing.Color.White;
            this.poschkButton5.BottomHeight = 38;
            this.poschkButton5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton5.Location = new System.Drawing.Point(115, 100);
            this.poschkButton5.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton5.MenuImage = null;
            this.poschkButton5.MenuImagePath = "";
            this.poschkButton5.MenuName = "";
            this.poschkButton5.MenuPrice = "";
            this.poschkButton5.Name = "poschkButton5";
            this.poschkButton5.Size = new System.Drawing.Size(112, 97);
            this.poschkButton5.TabIndex = 41;
            this.poschkButton5.Text = "pMenuButton9";
            this.poschkButton5.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton6
            //
            this.poschkButton6.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton6.BaseColor = System.Drawing.Color.White;
            this.poschkButton6.BottomHeight = 38;
            this.poschkButton6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton6.Location = new System.Drawing.Point(229, 100);
            this.poschkButton6.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton6.MenuImage = null;
            this.poschkButton6.MenuImagePath = "";
            this.poschkButton6.MenuName = "";
            this.poschkButton6.MenuPrice = "";
            this.poschkButton6.Name = "poschkButton6";
            this.poschkButton6.Size = new System.Drawing.Size(112, 97);
            this.poschkButton6.TabIndex = 39;
            this.poschkButton6.Text = "pMenuButton7";
            this.poschkButton6.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton7
            //
            this.poschkButton7.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton7.BaseColor = System.Drawing.Color.White;
            this.poschkButton7.BottomHeight = 38;
            this.poschkButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton7.Location = new System.Drawing.Point(343, 100);
            this.poschkButton7.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton7.MenuImage = null;
            this.poschkButton7.MenuImagePath = "";
            this.poschkButton7.MenuName = "";
            this.poschkButton7.MenuPrice = "";
            this.poschkButton7.Name = "poschkButton7";
            this.poschkButton7.Size = new System.Drawing.Size(112, 97);
            this.poschkButton7.TabIndex = 38;
            this.poschkButton7.Text = "pMenuButton6";
            this.poschkButton7.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton8
            //
            this.poschkButton8.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton8.BaseColor = System.Drawing.Color.White;
            this.poschkButton8.BottomHeight = 38;
            this.poschkButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton8.Location = new System.Drawing.Point(1, 199);
            this.poschkButton8.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton8.MenuImage = null;
            this.poschkButton8.MenuImagePath = "";
            this.poschkButton8.MenuName = "";
            this.poschkButton8.MenuPrice = "";
            this.poschkButton8.Name = "poschkButton8";
            this.poschkButton8.Size = new System.Drawing.Size(112, 97);
            this.poschkButton8.TabIndex = 44;
            this.poschkButton8.Text = "pMenuButton12";
            this.poschkButton8.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton9
            //
            this.poschkButton9.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton9.BaseColor = System.Drawing.Color.White;
            this.poschkButton9.BottomHeight = 38;
            this.poschkButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton9.Location = new System.Drawing.Point(115, 199);
            this.poschkButton9.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton9.MenuImage = null;
            this.poschkButton9.MenuImagePath = "";
            this.poschkButton9.MenuName = "";
            this.poschkButton9.MenuPrice = "";
            this.poschkButton9.Name = "poschkButton9";
            this.poschkButton9.Size = new System.Drawing.Size(112, 97);
            this.poschkButton9.TabIndex = 43;
            this.poschkButton9.Text = "pMenuButton11";
            this.poschkButton9.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton10
            //
            this.poschkButton10.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton10.BaseColor = System.Drawing.Color.White;
            this.poschkButton10.BottomHeight = 38;
            this.poschkButton10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton10.Location = new System.Drawing.Point(229, 199);
            this.poschkButton10.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton10.MenuImage = null;
            this.poschkButton10.MenuImagePath = "";
            this.poschkButton10.MenuName = "";
            this.poschkButton10.MenuPrice = "";
            this.poschkButton10.Name = "poschkButton10";
            this.poschkButton10.Size = new System.Drawing.Size(112, 97);
            this.poschkButton10.TabIndex = 40;
            this.poschkButton10.Text = "pMenuButton8";
            this.poschkButton10.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton11
            //
            this.poschkButton11.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton11.BaseColor = System.Drawing.Color.White;
            this.poschkButton11.BottomHeight = 38;
            this.poschkButton11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton11.Location = new System.Drawing.Point(343, 199);
            this.poschkButton11.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton11.MenuImage = null;
            this.poschkButton11.MenuImagePath = "";
            this.poschkButton11.MenuName = "";
            this.poschkButton11.MenuPrice = "";
            this.poschkButton11.Name = "poschkButton11";
            this.poschkButton11.Size = new System.Drawing.Size(112, 97);
            this.poschkButton11.TabIndex = 42;
            this.poschkButton11.Text = "pMenuButton10";
            this.poschkButton11.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton12
            //
            this.poschkButton12.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton12.BaseColor = System.Drawing.Color.White;
            this.poschkButton12.BottomHeight = 38;
            this.poschkButton12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton12.Location = new System.Drawing.Point(1, 298);
            this.poschkButton12.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton12.MenuImage = null;
            this.poschkButton12.MenuImagePath = "";
            this.poschkButton12.MenuName = "";
            this.poschkButton12.MenuPrice = "";
            this.poschkButton12.Name = "poschkButton12";
            this.poschkButton12.Size = new System.Drawing.Size(112, 97);
            this.poschkButton12.TabIndex = 48;
            this.poschkButton12.Text = "pMenuButton16";
            this.poschkButton12.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton13
            //
            this.poschkButton13.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton13.BaseColor = System.Drawing.Color.White;
            this.poschkButton13.BottomHeight = 38;
            this.poschkButton13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton13.Location = new System.Drawing.Point(115, 298);
            this.poschkButton13.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton13.MenuImage = null;
            this.poschkButton13.MenuImagePath = "";
            this.poschkButton13.MenuName = "";
            this.poschkButton13.MenuPrice = "";
            this.poschkButton13.Name = "poschkButton13";
            this.poschkButton13.Size = new System.Drawing.Size(112, 97);
            this.poschkButton13.TabIndex = 47;
            this.poschkButton13.Text = "pMenuButton15";
            this.poschkButton13.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton14
            //
            this.poschkButton14.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton14.BaseColor = System.Drawing.Color.White;
            this.poschkButton14.BottomHeight = 38;
            this.poschkButton14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton14.Location = new System.Drawing.Point(229, 298);
            this.poschkButton14.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton14.MenuImage = null;
            this.poschkButton14.MenuImagePath = "";
            this.poschkButton14.MenuName = "";
            this.poschkButton14.MenuPrice = "";
            this.poschkButton14.Name = "poschkButton14";
            this.poschkButton14.Size = new System.Drawing.Size(112, 97);
            this.poschkButton14.TabIndex = 45;
            this.poschkButton14.Text = "pMenuButton13";
            this.poschkButton14.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton15
            //
            this.poschkButton15.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton15.BaseColor = System.Drawing.Color.White;
            this.poschkButton15.BottomHeight = 38;
            this.poschkButton15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton15.Location = new System.Drawing.Point(343, 298);
            this.poschkButton15.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton15.MenuImage = null;
            this.poschkButton15.MenuImagePath = "";
            this.poschkButton15.MenuName = "";
            this.poschkButton15.MenuPrice = "";
            this.poschkButton15.Name = "poschkButton15";
            this.poschkButton15.Size = new System.Drawing.Size(112, 97);
            this.poschkButton15.TabIndex = 46;
            this.poschkButton15.Text = "pMenuButton14";
            this.poschkButton15.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton16
            //
            this.poschkButton16.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton16.BaseColor = System.Drawing.Color.White;
            this.poschkButton16.BottomHeight = 38;
            this.poschkButton16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton16.Location = new System.Drawing.Point(1, 397);
            this.poschkButton16.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton16.MenuImage = null;
            this.poschkButton16.MenuImagePath = "";
            this.poschkButton16.MenuName = "";
            this.poschkButton16.MenuPrice = "";
            this.poschkButton16.Name = "poschkButton16";
            this.poschkButton16.Size = new System.Drawing.Size(112, 97);
            this.poschkButton16.TabIndex = 51;
            this.poschkButton16.Text = "pMenuButton19";
            this.poschkButton16.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton17
            //
            this.poschkButton17.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton17.BaseColor = System.Drawing.Color.White;
            this.poschkButton17.BottomHeight = 38;
            this.poschkButton17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton17.Location = new System.Drawing.Point(115, 397);
            this.poschkButton17.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton17.MenuImage = null;
            this.poschkButton17.MenuImagePath = "";
            this.poschkButton17.MenuName = "";
            this.poschkButton17.MenuPrice = "";
            this.poschkButton17.Name = "poschkButton17";
            this.poschkButton17.Size = new System.Drawing.Size(112, 97);
            this.poschkButton17.TabIndex = 50;
            this.poschkButton17.Text = "pMenuButton18";
            this.poschkButton17.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton18
            //
            this.poschkButton18.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton18.BaseColor = System.Drawing.Color.White;
            this.poschkButton18.BottomHeight = 38;
            this.poschkButton18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton18.Location = new System.Drawing.Point(229, 397);
            this.poschkButton18.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton18.MenuImage = null;
            this.poschkButton18.MenuImagePath = "";
            this.poschkButton18.MenuName = "";
            this.poschkButton18.MenuPrice = "";
            this.poschkButton18.Name = "poschkButton18";
            this.poschkButton18.Size = new System.Drawing.Size(112, 97);
            this.poschkButton18.TabIndex = 49;
            this.poschkButton18.Text = "pMenuButton17";
            this.poschkButton18.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // poschkButton19
            //
            this.poschkButton19.BackColor = System.Drawing.Color.Transparent;
            this.poschkButton19.BaseColor = System.Drawing.Color.White;
            this.poschkButton19.BottomHeight = 38;
            this.poschkButton19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poschkButton19.Location = new System.Drawing.Point(343, 397);
            this.poschkButton19.Margin = new System.Windows.Forms.Padding(1);
            this.poschkButton19.MenuImage = null;
            this.poschkButton19.MenuImagePath = "";
            this.poschkButton19.MenuName = "";
            this.poschkButton19.MenuPrice = "";
            this.poschkButton19.Name = "poschkButton19";
            this.poschkButton19.Size = new System.Drawing.Size(112, 97);
            this.poschkButton19.TabIndex = 52;
            this.poschkButton19.Text = "pMenuButton20";
            this.poschkButton19.Click += new System.EventHandler(this.poschkButton1_Click);
            //
            // btnModGrpNext
            //
            this.btnModGrpNext.BackColor = System.Drawing.Color.Transparent;
            this.btnModGrpNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModGrpNext.BackgroundImage")));
            this.btnModGrpNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnModGrpNext.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModGrpNext.DisableImage = null;
            this.btnModGrpNext.Enabled = false;
            this.btnModGrpNext.LanguageID = "";
            this.btnModGrpNext.Location = new System.Drawing.Point(1, 647);
            this.btnModGrpNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModGrpNext.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModGrpNext.MouseDownImage")));
            this.btnModGrpNext.Name = "btnModGrpNext";
            this.btnModGrpNext.Size = new System.Drawing.Size(150, 59);
            this.btnModGrpNext.TabIndex = 2;
            this.btnModGrpNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModGrpNext.Click += new System.EventHandler(this.btnModGrpNext_Click);
            //
            // btnModGrpPrev
            //
            this.btnModGrpPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnModGrpPrev.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModGrpPrev.BackgroundImage")));
            this.btnModGrpPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnModGrpPrev.DisableForeColor = System.Drawing.Color.DimGray;
            this.btnModGrpPrev.DisableImage = null;
            this.btnModGrpPrev.Enabled = false;
            this.btnModGrpPrev.LanguageID = "";
            this.btnModGrpPrev.Location = new System.Drawing.Point(1, 1);
            this.btnModGrpPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnModGrpPrev.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("btnModGrpPrev.MouseDownImage")));
            this.btnModGrpPrev.Name = "btnModGrpPrev";
            this.btnModGrpPrev.Size = new System.Drawing.Size(150, 56);
            this.btnModGrpPrev.TabIndex = 0;
            this.btnModGrpPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnModGrpPrev.Click += new System.EventHandler(this.btnModGrpPrev_Click);
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnsPerRow = 0;
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup9);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup8);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup7);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup6);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup5);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup4);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup3);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup2);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup1);
            this.tableLayoutPanel1.Controls.Add(this.rdoGroup0);
            this.tableLayoutPanel1.Export = false;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 57);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Row = 0;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(150, 590);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.WidthPercent = 0;
            //
            // rdoGroup9
            //
            this.rdoGroup9.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup9.BackgroundImage")));
            this.rdoGroup9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup9.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup9.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup9.CheckedImage")));
            this.rdoGroup9.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup9.LanguageID = "";
            this.rdoGroup9.Location = new System.Drawing.Point(0, 531);
            this.rdoGroup9.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup9.Name = "rdoGroup9";
            this.rdoGroup9.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup9.TabIndex = 9;
            this.rdoGroup9.TabStop = true;
            this.rdoGroup9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup9.UseVisualStyleBackColor = true;
            this.rdoGroup9.Click += new System.EventHandler(this.btnModGrp1_Click);
            //
            // rdoGroup8
            //
            this.rdoGroup8.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup8.BackgroundImage")));
            this.rdoGroup8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup8.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup8.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup8.CheckedImage")));
            this.rdoGroup8.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup8.LanguageID = "";
            this.rdoGroup8.Location = new System.Drawing.Point(0, 472);
            this.rdoGroup8.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup8.Name = "rdoGroup8";
            this.rdoGroup8.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup8.TabIndex = 8;
            this.rdoGroup8.TabStop = true;
            this.rdoGroup8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup8.UseVisualStyleBackColor = true;
            this.rdoGroup8.Click += new System.EventHandler(this.btnModGrp1_Click);
            //
            // rdoGroup7
            //
            this.rdoGroup7.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup7.BackgroundImage")));
            this.rdoGroup7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup7.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup7.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup7.CheckedImage")));
            this.rdoGroup7.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup7.LanguageID = "";
            this.rdoGroup7.Location = new System.Drawing.Point(0, 413);
            this.rdoGroup7.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup7.Name = "rdoGroup7";
            this.rdoGroup7.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup7.TabIndex = 7;
            this.rdoGroup7.TabStop = true;
            this.rdoGroup7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup7.UseVisualStyleBackColor = true;
            this.rdoGroup7.Click += new System.EventHandler(this.btnModGrp1_Click);
            //
            // rdoGroup6
            //
            this.rdoGroup6.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup6.BackgroundImage")));
            this.rdoGroup6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup6.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup6.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup6.CheckedImage")));
            this.rdoGroup6.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup6.LanguageID = "";
            this.rdoGroup6.Location = new System.Drawing.Point(0, 354);
            this.rdoGroup6.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup6.Name = "rdoGroup6";
            this.rdoGroup6.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup6.TabIndex = 6;
            this.rdoGroup6.TabStop = true;
            this.rdoGroup6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup6.UseVisualStyleBackColor = true;
            this.rdoGroup6.Click += new System.EventHandler(this.btnModGrp1_Click);
            //
            // rdoGroup5
            //
            this.rdoGroup5.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup5.BackgroundImage")));
            this.rdoGroup5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup5.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup5.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup5.CheckedImage")));
            this.rdoGroup5.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup5.LanguageID = "";
            this.rdoGroup5.Location = new System.Drawing.Point(0, 295);
            this.rdoGroup5.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup5.Name = "rdoGroup5";
            this.rdoGroup5.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup5.TabIndex = 5;
            this.rdoGroup5.TabStop = true;
            this.rdoGroup5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup5.UseVisualStyleBackColor = true;
            this.rdoGroup5.Click += new System.EventHandler(this.btnModGrp1_Click);
            //
            // rdoGroup4
            //
            this.rdoGroup4.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup4.BackgroundImage")));
            this.rdoGroup4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup4.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup4.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup4.CheckedImage")));
            this.rdoGroup4.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup4.LanguageID = "";
            this.rdoGroup4.Location = new System.Drawing.Point(0, 236);
            this.rdoGroup4.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup4.Name = "rdoGroup4";
            this.rdoGroup4.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup4.TabIndex = 4;
            this.rdoGroup4.TabStop = true;
            this.rdoGroup4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup4.UseVisualStyleBackColor = true;
            this.rdoGroup4.Click += new System.EventHandler(this.btnModGrp1_Click);
            //
            // rdoGroup3
            //
            this.rdoGroup3.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup3.BackgroundImage")));
            this.rdoGroup3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup3.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup3.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup3.CheckedImage")));
            this.rdoGroup3.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup3.LanguageID = "";
            this.rdoGroup3.Location = new System.Drawing.Point(0, 177);
            this.rdoGroup3.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup3.Name = "rdoGroup3";
            this.rdoGroup3.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup3.TabIndex = 3;
            this.rdoGroup3.TabStop = true;
            this.rdoGroup3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup3.UseVisualStyleBackColor = true;
            this.rdoGroup3.Click += new System.EventHandler(this.btnModGrp1_Click);
            //
            // rdoGroup2
            //
            this.rdoGroup2.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup2.BackgroundImage")));
            this.rdoGroup2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup2.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup2.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup2.CheckedImage")));
            this.rdoGroup2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup2.LanguageID = "";
            this.rdoGroup2.Location = new System.Drawing.Point(0, 118);
            this.rdoGroup2.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup2.Name = "rdoGroup2";
            this.rdoGroup2.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup2.TabIndex = 2;
            this.rdoGroup2.TabStop = true;
            this.rdoGroup2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup2.UseVisualStyleBackColor = true;
            this.rdoGroup2.Click += new System.EventHandler(this.btnModGrp1_Click);
            //
            // rdoGroup1
            //
            this.rdoGroup1.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup1.BackgroundImage")));
            this.rdoGroup1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup1.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup1.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup1.CheckedImage")));
            this.rdoGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup1.LanguageID = "";
            this.rdoGroup1.Location = new System.Drawing.Point(0, 59);
            this.rdoGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup1.Name = "rdoGroup1";
            this.rdoGroup1.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup1.TabIndex = 1;
            this.rdoGroup1.TabStop = true;
            this.rdoGroup1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup1.UseVisualStyleBackColor = true;
            this.rdoGroup1.Click += new System.EventHandler(this.btnModGrp1_Click);
            //
            // rdoGroup0
            //
            this.rdoGroup0.BackColor = System.Drawing.Color.Transparent;
            this.rdoGroup0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup0.BackgroundImage")));
            this.rdoGroup0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdoGroup0.CheckedForeColor = System.Drawing.Color.White;
            this.rdoGroup0.CheckedImage = ((System.Drawing.Image)(resources.GetObject("rdoGroup0.CheckedImage")));
            this.rdoGroup0.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdoGroup0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGroup0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(73)))), ((int)(((byte)(73)))));
            this.rdoGroup0.LanguageID = "";
            this.rdoGroup0.Location = new System.Drawing.Point(0, 0);
            this.rdoGroup0.Margin = new System.Windows.Forms.Padding(0);
            this.rdoGroup0.Name = "rdoGroup0";
            this.rdoGroup0.Size = new System.Drawing.Size(150, 59);
            this.rdoGroup0.TabIndex = 0;
            this.rdoGroup0.TabStop = true;
            this.rdoGroup0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroup0.UseVisualStyleBackColor = true;
            this.rdoGroup0.Click += new System.EventHandler(this.btnModGrp1_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.IsFlexible = false;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(294, 29);
            this.label1.TabIndex = 126;
            this.label1.Tag = "1570";
            this.label1.Text = "Modifier Item Selection";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // posPanel10
            //
            this.posPanel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel10.BackgroundImage")));
            this.posPanel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel10.ColumnsPerRow = 0;
            this.posPanel10.Controls.Add(this.posPanel15);
            this.posPanel10.Controls.Add(this.posPanel14);
            this.posPanel10.Controls.Add(this.lblMenuName);
            this.posPanel10.Export = false;
            this.posPanel10.Location = new System.Drawing.Point(512, 9);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(439, 37);
            this.posPanel10.TabIndex = 332;
            this.posPanel10.WidthPercent = 0;
            //
            // posPanel15
            //
            this.posPanel15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel15.BackgroundImage")));
            this.posPanel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel15.ColumnsPerRow = 0;
            this.posPanel15.Dock = System.Windows.Forms.DockStyle.Right;
            this.posPanel15.Export = false;
            this.posPanel15.Location = new System.Drawing.Point(426, 0);
            this.posPanel15.Name = "posPanel15";
            this.posPanel15.Row = 0;
            this.posPanel15.Size = new System.Drawing.Size(13, 37);
            this.posPanel15.TabIndex = 207;
            this.posPanel15.WidthPercent = 0;
            //
            // posPanel14
            //
            this.posPanel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("posPanel14.BackgroundImage")));
            this.posPanel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel14.ColumnsPerRow = 0;
            this.posPanel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.posPanel14.Export = false;
            this.posPanel14.Location = new System.Drawing.Point(0, 0);
            this.posPanel14.Name = "posPanel14";
            this.posPanel14.Row = 0;
            this.posPanel14.Size = new System.Drawing.Size(13, 37);
            this.posPanel14.TabIndex = 206;
            this.posPanel14.WidthPercent = 0;
            //
            // lblMenuName
            //
            this.lblMenuName.AutoEllipsis = true;
            this.lblMenuName.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuName.Export = false;
            this.lblMenuName.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuName.ForeColor = System.Drawing.Color.Red;
            this.lblMenuName.IsFlexible = false;
            this.lblMenuName.Location = new System.Drawing.Point(19, 5);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new System.Drawing.Size(401, 26);
            this.lblMenuName.TabIndex = 120;
            this.lblMenuName.Text = "Rock Shirimps";
            this.lblMenuName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // btnClose
            //
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Icon = ((System.Drawing.Image)(resources.GetObject("btnClose.Icon")));
            this.btnClose.LanguageID = "";
            this.btnClose.Location = new System.Drawing.Point(957, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(62, 42);
            this.btnClose.TabIndex = 124;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            //
            // F_ORD_MODI2_N
            //
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.posPanel10);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbRoundControlPanel1);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_ORD_MODI2_N";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_ORD_MODI_Load);
            this.Shown += new System.EventHandler(this.F_ORD_MODI_Shown);
            this.pbRoundControlPanel1.ResumeLayout(false);
            this.pnlAddType.ResumeLayout(false);
            this.tbPanel_AddTYPE.ResumeLayout(false);
            this.posPanel1.ResumeLayout(false);
            this.posPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecp)).EndInit();
            this.tbPanel_modItem.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.posPanel10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
