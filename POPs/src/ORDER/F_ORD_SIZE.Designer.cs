using ZENMETOR.Util;

namespace POPs.ORDER
{
    partial class F_ORD_SIZE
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ORD_SIZE));
            this.pbRoundControlPanel1 = new RENRAVEL.CustomControl.Panels.PBRoundControlPanel();
            this.pnlSize = new ZENMETOR.Util.POSPanel();
            this.txtPrice = new ZENMETOR.Util.POSMaskEdit();
            this.label3 = new ZENMETOR.Util.POSLabel();
            this.label2 = new ZENMETOR.Util.POSLabel();
            this.posPanel1 = new ZENMETOR.Util.POSPanel();
            this.btnFinish = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPriceExchange = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbLineTextPanel1 = new RENRAVEL.CustomControl.Panels.PBLineTextPanel();
            this.pnlButtonSizes = new ZENMETOR.Util.POSFlowLayoutPanel();
            this.btnSize1 = new ZENMETOR.Util.PMenuCheckedButton();
            this.btnSize2 = new ZENMETOR.Util.PMenuCheckedButton();
            this.btnSize3 = new ZENMETOR.Util.PMenuCheckedButton();
            this.btnSize4 = new ZENMETOR.Util.PMenuCheckedButton();
            this.btnSize5 = new ZENMETOR.Util.PMenuCheckedButton();
            this.btnSize6 = new ZENMETOR.Util.PMenuCheckedButton();
            this.btnSize7 = new ZENMETOR.Util.PMenuCheckedButton();
            this.btnSize8 = new ZENMETOR.Util.PMenuCheckedButton();
            this.label1 = new ZENMETOR.Util.POSLabel();
            this.posPanel10 = new ZENMETOR.Util.POSPanel();
            this.posPanel15 = new ZENMETOR.Util.POSPanel();
            this.posPanel14 = new ZENMETOR.Util.POSPanel();
            this.lblMenuName = new ZENMETOR.Util.POSLabel();
            this.btnClose = new RENRAVEL.CustomControl.Buttons.PBIconButton();
            this.btnNext = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.btnPrev = new RENRAVEL.CustomControl.Buttons.PBBImgButton();
            this.pbRoundControlPanel1.SuspendLayout();
            this.pnlSize.SuspendLayout();
            this.posPanel1.SuspendLayout();
            this.pnlButtonSizes.SuspendLayout();
            this.posPanel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbRoundControlPanel1
            // 
            this.pbRoundControlPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pbRoundControlPanel1.BackColor = System.Drawing.Color.White;
            this.pbRoundControlPanel1.Controls.Add(this.btnNext);
            this.pbRoundControlPanel1.Controls.Add(this.btnPrev);
            this.pbRoundControlPanel1.Controls.Add(this.pnlSize);
            this.pbRoundControlPanel1.Controls.Add(this.pbLineTextPanel1);
            this.pbRoundControlPanel1.Controls.Add(this.pnlButtonSizes);
            this.pbRoundControlPanel1.LeftBottomRadius = 12;
            this.pbRoundControlPanel1.LeftTopRadius = 12;
            this.pbRoundControlPanel1.Location = new System.Drawing.Point(7, 53);
            this.pbRoundControlPanel1.Name = "pbRoundControlPanel1";
            this.pbRoundControlPanel1.RightBottomRadius = 12;
            this.pbRoundControlPanel1.RightTopRadius = 12;
            this.pbRoundControlPanel1.Size = new System.Drawing.Size(838, 364);
            this.pbRoundControlPanel1.TabIndex = 125;
            // 
            // pnlSize
            // 
            this.pnlSize.BackColor = System.Drawing.Color.White;
            this.pnlSize.ColumnsPerRow = 0;
            this.pnlSize.Controls.Add(this.txtPrice);
            this.pnlSize.Controls.Add(this.label3);
            this.pnlSize.Controls.Add(this.label2);
            this.pnlSize.Controls.Add(this.posPanel1);
            this.pnlSize.Export = false;
            this.pnlSize.Location = new System.Drawing.Point(515, 19);
            this.pnlSize.Name = "pnlSize";
            this.pnlSize.Row = 0;
            this.pnlSize.Size = new System.Drawing.Size(320, 342);
            this.pnlSize.TabIndex = 20067;
            this.pnlSize.WidthPercent = 0;
            // 
            // txtPrice
            // 
            this.txtPrice.BASDCODE = "";
            this.txtPrice.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.ForeColor = System.Drawing.Color.DarkRed;
            this.txtPrice.FORMATSTRING = null;
            this.txtPrice.Location = new System.Drawing.Point(9, 44);
            this.txtPrice.Masked = ZENMETOR.Util.POSMaskEdit.PMask.MNumber;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.NoEnter = false;
            this.txtPrice.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(305, 30);
            this.txtPrice.TabIndex = 20062;
            // 
            // label3
            // 
            this.label3.Export = false;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(20, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 21);
            this.label3.TabIndex = 20053;
            this.label3.Tag = "1218";
            this.label3.Text = "Price";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Navy;
            this.label2.Export = false;
            this.label2.Location = new System.Drawing.Point(13, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(4, 4);
            this.label2.TabIndex = 20054;
            // 
            // posPanel1
            // 
            this.posPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.posPanel1.BackColor = System.Drawing.Color.White;
            this.posPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.posPanel1.ColumnsPerRow = 0;
            this.posPanel1.Controls.Add(this.btnFinish);
            this.posPanel1.Controls.Add(this.btnPriceExchange);
            this.posPanel1.Export = false;
            this.posPanel1.Location = new System.Drawing.Point(3, 271);
            this.posPanel1.Name = "posPanel1";
            this.posPanel1.Row = 0;
            this.posPanel1.Size = new System.Drawing.Size(314, 66);
            this.posPanel1.TabIndex = 218;
            this.posPanel1.WidthPercent = 0;
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFinish.BackColor = System.Drawing.Color.Transparent;
            this.btnFinish.BackgroundImage = global::POPs.OrderResource.graybuttonimage;
            this.btnFinish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFinish.DisableForeColor = System.Drawing.Color.White;
            this.btnFinish.DisableImage = global::POPs.OrderResource.graybuttonimage;
            this.btnFinish.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnFinish.LanguageID = "1587";
            this.btnFinish.Location = new System.Drawing.Point(171, 3);
            this.btnFinish.MouseDownForeColor = System.Drawing.Color.White;
            this.btnFinish.MouseDownImage = global::POPs.OrderResource.graybuttonimage;
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(140, 58);
            this.btnFinish.TabIndex = 220;
            this.btnFinish.Text = "Finish";
            this.btnFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnPriceExchange
            // 
            this.btnPriceExchange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPriceExchange.BackColor = System.Drawing.Color.Transparent;
            this.btnPriceExchange.BackgroundImage = global::POPs.OrderResource.graybuttonimage;
            this.btnPriceExchange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPriceExchange.DisableForeColor = System.Drawing.Color.White;
            this.btnPriceExchange.DisableImage = global::POPs.OrderResource.graybuttonimage;
            this.btnPriceExchange.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPriceExchange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPriceExchange.LanguageID = "1697";
            this.btnPriceExchange.Location = new System.Drawing.Point(3, 3);
            this.btnPriceExchange.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPriceExchange.MouseDownImage = global::POPs.OrderResource.graybuttonimage;
            this.btnPriceExchange.Name = "btnPriceExchange";
            this.btnPriceExchange.Size = new System.Drawing.Size(141, 58);
            this.btnPriceExchange.TabIndex = 219;
            this.btnPriceExchange.Text = "Pricing Change";
            this.btnPriceExchange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPriceExchange.Click += new System.EventHandler(this.btnPriceExchange_Click);
            // 
            // pbLineTextPanel1
            // 
            this.pbLineTextPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbLineTextPanel1.BaseColor = System.Drawing.Color.White;
            this.pbLineTextPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbLineTextPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.pbLineTextPanel1.LineColor = System.Drawing.Color.LightGray;
            this.pbLineTextPanel1.LineWidth = 1F;
            this.pbLineTextPanel1.Location = new System.Drawing.Point(23, 19);
            this.pbLineTextPanel1.Name = "pbLineTextPanel1";
            this.pbLineTextPanel1.Radius = 8;
            this.pbLineTextPanel1.Size = new System.Drawing.Size(486, 35);
            this.pbLineTextPanel1.TabIndex = 20052;
            this.pbLineTextPanel1.Tag = "";
            this.pbLineTextPanel1.Text = "Add Item";
            // 
            // pnlButtonSizes
            // 
            this.pnlButtonSizes.BackColor = System.Drawing.Color.White;
            this.pnlButtonSizes.Controls.Add(this.btnSize1);
            this.pnlButtonSizes.Controls.Add(this.btnSize2);
            this.pnlButtonSizes.Controls.Add(this.btnSize3);
            this.pnlButtonSizes.Controls.Add(this.btnSize4);
            this.pnlButtonSizes.Controls.Add(this.btnSize5);
            this.pnlButtonSizes.Controls.Add(this.btnSize6);
            this.pnlButtonSizes.Controls.Add(this.btnSize7);
            this.pnlButtonSizes.Controls.Add(this.btnSize8);
            this.pnlButtonSizes.Location = new System.Drawing.Point(23, 60);
            this.pnlButtonSizes.Name = "pnlButtonSizes";
            this.pnlButtonSizes.Searchable = false;
            this.pnlButtonSizes.SearchControl = null;
            this.pnlButtonSizes.Size = new System.Drawing.Size(486, 232);
            this.pnlButtonSizes.TabIndex = 20051;
            // 
            // btnSize1
            // 
            this.btnSize1.BackColor = System.Drawing.Color.Transparent;
            this.btnSize1.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnSize1.BottomHeight = 0;
            this.btnSize1.Checked = false;
            this.btnSize1.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnSize1.CheckedForeColor = System.Drawing.Color.White;
            this.btnSize1.CheckedStrokeWidth = 1F;
            this.btnSize1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSize1.Location = new System.Drawing.Point(3, 3);
            this.btnSize1.MenuImagePath = "";
            this.btnSize1.MenuName = "";
            this.btnSize1.MenuPrice = "";
            this.btnSize1.MenuQty = "";
            this.btnSize1.Name = "btnSize1";
            this.btnSize1.RevertCheckedColor = false;
            this.btnSize1.Size = new System.Drawing.Size(115, 109);
            this.btnSize1.TabIndex = 9;
            this.btnSize1.Text = "btnSize1";
            this.btnSize1.Visible = false;
            this.btnSize1.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // btnSize2
            // 
            this.btnSize2.BackColor = System.Drawing.Color.Transparent;
            this.btnSize2.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnSize2.BottomHeight = 0;
            this.btnSize2.Checked = false;
            this.btnSize2.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnSize2.CheckedForeColor = System.Drawing.Color.White;
            this.btnSize2.CheckedStrokeWidth = 1F;
            this.btnSize2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSize2.Location = new System.Drawing.Point(124, 3);
            this.btnSize2.MenuImagePath = "";
            this.btnSize2.MenuName = "";
            this.btnSize2.MenuPrice = "";
            this.btnSize2.MenuQty = "";
            this.btnSize2.Name = "btnSize2";
            this.btnSize2.RevertCheckedColor = false;
            this.btnSize2.Size = new System.Drawing.Size(115, 109);
            this.btnSize2.TabIndex = 10;
            this.btnSize2.Text = "btnSize1";
            this.btnSize2.Visible = false;
            this.btnSize2.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // btnSize3
            // 
            this.btnSize3.BackColor = System.Drawing.Color.Transparent;
            this.btnSize3.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnSize3.BottomHeight = 0;
            this.btnSize3.Checked = false;
            this.btnSize3.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnSize3.CheckedForeColor = System.Drawing.Color.White;
            this.btnSize3.CheckedStrokeWidth = 1F;
            this.btnSize3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSize3.Location = new System.Drawing.Point(245, 3);
            this.btnSize3.MenuImagePath = "";
            this.btnSize3.MenuName = "";
            this.btnSize3.MenuPrice = "";
            this.btnSize3.MenuQty = "";
            this.btnSize3.Name = "btnSize3";
            this.btnSize3.RevertCheckedColor = false;
            this.btnSize3.Size = new System.Drawing.Size(115, 109);
            this.btnSize3.TabIndex = 11;
            this.btnSize3.Text = "btnSize1";
            this.btnSize3.Visible = false;
            this.btnSize3.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // btnSize4
            // 
            this.btnSize4.BackColor = System.Drawing.Color.Transparent;
            this.btnSize4.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnSize4.BottomHeight = 0;
            this.btnSize4.Checked = false;
            this.btnSize4.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnSize4.CheckedForeColor = System.Drawing.Color.White;
            this.btnSize4.CheckedStrokeWidth = 1F;
            this.btnSize4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSize4.Location = new System.Drawing.Point(366, 3);
            this.btnSize4.MenuImagePath = "";
            this.btnSize4.MenuName = "";
            this.btnSize4.MenuPrice = "";
            this.btnSize4.MenuQty = "";
            this.btnSize4.Name = "btnSize4";
            this.btnSize4.RevertCheckedColor = false;
            this.btnSize4.Size = new System.Drawing.Size(115, 109);
            this.btnSize4.TabIndex = 12;
            this.btnSize4.Text = "btnSize1";
            this.btnSize4.Visible = false;
            this.btnSize4.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // btnSize5
            // 
            this.btnSize5.BackColor = System.Drawing.Color.Transparent;
            this.btnSize5.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnSize5.BottomHeight = 0;
            this.btnSize5.Checked = false;
            this.btnSize5.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnSize5.CheckedForeColor = System.Drawing.Color.White;
            this.btnSize5.CheckedStrokeWidth = 1F;
            this.btnSize5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSize5.Location = new System.Drawing.Point(3, 118);
            this.btnSize5.MenuImagePath = "";
            this.btnSize5.MenuName = "";
            this.btnSize5.MenuPrice = "";
            this.btnSize5.MenuQty = "";
            this.btnSize5.Name = "btnSize5";
            this.btnSize5.RevertCheckedColor = false;
            this.btnSize5.Size = new System.Drawing.Size(115, 109);
            this.btnSize5.TabIndex = 13;
            this.btnSize5.Text = "btnSize1";
            this.btnSize5.Visible = false;
            this.btnSize5.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // btnSize6
            // 
            this.btnSize6.BackColor = System.Drawing.Color.Transparent;
            this.btnSize6.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnSize6.BottomHeight = 0;
            this.btnSize6.Checked = false;
            this.btnSize6.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnSize6.CheckedForeColor = System.Drawing.Color.White;
            this.btnSize6.CheckedStrokeWidth = 1F;
            this.btnSize6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSize6.Location = new System.Drawing.Point(124, 118);
            this.btnSize6.MenuImagePath = "";
            this.btnSize6.MenuName = "";
            this.btnSize6.MenuPrice = "";
            this.btnSize6.MenuQty = "";
            this.btnSize6.Name = "btnSize6";
            this.btnSize6.RevertCheckedColor = false;
            this.btnSize6.Size = new System.Drawing.Size(115, 109);
            this.btnSize6.TabIndex = 14;
            this.btnSize6.Text = "btnSize1";
            this.btnSize6.Visible = false;
            this.btnSize6.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // btnSize7
            // 
            this.btnSize7.BackColor = System.Drawing.Color.Transparent;
            this.btnSize7.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnSize7.BottomHeight = 0;
            this.btnSize7.Checked = false;
            this.btnSize7.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnSize7.CheckedForeColor = System.Drawing.Color.White;
            this.btnSize7.CheckedStrokeWidth = 1F;
            this.btnSize7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSize7.Location = new System.Drawing.Point(245, 118);
            this.btnSize7.MenuImagePath = "";
            this.btnSize7.MenuName = "";
            this.btnSize7.MenuPrice = "";
            this.btnSize7.MenuQty = "";
            this.btnSize7.Name = "btnSize7";
            this.btnSize7.RevertCheckedColor = false;
            this.btnSize7.Size = new System.Drawing.Size(115, 109);
            this.btnSize7.TabIndex = 15;
            this.btnSize7.Text = "btnSize1";
            this.btnSize7.Visible = false;
            this.btnSize7.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // btnSize8
            // 
            this.btnSize8.BackColor = System.Drawing.Color.Transparent;
            this.btnSize8.BaseColor = System.Drawing.Color.WhiteSmoke;
            this.btnSize8.BottomHeight = 0;
            this.btnSize8.Checked = false;
            this.btnSize8.CheckedBaseColor = System.Drawing.Color.CornflowerBlue;
            this.btnSize8.CheckedForeColor = System.Drawing.Color.White;
            this.btnSize8.CheckedStrokeWidth = 1F;
            this.btnSize8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSize8.Location = new System.Drawing.Point(366, 118);
            this.btnSize8.MenuImagePath = "";
            this.btnSize8.MenuName = "";
            this.btnSize8.MenuPrice = "";
            this.btnSize8.MenuQty = "";
            this.btnSize8.Name = "btnSize8";
            this.btnSize8.RevertCheckedColor = false;
            this.btnSize8.Size = new System.Drawing.Size(115, 109);
            this.btnSize8.TabIndex = 16;
            this.btnSize8.Text = "btnSize1";
            this.btnSize8.Visible = false;
            this.btnSize8.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Export = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(251, 29);
            this.label1.TabIndex = 126;
            this.label1.Tag = "6289";
            this.label1.Text = "Menu Size Selection";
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
            this.posPanel10.Location = new System.Drawing.Point(384, 9);
            this.posPanel10.Name = "posPanel10";
            this.posPanel10.Row = 0;
            this.posPanel10.Size = new System.Drawing.Size(395, 37);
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
            this.posPanel15.Location = new System.Drawing.Point(382, 0);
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
            this.lblMenuName.Location = new System.Drawing.Point(19, 5);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new System.Drawing.Size(357, 26);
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
            this.btnClose.Location = new System.Drawing.Point(785, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 42);
            this.btnClose.TabIndex = 333;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "pbIconButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = global::POPs.NResource.btnRight_on_116x58;
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.DisableForeColor = System.Drawing.Color.White;
            this.btnNext.DisableImage = global::POPs.NResource.btnRight_off_116x58;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnNext.LanguageID = "";
            this.btnNext.Location = new System.Drawing.Point(395, 298);
            this.btnNext.MouseDownForeColor = System.Drawing.Color.White;
            this.btnNext.MouseDownImage = global::POPs.NResource.btnRight_click_116x58;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(110, 58);
            this.btnNext.TabIndex = 20069;
            this.btnNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNext.MouseClick += btnNext_MouseClick;
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.BackgroundImage = global::POPs.NResource.btnLeft_on_116x58;
            this.btnPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrev.DisableForeColor = System.Drawing.Color.White;
            this.btnPrev.DisableImage = global::POPs.NResource.btnLeft_off_116x58;
            this.btnPrev.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.btnPrev.LanguageID = "";
            this.btnPrev.Location = new System.Drawing.Point(279, 298);
            this.btnPrev.MouseDownForeColor = System.Drawing.Color.White;
            this.btnPrev.MouseDownImage = global::POPs.NResource.btnLeft_click_116x58;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(110, 58);
            this.btnPrev.TabIndex = 20068;
            this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrev.MouseClick += btnPrev_MouseClick;
            // 
            // F_ORD_SIZE
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ClientSize = new System.Drawing.Size(850, 429);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.posPanel10);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbRoundControlPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "F_ORD_SIZE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.F_ORD_SIZE_Load);
            this.pbRoundControlPanel1.ResumeLayout(false);
            this.pnlSize.ResumeLayout(false);
            this.pnlSize.PerformLayout();
            this.posPanel1.ResumeLayout(false);
            this.pnlButtonSizes.ResumeLayout(false);
            this.posPanel10.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RENRAVEL.CustomControl.Panels.PBRoundControlPanel pbRoundControlPanel1;
        private ZENMETOR.Util.POSLabel lblMenuName;
        POSPanel posPanel10;
        private POSPanel posPanel15;
        private POSPanel posPanel14;
        private POSPanel posPanel1;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPriceExchange;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnFinish;

        private POSLabel label1;
        private POSPanel pnlSize;
        private POSMaskEdit txtPrice;
        private POSLabel label3;
        private POSLabel label2;
        private POSFlowLayoutPanel pnlButtonSizes;
        PMenuCheckedButton btnSize1;
        PMenuCheckedButton btnSize2;
        PMenuCheckedButton btnSize3;
        PMenuCheckedButton btnSize4;
        PMenuCheckedButton btnSize5;
        PMenuCheckedButton btnSize6;
        PMenuCheckedButton btnSize7;
        PMenuCheckedButton btnSize8;
        private RENRAVEL.CustomControl.Panels.PBLineTextPanel pbLineTextPanel1;
        private RENRAVEL.CustomControl.Buttons.PBIconButton btnClose;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnNext;
        private RENRAVEL.CustomControl.Buttons.PBBImgButton btnPrev;
    }
}
